/*
 * Colors a Scintilla text range with a small hand-written state machine. State 0 picks the kind of
 * token from its first character, and states 1 to 4 collect a word, a number, a double-quoted
 * string or a ';' tail, each finished by one SetStyling call with a style number. Styling restarts
 * at the start of the line that holds startPos, so tokens begin in state 0. The two keyword sets
 * come from the constructor as whitespace-separated lists, and a word's style is picked by a chain
 * of checks in which later matches override earlier ones.
 */
using System.Windows.Forms;
using ScintillaNET;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace BravoRix.Tools
{
    class CSharpLexer
    {
        /// <summary>
        /// Words from the constructor's first list; a match gets style 1. The word is lowercased
        /// before the lookup.
        /// </summary>
        private HashSet<string> keywords;
        /// <summary>
        /// Words from the second list; a match gets style 10, which overrides style 1.
        /// </summary>
        private HashSet<string> keywords2;
        /// <summary>
        /// Characters that start or continue a word, so text such as "a.b", "[x]" or "x@y" stays
        /// one token.
        /// </summary>
        private char[] SpecialChar = new char[] { '[', ']', '.', '@','#', '\\','$','<','>','='};
        /// <summary>
        /// A word matching one of these in any letter case gets style 7, which beats every other
        /// word style because it is checked last.
        /// </summary>
        public static string[] Keyword2 = new[] { "DECIMAL", "IF", "NUMBER", "DATE", "STRING" };

        /// <summary>
        /// Characters are read one at a time. A 'continue' skips the startPos++, so the same
        /// character is read again in the newly chosen state. Each run is styled once its end is
        /// seen, because SetStyling needs the run length.
        /// </summary>
        public void Style(Scintilla scintilla, int startPos, int endPos)
        {
            // Stepping back to the line's first character keeps the scan from starting inside a
            // string or a word.
            int line = scintilla.LineFromPosition(startPos);
            startPos = scintilla.Lines[line].Position;
            int length = 0;
            int state = 0;

            scintilla.StartStyling(startPos);
            while (startPos < endPos)
            {
                char ch = (char)scintilla.GetCharAt(startPos);
                switch (state)
                {
                    case 0:
                        if (ch == '"')
                        {
                            // The opening quote is styled at once, and state 3 counts from the
                            // next character, including the closing quote.
                            scintilla.SetStyling(1, 4);
                            state = 3;
                        }
                        else if (char.IsDigit(ch))
                        {
                            state = 2;
                            continue;
                        }
                        else if (char.IsLetter(ch) || SpecialChar.Contains(ch))
                        {
                            state = 1;
                            continue;
                        }
                        else if (ch == ';')
                        {
                            state = 4;
                            continue;
                        }
                        else
                        {
                            scintilla.SetStyling(1, 0);
                        }
                        break;
                    case 3:
                        if (ch == '"')
                        {
                            ++length;
                            scintilla.SetStyling(length, 4);
                            length = 0;
                            state = 0;
                        }
                        else
                        {
                            ++length;
                        }
                        break;
                    case 2:
                        // Hex digits and 'x' keep a number going, so "0x1F" is one run of 4 and
                        // "1abc" is styled 3 as a whole.
                        if (char.IsDigit(ch)
                            || (ch >= 'a' && ch <= 'f')
                            || (ch >= 'A' && ch <= 'F')
                            || ch == 'x')
                        {
                            ++length;
                        }
                        else
                        {
                            scintilla.SetStyling(length, 3);
                            length = 0;
                            state = 0;
                            continue;
                        }
                        break;
                    case 1:
                        // A word also takes a ";eval" or ";#eval" tail, which styles 6 and 8 need.
                        if (char.IsLetterOrDigit(ch) || SpecialChar.Contains(ch) || (ch == ';' && Regex.IsMatch(scintilla.GetTextRange(startPos, System.Math.Min(6, endPos - startPos)), "^;#?eval")))
                        {
                            ++length;
                        }
                        else
                        {
                            // Words default to style 2; each check below may replace it, and the
                            // last one that matches decides.
                            int style = 2;
                            string keyword = scintilla
                                .GetTextRange(startPos - length, length);
                            keyword = keyword.ToLower();
                            if (keywords.Contains(keyword)) style = 1;
                            if (keywords2.Contains(keyword))
                            {
                                style = 10;
                            }
                            // A word made only of digits and one dot, such as ".5", gets style 5.
                            if (Regex.IsMatch(keyword,"^([+|-]?(\\d*\\.?\\d*))$")) {
                                style = 5;
                            }
                            // Example: "a@b;eval" matches here and gets style 6, while "a#b;#eval"
                            // matches the next check and gets style 8. Both checks run on the
                            // lowercased word.
                            if (Regex.IsMatch(keyword, @"[\w-]+(\@(?!#)(\w|-)+)+;eval"))
                            {
                                style = 6;
                            }
                            if (Regex.IsMatch(keyword, @"[\w-]+(\#(?!@)(\w|-)+)+;#eval"))
                            {
                                style = 8;
                            }
                            if (Regex.IsMatch(keyword, "PATTERN_PLACEHOLDER"))
                            {
                                style = 9;
                            }
                            if (Keyword2.Contains(keyword.ToUpper()))
                            {
                                style = 7;
                            }
                            scintilla.SetStyling(length, style);
                            length = 0;
                            state = 0;
                            continue;
                        }
                        break;
                    case 4:
                        // The ';' run lasts until CR or LF, so everything after a ';' on a line is
                        // one token.
                        if (ch != '\r' && ch != '\n')
                            ++length;
                        else
                        {
                            int style = 0;
                            string keyword = scintilla
                                .GetTextRange(startPos - length, length);

                            // The run begins at the ';', so the pattern must find word or space
                            // characters followed by ";id:" and digits inside it, as in ";x;id:7",
                            // to give style 11. Other tails get style 0.
                            if (Regex.IsMatch(keyword, @"[\w\s]+;id:\d+"))
                            {
                                style = 11;
                            }

                            scintilla.SetStyling(length, style);                           

                            length = 0;
                            state = 0;
                            continue;
                        }
                        break;
                }
                startPos++;
            }
        }

        /// <summary>
        /// A null list counts as empty. Splitting on whitespace can give empty strings at the ends,
        /// and these are dropped.
        /// </summary>
        public CSharpLexer(string keywords, string keywords2)
        {
            var list =
                    from l in Regex.Split(keywords ?? string.Empty, "\\s+")
                    where !string.IsNullOrEmpty(l)
                    select l;

            this.keywords = new HashSet<string>(list);

            list =
                   from l in Regex.Split(keywords2 ?? string.Empty, "\\s+")
                   where !string.IsNullOrEmpty(l)
                   select l;

            this.keywords2 = new HashSet<string>(list);
        }
    }
}
