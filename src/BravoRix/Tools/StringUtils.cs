/*
 * String helpers for a null-or-empty test, a concatenating append and a whitespace tokenizer.
 */
using System;
using System.Text;


namespace BravoRix.Tools
{
    static class StringUtils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str) || str.Length == 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMore(this string str, params object[] parameters)
        {
            // Appends each non-null parameter with no separator and no placeholder substitution,
            // so "a".FormatMore(1, null, "b") yields "a1b". A null parameter array returns the
            // string unchanged.
            StringBuilder strb = new StringBuilder(str);

            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i] != null)
                    {
                        strb.Append(parameters[i]);
                    }
                }
            }

            return strb.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string[] split(string old)
        {
            // Tabs become spaces so both act as separators, and runs of separators leave empty
            // strings, e.g. "a\t b" splits into "a", "", "b".
            var rep = old.Replace('\t', ' ');
            var strs = rep.Split(new[] { " " }, StringSplitOptions.None);
            int index = 0;

            // The first pass counts non-empty tokens to size the array exactly and the second
            // copies them, so the example yields {"a", "b"}.
            foreach (string str in strs)
            {
                if (!str.Equals(""))
                {
                    ++index;
                }
            }

            string[] result = new string[index];
            index = 0;

            foreach (string str in strs)
            {
                if (!str.Equals(""))
                {
                    result[index++] = str;
                }
            }

            return result;
        }
    }
}
