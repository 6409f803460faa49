// Stand-in for the AutocompleteMenu library with its ScintillaNET wrapper (namespace
// AutocompleteMenuNS), not served here: the menu keeps its items, its target editor and the
// fragment being typed (letters, digits, '_' and '.' before the caret), with the members this
// program calls. When typing leaves a fragment of two or more characters, the items whose Compare shows them
// pop up in a list under the caret; Up/Down choose, Enter, Tab or a double click put the item's
// GetTextForReplace in place of the fragment, Escape closes the list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScintillaNET;

namespace AutocompleteMenuNS
{
    public enum CompareResult { Hidden, Visible, VisibleAndSelected }

    public interface ITextBoxWrapper
    {
        string Text { get; }
        int SelectionStart { get; set; }
        string SelectedText { get; set; }
    }

    public class ScintillaWrapper : ITextBoxWrapper
    {
        private readonly Scintilla target;

        public ScintillaWrapper(Scintilla target)
        {
            this.target = target;
        }

        internal Scintilla Target
        {
            get { return target; }
        }

        public string Text
        {
            get { return target.Text; }
        }

        public int SelectionStart
        {
            get { return target.SelectionStart; }
            set { target.SelectionStart = value; }
        }

        public string SelectedText
        {
            get { return target.SelectedText; }
            set { target.SelectedText = value; }
        }
    }

    public class Range
    {
        private readonly AutocompleteMenu menu;

        public Range(AutocompleteMenu menu)
        {
            this.menu = menu;
        }

        public int Start { get; set; }
        public int End { get; set; }

        public string Text
        {
            get
            {
                string text = menu.TargetControlWrapper == null ? "" : menu.TargetControlWrapper.Text;
                int start = Math.Max(0, Math.Min(Start, text.Length));
                int end = Math.Max(start, Math.Min(End, text.Length));
                return text.Substring(start, end - start);
            }
        }
    }

    public class AutocompleteMenu : Component
    {
        private readonly List<AutocompleteItem> items = new List<AutocompleteItem>();
        private readonly ListBox list = new ListBox();
        private ITextBoxWrapper targetControlWrapper;
        private bool typed;

        public AutocompleteMenu()
        {
            Fragment = new Range(this);
            list.Visible = false;
            list.Size = new Size(200, 120);
            list.DoubleClick += delegate { apply(); };
        }

        public Range Fragment { get; private set; }

        public ITextBoxWrapper TargetControlWrapper
        {
            get { return targetControlWrapper; }
            set
            {
                targetControlWrapper = value;
                ScintillaWrapper wrapper = value as ScintillaWrapper;
                if (wrapper != null)
                {
                    wrapper.Target.Controls.Add(list);
                    wrapper.Target.KeyPress += delegate { typed = true; };
                    wrapper.Target.TextChanged += delegate { if (typed) show(wrapper.Target); typed = false; };
                    wrapper.Target.KeyDown += target_KeyDown;
                }
            }
        }

        // Lists the items shown for the fragment before the caret, under the caret.
        private void show(Scintilla target)
        {
            string text = target.Text;
            Fragment.End = Math.Min(target.SelectionStart, text.Length);
            Fragment.Start = Fragment.End;
            while (Fragment.Start > 0 && (char.IsLetterOrDigit(text[Fragment.Start - 1]) || text[Fragment.Start - 1] == '_' || text[Fragment.Start - 1] == '.')) Fragment.Start--;
            list.Items.Clear();
            if (Fragment.End - Fragment.Start >= 2)
            {
                foreach (AutocompleteItem item in items)
                {
                    if (item.Compare(Fragment.Text) != CompareResult.Hidden) list.Items.Add(item);
                }
            }
            list.Visible = list.Items.Count > 0;
            if (list.Visible)
            {
                list.DisplayMember = "Text";
                list.SelectedIndex = 0;
                Point caret = target.GetPositionFromCharIndex(Fragment.End);
                list.Location = new Point(caret.X, caret.Y + target.Font.Height);
                list.BringToFront();
            }
        }

        private void target_KeyDown(object sender, KeyEventArgs e)
        {
            if (!list.Visible) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                apply();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                list.Visible = false;
            }
            else return;
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // Puts the chosen item's text in place of the fragment.
        private void apply()
        {
            AutocompleteItem item = list.SelectedItem as AutocompleteItem;
            ScintillaWrapper wrapper = targetControlWrapper as ScintillaWrapper;
            list.Visible = false;
            if (item == null || wrapper == null) return;
            string text = item.GetTextForReplace();
            wrapper.Target.Select(Fragment.Start, Fragment.End - Fragment.Start);
            wrapper.Target.SelectedText = text;
        }

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items)
        {
            this.items.Clear();
            foreach (AutocompleteItem item in items)
            {
                item.Parent = this;
                this.items.Add(item);
            }
        }
    }

    public class AutocompleteItem
    {
        public AutocompleteItem()
        {
            ImageIndex = -1;
        }

        public AutocompleteItem(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }
        public int ImageIndex { get; set; }
        public AutocompleteMenu Parent { get; internal set; }

        public virtual string ToolTipTitle
        {
            get { return null; }
        }

        // Shown while the item's text starts with the typed fragment, ignoring case.
        public virtual CompareResult Compare(string fragmentText)
        {
            if (Text != null && Text.StartsWith(fragmentText, StringComparison.InvariantCultureIgnoreCase) && Text != fragmentText)
                return CompareResult.VisibleAndSelected;
            return CompareResult.Hidden;
        }

        public virtual string GetTextForReplace()
        {
            return Text;
        }
    }

    public class SnippetAutocompleteItem : AutocompleteItem
    {
        /// <summary>
        /// The snippet text goes in as it stands. The library's SnippetAutocompleteItem takes a '^'
        /// in the snippet as the caret's place after insertion and leaves the mark out.
        /// </summary>
        public SnippetAutocompleteItem(string snippet) : base(snippet)
        {
        }
    }

    public class MethodAutocompleteItem : AutocompleteItem
    {
        /// <summary>
        /// Compare and GetTextForReplace are inherited here, so the item is matched against the
        /// whole fragment, dots included. The library's MethodAutocompleteItem matches only the
        /// part after the last '.' and puts the part before it back on replacement.
        /// </summary>
        public MethodAutocompleteItem(string text) : base(text)
        {
        }
    }
}
