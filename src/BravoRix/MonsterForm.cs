using System.Windows.Forms;

namespace BravoRix
{
    /// <summary>
    /// Window of the 怪物设置 menu. MainForm keeps one instance and shows it again, so closing it
    /// clears that reference and the next click creates a new one.
    /// </summary>
    public class MonsterForm : Form
    {

        public MonsterForm()
        {
            InitializeComponent();
        }

        private void MonsterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.instance.monsterForm = null;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 254);
            Name = "MonsterForm";
            Text = "怪物设置";
            FormClosed += MonsterForm_FormClosed;
            ResumeLayout(false);
        }
    }
}
