// Stand-in for the ScintillaNET editor control (its native SciLexer is Windows-only): a plain
// Windows Forms text box that keeps Scintilla's state for real (text, lines and positions,
// per-character styles) with the members this program calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ScintillaNET
{
    public class Scintilla : TextBox
    {
        private byte[] styles = new byte[0];
        private int stylingPosition;

        public Scintilla()
        {
            Multiline = true;
            WordWrap = false;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            Lines = new LineCollection(this);
        }

        public new LineCollection Lines { get; private set; }

        public int LineFromPosition(int position)
        {
            return GetLineFromCharIndex(Math.Max(0, Math.Min(position, TextLength)));
        }

        public int GetCharAt(int position)
        {
            return position >= 0 && position < TextLength ? Text[position] : 0;
        }

        public string GetTextRange(int position, int length)
        {
            return Text.Substring(position, length);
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
        }

        public int GetStyleAt(int position)
        {
            syncStyles();
            return position >= 0 && position < styles.Length ? styles[position] : 0;
        }

        private void syncStyles()
        {
            if (styles.Length != TextLength)
            {
                Array.Resize(ref styles, TextLength);
            }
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
            get { return ((TextBox)owner).Lines.Length == 0 ? 1 : ((TextBox)owner).Lines.Length; }
        }

        public Line this[int index]
        {
            get { return new Line(owner, index); }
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
            get { return owner.GetFirstCharIndexFromLine(Index) < 0 ? owner.TextLength : owner.GetFirstCharIndexFromLine(Index); }
        }
    }
}
