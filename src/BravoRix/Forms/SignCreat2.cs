using System;
using System.IO;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// The same request as SignCreat with type 1, for a client file: button2 loads the file into
    /// textBox1, and MainForm hands the reply to saveSignStr, which writes it to a chosen file.
    /// </summary>
    public class SignCreat2 : SignCreat
    {
        private Button button2;

        public SignCreat2()
        {
            type = 1;
            button2 = new Button();
            // Beside button1, whose place the form's font scaling has already set.
            button2.Location = new System.Drawing.Point(button1.Left - button1.Width - 10, button1.Top);
            button2.Size = button1.Size;
            button2.Text = "选择文件";
            button2.Click += button2_Click;
            Controls.Add(button2);
            Text = "服务端发布客户端文件加密";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox1.Lines = FileUtil.ReadAllLines(dialog.FileName);
            }
        }

        public void saveSignStr(string str)
        {
            if (IsDisposed)
            {
                return;
            }
            Action p = () =>
            {
                textBox2.Text = str;
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.OverwritePrompt = true;
                saveDialog.RestoreDirectory = true;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(saveDialog.FileName, str);
                }
            };
            Invoke(p);
        }
    }
}
