/*
 * Is a small topmost tool window for searching the open file. The two buttons and Enter all go to
 * findText with a direction, which calls SearchManager.Find and shows a message in label1 when
 * nothing matches. Closing the form runs the onClose callback passed in by the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// Find in the open file (Ctrl+F): searches SearchManager.TextArea for the typed text. Enter
    /// finds the next match, Shift+Enter the previous one, Escape closes. Text is the search text.
    /// </summary>
    public class Find : Form
    {
        private readonly Action onClose;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private Label label1;

        public Find(Action onClose)
        {
            this.onClose = onClose;
            InitializeComponent();
        }

        /// <summary>
        /// new hides Form.Text, so Text on a Find reference means the search box. The window title
        /// is set through base.Text instead.
        /// </summary>
        public new string Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public void SelectAll()
        {
            textBox1.Focus();
            textBox1.SelectAll();
        }

        private void InitializeComponent()
        {
            textBox1 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            label1 = new Label();
            SuspendLayout();
            textBox1.Location = new Point(12, 12);
            textBox1.Size = new Size(260, 21);
            textBox1.TabIndex = 0;
            textBox1.KeyDown += textBox1_KeyDown;
            button1.Location = new Point(12, 40);
            button1.Size = new Size(125, 23);
            button1.TabIndex = 1;
            button1.Text = "查找下一个";
            button1.Click += (s, e) => findText(true);
            button2.Location = new Point(147, 40);
            button2.Size = new Size(125, 23);
            button2.TabIndex = 2;
            button2.Text = "查找上一个";
            button2.Click += (s, e) => findText(false);
            label1.Location = new Point(12, 70);
            label1.Size = new Size(260, 18);
            ClientSize = new Size(284, 94);
            Controls.Add(textBox1);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            base.Text = "文件内搜索";
            FormClosed += (s, e) => onClose();
            ResumeLayout(false);
            PerformLayout();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                findText(!e.Shift);
                // Marks the Enter press as handled so it is not passed on to the single-line text
                // box.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void findText(bool next)
        {
            // A match clears the label, so an earlier no-match message goes away.
            label1.Text = SearchManager.Find(textBox1.Text, next) ? "" : "没有匹配项";
        }
    }
}
