// Stand-in for the AutocompleteMenu library with its ScintillaNET wrapper (namespace
// AutocompleteMenuNS), not served here: the menu keeps its items, its target editor and the
// fragment being typed, with the members this program calls. It never pops up.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

        public AutocompleteMenu()
        {
            Fragment = new Range(this);
        }

        public ITextBoxWrapper TargetControlWrapper { get; set; }
        public Range Fragment { get; private set; }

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
        public SnippetAutocompleteItem(string snippet) : base(snippet)
        {
        }
    }

    public class MethodAutocompleteItem : AutocompleteItem
    {
        public MethodAutocompleteItem(string text) : base(text)
        {
        }
    }
}
