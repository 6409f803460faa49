/// <summary>
/// One lazily created instance per type, shared by the UI and network threads.
/// </summary>
public class Singleton<T> where T : new()
{
    private static readonly object instanceLock = new object();
    private static T instance;

    public static T Instance
    {
        get
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
