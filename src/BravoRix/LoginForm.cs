/*
 * Checks an account and password with an HTTP GET against ConfigData.open_login_url. When the JSON
 * answer has code 0, its data fields go into ConfigData and the account into ServerModelMgr. The
 * click handler runs that check synchronously on the UI thread, keeps the login and hides this
 * window. It then opens MainForm with its server list in front and sends the management login over
 * MainForm's connection. login returns error text instead of throwing, so callers only test for
 * null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using BravoRix.Network;
using BravoRix.Tools;

namespace BravoRix
{
    /// <summary>
    /// Signs in against the operator's platform (open.login.url), fills what the main window reads,
    /// lets the user pick the server in ServerListForm, then runs MainForm.
    /// </summary>
    public class LoginForm : Form
    {
        private TextBox textBox_account;
        private TextBox textBox_password;
        private Button button_login;
        private Label label1;
        private Label label2;

        public LoginForm(string[] loginmsg)
        {
            InitializeComponent();
            // A saved login holds the account and the password, in that order.
            if (loginmsg != null && loginmsg.Length >= 2)
            {
                textBox_account.Text = loginmsg[0];
                textBox_password.Text = loginmsg[1];
            }
        }

        /// <summary>
        /// Asks the platform with the account and password; on success the platform's answer is
        /// copied into ConfigData. Returns the platform's message when it refuses, else null.
        /// </summary>
        public static string login(string account, string password)
        {
            // Account and password are URL-encoded so characters such as '&' or '=' stay inside
            // their parameter: "a&b" goes out as "a%26b". The server id sent is the one ConfigData
            // holds before the answer may replace it.
            string url = ConfigData.open_login_url + "?account=" + HttpUtility.UrlEncode(account) + "&password=" + HttpUtility.UrlEncode(password) + "&serverid=" + ConfigData.serverId;
            string result;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 10000;
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                // Connection failures, the 10-second timeout and error HTTP statuses all throw
                // WebException. The exception's own message therefore reaches the user in place of
                // a platform message.
                return e.Message;
            }
            Dictionary<string, object> infoDict = Jsontext.ReadeData(result) as Dictionary<string, object>;
            if (infoDict == null)
            {
                return "服务器返回数据异常";
            }
            // A missing code reads as -1, so only an explicit 0 counts as success. {"code":2} with
            // no msg returns the default failure text.
            if (infoDict.TryGetInt("code", -1) != 0)
            {
                return infoDict.TryGetString("msg", "登录失败");
            }
            Dictionary<string, object> data = infoDict.TryGetObject("data") as Dictionary<string, object>;
            ConfigData.gamevesion = data.TryGetString("gamever");
            // serverid and account fall back to the values used in the request when the answer
            // leaves them out.
            ConfigData.serverId = data.TryGetInt("serverid", ConfigData.serverId);
            ConfigData.realAccountName = data.TryGetString("account", account);
            ConfigData.balance = data.TryGetString("balance");
            ConfigData.dbIp = data.TryGetString("dbip");
            ConfigData.dbPort = data.TryGetInt("dbport");
            Dictionary<string, object> server = data.TryGetObject("server") as Dictionary<string, object>;
            if (server != null)
            {
                // Without a server object, the previous currentServer stays in place.
                ConfigData.currentServer = new ServerInfo(server);
            }
            // This stores the account as typed, while realAccountName may hold the platform's
            // version of it.
            Singleton<ServerModelMgr>.Instance.accountName = account;
            return null;
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            if (Singleton<ServerModelMgr>.Instance.clickLoginStatus)
            {
                return;
            }
            Singleton<ServerModelMgr>.Instance.clickLoginStatus = true;
            string error = login(textBox_account.Text.Trim(), textBox_password.Text);
            // The flag is cleared before the result is checked, so a failed login leaves the
            // button usable again.
            Singleton<ServerModelMgr>.Instance.clickLoginStatus = false;
            if (error != null)
            {
                MessageBox.Show(error, "登录失败");
                return;
            }
            saveLogin(textBox_account.Text.Trim(), textBox_password.Text);

            // The server list is the main window's own, and the main window shows the replies
            // of the servers started from it, so it is open behind the list.
            MainForm mainForm = new MainForm();
            ServerListForm serverListForm = mainForm.serverListForm;
            serverListForm.Owner = this;
            // Closing the server list only hides this window again and brings the main window
            // forward; the program keeps running on MainForm.
            serverListForm.FormClosed += delegate
            {
                Hide();
                mainForm.Activate();
            };
            Hide();
            mainForm.Show();
            serverListForm.Show();
            // The management login; its answer shows the current server in the main window.
            if (mainForm.connect())
            {
                // When connect fails, nothing is sent and no message is shown.
                UASegment pack = new UASegment(CCode.ADMIN_LOGIN_CLIENT);
                pack.writeString(ConfigData.realAccountName);
                pack.send();
            }
        }

        /// <summary>
        /// Keeps the login for the next start in the user profile, encrypted with MD5Util's key.
        /// </summary>
        private void saveLogin(string account, string password)
        {
            try
            {
                // Account and password are joined with ConfigData.splitPatch before encryption, so
                // a password containing that separator cannot be told apart from the join.
                string content = MD5Util.EncryptString(account + ConfigData.splitPatch + password, MD5Util.key, MD5Util.iv);
                File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"/tejiepf.tmp", content);
            }
            catch (Exception e)
            {
                // A failed save is only logged; the login itself goes on.
                Debug.LogError("保存登录信息失败：" + e.Message);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox_account = new TextBox();
            this.textBox_password = new TextBox();
            this.button_login = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Text = "账号：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 73);
            this.label2.Text = "密码：";
            this.textBox_account.Location = new System.Drawing.Point(90, 30);
            this.textBox_account.Size = new System.Drawing.Size(180, 21);
            this.textBox_password.Location = new System.Drawing.Point(90, 70);
            this.textBox_password.Size = new System.Drawing.Size(180, 21);
            this.textBox_password.PasswordChar = '*';
            this.button_login.Location = new System.Drawing.Point(130, 110);
            this.button_login.Size = new System.Drawing.Size(90, 28);
            this.button_login.Text = "登录";
            this.button_login.Click += new EventHandler(this.button_login_Click);
            this.AcceptButton = this.button_login;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_account);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.button_login);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
