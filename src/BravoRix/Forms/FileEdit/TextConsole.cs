/*
 * Builds Scintilla editor controls for a dockable form and sets up each one's colors, line number,
 * bookmark and fold margins, key bindings and container-driven syntax highlighting. initOpenFile
 * creates and returns a control and runs the Init steps on it in turn. InitSyntaxColoring reads
 * hex color strings from configData and creates the cSharpLexer that scintilla_StyleNeeded calls
 * whenever text needs styling. Mouse and key handlers move marker 3 to the caret line, with
 * currLineNu as the one remembered line index, and clicks in margin 2 toggle bookmark marker 2.
 * Every editor made by this form shares currLineNu and cSharpLexer, so the last editor set up
 * decides the lexer used by all of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ScintillaNET;
using System.Text;
using BravoRix.Tools;

namespace BravoRix.Forms.FileEdit
{
    public partial class TextConsole : DockContent
    {
        /// <summary>
        /// Marker number for bookmarks; margin 2 shows only this marker, and MarginClick toggles
        /// it.
        /// </summary>
        private const int BOOKMARK_MARKER = 2;
        /// <summary>
        /// Both builders are lowercased and handed to CSharpLexer when syntax coloring is set up,
        /// so their content at that moment decides the keyword lists.
        /// </summary>
        private StringBuilder keywordsStr = new StringBuilder();
        private StringBuilder keywordsStr1 = new StringBuilder();
        public string flieInfo;
        /// <summary>
        /// Index of the line that carries marker 3; the handlers delete the marker from this line
        /// before placing it on the caret line.
        /// </summary>
        private int currLineNu = 0;
        /// <summary>
        /// Replaced each time InitSyntaxColoring runs; scintilla_StyleNeeded uses whatever instance
        /// is here when it fires.
        /// </summary>
        private CSharpLexer cSharpLexer = null;
        /// <summary>
        /// Supplies the hex color strings read in InitSyntaxColoring, so it must be set before
        /// initOpenFile is called or the indexer access there throws NullReferenceException.
        /// </summary>
        private ConfigTools configData;
        static bool hotKey = false;
        public TextConsole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new fill-docked editor with the given name; InitNumberMargin also subscribes
        /// the MarginClick handler that the bookmark margin relies on.
        /// </summary>
        private Scintilla initOpenFile(String name)
        {
            Scintilla TextArea = new Scintilla();
            TextArea.Name = name;
            TextArea.Dock = DockStyle.Fill;
            TextArea.WrapMode = WrapMode.None;
            TextArea.IndentationGuides = IndentView.LookBoth;
            // MouseDown, not a leave event, drives the caret-line marker update here.
            TextArea.MouseDown += new MouseEventHandler(this.TextArea_MouseLeave);
            TextArea.KeyDown += TextArea_KeyDown;
            TextArea.KeyUp += TextArea_KeyUp;
            #region " Colors "
            InitColors(TextArea);
            #endregion

            #region " Numbers, Bookmarks, Code Folding "
            InitNumberMargin(TextArea);
            InitBookmarkMargin(TextArea);
            InitCodeFolding(TextArea);
            InitHotkeys(TextArea);
            #endregion
            #region " Syntax Highlighting "
            InitSyntaxColoring(configData, TextArea);
            #endregion

            return TextArea;
        }

        /// <summary>
        /// Removes marker 3 from the remembered line, then puts it on the caret line only when that
        /// line differs, updating currLineNu.
        /// </summary>
        private void TextArea_MouseLeave(object sender, EventArgs e)
        {
            Scintilla line = (Scintilla)sender;
            Line currline = line.Lines[currLineNu];
            currline.MarkerDelete(3);
            int sjj = line.CurrentLine;
            if (sjj != currLineNu)
            {
                currline = line.Lines[sjj];
                currline.MarkerAdd(3);
                currLineNu = sjj;
            }
        }
        /// <summary>
        /// KeyData includes modifier bits, so only plain Up, Down, Enter and Backspace match;
        /// Shift+Down, for example, leaves the marker where it was.
        /// </summary>
        private void TextArea_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down always delete and re-add the marker, even when the caret line equals
            // currLineNu.
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                Scintilla line = (Scintilla)sender;
                Line currline = line.Lines[currLineNu];
                currline.MarkerDelete(3);
                int sjj = line.CurrentLine;
                currline = line.Lines[sjj];
                currline.MarkerAdd(3);
                currLineNu = sjj;
            }
            if (e.KeyData == Keys.Enter)
            {
                Scintilla line = (Scintilla)sender;
                Line currline = line.Lines[currLineNu];
                currline.MarkerDelete(3);
                int sjj = line.CurrentLine;
                if (sjj != currLineNu)
                {
                    currline = line.Lines[sjj];
                    currline.MarkerAdd(3);
                    currLineNu = sjj;
                }
            }
            // Backspace touches markers only when the caret line has changed, so deleting within
            // one line does nothing here.
            if (e.KeyData == Keys.Back)
            {
                Scintilla line = (Scintilla)sender;
                int sjj = line.CurrentLine;
                if (sjj != currLineNu)
                {
                    Line currline = line.Lines[currLineNu];
                    currline.MarkerDelete(3);
                    currline = line.Lines[sjj];
                    currline.MarkerAdd(3);
                    currLineNu = sjj;
                }
            }
        }
        /// <summary>
        /// Repeats the Up/Down and Enter handling when the key is released, reading CurrentLine
        /// again so the marker follows the line the key left the caret on.
        /// </summary>
        private void TextArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                Scintilla line = (Scintilla)sender;
                Line currline = line.Lines[currLineNu];
                currline.MarkerDelete(3);
                int sjj = line.CurrentLine;
                currline = line.Lines[sjj];
                currline.MarkerAdd(3);
                currLineNu = sjj;
            }
            if (e.KeyData == Keys.Enter)
            {
                Scintilla line = (Scintilla)sender;
                Line currline = line.Lines[currLineNu];
                currline.MarkerDelete(3);
                int sjj = line.CurrentLine;
                if (sjj != currLineNu)
                {
                    currline = line.Lines[sjj];
                    currline.MarkerAdd(3);
                    currLineNu = sjj;
                }
            }
        }
        #region " Colors "
        private void InitColors(Scintilla TextArea)
        {
            TextArea.SetSelectionBackColor(true, IntToColor(0x114D9C));
        }

        /// <summary>
        /// Turns a 0xRRGGBB integer into an opaque Color; each byte cast keeps only the low eight
        /// bits of the shifted value.
        /// </summary>
        public static Color IntToColor(int rgb)
        {
            // Example: 0x114D9C gives R = 0x11 (17), G = 0x4D (77), B = 0x9C (156), alpha 255;
            // bits above the 24 color bits are dropped.
            return Color.FromArgb(255, (byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
        }

        #endregion

        private void InitSyntaxColoring(ConfigTools configData,Scintilla TextArea)
        {

            // Reset the styles
            TextArea.StyleResetDefault();
            TextArea.Styles[Style.Default].Font = "Consolas";
            TextArea.Styles[Style.Default].Size = 10;
            TextArea.Styles[Style.Default].BackColor = IntToColor(0xD3D3D3);
            // StyleClearAll copies the default style to every style, so the default font, size and
            // gray background must be set before it and the per-style colors after it.
            TextArea.StyleClearAll();

            // Each setting is a hex string parsed in base 16, e.g. "FF0000" becomes 0xFF0000 and
            // then red; a string that is not valid hex makes Convert.ToInt32 throw
            // FormatException.
            TextArea.Styles[0].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Default"], 16));
            TextArea.Styles[1].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Comment"], 16));
            // Hotspot makes text in style 1 respond to the mouse as a clickable region.
            TextArea.Styles[1].Hotspot = true;
            TextArea.Styles[2].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Keyword1"], 16));
            TextArea.Styles[3].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Keyword2"], 16));
            TextArea.Styles[4].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Number"], 16));
            TextArea.Styles[5].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_String"], 16));
            TextArea.Styles[6].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Operator"], 16));
            TextArea.Styles[7].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Preprocessor"], 16));
            TextArea.Styles[8].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Regex"], 16));
            TextArea.Styles[9].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Verbatim"], 16));
            TextArea.Styles[10].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Type1"], 16));
            TextArea.Styles[11].ForeColor = IntToColor(Convert.ToInt32(configData["sjj_Type2"], 16));

            // Set the Lexer
            TextArea.Lexer = Lexer.Container;

            // Handle the StyleNeeded event.
            // The StyleNeeded event is raised when text is added to the
            // document and requires styling.
            TextArea.StyleNeeded += new EventHandler<StyleNeededEventArgs>(scintilla_StyleNeeded);


            // With the container lexer, Scintilla styles nothing itself and raises StyleNeeded;
            // the handler passes that work to this lexer, which replaces the instance shared by
            // every editor of this form.
            cSharpLexer = new CSharpLexer(keywordsStr.ToString().ToLower(), keywordsStr1.ToString().ToLower());
        }

        #region " Hotkeys "

        /// <summary>
        /// Clearing these bindings stops Scintilla from running its built-in commands on Ctrl+F, R,
        /// H, L, U and S, leaving those combinations to other handlers.
        /// </summary>
        private void InitHotkeys(Scintilla TextArea)
        {
            // Remove Hotkeys
            TextArea.ClearCmdKey(Keys.F | Keys.Control);
            TextArea.ClearCmdKey(Keys.R | Keys.Control);
            TextArea.ClearCmdKey(Keys.H | Keys.Control);
            TextArea.ClearCmdKey(Keys.L | Keys.Control);
            TextArea.ClearCmdKey(Keys.U | Keys.Control);
            TextArea.ClearCmdKey(Keys.S | Keys.Control);
        }

        #endregion

        #region " Bookmarks "

        private void InitBookmarkMargin(Scintilla TextArea)
        {
            var margin = TextArea.Margins[2];
            margin.Width = 20;
            margin.Sensitive = true;
            margin.Type = MarginType.Symbol;
            // 1 << 2 = 4, so this margin draws only the bookmark marker and no other markers.
            margin.Mask = (1 << BOOKMARK_MARKER);

            var marker = TextArea.Markers[BOOKMARK_MARKER];
            marker.Symbol = MarkerSymbol.Circle;
            marker.SetForeColor(IntToColor(0xffffff));
            marker.SetAlpha(100);
        }

        #endregion

        #region " Numbers "
        private void InitNumberMargin(Scintilla TextArea)
        {

            TextArea.Styles[Style.LineNumber].ForeColor = IntToColor(0xB7B7B7);

            var nums = TextArea.Margins[1];
            nums.Width = 30;
            nums.Type = MarginType.Number;
            nums.Sensitive = true;
            // A mask of 0 keeps all markers out of the number margin.
            nums.Mask = 0;
            // This one subscription also serves bookmark clicks in margin 2; TextArea_MarginClick
            // acts only on that margin.
            TextArea.MarginClick += TextArea_MarginClick;
        }

        #endregion

        #region " Code Folding "

        private void InitCodeFolding(Scintilla TextArea)
        {
            TextArea.SetFoldMarginColor(true, IntToColor(0xffffff));
            TextArea.SetFoldMarginHighlightColor(true, IntToColor(0xffffff));

            // Enable code folding
            TextArea.SetProperty("fold", "1");
            TextArea.SetProperty("fold.compact", "1");

            // Configure a margin to display folding symbols
            TextArea.Margins[3].Type = MarginType.Symbol;
            // Margin 3 shows only fold markers and, being sensitive, lets AutomaticFold.Click
            // toggle folds when clicked.
            TextArea.Margins[3].Mask = Marker.MaskFolders;
            TextArea.Margins[3].Sensitive = true;
            TextArea.Margins[3].Width = 20;
            // Set colors for all folding markers
            for (int i = 25; i <= 31; i++)
            {
                // Numbers 25 to 31 are the seven fold markers whose symbols are assigned below.
                TextArea.Markers[i].SetForeColor(IntToColor(0x2A211C));
                TextArea.Markers[i].SetBackColor(IntToColor(0xB7B7B7)); //fold markerin väri
            }

            // Configure folding markers with respective symbols
            TextArea.Markers[Marker.Folder].Symbol = MarkerSymbol.CirclePlus;
            TextArea.Markers[Marker.FolderOpen].Symbol = MarkerSymbol.CircleMinus;
            TextArea.Markers[Marker.FolderEnd].Symbol = MarkerSymbol.CirclePlusConnected;
            TextArea.Markers[Marker.FolderMidTail].Symbol = MarkerSymbol.TCorner;
            TextArea.Markers[Marker.FolderOpenMid].Symbol = MarkerSymbol.CircleMinusConnected;
            TextArea.Markers[Marker.FolderSub].Symbol = MarkerSymbol.VLine;
            TextArea.Markers[Marker.FolderTail].Symbol = MarkerSymbol.LCorner;

            // Enable automatic folding
            TextArea.AutomaticFold = (AutomaticFold.Show | AutomaticFold.Click | AutomaticFold.Change);
        }

        #endregion

        #region " Syntax Highlighting "

        private void scintilla_StyleNeeded(object sender, StyleNeededEventArgs e)
        {
            Scintilla scintilla = (Scintilla)sender;
            // GetEndStyled returns the first position not yet styled, so only the range from there
            // up to e.Position goes to the lexer rather than the whole document.
            var startPos = scintilla.GetEndStyled();
            var endPos = e.Position;
            cSharpLexer.Style(scintilla, startPos, endPos);
        }

        #endregion

        #region " Line Click Events "

        private void TextArea_MarginClick(object sender, MarginClickEventArgs e)
        {
            if (sender is Scintilla)
            {

                Scintilla TextArea = (Scintilla)sender;
                if (e.Margin == 2)
                {
                    // Do we have a marker for this line?
                    Line line = TextArea.Lines[TextArea.LineFromPosition(e.Position)];
                    // MarkerGet returns a bit set of the markers on the line; with markers 2 and 3
                    // present it returns 12, and 12 & 4 = 4, so the bookmark is removed.
                    if ((line.MarkerGet() & (1 << BOOKMARK_MARKER)) > 0)
                    {
                        // Remove existing bookmark
                        line.MarkerDelete(BOOKMARK_MARKER);
                    }
                    else
                    {
                        // Add bookmark
                        line.MarkerAdd(BOOKMARK_MARKER);
                    }
                }
            }
        }
        #endregion
    }
}
