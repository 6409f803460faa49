using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// Lists the commands used in the scripts (the .tjp and .cs files the script editor shows)
    /// under ConfigData.basePath that no keyword group of Keys.txt holds.
    /// </summary>
    public class NotSupported : Form
    {
        private TextBox textBox1;

        public NotSupported()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A command is the first word of a script line. Empty lines, ';' comments and '[' headers
        /// such as the [LD] triggers are skipped. Words are compared in lower case, as the editor's
        /// lexer does; each unknown command is listed once, with the first file and line using it.
        /// </summary>
        public void checkString()
        {
            HashSet<string> keys = new HashSet<string>();
            if (ConfigData.keyWord != null)
            {
                foreach (List<string> words in ConfigData.keyWord.Values)
                {
                    foreach (string word in words)
                    {
                        keys.Add(word.ToLower());
                    }
                }
            }
            List<string> paths = new List<string>();
            FileUtil.getAllFilePath(ConfigData.basePath, paths);
            Dictionary<string, string> notFound = new Dictionary<string, string>();
            foreach (string path in paths)
            {
                string ext = Path.GetExtension(path);
                if (ext != ".tjp" && ext != ".cs")
                {
                    continue;
                }
                string[] lines = File.ReadAllLines(path, FileUtil.getEncoding(path));
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].Trim();
                    if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("["))
                    {
                        continue;
                    }
                    string command = line.Split(new char[] { ' ', '\t' })[0];
                    if (!keys.Contains(command.ToLower()) && !notFound.ContainsKey(command))
                    {
                        notFound.Add(command, path.Substring(ConfigData.basePath.Length) + "(" + (i + 1) + ")");
                    }
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in notFound)
            {
                sb.Append(kv.Key).Append("\t").Append(kv.Value).Append("\r\n");
            }
            textBox1.Text = sb.ToString();
        }

        private void InitializeComponent()
        {
            textBox1 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBox1.TabIndex = 0;
            textBox1.WordWrap = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 428);
            Controls.Add(textBox1);
            Name = "NotSupported";
            Text = "命令检测显示不支持的命令";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
