/*
 * Converts between JSON text and objects through the JsonFx reader and writer: both WriteData
 * overloads serialize a value into a new StringBuilder, and ReadeData parses text back into an
 * object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;


public class Jsontext
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static StringBuilder WriteData(Dictionary<string, object> data)
    {
        StringBuilder sb = new StringBuilder();
        Pathfinding.Serialization.JsonFx.JsonWriter writer = new Pathfinding.Serialization.JsonFx.JsonWriter(sb);
        writer.Write(data);
        return sb;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static StringBuilder WriteData<T>(T data)
    {
        StringBuilder sb = new StringBuilder();
        Pathfinding.Serialization.JsonFx.JsonWriter writer = new Pathfinding.Serialization.JsonFx.JsonWriter(sb);
        writer.Write(data);
        return sb;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object ReadeData(string text)
    {
        // Only these exact literals short-circuit to null; "[  ]" with two spaces, or "{}", still
        // reach the parser.
        if (text == null || text == "" || text == "[]" || text == "\"\"" || text == "[ ]") return null;
        // Removes every two-character backslash-v sequence from the text before parsing.
        text = text.Replace("\\v", "");
        Pathfinding.Serialization.JsonFx.JsonReader reader = new Pathfinding.Serialization.JsonFx.JsonReader(text);
        if (reader != null)
        {
            // Any exception thrown while deserializing gives null, the same result as empty input.
            try
            {
                object result = reader.Deserialize();
                return result;
            }
            catch (Exception)
            {
                return null;
            }
            
        }
        return null;
    }
}
