using System;
using System.Collections.Generic;

namespace BravoRix
{
    /// <summary>
    /// key=value settings parsed from a whole file's text. Blank lines, '#' and ';' comments and
    /// [section] lines are skipped; a line splits at its first '='; keys and values are trimmed.
    /// A key that is not there reads as null.
    /// </summary>
    public class ConfigTools
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public ConfigTools(string text)
        {
            foreach (string raw in text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
            {
                string line = raw.Trim();
                int equal = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || line.StartsWith(";") || line.StartsWith("[") || equal <= 0)
                {
                    continue;
                }
                values[line.Substring(0, equal).Trim()] = line.Substring(equal + 1).Trim();
            }
        }

        public string this[string key]
        {
            get
            {
                string value;
                return values.TryGetValue(key, out value) ? value : null;
            }
        }
    }
}
