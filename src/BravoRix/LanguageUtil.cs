using System.IO;

namespace BravoRix
{
    /// <summary>
    /// UI texts by key, read once from resource/language/language.txt beside the program
    /// (key=value lines). A key that the file does not hold reads as the key itself.
    /// </summary>
    public class LanguageUtil
    {
        public static string languageFile = "resource/language/language.txt";

        private static ConfigTools texts;

        public static string getConfigStr(string key)
        {
            if (texts == null)
            {
                string path = Path.Combine(UpdateTools.GetExeFloderPath(), languageFile);
                texts = new ConfigTools(File.Exists(path) ? File.ReadAllText(path) : "");
            }
            return texts[key] ?? key;
        }
    }
}
