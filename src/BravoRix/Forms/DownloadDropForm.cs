/*
 * Requests a drop log from a node server, using the value typed in the text box. If
 * MainForm.machineIp is empty, it first asks the control server's HTTP API for a node address. A
 * successful address is cached in MainForm.machineIp, so later clicks skip the lookup. It then
 * connects through MainForm and sends a GmGetDropLogReq segment carrying the text box value and
 * the game version. The second button hands off to mainForm.saveDropLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BravoRix.Network;
using BravoRix.Tools;

namespace BravoRix.Forms
{
    public class DownloadDropForm : Form
    {
        private MainForm mainForm;
        private SocketClient nodeServerSocket;
        private IContainer components;
        private TextBox textBox1;
        private Button button1;
        private Label label1;
        private Button button2;

        public DownloadDropForm(MainForm mainForm)
        {
            components = null;
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var machineIp = MainForm.machineIp;
            // An empty cached address triggers the HTTP lookup.
            if (machineIp.Equals(""))
            {
                HttpWebRequest httpWebRequest = null;
                HttpWebResponse httpWebResponse = null;
                var empty = string.Empty;
                // The query sends the configured game version with fixed type and source_player_id
                // values.
                var url = "http://" + ConfigData.ctrlserverIp + ":" + ConfigData.ctrlserverPort +
                          "/api/auto/get_node_ip?version=" + ConfigData.gamevesion +
                          "&type=droplog&source_player_id=1";

                httpWebRequest = (HttpWebRequest) WebRequest.Create(url);
                // The request gives up after 10 seconds.
                httpWebRequest.Timeout = 10000;
                httpWebRequest.Method = "GET";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                // Any exception from the request, JSON parsing or the casts is caught and ignored,
                // which leaves machineIp empty and leads to the no-node message below.
                try
                {
                    httpWebResponse = (HttpWebResponse) httpWebRequest.GetResponse();
                    var streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    empty = streamReader.ReadToEnd();
                    streamReader.Close();
                    httpWebResponse.Close();
                    // An empty body is reported as the control server not running, and nothing is
                    // sent.
                    if (string.IsNullOrEmpty(empty))
                    {
                        MessageBox.Show("控制服务器没有启动");
                        return;
                    }

                    Debug.Log(empty);
                    var dictionary1 = Jsontext.ReadeData(empty) as Dictionary<string, object>;
                    var dictionary2 = (int) dictionary1["ret"];
                    var path = (string) dictionary1["data"];
                    // A non-zero "ret" shows a message and stops before any address is taken.
                    if (dictionary2 != 0)
                    {
                        MessageBox.Show("请联系管理员,查看控制台相关数据。");
                        return;
                    }

                    machineIp = path.Substring(path.LastIndexOf("/") + 1);
                }
                catch (Exception)
                {
                }
            }

            if (machineIp.Equals(""))
            {
                MessageBox.Show("没有查询到可用的节点服务器,请联系管理员!");
            }
            else
            {
                // Cached before connecting, so the next click reuses this address even if this
                // connection fails.
                MainForm.machineIp = machineIp;
                // The request is sent only when MainForm reports the connection succeeded.
                if (mainForm.connectNodeServer(machineIp))
                {
                    var uaSegment = new UASegment(CCode.GmGetDropLogReq);
                    uaSegment.writeString(textBox1.Text);
                    uaSegment.writeString(ConfigData.gamevesion);
                    var nodeServerTcp = mainForm.getNodeServerTcp();
                    nodeServerTcp.sendData(uaSegment.toBytes());
                }
            }
        }

        /// <summary>
        /// Closes any existing socket, creates one on first use, and returns true at once if it
        /// reports connected; otherwise it opens a TCP connection to the node server port.
        /// </summary>
        private bool connect(string machineIp)
        {
            if (nodeServerSocket != null) nodeServerSocket.closeTcpClient();

            if (nodeServerSocket == null) nodeServerSocket = new SocketClient();

            if (nodeServerSocket.isConnected())
            {
                return true;
            }

            var gmPort = ConfigData.gmPort;
            return nodeServerSocket.startTcpConnection(machineIp, ConfigData.nodeserverPort, null);
        }

        /// <summary>
        /// Saving the log is left entirely to MainForm.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            mainForm.saveDropLog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBox1 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            SuspendLayout();
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            textBox1.Location = new System.Drawing.Point(79, 48);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(290, 41);
            textBox1.TabIndex = 0;
            button1.Location = new System.Drawing.Point(106, 110);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(104, 32);
            button1.TabIndex = 1;
            button1.Text = "生成文件";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label1.Location = new System.Drawing.Point(102, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(220, 21);
            label1.TabIndex = 2;
            label1.Text = "请输入节点服务器IP地址";
            button2.Location = new System.Drawing.Point(246, 110);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(97, 32);
            button2.TabIndex = 3;
            button2.Text = "直接下载";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 154);
            Controls.Add(button2);
            Controls.Add(label1);
            Controls.Add(button1);
            Controls.Add(textBox1);
            Name = "DownloadDropForm";
            Load += Form2_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
