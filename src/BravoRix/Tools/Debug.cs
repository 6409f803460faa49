/*
 * Writes log text to the console's standard output, where every message level goes to the same
 * stream and only Log starts its text on a new line.
 */
using System;


namespace BravoRix.Tools
{
    class Debug
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogError(string err)
        {
            System.Console.Write(err);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogError(object message, object context)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogInfo(string err)
        {
            System.Console.Write(err);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Log(string err)
        {
            // The newline comes before the text, so each Log call begins a fresh line while the
            // last line is left open.
            System.Console.Write(Environment.NewLine + err);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogFormat(string format, params object[] args)
        {
            // Uses composite formatting, so "{0}" placeholders in the format are replaced by args.
            System.Console.Write(string.Format(format, args));
        }
    }
}
