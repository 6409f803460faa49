/// <summary>
/// JSON key names of a server list entry.
/// </summary>
public class JDefine
{
    /// <summary>
    /// Being const, these strings are copied into calling assemblies at compile time, so changing
    /// one needs those assemblies rebuilt too.
    /// </summary>
    public const string FIELD_SERVERID = "serverid";
    public const string FIELD_SERVERIP = "serverip";
    public const string FIELD_SERVERPORT = "serverport";
    public const string FIELD_SERVERNAME = "servername";
    public const string FIELD_SVERSTATE = "serverstate";
    public const string FIELD_ISNEWSERVER = "isnewserver";
    public const string FIELD_PRIORITY = "priority";
    public const string FIELD_SERVERTYPE = "servertype";
    public const string FIELD_AREANAME = "areaname";
    public const string FIELD_AREAPRIORITY = "areapriority";
}
