// Stand-in for the JsonFx 1.x reader and writer (not served here): hands the work on to
// System.Web.Script.Serialization.JavaScriptSerializer, which gives the same result types
// (objects as Dictionary<string, object>, arrays as object[]).
using System.Text;
using System.Web.Script.Serialization;

namespace JsonFx.Json
{
}

namespace Pathfinding.Serialization.JsonFx
{
    public class JsonWriter
    {
        private readonly StringBuilder output;

        public JsonWriter(StringBuilder output)
        {
            this.output = output;
        }

        public void Write(object value)
        {
            new JavaScriptSerializer().Serialize(value, output);
        }
    }

    public class JsonReader
    {
        private readonly string input;

        public JsonReader(string input)
        {
            this.input = input;
        }

        public object Deserialize()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            return serializer.DeserializeObject(input);
        }
    }
}
