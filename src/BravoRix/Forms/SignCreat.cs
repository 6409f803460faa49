using System;
using System.Windows.Forms;
using BravoRix.Network;

namespace BravoRix.Forms
{
    /// <summary>
    /// Sends the lines of textBox1 to the node server for encryption (scriptEncryptReq). MainForm
    /// hands the reply of type 0 to loadSignStr, which shows it in textBox2.
    /// </summary>
    public class SignCreat : Form
    {
        /// <summary>
        /// Sent after the lines and returned as the reply's last byte: 0 client receive-side data
        /// encryption (this form), 1 client SDK encryption (SignCreat2).
        /// </summary>
        protected byte type = 0;
        protected TextBox textBox1;
        protected Button button1;
        protected TextBox textBox2;

        public SignCreat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Request: the text lines, the type byte, then the game version. It goes over the node
        /// connection, like the other node requests of MainForm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MainForm.machineIp.Equals(""))
            {
                MessageBox.Show(LanguageUtil.getConfigStr("withoutIP"));
                return;
            }
            if (MainForm.instance.connectNodeServer(MainForm.machineIp))
            {
                UASegment pack = new UASegment(CCode.scriptEncryptReq);
                pack.writeStrings(textBox1.Lines);
                pack.writeByte(type);
                pack.writeString(ConfigData.gamevesion);
                MainForm.instance.getNodeServerTcp().sendData(pack.toBytes());
            }
        }

        public void loadSignStr(string str)
        {
            // MainForm keeps its reference after the window is closed, so a late reply is dropped.
            if (!IsDisposed)
            {
                Action p = () => { textBox2.Text = str; };
                Invoke(p);
            }
        }

        private void InitializeComponent()
        {
            textBox1 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            textBox2 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            textBox1.Location = new System.Drawing.Point(12, 12);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBox1.Size = new System.Drawing.Size(560, 180);
            textBox1.TabIndex = 0;
            textBox1.WordWrap = false;
            button1.Location = new System.Drawing.Point(482, 200);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(90, 28);
            button1.TabIndex = 1;
            button1.Text = "加密";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            textBox2.Location = new System.Drawing.Point(12, 236);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBox2.Size = new System.Drawing.Size(560, 180);
            textBox2.TabIndex = 2;
            textBox2.WordWrap = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 428);
            Controls.Add(textBox2);
            Controls.Add(button1);
            Controls.Add(textBox1);
            Name = "SignCreat";
            Text = "签名生成加密";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
