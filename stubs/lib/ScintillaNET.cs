// Stand-in for the ScintillaNET editor control (its native SciLexer is Windows-only): a plain
// Windows Forms text box that keeps Scintilla's state for real (text, lines and positions,
// selection, per-character styles, style and margin settings, per-line markers) with the members
// this program calls. StyleNeeded is raised when the text changes (container lexer),
// HotspotReleaseClick on a click over text in a hotspot style, MarginClick on a click in the
// margin band: the strip as wide as the margins together left of the text box, in its parent,
// where line numbers and the markers each margin's mask shows are painted. Text colours are kept
// as styles but not painted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum WrapMode { None, Word, Char, Whitespace }
    public enum IndentView { None, Real, LookForward, LookBoth }
    public enum Lexer { Null, Container }
    public enum MarginType { Symbol = 0, Number = 1 }
    public enum MarkerSymbol { Circle = 0, VLine = 9, LCorner = 10, TCorner = 11, CirclePlus = 19, CirclePlusConnected = 20, CircleMinus = 21, CircleMinusConnected = 22 }

    [Flags]
    public enum AutomaticFold { None = 0, Show = 1, Click = 2, Change = 4 }

    public class Scintilla : TextBox
    {
        private byte[] styles = new byte[0];
        private int stylingPosition;
        private int endStyled;
        private string text = "";
        private readonly List<uint> markers = new List<uint>();
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public event EventHandler<StyleNeededEventArgs> StyleNeeded;
        public event EventHandler<HotspotClickEventArgs> HotspotReleaseClick;
        public event EventHandler<MarginClickEventArgs> MarginClick;

        public Scintilla()
        {
            Multiline = true;
            WordWrap = false;
            AcceptsTab = true;
            AcceptsReturn = true;
            HideSelection = false;
            ScrollBars = ScrollBars.Both;
            Lines = new LineCollection(this);
            Styles = new StyleCollection();
            Markers = new MarkerCollection();
        }

        public new LineCollection Lines { get; private set; }
        public StyleCollection Styles { get; private set; }
        public MarginCollection Margins { get; private set; } = new MarginCollection();
        public MarkerCollection Markers { get; private set; }
        /// <summary>
        /// WrapMode, IndentationGuides and AutomaticFold are only stored here. Lines never wrap and
        /// no guides or folding appear, unlike Scintilla.
        /// </summary>
        public WrapMode WrapMode { get; set; }
        public IndentView IndentationGuides { get; set; }
        public Lexer Lexer { get; set; }
        public AutomaticFold AutomaticFold { get; set; }
        public Color SelectionBackColor { get; private set; }
        public Color FoldMarginColor { get; private set; }
        public Color FoldMarginHighlightColor { get; private set; }

        public int CurrentLine
        {
            get { return LineFromPosition(SelectionStart); }
        }

        // Lines are counted on the text itself ('\n' ends a line), as Scintilla does; Mono's
        // GetLineFromCharIndex counts from 1.
        public int LineFromPosition(int position)
        {
            int line = 0;
            int end = Math.Max(0, Math.Min(position, text.Length));
            for (int i = 0; i < end; i++)
            {
                if (text[i] == '\n') line++;
            }
            return line;
        }

        internal int PositionFromLine(int line)
        {
            int position = 0;
            while (line > 0 && position < text.Length)
            {
                if (text[position++] == '\n') line--;
            }
            return position;
        }

        internal int LineCount
        {
            get { return LineFromPosition(text.Length) + 1; }
        }

        public int GetCharAt(int position)
        {
            return position >= 0 && position < text.Length ? text[position] : 0;
        }

        public string GetTextRange(int position, int length)
        {
            // A position or length outside the text throws here; ScintillaNET clamps both to the
            // text.
            return text.Substring(position, length);
        }

        public string GetWordFromPosition(int position)
        {
            int start = Math.Max(0, Math.Min(position, text.Length));
            int end = start;
            while (start > 0 && isWordChar(text[start - 1])) start--;
            while (end < text.Length && isWordChar(text[end])) end++;
            return text.Substring(start, end - start);
        }

        private static bool isWordChar(char ch)
        {
            return char.IsLetterOrDigit(ch) || ch == '_';
        }

        public void SetSelection(int caret, int anchor)
        {
            // The selection always runs forward here, leaving the caret at the larger position. In
            // Scintilla the caret stays where given, even before the anchor.
            int start = Math.Max(0, Math.Min(Math.Min(caret, anchor), TextLength));
            int end = Math.Max(0, Math.Min(Math.Max(caret, anchor), TextLength));
            Select(start, end - start);
        }

        public void ScrollCaret()
        {
            ScrollToCaret();
        }

        public void EmptyUndoBuffer()
        {
            ClearUndo();
        }

        public void SetSelectionBackColor(bool use, Color color)
        {
            // The colour is only stored; the text box keeps its system selection colour. The
            // fold-margin colours below are likewise never drawn.
            SelectionBackColor = use ? color : Color.Empty;
        }

        public void SetFoldMarginColor(bool use, Color color)
        {
            FoldMarginColor = use ? color : Color.Empty;
        }

        public void SetFoldMarginHighlightColor(bool use, Color color)
        {
            FoldMarginHighlightColor = use ? color : Color.Empty;
        }

        public void SetProperty(string name, string value)
        {
            // Properties are only stored and never read here, so lexer properties such as folding
            // switches change nothing.
            properties[name] = value;
        }

        // The text box binds none of these keys itself, so they already reach the form's
        // ProcessCmdKey, as in Scintilla once the binding is cleared.
        public void ClearCmdKey(Keys keyDefinition)
        {
        }

        // Resets the default style; StyleClearAll then copies it to every style.
        public void StyleResetDefault()
        {
            Styles[Style.Default].CopyFrom(new Style());
        }

        public void StyleClearAll()
        {
            Styles.ClearAll();
            Font = Styles[Style.Default].GetFont(Font);
            BackColor = Styles[Style.Default].BackColor;
        }

        public void StartStyling(int position)
        {
            stylingPosition = position;
        }

        public void SetStyling(int length, int style)
        {
            syncStyles();
            for (int i = 0; i < length && stylingPosition < styles.Length; i++)
            {
                styles[stylingPosition++] = (byte)style;
            }
            endStyled = Math.Max(endStyled, stylingPosition);
        }

        public int GetStyleAt(int position)
        {
            syncStyles();
            return position >= 0 && position < styles.Length ? styles[position] : 0;
        }

        public int GetEndStyled()
        {
            return endStyled;
        }

        private void syncStyles()
        {
            if (styles.Length != text.Length)
            {
                Array.Resize(ref styles, text.Length);
            }
        }

        internal uint MarkerGet(int line)
        {
            return line < markers.Count ? markers[line] : 0;
        }

        internal void MarkerSet(int line, uint mask)
        {
            while (markers.Count <= line) markers.Add(0);
            markers[line] = mask;
        }

        // Styling restarts from the first changed character; the styles after it are kept
        // where the text before the change is unchanged.
        protected override void OnTextChanged(EventArgs e)
        {
            string old = text;
            text = base.Text;
            int same = 0;
            while (same < old.Length && same < text.Length && old[same] == text[same]) same++;
            endStyled = Math.Min(endStyled, same);
            syncStyles();
            int lineCount = Lines.Count;
            // Markers keep their line numbers when lines are added or removed above them, and
            // those past the last line are dropped. Scintilla moves markers with the lines they
            // are on.
            if (markers.Count > lineCount) markers.RemoveRange(lineCount, markers.Count - lineCount);
            base.OnTextChanged(e);
            if (Parent != null) Parent.Invalidate();
            if (Lexer == Lexer.Container && endStyled < text.Length && StyleNeeded != null)
            {
                // Position is the end of the text, so the handler styles from GetEndStyled to the
                // end on every edit. Scintilla asks for styling while painting, only up to the end
                // of the visible text.
                StyleNeeded(this, new StyleNeededEventArgs(text.Length));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Parent != null) Parent.Invalidate();
            if (e.Button != MouseButtons.Left || text.Length == 0) return;
            int position = GetCharIndexFromPosition(e.Location);
            if (HotspotReleaseClick != null && Styles.IsHotspot(GetStyleAt(position)))
            {
                HotspotReleaseClick(this, new HotspotClickEventArgs(ModifierKeys, position));
            }
        }

        // The text box lies right of the margin band.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x + Margins.TotalWidth, y, Math.Max(0, width - Margins.TotalWidth), height, specified);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null) return;
            Parent.MouseDown += parent_MouseDown;
            Parent.Paint += parent_Paint;
        }

        private void parent_MouseDown(object sender, MouseEventArgs e)
        {
            int margin = Margins.At(e.X - Left + Margins.TotalWidth);
            if (Parent != sender || e.X >= Left || e.Y < Top || e.Y >= Bottom || margin < 0 || !Margins[margin].Sensitive) return;
            int line = LineFromPosition(GetCharIndexFromPosition(new Point(1, e.Y - Top)));
            if (MarginClick != null) MarginClick(this, new MarginClickEventArgs(ModifierKeys, Lines[line].Position, margin));
            Parent.Invalidate();
        }

        // Paints each visible line's number and the markers that the margins' masks show.
        private void parent_Paint(object sender, PaintEventArgs e)
        {
            if (Parent != sender) return;
            int left = Left - Margins.TotalWidth;
            for (int line = LineFromPosition(GetCharIndexFromPosition(new Point(1, 1))); line < LineCount; line++)
            {
                int y = Top + GetPositionFromCharIndex(Lines[line].Position).Y;
                if (y > Bottom) break;
                int x = left;
                foreach (int index in Margins.Indexes)
                {
                    Margin margin = Margins[index];
                    if (margin.Type == MarginType.Number) e.Graphics.DrawString((line + 1).ToString(), Font, Brushes.Gray, x, y);
                    // Every marker is drawn as the same blue ellipse: Marker.Symbol and the marker
                    // colours are ignored. Scintilla draws each marker's own symbol in its
                    // colours.
                    if ((MarkerGet(line) & margin.Mask) != 0) e.Graphics.FillEllipse(Brushes.SteelBlue, x + 2, y + 2, Math.Min(margin.Width, Font.Height) - 4, Font.Height - 4);
                    x += margin.Width;
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (Parent != null) Parent.Invalidate();
        }
    }

    public class LineCollection
    {
        private readonly Scintilla owner;

        public LineCollection(Scintilla owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.LineCount; }
        }

        // As in ScintillaNET, the index is clamped to the lines that exist.
        public Line this[int index]
        {
            get { return new Line(owner, Math.Max(0, Math.Min(index, Count - 1))); }
        }
    }

    public class Line
    {
        private readonly Scintilla owner;

        public Line(Scintilla owner, int index)
        {
            this.owner = owner;
            Index = index;
        }

        public int Index { get; private set; }

        public int Position
        {
            get { return owner.PositionFromLine(Index); }
        }

        public uint MarkerGet()
        {
            return owner.MarkerGet(Index);
        }

        public void MarkerAdd(int marker)
        {
            // Returns nothing here; ScintillaNET's MarkerAdd returns a MarkerHandle.
            owner.MarkerSet(Index, owner.MarkerGet(Index) | (1u << marker));
        }

        public void MarkerDelete(int marker)
        {
            owner.MarkerSet(Index, marker < 0 ? 0 : owner.MarkerGet(Index) & ~(1u << marker));
        }
    }

    public class Style
    {
        public const int Default = 32;
        public const int LineNumber = 33;

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public string Font { get; set; }
        public int Size { get; set; }
        public bool Hotspot { get; set; }

        public Style()
        {
            ForeColor = Color.Black;
            BackColor = Color.White;
            Font = "Verdana";
            Size = 8;
        }

        internal void CopyFrom(Style other)
        {
            ForeColor = other.ForeColor;
            BackColor = other.BackColor;
            Font = other.Font;
            Size = other.Size;
            Hotspot = other.Hotspot;
        }

        internal Font GetFont(Font fallback)
        {
            try
            {
                return new Font(Font, Size);
            }
            catch (ArgumentException)
            {
                return fallback;
            }
        }
    }

    public class StyleCollection
    {
        private readonly Dictionary<int, Style> styles = new Dictionary<int, Style>();

        public Style this[int index]
        {
            get
            {
                Style style;
                if (!styles.TryGetValue(index, out style))
                {
                    style = new Style();
                    if (index != Style.Default && styles.ContainsKey(Style.Default)) style.CopyFrom(styles[Style.Default]);
                    styles[index] = style;
                }
                return style;
            }
        }

        internal void ClearAll()
        {
            Style def = this[Style.Default];
            foreach (Style style in styles.Values)
            {
                if (style != def) style.CopyFrom(def);
            }
        }

        internal bool IsHotspot(int index)
        {
            return styles.ContainsKey(index) && styles[index].Hotspot;
        }
    }

    public class Margin
    {
        public int Width { get; set; }
        public MarginType Type { get; set; }
        public bool Sensitive { get; set; }
        public uint Mask { get; set; }
    }

    public class MarginCollection
    {
        private readonly Dictionary<int, Margin> margins = new Dictionary<int, Margin>();

        public Margin this[int index]
        {
            get
            {
                Margin margin;
                if (!margins.TryGetValue(index, out margin))
                {
                    // A new margin has width 0, Symbol type and mask 0, and is not sensitive, so
                    // it shows nothing until set up. In Scintilla, margin 1 starts 16 pixels wide
                    // and shows all markers but the folder ones.
                    margin = new Margin();
                    margins[index] = margin;
                }
                return margin;
            }
        }

        internal int TotalWidth
        {
            get
            {
                int width = 0;
                foreach (Margin margin in margins.Values) width += margin.Width;
                return width;
            }
        }

        internal List<int> Indexes
        {
            get
            {
                List<int> keys = new List<int>(margins.Keys);
                keys.Sort();
                return keys;
            }
        }

        // Margins lie left to right by index; returns the one under x, or -1.
        internal int At(int x)
        {
            if (x < 0) return -1;
            int left = 0;
            foreach (int index in Indexes)
            {
                left += margins[index].Width;
                if (x < left) return index;
            }
            return -1;
        }
    }

    public class Marker
    {
        public const int Folder = 30;
        public const int FolderOpen = 31;
        public const int FolderEnd = 25;
        public const int FolderMidTail = 27;
        public const int FolderOpenMid = 26;
        public const int FolderSub = 29;
        public const int FolderTail = 28;
        public const uint MaskFolders = 0xFE000000;

        public MarkerSymbol Symbol { get; set; }
        public Color ForeColor { get; private set; }
        public Color BackColor { get; private set; }
        public int Alpha { get; private set; }

        public void SetForeColor(Color color)
        {
            ForeColor = color;
        }

        public void SetBackColor(Color color)
        {
            BackColor = color;
        }

        public void SetAlpha(int alpha)
        {
            Alpha = alpha;
        }
    }

    public class MarkerCollection
    {
        private readonly Dictionary<int, Marker> markers = new Dictionary<int, Marker>();

        public Marker this[int index]
        {
            get
            {
                Marker marker;
                if (!markers.TryGetValue(index, out marker))
                {
                    marker = new Marker();
                    markers[index] = marker;
                }
                return marker;
            }
        }
    }

    public class StyleNeededEventArgs : EventArgs
    {
        public StyleNeededEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public class HotspotClickEventArgs : EventArgs
    {
        public HotspotClickEventArgs(Keys modifiers, int position)
        {
            Modifiers = modifiers;
            Position = position;
        }

        public Keys Modifiers { get; private set; }
        public int Position { get; private set; }
    }

    public class MarginClickEventArgs : EventArgs
    {
        public MarginClickEventArgs(Keys modifiers, int position, int margin)
        {
            Modifiers = modifiers;
            Position = position;
            Margin = margin;
        }

        public Keys Modifiers { get; private set; }
        public int Position { get; private set; }
        public int Margin { get; private set; }
    }
}
