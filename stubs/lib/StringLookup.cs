// Stand-in for the program's hidden string tables (StringLookup.MessageTable and the obfuscated
// vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il), which are absent: every lookup answers a placeholder
// made from the id only ("#" + id). No hidden text is recovered.
namespace StringLookup
{
    public static class MessageTable
    {
        public static string Get(int id)
        {
            return "#" + id;
        }

        public static string GetString(int id)
        {
            return "#" + id;
        }

        public static string Decode(int id)
        {
            return "#" + id;
        }

        public static string KX0HrYNeb(int id)
        {
            return "#" + id;
        }
    }
}

namespace vJiGl01UUJfXfNWas3
{
    public static class DyyVDbaRvM1YfIq9il
    {
        public static string KX0HrYNeb(int id)
        {
            return "#" + id;
        }
    }
}
