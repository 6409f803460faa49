/*
 * Asks for the engine folder and accepts it only when Gene/setup.dat exists under it. It then
 * writes the folder to config.ini and restarts the process. fromMainForm decides what closing
 * does: opened at start, closing ends the process; opened from the main window, closing just
 * returns to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BravoRix
{
    /// <summary>
    /// Lets the user pick the engine folder (server_data) and writes it as BasePath into config.ini
    /// in the working folder; the program then starts again with it. Closed without a choice at
    /// start, the program ends.
    /// </summary>
    public class SelectFile : Form
    {
        private bool fromMainForm;
        private Label label_message;
        private TextBox textBox_path;
        private Button button_browse;
        private Button button_ok;

        public SelectFile(string message, bool fromMainForm)
        {
            InitializeComponent();
            this.fromMainForm = fromMainForm;
            label_message.Text = message;
            textBox_path.Text = ConfigData.basePath;
        }

        /// <summary>
        /// Sets BasePath in config.ini, keeping its other lines; creates the file when missing.
        /// </summary>
        public static void saveBasePath(string path)
        {
            // config.ini is resolved against the current working directory, not the program's
            // folder.
            string configPath = new FileInfo("config.ini").FullName;
            List<string> lines = new List<string>();
            if (File.Exists(configPath))
            {
                lines.AddRange(File.ReadAllLines(configPath));
            }
            // A line matches when the text before its first '=' is BasePath after trimming,
            // compared case-sensitively. Every match is removed and one new line goes first, so
            // ["A=1", " BasePath = x"] becomes ["BasePath=" + path, "A=1"].
            lines.RemoveAll(line => line.Split('=')[0].Trim() == "BasePath");
            lines.Insert(0, "BasePath=" + path);
            File.WriteAllLines(configPath, lines.ToArray());
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = textBox_path.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox_path.Text = dialog.SelectedPath;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string path = textBox_path.Text.Trim();
            if (!File.Exists(Path.Combine(path, "Gene", "setup.dat")))
            {
                MessageBox.Show("找不到" + Path.Combine(path, "Gene", "setup.dat") + "，请重新选择引擎路径！！");
                return;
            }
            saveBasePath(path);
            // Exit ends this process at once, after Restart has started the new one.
            Application.Restart();
            Environment.Exit(0);
        }

        private void SelectFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!fromMainForm)
            {
                Environment.Exit(0);
            }
        }

        private void InitializeComponent()
        {
            this.label_message = new Label();
            this.textBox_path = new TextBox();
            this.button_browse = new Button();
            this.button_ok = new Button();
            this.SuspendLayout();
            this.label_message.Location = new System.Drawing.Point(12, 12);
            this.label_message.Size = new System.Drawing.Size(460, 36);
            this.textBox_path.Location = new System.Drawing.Point(12, 55);
            this.textBox_path.Size = new System.Drawing.Size(370, 21);
            this.button_browse.Location = new System.Drawing.Point(390, 53);
            this.button_browse.Size = new System.Drawing.Size(82, 25);
            this.button_browse.Text = "浏览...";
            this.button_browse.Click += new EventHandler(this.button_browse_Click);
            this.button_ok.Location = new System.Drawing.Point(390, 90);
            this.button_ok.Size = new System.Drawing.Size(82, 25);
            this.button_ok.Text = "确定";
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            this.ClientSize = new System.Drawing.Size(484, 127);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择引擎路径";
            this.FormClosed += new FormClosedEventHandler(this.SelectFile_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
