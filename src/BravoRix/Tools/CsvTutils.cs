/*
 * Parses CSV text into rows of cells, and splits whitespace-separated strings. loadCsv reads the
 * whole file, stores its raw lines in the shared oriLinesDic under the file name, then scans
 * character by character. It switches between an unquoted mode, which ends a cell at a comma or
 * newline, and a quoted mode, which ends it at a lone quote. The flag quota carries the mode into
 * the next cell and is set when the character after a separator is a quote. splitstring does not
 * depend on the parser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BravoRix.Tools
{
    public class CsvTutils
    {
        //用于查找相应行
        public static Dictionary<String, String[]> oriLinesDic = new Dictionary<string, string[]>();

        /// <summary>
        /// 加载csv文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static List<List<String>> loadCsv(String fileName, Encoding encoding)
        {
            List<List<String>> retLines = new List<List<String>>();
            try
            {
                // Trim drops leading and trailing blank lines. CRLF becomes LF so the raw lines
                // split cleanly.
                String text = File.ReadAllText(fileName, encoding).Trim().Replace("\r\n", "\n");
                //先保存原串，用于查找
                String[] oriLines = text.Split('\n');
                // An empty file makes text[0] below throw, and the catch swallows it. The call
                // then returns an empty list, while this dictionary still gets the file's entry.
                if (oriLinesDic.ContainsKey(fileName))
                {
                    oriLinesDic[fileName] = oriLines;
                }
                else
                {
                    oriLinesDic.Add(fileName, oriLines);
                }
                // The two-character sequence backslash-n becomes a real newline. Outside quotes it
                // starts a new row; inside quotes it stays in the cell.
                text = text.Replace("\\n", "\n");
                text = text.Replace("\r", "\n");
                int pos = (text[0] != '\"' ? 1 : 0);
                bool quota = (text[0] == '\"');
                List<String> oneLine = new List<string>();
                StringBuilder oneValue = new StringBuilder();
                retLines.Add(oneLine);
                pos = 0;
                for (; pos < text.Length; ++pos)
                {
                    // Unquoted cell: characters collect in oneValue until a comma or newline hands
                    // the cell to the current row.
                    if (!quota)
                    {
                        for (; pos < text.Length; ++pos)
                        {
                            if (text[pos] == ',')
                            {
                                oneLine.Add(oneValue.ToString());
                                oneValue.Clear();
                                break;
                            }
                            else if (text[pos] == '\n')
                            {
                                oneLine.Add(oneValue.ToString());
                                oneValue.Clear();
                                oneLine = new List<string>();
                                retLines.Add(oneLine);
                                // A newline closes the cell and opens a new row; a quote right
                                // after it switches to quoted mode like one after a comma.
                                if (pos + 1 < text.Length && text[pos + 1] == '\"')
                                {
                                    break;
                                }
                                continue;
                            }
                            else
                            {
                                oneValue.Append(text[pos]);
                            }
                        }
                        // Peeking after the separator picks the mode of the next cell. Skipping a
                        // leading quote here lets the outer ++pos land on the cell's first
                        // character. For a,"b" the comma at 1 breaks, text[2] is a quote, pos
                        // becomes 2, and the scan resumes at 3.
                        if (pos + 1 < text.Length) {
                            quota = (text[pos + 1] == '\"' ? true : false);
                            if (quota) {
                                ++pos;
                            }
                        }
                        else
                        {
                            // At the end of the text the last cell is added, so "a," ends with an
                            // empty cell.
                            oneLine.Add(oneValue.ToString());
                        }
                    }
                    else
                    {
                        for (; pos < text.Length; ++pos)
                        {
                            if (text[pos] == '\"')
                            {
                                if (pos + 1 < text.Length)
                                {
                                    // A doubled quote inside a quoted cell is stored as a
                                    // backslash followed by a quote. For "say ""hi""" after a
                                    // comma, the cell holds say \"hi\".
                                    if (text[pos + 1] == '\"')
                                    {
                                        oneValue.Append("\\\"");
                                        ++pos;
                                        continue;
                                    }
                                    else
                                    {
                                        oneLine.Add(oneValue.ToString());
                                        oneValue.Clear();
                                        if (pos + 1 < text.Length)
                                        {
                                            if (text[pos + 1] == '\n')
                                            {
                                                oneLine.Add(oneValue.ToString());
                                                oneValue.Clear();
                                                oneLine = new List<string>();
                                                retLines.Add(oneLine);
                                            }
                                        }
                                        else
                                        {
                                            ++pos;
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    // A quote that is the last character closes the final cell.
                                    oneLine.Add(oneValue.ToString());
                                    oneValue.Clear();
                                }
                            }
                            else
                            {
                                oneValue.Append(text[pos]);
                            }
                        }
                        // Steps from the closing quote onto the separator after it, so the peek
                        // below looks at the first character of the next cell.
                        ++pos;
                        if (pos + 1 < text.Length)
                        {
                            quota = (text[pos + 1] == '\"' ? true : false);
                            if (quota)
                            {
                                ++pos;
                            }
                        }
                        else
                        {
                            oneLine.Add(oneValue.ToString());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any read or parse error is swallowed, and the rows built so far are returned.
            return retLines;
        }

        /// <summary>
        /// 分割字符串
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string[] splitstring(string s)
        {
            // Tabs become spaces, and the text is cut at each space; any spaces that follow are
            // skipped, so a run counts as one separator: "a \t b" gives a and b. A leading space
            // gives an empty first item, and a null argument throws.
            int pre = 0;
            int next = 0;
            s = s.Replace('\t', ' ');
            List<String> retlines = new List<string>();
            while (true)
            {
                next = s.IndexOf(' ', pre);
                if (next == -1)
                {
                    retlines.Add(s.Substring(pre));
                    break;
                }
                retlines.Add(s.Substring(pre, next - pre));
                pre = next + 1;
                for (int i = pre; i < s.Length; i++)
                {
                    if (s[i] != ' ')
                    {
                        pre = i;
                        break;
                    }
                }
            }
            return retlines.ToArray();
        }
    }
}
