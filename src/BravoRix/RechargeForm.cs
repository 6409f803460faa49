/*
 * Sends a recharge for an account and an integer amount to the GM server, over a connection opened
 * anew on each click. Every text reply with the code GmRechargeResp is appended to the read-only
 * log box. The reply handler is registered in the constructor. Closing the window closes the GM
 * connection and clears MainForm's reference to this window.
 */
using System;
using System.Windows.Forms;
using BravoRix.Network;

namespace BravoRix
{
    /// <summary>
    /// Back-office recharge: sends an account and an amount to the GM server and shows its reply.
    /// </summary>
    public class RechargeForm : Form
    {
        private SocketClient gmSocket;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Button button1;
        private TextBox textBox3;

        public RechargeForm()
        {
            InitializeComponent();
            UtilConnection.registerReceiveHandler(CCode.GmRechargeResp, new UtilConnection.ReceiveFunc(this.rechargeCallBack));
        }

        /// <summary>
        /// Like the clear-DB request, the recharge names the game version, server id and DB
        /// address, then the account and the amount. It goes out through pack.send() on a new GM
        /// connection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int amount;
            // An empty account and an amount that is not an int get the same message. Any int
            // passes, zero and negatives included: " -5 " trims to -5.
            if (textBox1.Text.Trim().Length == 0 || !int.TryParse(textBox2.Text.Trim(), out amount))
            {
                MessageBox.Show("请输入账号和充值数量");
                return;
            }
            if (connectGm())
            {
                UASegment pack = new UASegment(CCode.GmRechargeReq);
                pack.writeString(ConfigData.gamevesion);
                // Server id and DB port go out as text, while the amount is written as an int.
                pack.writeString(string.Empty + ConfigData.serverId);
                pack.writeString(ConfigData.dbIp);
                pack.writeString(string.Empty + ConfigData.dbPort);
                pack.writeString(textBox1.Text.Trim());
                pack.writeInt(amount);
                pack.send();
            }
            else
            {
                MessageBox.Show("连接GM服务器失败");
            }
        }

        private bool connectGm()
        {
            if (gmSocket != null) gmSocket.closeTcpClient();

            if (gmSocket == null) gmSocket = new SocketClient();

            // This socket becomes UtilConnection.connection. With no callback, its received frames
            // are passed to UtilConnection.notifyMsg.
            return gmSocket.startTcpConnection(ConfigData.gmIp, ConfigData.gmPort, null);
        }

        public bool rechargeCallBack(UASegment seg)
        {
            string str = seg.readString();
            // The handler stays registered after the window is closed, so a late reply is dropped.
            if (!IsDisposed)
            {
                // Invoke runs the append on the window's thread, which is needed when the reply
                // arrives on the socket's receive thread.
                Action p = () => { textBox3.AppendText(str + Environment.NewLine); };
                Invoke(p);
            }
            return true;
        }

        private void RechargeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (gmSocket != null) gmSocket.closeTcpClient();
            MainForm.instance.rechargeForm = null;
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            textBox3 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Text = "账号";
            textBox1.Location = new System.Drawing.Point(70, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(200, 21);
            textBox1.TabIndex = 0;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 42);
            label2.Name = "label2";
            label2.Text = "充值数量";
            textBox2.Location = new System.Drawing.Point(70, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(200, 21);
            textBox2.TabIndex = 1;
            button1.Location = new System.Drawing.Point(290, 37);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(90, 25);
            button1.TabIndex = 2;
            button1.Text = "充值";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            textBox3.Location = new System.Drawing.Point(12, 72);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox3.Size = new System.Drawing.Size(423, 170);
            textBox3.TabIndex = 3;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 254);
            Controls.Add(textBox3);
            Controls.Add(button1);
            Controls.Add(textBox2);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Name = "RechargeForm";
            Text = "后台充值";
            FormClosed += RechargeForm_FormClosed;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
