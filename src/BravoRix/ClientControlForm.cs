using System.Windows.Forms;

namespace BravoRix
{
    /// <summary>
    /// Window of the 客户端设置 menu. MainForm keeps one instance and shows it again, so closing it
    /// clears that reference and the next click creates a new one.
    /// </summary>
    public class ClientControlForm : Form
    {

        public ClientControlForm()
        {
            InitializeComponent();
        }

        private void ClientControlForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.instance.clientControlForm = null;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 254);
            Name = "ClientControlForm";
            Text = "客户端设置";
            FormClosed += ClientControlForm_FormClosed;
            ResumeLayout(false);
        }
    }
}
