/*
 * Searches every file under the folder passed to the constructor, whatever its type. Each hit is
 * written as one line of relative path, line number and trimmed text into the read-only box. Enter
 * in the search box runs the search, because button1 is the AcceptButton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// Finds a text in every file under the engine folder and lists each hit as file(line): line
    /// text, with the file path relative to that folder.
    /// </summary>
    public class strSearch : Form
    {
        private string basePath;
        private TextBox textBox1;
        private Button button1;
        private TextBox textBox2;

        public strSearch(string basePath)
        {
            this.basePath = basePath;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string text = textBox1.Text;
            if (text.Length == 0)
            {
                return;
            }
            List<string> paths = new List<string>();
            FileUtil.getAllFilePath(basePath, paths);
            StringBuilder sb = new StringBuilder();
            foreach (string path in paths)
            {
                // Every file is read in full with the encoding FileUtil.getEncoding picks for it.
                string[] lines = File.ReadAllLines(path, FileUtil.getEncoding(path));
                for (int i = 0; i < lines.Length; i++)
                {
                    // Contains is case-sensitive, unlike the Replace window's search.
                    if (lines[i].Contains(text))
                    {
                        sb.Append(path.Substring(basePath.Length)).Append("(").Append(i + 1).Append("): ").Append(lines[i].Trim()).Append("\r\n");
                    }
                }
            }
            // Each search replaces the whole result text, and an empty result clears the box.
            textBox2.Text = sb.ToString();
        }

        private void InitializeComponent()
        {
            textBox1 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            textBox2 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            textBox1.Location = new System.Drawing.Point(12, 14);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(460, 21);
            textBox1.TabIndex = 0;
            button1.Location = new System.Drawing.Point(482, 11);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(90, 26);
            button1.TabIndex = 1;
            button1.Text = "查找";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            textBox2.Location = new System.Drawing.Point(12, 46);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBox2.Size = new System.Drawing.Size(560, 370);
            textBox2.TabIndex = 2;
            textBox2.WordWrap = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 428);
            Controls.Add(textBox2);
            Controls.Add(button1);
            Controls.Add(textBox1);
            Name = "strSearch";
            Text = "字符串查找";
            AcceptButton = button1;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
