using System;
using ScintillaNET;

namespace BravoRix.Forms
{
    /// <summary>
    /// Find in the open file: the editor the find window works on and the last text searched.
    /// FileEditForm points TextArea at the editor of the selected tab.
    /// </summary>
    public static class SearchManager
    {
        public static Scintilla TextArea;
        public static string LastSearch = "";

        /// <summary>
        /// Selects the next (or previous) match of text after (or before) the selection, ignoring
        /// case, and wraps around at the end of the file. Returns false when there is none.
        /// </summary>
        public static bool Find(string text, bool next)
        {
            LastSearch = text;
            if (TextArea == null || TextArea.IsDisposed || string.IsNullOrEmpty(text))
            {
                return false;
            }
            string content = TextArea.Text;
            int pos;
            if (next)
            {
                pos = content.IndexOf(text, TextArea.SelectionStart + TextArea.SelectionLength, StringComparison.OrdinalIgnoreCase);
                if (pos < 0)
                {
                    pos = content.IndexOf(text, StringComparison.OrdinalIgnoreCase);
                }
            }
            else
            {
                pos = TextArea.SelectionStart > 0 ? content.LastIndexOf(text, TextArea.SelectionStart - 1, StringComparison.OrdinalIgnoreCase) : -1;
                if (pos < 0)
                {
                    pos = content.LastIndexOf(text, StringComparison.OrdinalIgnoreCase);
                }
            }
            if (pos < 0)
            {
                return false;
            }
            TextArea.SetSelection(pos + text.Length, pos);
            TextArea.ScrollCaret();
            return true;
        }
    }
}
