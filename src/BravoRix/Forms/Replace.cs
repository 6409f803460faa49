/*
 * Is the search-and-replace window. button1 rebuilds serchFileList from the open editor or from
 * every .tjp and .cs file under ConfigData.basePath, then calls onSearchAll so the owner can show
 * the nodes. button2 rewrites the open editor's text in memory. button3 only calls
 * onReplaceInSelectedFile, which reads the two boxes through searchStr and replaceStr. setTextArea
 * decides which scope is allowed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ScintillaNET;

namespace BravoRix.Forms
{
    /// <summary>
    /// Search and replace (Ctrl+R). radioButton2 works on the open file, radioButton1 on every
    /// script (.tjp, .cs) under ConfigData.basePath. "查找" lists the matching lines in
    /// serchFileList (Name = path, Tag = 1-based line) and calls onSearchAll; "替换" replaces in
    /// the open file's editor; "替换选中文件" calls onReplaceInSelectedFile, which works on the
    /// file or folder selected in the tree.
    /// </summary>
    public class Replace : Form
    {
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public List<TreeNode> serchFileList = new List<TreeNode>();
        private Scintilla textArea;
        private readonly Action onClose;
        private readonly Action onSearchAll;
        private readonly Action onReplaceInSelectedFile;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        private Button button3;

        /// <summary>
        /// setTextArea runs after InitializeComponent because it uses the radio buttons created
        /// there.
        /// </summary>
        public Replace(Scintilla textArea, Action onClose, Action onSearchAll, Action onReplaceInSelectedFile, FileEditForm owner)
        {
            this.onClose = onClose;
            this.onSearchAll = onSearchAll;
            this.onReplaceInSelectedFile = onReplaceInSelectedFile;
            InitializeComponent();
            Owner = owner;
            setTextArea(textArea);
        }

        public string searchStr()
        {
            return textBox1.Text;
        }

        public string replaceStr()
        {
            return textBox2.Text;
        }

        /// <summary>
        /// A null editor disables the current-file option and switches to all files. This method
        /// can be called again to point the form at another editor.
        /// </summary>
        public void setTextArea(Scintilla textArea)
        {
            this.textArea = textArea;
            radioButton2.Enabled = textArea != null;
            if (textArea == null)
            {
                radioButton1.Checked = true;
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            SuspendLayout();
            label1.Location = new Point(12, 15);
            label1.Size = new Size(60, 18);
            label1.Text = "查找:";
            textBox1.Location = new Point(78, 12);
            textBox1.Size = new Size(300, 21);
            textBox1.TabIndex = 0;
            label2.Location = new Point(12, 42);
            label2.Size = new Size(60, 18);
            label2.Text = "替换为:";
            textBox2.Location = new Point(78, 39);
            textBox2.Size = new Size(300, 21);
            textBox2.TabIndex = 1;
            radioButton2.Location = new Point(78, 66);
            radioButton2.Size = new Size(120, 20);
            radioButton2.Text = "当前文件";
            radioButton2.Checked = true;
            radioButton1.Location = new Point(204, 66);
            radioButton1.Size = new Size(120, 20);
            radioButton1.Text = "全部文件";
            button1.Location = new Point(12, 94);
            button1.Size = new Size(115, 23);
            button1.TabIndex = 2;
            button1.Text = "查找";
            button1.Click += button1_Click;
            button2.Location = new Point(137, 94);
            button2.Size = new Size(115, 23);
            button2.TabIndex = 3;
            button2.Text = "替换";
            button2.Click += button2_Click;
            button3.Location = new Point(262, 94);
            button3.Size = new Size(115, 23);
            button3.TabIndex = 4;
            button3.Text = "替换选中文件";
            button3.Click += (s, e) => onReplaceInSelectedFile();
            ClientSize = new Size(390, 128);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(textBox2);
            Controls.Add(radioButton2);
            Controls.Add(radioButton1);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(button3);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "全局搜索";
            FormClosed += (s, e) => onClose();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Lists every line holding the search text, ignoring case.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The list is replaced, not cleared, so a caller still holding the old list keeps the
            // old results. An empty search stops here without calling onSearchAll.
            serchFileList = new List<TreeNode>();
            string find = searchStr();
            if (find == "")
            {
                return;
            }
            if (radioButton2.Checked && textArea != null)
            {
                // The editor's Name stands in as the path. Splitting on '\n' leaves a trailing
                // '\r' on CRLF lines, which Trim in addMatches drops from the node text.
                addMatches(textArea.Name, textArea.Text.Split('\n'), find);
            }
            else
            {
                List<string> paths = new List<string>();
                FileUtil.getAllFilePath(ConfigData.basePath, paths);
                foreach (string path in paths)
                {
                    // The extension test is exact and case-sensitive, so a file ending in ".CS" is
                    // skipped.
                    if (Path.GetExtension(path) == ".tjp" || Path.GetExtension(path) == ".cs")
                    {
                        addMatches(path, File.ReadAllLines(path, FileUtil.getEncoding(path)), find);
                    }
                }
            }
            onSearchAll();
        }

        private void addMatches(string path, string[] lines, string find)
        {
            string name = Path.GetFileName(path.Replace('\\', Path.DirectorySeparatorChar));
            for (int i = 0; i < lines.Length; i++)
            {
                // Matching ignores case, so "foo" finds "Foo".
                if (lines[i].IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    TreeNode node = new TreeNode(name + "(" + (i + 1) + "): " + lines[i].Trim());
                    node.Name = path;
                    node.Tag = i + 1;
                    serchFileList.Add(node);
                }
            }
        }

        /// <summary>
        /// Replaces every occurrence in the open file's editor; Ctrl+S saves it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (textArea == null)
            {
                MessageBox.Show("请打开文件后再操作");
                return;
            }
            if (searchStr() == "")
            {
                return;
            }
            string text = textArea.Text;
            // string.Replace is case-sensitive. A line listed by the search for "foo" that holds
            // only "Foo" is left unchanged.
            string replaced = text.Replace(searchStr(), replaceStr());
            // The editor is written only when the text actually changed. The completion message
            // shows either way.
            if (replaced != text)
            {
                textArea.Text = replaced;
            }
            MessageBox.Show("替换完成");
        }
    }
}
