using System.Windows.Forms;

namespace BravoRix
{
    /// <summary>
    /// Window of the 游戏数值设置 menu. MainForm keeps one instance and shows it again, so closing it
    /// clears that reference and the next click creates a new one.
    /// </summary>
    public class 游戏参数_Form : Form
    {

        public 游戏参数_Form()
        {
            InitializeComponent();
        }

        private void 游戏参数_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.instance.游戏参数窗口 = null;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 254);
            Name = "游戏参数_Form";
            Text = "游戏数值设置";
            FormClosed += 游戏参数_Form_FormClosed;
            ResumeLayout(false);
        }
    }
}
