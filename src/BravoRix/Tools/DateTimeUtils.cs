/*
 * Formats the current local date and time with a caller-supplied format string, such as
 * "yyyy-MM-dd".
 */
using System;


namespace BravoRix.Tools
{
    static class DateTimeUtils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getToday(string parttern)
        {
            return DateTime.Now.ToString(parttern);
        }
    }
}
