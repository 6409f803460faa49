// Stand-in for the program's hidden string table, which is absent. It gives back a placeholder
// made from the id only; the one id that FileUtil.GBK hands to Encoding.GetEncoding gives the
// encoding that field is named after.
public static class StringTable
{
    public static string Get(int id)
    {
        if (id == 714)
        {
            return "GBK";
        }
        return "#" + id;
    }
}
