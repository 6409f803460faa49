/*
 * Main window of an admin tool that pushes local game-server data to a remote node server, and
 * starts, stops and reloads that server. Each menu or button handler reads local files, packs them
 * into a UASegment and sends it over one of three TCP sockets. Replies come back through handlers
 * that the constructor registers with UtilConnection by reply code, and each handler reads fields
 * in the exact order the peer wrote them. The instance fields serverFileMd5, msg, isReloading and
 * isAllReload, with the static machineIp and LastmachineIp, carry state between a request and its
 * reply. This is how send2 uploads only files whose hash changed since the last server snapshot.
 * Network callbacks and the ping thread run off the UI thread, so log output goes through Invoke
 * on the routText alias of rtextBox1.
 */
namespace BravoRix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using BravoRix;
    using BravoRix.Forms;
    using BravoRix.Network;
    using BravoRix.Tools;

    public class MainForm : Form
    {
        /// <summary>
        /// Set in the constructor so static members such as setCurrentServerText can reach instance
        /// controls like currentServerLabel.
        /// </summary>
        public static MainForm instance;
        /// <summary>
        /// Created eagerly in the constructor; the menu handler recreates it only when the field is
        /// null, not when the form has been disposed.
        /// </summary>
        public static ListInfo2Form listInfo2Form = null;
        /// <summary>
        /// These child forms are created in the constructor and reshown by their menu handlers,
        /// which build a new one only if the field is still null.
        /// </summary>
        public ListInfo1 listInfo1Form = null;
        public ClientControlForm clientControlForm = null;
        public ServerListForm serverListForm = null;
        public FunctionSetup funcSetupForm = null;
        public RechargeForm rechargeForm = null;
        public MonsterForm monsterForm = null;
        public CheckDirtyWords checkDirtyForm = null;
        /// <summary>
        /// Created on the first click of its menu item and reused afterwards.
        /// </summary>
        public 人物等级属性 等技属性 = null;
        public 游戏参数_Form 游戏参数窗口 = null;
       
        /// <summary>
        /// Connection to ConfigData.reloadIp/reloadPort, managed by connect(), which closes any
        /// existing client before it connects again.
        /// </summary>
        private SocketClient reloadSocket = null;

        /// <summary>
        /// Connection to ConfigData.gmIp/gmPort, opened by connectGm for the clear-database
        /// request.
        /// </summary>
        private SocketClient gmSocket = null;
        /// <summary>
        /// The single node-server connection shared by send2, restartServer, the stop and pull
        /// requests and the ping thread; connectNodeServer reuses it while it still reports
        /// connected.
        /// </summary>
        private SocketClient nodeServerSocket = null;
        /// <summary>
        /// Static alias of rtextBox1, assigned in the constructor, so static output helpers can
        /// log; any call to output or clear before that assignment would dereference null.
        /// </summary>
        private static TextBox routText;
        /// <summary>
        /// Static alias of rtextBox2, assigned in the constructor.
        /// </summary>
        private static TextBox routText2;
        private static bool test = false ;
        /// <summary>
        /// Set to true by any change of checkBox1 and never reset in this class.
        /// </summary>
        public bool isClickCheckBox = false;
        /// <summary>
        /// Seconds since 1970 (from currSecond) of the last accepted reload click; -1.0 means no
        /// reload has been accepted yet, and button5_Click rejects clicks less than 1 second after
        /// it.
        /// </summary>
        public double reloadDataSecond = -1.0;
        /// <summary>
        /// Same scheme as reloadDataSecond for the restart button, with a 10 second minimum gap.
        /// </summary>
        public double reStartServerSecond = -1.0;
        //执行重载流程
        public bool isReloading = false;

        /// <summary>
        /// Connection state seen on the previous ping-loop pass; only a change from this value
        /// produces log output.
        /// </summary>
        private static bool lastConnected = false;

        public static SocketClient clientSocket;
        /// <summary>
        /// Value of tick when the last ping was sent; the loop pings once tick has moved more than
        /// 10 past it.
        /// </summary>
        private static int lastPingTick = 0;
        /// <summary>
        /// Incremented once per ping-loop pass, which sleeps about one second each time.
        /// </summary>
        private static int tick = 0;

        /// <summary>
        /// Node server IP taken from the control server's reply; the empty string means unknown,
        /// and getNodeIp keeps requesting while it is empty.
        /// </summary>
        public static string machineIp = "";
        /// <summary>
        /// The node IP used before, loaded from the machineIp.txt cache; button4_Click compares it
        /// with machineIp to choose between pulling scripts first or restarting directly.
        /// </summary>
        public static string LastmachineIp = "";
        /// <summary>
        /// Server clock in whole seconds since 1970, seeded from the first start-server message
        /// after a reset and advanced by timer1_Tick; 0 means not yet known, and the clock stays
        /// frozen.
        /// </summary>
        private static int serverTime = 0;

        // 下载掉落结果
        private DownloadDropForm downloadDropForm = null;
        //搜索文件中的字符
        private strSearch strSearch = null;

        /// <summary>
        /// Null until its menu item is first used; uploadSourceCallback uses null-conditional
        /// calls, so replies still log while this form was never opened.
        /// </summary>
        private BravoRix.Forms.UploadSource uploadSource = null;

        /// <summary>
        /// Built with ConfigData keyword and colour data on first click of button7, and rebuilt
        /// after the form is disposed.
        /// </summary>
        private FileEditForm fileEditForm = null;

        /// <summary>
        /// Lazily built and rebuilt after disposal; it receives ConfigData.basePath prefixed with a
        /// label.
        /// </summary>
        private SelectFile selectFileForm = null;

        /// <summary>
        /// This and the three forms below are created on first menu click and rebuilt when
        /// disposed; scriptEncryptResp forwards results to signCreat or signCreat2 only while the
        /// field is non-null.
        /// </summary>
        private BravoRix.Forms.ZaldaliaConfig.ZaldaliaConfigNew ZaldaliaConfigForm = null;
        private BravoRix.Forms.SignCreat signCreat = null;
        private BravoRix.Forms.SignCreat2 signCreat2 = null;
        private BravoRix.Forms.NotSupported notSupported = null;

        /// <summary>
        /// Map from node-relative path (starting at "server_data" or "protocols") to the MD5 the
        /// server side is believed to hold; pullFileMd5 fills it and send2 compares against it and
        /// updates it, and an empty map makes send2 treat the upload as a full reload.
        /// </summary>
        private Dictionary<string, string> serverFileMd5 = new Dictionary<string, string>();

        /// <summary>
        /// True after the stop button and false after the restart button; it only records which
        /// button was used last.
        /// </summary>
        public bool isClickShutdown = true;

        /// <summary>
        /// Status text shared by the menu handlers and the reload callbacks; callbacks prefix or
        /// append to it and then show the whole accumulated string, so earlier text reappears.
        /// </summary>
        private string msg;

        /// <summary>
        /// Baseline width and height used as divisors by MainForm_Resize.
        /// </summary>
        private float X;
        private float Y;

        /// <summary>
        /// When true, send2 discards the known server hashes and uploads every eligible file, and
        /// it marks the packet with a full-reload byte of 1.
        /// </summary>
        public bool isAllReload = false;
        // 掉落日志
        public string dropItemLog;

        /// <summary>
        /// Enables recording control layouts at startup and rescaling them on each resize.
        /// </summary>
        private bool useAutoSize = true;
        /// <summary>
        /// Form width and height recorded by InitAutoScale; ReWinformLayout divides the current
        /// size by these to get scale factors.
        /// </summary>
        private float x = 0;
        private float y = 0;

        public MainForm()
        {
            // Controls must exist before the aliases, the layout tags and the logging below can
            // use them.
            this.InitializeComponent();
            Setup.LoadFunctionSetupFromFile();
            listInfo2Form = new ListInfo2Form();
            listInfo1Form = new ListInfo1();
            clientControlForm = new ClientControlForm();
            serverListForm = new ServerListForm();
            funcSetupForm = new FunctionSetup();
            rechargeForm = new RechargeForm();
            monsterForm = new MonsterForm();
            downloadDropForm = new DownloadDropForm(this);

            // Each reply code is mapped to a handler; UtilConnection calls it with the received
            // UASegment, and every handler shown returns true.
            UtilConnection.registerReceiveHandler(CCode.dataReloadRespNew, new UtilConnection.ReceiveFunc(this.dataReloadCallback));
            UtilConnection.registerReceiveHandler(CCode.dataReloadRespNew2, new UtilConnection.ReceiveFunc(this.dataReloadCallback2));
            UtilConnection.registerReceiveHandler(CCode.GmStartServerResp, new UtilConnection.ReceiveFunc(this.startServerCallBack));
            UtilConnection.registerReceiveHandler(CCode.GmStopServerResp, new UtilConnection.ReceiveFunc(this.stopServerCallBack));
            UtilConnection.registerReceiveHandler(CCode.GmStdoutResp, new UtilConnection.ReceiveFunc(this.stdoutCallBack));
            UtilConnection.registerReceiveHandler(CCode.GmClearDBResp, new UtilConnection.ReceiveFunc(this.clearDBCallBack));
            UtilConnection.registerReceiveHandler(CCode.GmGetDropLogResp, new UtilConnection.ReceiveFunc(this.saveDropFile));
            // routText must be assigned before anything can call output, clear or
            // setCurrentServerText, including replies to the requests sent at the end of this
            // constructor.
            routText = this.rtextBox1;
            routText2 = this.rtextBox2;
            UtilConnection.registerReceiveHandler(CCode.ADMIN_MESSAGE_SERVER, new UtilConnection.ReceiveFunc(this.recvMessage));
            UtilConnection.registerReceiveHandler(CCode.ADMIN_LOGIN_SERVER, new UtilConnection.ReceiveFunc(this.adminLoginResp));
            UtilConnection.registerReceiveHandler(CCode.upLoadSourceResp, new UtilConnection.ReceiveFunc(this.uploadSourceCallback));
            UtilConnection.registerReceiveHandler(CCode.scriptEncryptResp,new UtilConnection.ReceiveFunc(scriptEncryptResp));
            //添加拉取
            UtilConnection.registerReceiveHandler(CCode.pullScriptsResp,new UtilConnection.ReceiveFunc(this.pullScripts));
            UtilConnection.registerReceiveHandler(CCode.pullFileMd5Resp,new UtilConnection.ReceiveFunc(this.pullFileMd5));
             
            // Assigned before the ping thread starts and before setCurrentServerText could run,
            // both of which rely on it.
            instance = this;
            this.rtextBox1.Clear();
            this.rtextBox2.Clear();
            this.downloadDropForm.Hide();
            BravoRix.Forms.ZaldaliaConfig.ZaldaliaConfigData.setConfigInfo();
            // Runs after InitializeComponent so every control already has its designed size to
            // record in its Tag.
            this.InitAutoScale();
            // A Thread is a foreground thread unless IsBackground is set, so this endless loop
            // keeps the process alive until Environment.Exit is called, as MainForm_FormClosed
            // does.
            Thread thread = new Thread(new ThreadStart(this.pingNodeServerLoop));
            thread.Start();
            // Blocks the constructor, and so the UI thread, until an IP is obtained or getNodeIp
            // gives up after repeated failures.
            this.getNodeIp(false);
            //重载前先获取下服务器文件md5
            this.pullFileMd5();
        }

        public bool clearDBCallBack(UASegment seg)
        {
            // Reply carries only a message string, which is logged as is.
            string str = seg.readString();
            output(str + Environment.NewLine);
            return true;
        }

        public bool stdoutCallBack(UASegment seg)
        {
            try
            {
                // With checkBox1 unchecked the packet is dropped without reading its fields.
                if (!checkBox1.Checked)
                {
                    return true;
                }
                string errorTips = seg.readString();
                // Reads and discards the trailing int so the read order matches the packet layout.
                seg.readInt();
                rtextBox2.Invoke((Action)(() =>
                {
                    // Each occurrence of this broadcast call text in the server output becomes a
                    // line break, splitting a run-on line into separate lines.
                    errorTips = errorTips.Replace("MessageManager::Instance()->addBroadcast", "\r\n");
                    rtextBox2.AppendText(errorTips + Environment.NewLine);
                }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            return true;
        }
        /// <summary>
        /// Returns milliseconds since 1970-01-01 UTC. FILETIME counts 100 ns ticks from 1601, so
        /// dividing by 10000 gives milliseconds, and span is the gap between the two epochs,
        /// 11644473600000 ms. ToFileTime converts a local time to UTC first, so 1970-01-01 00:00
        /// UTC expressed in local time yields 0.
        /// </summary>
        public long ConverDateTimeToJavaMilliSecond(System.DateTime dateTime)
        {
            System.DateTime d1 = new System.DateTime(1601, 1, 1, 0, 0, 0, 0);
            System.DateTime d2 = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            long span = (d2.ToFileTimeUtc() - d1.ToFileTimeUtc()) / 10000;

            return (dateTime.ToFileTime() / 10000) - span;
        }
        public bool startServerCallBack(UASegment seg)
        {
            try
            {
                // Clears the flag that marks a start request as pending, so another start can be
                // issued.
                Singleton<ServerModelMgr>.Instance.clickOpenServerStatus = false;//关闭开启服务器按钮循环

                string errorTips = seg.readString();

                // Only the first message after a reset seeds the clock: its first 19 characters
                // are a timestamp in the form yyyy-MM-dd|HH:mm:ss, and the pipe becomes a space so
                // Convert.ToDateTime can parse it. A shorter or unparsable first message throws
                // and ends up in the catch below.
                if (serverTime == 0)
                {
                    string temp1 = errorTips.Substring(0, 19).Replace('|', ' ');
                    System.DateTime time1 = Convert.ToDateTime(temp1);
                    // Milliseconds are divided down to whole seconds to match the one-second steps
                    // of timer1_Tick.
                    serverTime = (int)(ConverDateTimeToJavaMilliSecond(time1)/1000);
                }
                int status = seg.readInt();//成功与否状态
                // The start-success message marks the end of the reload-and-restart flow.
                if (errorTips.Contains("DaemonMessage: Server start!"))//启动成功
                {
                    isReloading = false;//重载流程完成
                }
                rtextBox1.Invoke((Action)(() =>
                {
                    // While a reload is running, only messages containing the localized restart
                    // text are shown; the start-success message itself is never shown.
                    if (!isReloading || errorTips.Contains(LanguageUtil.getConfigStr("restart")))
                    {
                        if (!errorTips.Contains("DaemonMessage: Server start!"))
                        {
                            rtextBox1.AppendText(errorTips + Environment.NewLine);
                        }
                    }
                }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            return true;
        }

        public bool stopServerCallBack(UASegment seg)
        {
            String msg = seg.readString();
            output(msg + Environment.NewLine);
            return true;
        }

        /// <summary>
        /// Reply on the reload connection: an empty error string means a state int follows, and
        /// state 0 means success. On success it opens a fresh connection and sends a follow-up
        /// dataReloadReqNew with flag 1, the upload path list and the delete path list, then
        /// returns without showing msg. The text stored in msg is displayed later by
        /// dataReloadCallback2.
        /// </summary>
        public bool dataReloadCallback(UASegment seg)
        {
            // Clears the one-reload-at-a-time guard that 重载全部ToolStripMenuItem_Click sets,
            // whatever the outcome.
            Singleton<ServerModelMgr>.Instance.clickReloadStatus = false;
            string error = seg.readString();
            // The state int is read only when the error string is empty, which keeps reads in step
            // with the packet layout for both reply shapes.
            if (StringUtils.IsNullOrEmpty(error))
            {
                int state = seg.readInt();//重载成功与否
                if (state == 0)
                {
                    msg = DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + msg + LanguageUtil.getConfigStr("reloadOkAndGameServerStop");
                    bool connectResult = connect();
                    if (connectResult)
                    {
                        msg += DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + LanguageUtil.getConfigStr("reloadOk");
                        UASegment pack = new UASegment(CCode.dataReloadReqNew);
                        pack.writeString(ConfigData.gamevesion + "|" + ConfigData.serverId);
                        pack.writeInt(1);
                        // ConfigData.upLoadpatch is the list of changed paths that send2 stored
                        // before sending.
                        pack.writeStrings(ConfigData.upLoadpatch.ToArray());
                        pack.writeStrings(ConfigData.delLoadpatch.ToArray());//del的文件需要再发一包数据，接收端将收到的del文件逐个删去
                        pack.send();
                        return true;
                    }
                }
                else
                {
                    msg = DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + msg + LanguageUtil.getConfigStr("reloadFailure");
                }
            }
            else
            {
                msg = DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + msg + LanguageUtil.getConfigStr("ServerNetworkisBusy");
            }
            // Invoke marshals onto the UI thread because replies arrive on the network thread.
            Action p = () => { this.rtextBox1.AppendText(msg); };
            this.Invoke(p);
            return true;
        }

        /// <summary>
        /// Final step of the reload exchange: it appends the sending notice to msg and shows the
        /// whole accumulated text, including what dataReloadCallback stored without showing.
        /// </summary>
        public bool dataReloadCallback2(UASegment seg)
        {
            Singleton<ServerModelMgr>.Instance.clickReloadStatus = false;
            msg = msg + DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + LanguageUtil.getConfigStr("sendringReloadcommand");
            Action p = () => { this.rtextBox1.AppendText(msg); };
            this.Invoke(p);
            return true;
        }

        /// <summary>
        /// A code of 0 is success. Otherwise the string field carries the failure reason, shown in
        /// the upload form (when it was opened) and the log.
        /// </summary>
        public bool uploadSourceCallback(UASegment seg)
        {
            // Fields are read in packet order, a status code and then a string; the string is used
            // only as the failure reason.
            int code = seg.readInt();
           
            string mdd5 = seg.readString();
            
            if (code == 0 )
            {
                msg = DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + LanguageUtil.getConfigStr("uploadResOk");
                // The upload form may never have been opened, so both calls are skipped when the
                // field is null.
                uploadSource?.setLabelInfo(LanguageUtil.getConfigStr("uploadingRes"));
                uploadSource?.upLoadSuss(2);
            }
            else
            {
    
                msg = DateTimeUtils.getToday("yyyy-MM-dd HH:mm:ss") + "]" + LanguageUtil.getConfigStr("uploadingError");
                msg += LanguageUtil.getConfigStr("ReasonforErorr") + mdd5;
                uploadSource?.setLabelInfo(msg);
                uploadSource?.upLoadSuss(0);
            }
            
            Action p = () => { this.rtextBox1.AppendText(msg); };
            this.Invoke(p);
            return true;
        }

        private bool adminLoginResp(UASegment seg)
        {
            // The login reply has no fields that are read; it only refreshes the current-server
            // display.
            setCurrentServerText();
            return true;
        }
        public bool scriptEncryptResp(UASegment seg)
        {
            // Every returned line is joined with CRLF after it, trailing one included, before the
            // type byte says which signing form receives the text.
            string[] ret = seg.readStrings();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ret.Length; i++)
            {
                sb.Append(ret[i]).Append("\r\n");
            }
            byte type = seg.readByte();//1代表为客户端sdk加密  0为客户端接收端数据加密
            // A result is delivered only to the form matching the type byte and only if that form
            // has been opened.
            if (signCreat != null && type == 0)
            {
                signCreat.loadSignStr(sb.ToString());
            }
            if (signCreat2 != null && type == 1)
            {
                signCreat2.saveSignStr(sb.ToString());
            }
            return true;
        }

        private bool recvMessage(UASegment seg)
        {
            string str = seg.readString();
            output(str);
            return true;
        }

        /// <summary>
        /// Builds "Area:Server     ip:port" from ConfigData.currentServer, logs it with the
        /// localized prompts and sets currentServerLabel, all inside one Invoke so it can be called
        /// from any thread once the constructor has run.
        /// </summary>
        public static void setCurrentServerText()
        {
            Action p = () =>
            {
                string result = ConfigData.currentServer.AreaName + ":" + ConfigData.currentServer.ServerName + "     " + ConfigData.currentServer.ServerIp + ":" + ConfigData.currentServer.ServerPort + "    \r\n";
                _output(LanguageUtil.getConfigStr("currentLoginServer") + result + LanguageUtil.getConfigStr("PleaseloggedManagementInterface"));
                instance.currentServerLabel.Text = LanguageUtil.getConfigStr("currentAccount") + result;
            };
            routText.Invoke(p);
        }

        /// <summary>
        /// The msg argument is passed through to _clear, which ignores it and empties the log.
        /// </summary>
        public static void clear(string msg = null)
        {
            Action<string> p = _clear;
            routText.Invoke(p, msg);
        }

        private static void _clear(string msg)
        {
            routText.Text = "";
        }

        /// <summary>
        /// Callable from any thread: Invoke runs _output on the UI thread and waits for it to
        /// finish.
        /// </summary>
        public static void output(string msg)
        {
            Action<string> p = _output;
            routText.Invoke(p, msg);
        }

        /// <summary>
        /// Unlike output, this rewrites the whole Text with msg appended and adds no line break.
        /// </summary>
        public void routput(string msg)
        {
            Action p = () =>
            {
                routText.Text = routText.Text + msg;
            };
            routText.Invoke(p);
        }

        private static void _output(string msg)
        {
            routText.AppendText(msg + Environment.NewLine);
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void 列表信息二ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listInfo2Form == null)
            {
                listInfo2Form = new ListInfo2Form();
            }
            listInfo2Form.Show();
        }

        private void 客户端设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (clientControlForm == null)
            {
                clientControlForm = new ClientControlForm();
            }
            clientControlForm.Show();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void 控制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 启动服务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends only the single file named under the "login" key of ConfigData.reload; msg is set
        /// after the send and shown by a later reload reply.
        /// </summary>
        private void QManager登录脚本ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool connectResult = connect();
            if (connectResult)
            {
                string[] fileList = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "login", "") };
                this.send(fileList);
                msg = LanguageUtil.getConfigStr("sendingDataNotReload");
            }
        }

        private void qFunction功能脚本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool connectResult = connect();
            if (connectResult)
            {
                string[] fileList = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "dungeon", "") };
                this.send(fileList);
                msg = LanguageUtil.getConfigStr("sendingDataNotReload");
            }
        }

        private void qMission任务脚本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool connectResult = connect();
            if (connectResult)
            {
                string[] fileList = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "quest", "") };
                this.send(fileList);
                msg = LanguageUtil.getConfigStr("sendingDataNotReload");
            }
        }

        private void 所有NPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool connectResult = connect();
            if (connectResult)
            {
                // Unlike the single-file handlers, the "npc" key holds an array of file names, all
                // sent in one packet.
                string[] fileList = JsonParseUtil.TryGetStringArray(ConfigData.reload, "npc");
                this.send(fileList);
                msg = LanguageUtil.getConfigStr("sendingDataNotReload");
            }
        }

        private void 重载全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            bool connectResult = connect();
            if (connectResult)
            {
                // clickReloadStatus stays true until a reload reply clears it, so a second click
                // meanwhile only shows a wait message.
                if (Singleton<ServerModelMgr>.Instance.clickReloadStatus)
                {
                    MessageBox.Show(LanguageUtil.getConfigStr("Reloadingwait"));
                }
                else
                {
                    Singleton<ServerModelMgr>.Instance.clickReloadStatus = true;//设置重载为一次重载一次处理
                    // Concatenates the entries in the order login, dungeon, quest, npc, userdf;
                    // for example with 3 npc and 2 userdf names, length is 1+1+1+3+2 = 8 and the
                    // userdf names end up at indices 6 and 7.
                    int length = 0;
                    string[] fileList1 = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "login", "") };
                    length += fileList1.Length;
                    string[] fileList2 = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "dungeon", "") };
                    length += fileList2.Length;
                    string[] fileList3 = new string[] { JsonParseUtil.TryGetString(ConfigData.reload, "quest", "") };
                    length += fileList3.Length;
                    string[] fileList5 = JsonParseUtil.TryGetStringArray(ConfigData.reload, "npc");
                    length += fileList5.Length;
                    string[] fileList4 = JsonParseUtil.TryGetStringArray(ConfigData.reload, "userdf");
                    length += fileList4.Length;
                    string[] fileList = new string[length];
                    Array.Copy(fileList1, 0, fileList, 0, fileList1.Length);
                    int index = fileList1.Length;
                    Array.Copy(fileList2, 0, fileList, index, fileList2.Length);
                    index += fileList2.Length;
                    Array.Copy(fileList3, 0, fileList, index, fileList3.Length);
                    index += fileList3.Length;
                    Array.Copy(fileList5, 0, fileList, index, fileList5.Length);
                    index += fileList5.Length;
                    Array.Copy(fileList4, 0, fileList, index, fileList4.Length);
                    this.send(fileList);
                    msg = LanguageUtil.getConfigStr("sendingDataAndReloading");
                }
            }
        }
        /// <summary>
        /// Returns true at once while the socket reports connected; otherwise it closes the old
        /// client, creates one if none exists, and connects to ip on ConfigData.nodeserverPort,
        /// returning the result of startTcpConnection.
        /// </summary>
        public bool connectNodeServer(string ip)
        {
            bool result;
            if (this.nodeServerSocket != null && this.nodeServerSocket.isConnected())
            {
                result = true;
            }
            else
            {
                if (this.nodeServerSocket != null)
                {
                    this.nodeServerSocket.closeTcpClient();
                }
                if (this.nodeServerSocket == null)
                {
                    this.nodeServerSocket = new SocketClient();
                }
                if (this.nodeServerSocket.isConnected())
                {
                    result = true;
                }
                else
                {
                    result = this.nodeServerSocket.startTcpConnection(ip, ConfigData.nodeserverPort, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike connectNodeServer, this always closes the current client first, so each call
        /// attempts a new connection unless isConnected still reports true after the close.
        /// </summary>
        private bool connectGm()
        {
            if (this.gmSocket != null)
            {
                this.gmSocket.closeTcpClient();
            }
            if (this.gmSocket == null)
            {
                this.gmSocket = new SocketClient();
            }
            bool result;
            if (this.gmSocket.isConnected())
            {
                result = true;
            }
            else
            {
                string gmIp = ConfigData.gmIp;
                ushort gmPort = ConfigData.gmPort;
                result = this.gmSocket.startTcpConnection(gmIp, gmPort, null);
            }
            return result;
        }

        // 和状态服通讯
        public bool connect()
        {
            // Closing first means each call tries to start a new connection; dataReloadCallback
            // calls this again before its follow-up packet.
            if (this.reloadSocket != null)
            {
                this.reloadSocket.closeTcpClient();
            }
            if (this.reloadSocket == null)
            {
                this.reloadSocket = new SocketClient();
            }
            bool result;
            if (this.reloadSocket.isConnected())
            {
                result = true;
            }
            else
            {
                string reloadIp = ConfigData.reloadIp;
                ushort reloadPort = ConfigData.reloadPort;
                result = this.reloadSocket.startTcpConnection(reloadIp, reloadPort, null);
            }
            return result;
        }

        /// <summary>
        /// File contents are read from ConfigData.basePath plus each name and written back to back
        /// into one buffer, and lengthList records each size in the same order so the receiver can
        /// split the buffer. For example, sizes 100 and 250 give a 350-byte buffer with lengths
        /// [100, 250]. Packet order is server key, names, lengths, compressed bytes, version
        /// string, flag 0.
        /// </summary>
        private void send(string[] fileList)
        {
            int[] lengthList = new int[fileList.Length];
            MemoryStream buff = new MemoryStream();
            for (int i = 0; i < fileList.Length; i++)
            {
                string path = ConfigData.basePath + fileList[i];
                byte[] data = ZipUtil.loadTxtTobytes(path);
                lengthList[i] = data.Length;
                buff.Write(data, 0, lengthList[i]);
            }
            byte[] bufferzip = buff.ToArray();
            byte[] zip = ZipUtil.compressZip(bufferzip);

            // The limit applies to the compressed size: 5,500,000 bytes is about 5.25 MB and is
            // refused with a message, and nothing is sent.
            if ((float)zip.Length / 1024f / 1024f > 5f)
            {
                MessageBox.Show(LanguageUtil.getConfigStr("nicyreload"));
                return;
            }
            rtextBox1.AppendText(DateTime.Now + ":" + LanguageUtil.getConfigStr("Requestsize") + "：" + (float)zip.Length / 1024f / 1024f + "M" + Environment.NewLine);
            UASegment pack = new UASegment(CCode.dataReloadReqNew);
            pack.writeString(ConfigData.gamevesion + "|" + ConfigData.serverId);
            pack.writeStrings(fileList);
            pack.writeInts(lengthList);
            pack.writeBytes(zip);

            string version = ConfigData.gamevesion + "|" + "node_data" + "|" + ConfigData.gamevesion;
            pack.writeString(version);
            pack.writeInt(0);
            pack.send();
        }

        /// <summary>
        /// Builds an incremental upload for the node server. fileList holds local paths and patch
        /// holds the matching server paths at the same index. Each file is hashed, compared with
        /// serverFileMd5, and included only if new or changed. A manifest of every considered
        /// file's path=md5 line is appended as an extra file. Paths known in serverFileMd5 but
        /// absent from patch are sent as deletions. The packet goes straight to nodeServerSocket,
        /// so connectNodeServer must have succeeded before this is called.
        /// </summary>
        private void send2(string[] fileList, string[] patch)
        {

            // A checked checkBox2 forces a full reload, and a full reload clears the known hashes
            // so every file compares as new.
            if (checkBox2.Checked)
            {
                isAllReload = true;
            }
            if (isAllReload)
            {
                this.serverFileMd5.Clear();
            }
            //serverFileMd5清空意味着需要全部数据重载
            if (serverFileMd5.Count == 0)
            {
                isAllReload = true;
            }

            int[] lengthList = new int[fileList.Length];
            MemoryStream buff = new MemoryStream();
            StringBuilder sb = new StringBuilder();
            List<string> localPatch = new List<string>();
            List<int> localLengthList = new List<int>();
            
            
            for (int i = 0; i < fileList.Length; i++)
            {


                string path = fileList[i];
                // Only paths under "server_data" or "protocols" take part; the node path is the
                // suffix starting there, so ".../x/server_data/res/a.txt" becomes
                // "server_data/res/a.txt". The three client_android paths added by button5_Click
                // contain neither and are skipped here.
                int index = path.IndexOf(@"server_data");
                if (index == -1)
                {
                    index = path.IndexOf(@"protocols");
                }
                //跳过客户端及不需要的文件夹
                if (index == -1)
                {
                    continue;
                }
                string nodePath = path.Substring(index);
                byte[] data = ZipUtil.loadTxtTobytes(path);
                string md5 = MD5Util.md5(data);
                // Quote characters are stripped so the same folder maps to one key however its
                // name is quoted.
                nodePath = nodePath.Replace("\"", string.Empty);//去掉一些版本中文件夹目录是带"名称"来区分版本的情况
                // Every considered file goes into the manifest, changed or not, so the manifest
                // describes the full set rather than only the upload.
                sb.AppendLine(nodePath + "=" + md5);
                if (this.serverFileMd5.ContainsKey(nodePath))
                {
                    if (this.serverFileMd5[nodePath].Equals(md5))
                    {
                        continue;
                    }
                    else
                    {//的文件发生了改变，更新md5值，并写入变更文件列表
                        this.serverFileMd5[nodePath] = md5;
                    }

                }
                else
                {//新增的文件
                    this.serverFileMd5.Add(nodePath, md5);
                }
                // Length, server path and bytes are added together, so the three lists stay
                // aligned by position.
                localLengthList.Add(data.Length);
                localPatch.Add(patch[i]);
                buff.Write(data, 0, data.Length);
            }
            //原文件该删除的要删除掉
            List<string> deltedList = new List<string>();
            // Any map key whose node path ("/" + key) does not appear in the patch array passed in
            // is reported for deletion and dropped from the map.
            foreach (string key in this.serverFileMd5.Keys)
            {

                // Map keys lack the leading slash that patch entries carry, so key
                // "server_data/res/a.txt" matches patch entry "/server_data/res/a.txt"; any key
                // with no match is reported for deletion.
                if (!System.Linq.Enumerable.Contains(patch, "/" + key))
                {
                    deltedList.Add(key);
                }
            }

            // Removal happens in a second loop because changing a Dictionary while enumerating its
            // Keys throws.
            for (int i = 0; i < deltedList.Count; i++)
            {
                string key = deltedList[i];
                serverFileMd5.Remove(key);
            }

            // With nothing changed and nothing deleted, no packet is sent and the reload flow is
            // marked finished so later start messages are not filtered.
            if (localPatch.Count == 0 && deltedList.Count == 0)
            {
                rtextBox1.AppendText(LanguageUtil.getConfigStr("havenothingtochange"));
                isReloading = false;
                return;
            }

            patch = localPatch.ToArray();
            lengthList = localLengthList.ToArray();
            // Stored for dataReloadCallback, which repeats this upload list in its follow-up
            // packet.
            ConfigData.upLoadpatch = localPatch;
            // Encoding.Default depends on the runtime and the machine, so non-ASCII paths in the
            // manifest are encoded with whatever that default is.
            byte[] md5Byte = System.Text.Encoding.Default.GetBytes(sb.ToString());
            // The manifest is the last entry in all three aligned parts: for changed files of 120
            // and 80 bytes and a 300-byte manifest, lengths are [120, 80, 300], the buffer is 500
            // bytes, and the last name is the version-specific list path.
            int[] lengthList2 = new int[lengthList.Length + 1];
            System.Array.Copy(lengthList, 0, lengthList2, 0, lengthList.Length);
            lengthList2[lengthList2.Length - 1] = md5Byte.Length;
            string[] patch2 = new string[patch.Length + 1];
            System.Array.Copy(patch, 0, patch2, 0, patch.Length);
            patch2[patch2.Length - 1] = "/data/patch/" + ConfigData.gamevesion + "_list.txt";
            buff.Write(md5Byte, 0, md5Byte.Length);
            byte[] bufferzip = buff.ToArray();
            byte[] zip = ZipUtil.compressZip(bufferzip);

            if ((float)zip.Length / 1024f / 1024f > 5f)
            {
                MessageBox.Show(LanguageUtil.getConfigStr("nicyreload"));
                return;
            }
            rtextBox1.AppendText(DateTime.Now + ":" + LanguageUtil.getConfigStr("Requestsize") + "：" + (float)zip.Length / 1024f / 1024f + "M" + Environment.NewLine);
            UASegment pack = new UASegment(CCode.dataReloadReqNew);
            pack.writeString(ConfigData.gamevesion + "|" + ConfigData.serverId);
            pack.writeStrings(patch2);
            pack.writeInts(lengthList2);
            pack.writeBytes(zip);
            string version = ConfigData.gamevesion + "|" + "node_data" + "|" + ConfigData.gamevesion;
            pack.writeString(version);
            pack.writeInt(1);
            // The form title is sent along with the reload, as restartServer also does.
            pack.writeString(this.Text);
            pack.writeStrings(deltedList.ToArray());//需要删除的
            // The trailing byte tells the receiver whether this packet is a full reload (1) or
            // incremental (0).
            if (isAllReload)//所有数据重载会有这个项目
            {
                pack.writeByte(1);
            }
            else
            {
                pack.writeByte(0);
            }
            pack.writeString(ConfigData.realAccountName);
            nodeServerSocket.sendData(pack.toBytes());
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void 服务器列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Shows the login account and balance, and starts the one-second clock that
            // timer1_Tick advances.
            currentServerLabel.Text = LanguageUtil.getConfigStr("currentAccount") + Singleton<ServerModelMgr>.Instance.accountName;
            balance.Text = ConfigData.balance;
            rtextBox2.ForeColor = Color.Red;
            timer1.Interval = 1000;
            timer1.Start();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each open connection is closed before Environment.Exit, which also ends the
            // foreground ping thread.
            if (this.nodeServerSocket != null)
            {
                this.nodeServerSocket.closeTcpClient();
            }
            if (this.gmSocket != null)
            {
                this.gmSocket.closeTcpClient();
            }
            if (this.reloadSocket != null)
            {
                this.reloadSocket.closeTcpClient();
            }
            Environment.Exit(0);
        }

        private void 功能设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (funcSetupForm == null)
            {
                funcSetupForm = new FunctionSetup();
            }
            funcSetupForm.Show();
        }

        private void 等级属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (等技属性 == null)
                等技属性 = new 人物等级属性();
            等技属性.Show();
            
        }

        private void 参数设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (游戏参数窗口 == null)
                游戏参数窗口 = new 游戏参数_Form();
            游戏参数窗口.Show();
        }

        private void currentServerLabel_Click(object sender, EventArgs e)
        {
        }

        private void 列表信息一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listInfo1Form == null)
            {
                listInfo1Form = new ListInfo1();
            }
            listInfo1Form.Show();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Seconds since 1970 measured on local time; only differences between two calls are used,
        /// so the time-zone offset cancels out.
        /// </summary>
        private double currSecond()
        {
            DateTime st = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            TimeSpan t = (DateTime.Now - st);
            return t.TotalSeconds;
        }

        private void button5_Click(object sender, EventArgs e)//重载数据
        {
            // Throttle: clicks at 1000.2 s and 1000.9 s differ by 0.7 s and the second is rejected
            // with a 1 second wait; a click at 1001.3 s is accepted and becomes the new reference.
            if (this.reloadDataSecond == -1.0)
            {
                this.reloadDataSecond = this.currSecond();
            }
            else
            {
                double curr = this.currSecond();
                if (curr - this.reloadDataSecond < 1.0)
                {
                    MessageBox.Show(LanguageUtil.getConfigStr("Dataaftertime") + (1 - (int)(curr - this.reloadDataSecond)) + "秒");
                    return;
                }
                this.reloadDataSecond = this.currSecond();
            }
            string noitemFile = ConfigData.basePath + "/res/map/noitem.txt";
            // Strips the last 12 characters, the length of "/server_data", from basePath; for
            // "C:/g/server_data" this gives "C:/g", so basePath is expected to end in that folder.
            string galaxyPath = ConfigData.basePath.Substring(0, ConfigData.basePath.Length - "/server_data".Length);
            string resourcesPath = galaxyPath + "/client_android/res";
            string mapPath = galaxyPath + "/client_android/res/map";
            string uiPath = galaxyPath + "/client_android/res/ui";
            if (!File.Exists(noitemFile))
            {
                // Missing paths accumulate in ConfigData.checkFileRet, which is shown once and
                // then reset so the next click starts clean.
                ConfigData.checkFileRet += noitemFile + LanguageUtil.getConfigStr("isNotFound");
            }
            if (!Directory.Exists(resourcesPath))
            {
                ConfigData.checkFileRet += resourcesPath + LanguageUtil.getConfigStr("isNotFound");
            }
            if (!Directory.Exists(mapPath))
            {
                ConfigData.checkFileRet += mapPath + LanguageUtil.getConfigStr("isNotFound");
            }
            if (!Directory.Exists(uiPath))
            {
                ConfigData.checkFileRet += uiPath + LanguageUtil.getConfigStr("isNotFound");
            }
            if (ConfigData.checkFileRet != "")
            {
                MessageBox.Show(ConfigData.checkFileRet);
                ConfigData.checkFileRet = "";
                return;
            }

            //显示更新列表
            Action p = () => this.rtextBox1.AppendText(LanguageUtil.getConfigStr("GetUplist") + Environment.NewLine);
            this.rtextBox1.Invoke(p);
            // When filtered content exists, the filter file is opened whether OK or Cancel is
            // chosen, and the reload stops here in either case.
            if (ConfigData.isHaveFilterContent())
            {
                MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                DialogResult result = MessageBox.Show(LanguageUtil.getConfigStr("FileisDiscard") + ConfigData.saveFilterPath, LanguageUtil.getConfigStr("whetherOpen"), messButton);
                if (result == DialogResult.OK || result == DialogResult.Cancel)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.WorkingDirectory = Application.StartupPath;
                    startInfo.FileName = ConfigData.saveFilterPath; ;
                    startInfo.Arguments = "";
                    try
                    {
                        Process.Start(startInfo);
                    }
                    catch
                    {

                    }
                }

                return;
            }

            // Files are reloaded before the flow is marked as running and the upload list is
            // built.
            ConfigData.ReloadAllFile();

            isReloading = true;
            routText.AppendText(LanguageUtil.getConfigStr("ReloadStart") + Environment.NewLine);
            // With no known IP it is fetched with reload set, so a changed node IP sets
            // isAllReload before send2 runs.
            if (machineIp == null || machineIp.Equals(""))
            {
                getNodeIp(true);
            }
            bool connectNub = connectNodeServer(machineIp);
            if (connectNub)
            {
                string[] fileList = JsonParseUtil.TryGetStringArray(ConfigData.reload, "userdf");

                List<string> fileList1 = new List<string>();
                List<string> patch = new List<string>();
                // Builds two aligned lists from the "userdf" entries: entry "/res/item.txt"
                // becomes local path basePath + "/res/item.txt" (a trailing backslash on basePath
                // trimmed first) and server path "/server_data/res/item.txt".
                for (int i = 0; i < fileList.Length; i++)
                {
                    string str = fileList[i];
                    str = str.Replace("\"", string.Empty);//去掉一此版本中文件夹目录是带"名称"来区分版本的情况
                    fileList1.Add(ConfigData.basePath.TrimEnd('\\') + str);
                    patch.Add("/server_data" + str);
                }
                string noServerPath = ConfigData.basePath.Substring(0, ConfigData.basePath.Length - "/server_data".Length);
                patch.Add("/client_android/res");
                patch.Add("/client_android/res/map");
                patch.Add("/client_android/res/ui");
                fileList1.Add(noServerPath + "/client_android/res");
                fileList1.Add(noServerPath + "/client_android/res/map");
                fileList1.Add(noServerPath + "/client_android/res/ui");
                this.send2(fileList1.ToArray(), patch.ToArray());
                msg = LanguageUtil.getConfigStr("sendingDataAndReloading");
                // A full reload forced by an IP change lasts one run; only a checked checkBox2
                // keeps the flag set.
                if (!checkBox2.Checked)
                {
                    isAllReload = false;
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Resetting serverTime to 0 lets the next start message seed the clock again.
            serverTime = 0;
            label3.Text = "00:00:00";
            isClickShutdown = false;
            this.isReloading = false;
            // Same throttle as the reload button with a 10 second gap: 4.3 s after the last
            // accepted click the message says 10 - 4 = 6 seconds.
            if (this.reStartServerSecond == -1.0)
            {
                this.reStartServerSecond = this.currSecond();
            }
            else
            {
                double curr = this.currSecond();
                if (curr - this.reStartServerSecond < 10.0)
                {
                    MessageBox.Show(LanguageUtil.getConfigStr("Timesoon") + (10 - (int)(curr - this.reStartServerSecond)) + "秒");
                    return;
                }
                this.reStartServerSecond = this.currSecond();
            }
            this.rtextBox1.Clear();
            this.rtextBox2.Clear();
            MainForm.routText.Clear();
            // Only asks the control server when machineIp is still empty; a known IP is kept.
            getNodeIp(false);
            if (machineIp.Equals(""))
            {
                MessageBox.Show(LanguageUtil.getConfigStr("NoIP"));
            }
            else
            {
                if (!ConfigData.gamevesion.StartsWith("172."))
                {
                    ConfigData.rebootTimes++;
                }
                // refipMap can map the obtained IP to another address, which replaces machineIp
                // for the rest of the process.
                if (ConfigData.refipMap.ContainsKey(machineIp))
                {
                    machineIp = ConfigData.refipMap[machineIp];
                }
                MainForm.routText.AppendText(LanguageUtil.getConfigStr("obtainIP") + machineIp + Environment.NewLine);
                bool continueStart = false;
                // A new node IP first asks the node server to pull scripts, sending the previous
                // IP and the version's server_data path; the pullScripts reply then calls
                // restartServer. LastmachineIp moves only when that request was sent.
                if (!machineIp.Equals(LastmachineIp))
                {
                    bool connectNub = connectNodeServer(machineIp);
                    if (connectNub)
                    {
                        UASegment pack = new UASegment(CCode.pullScriptsReq);
                        pack.writeString(LastmachineIp);//上一个ip用来确定需要删除的server_data
                        pack.writeString(ConfigData.gamevesion + "/server_data");
                        pack.writeString(ConfigData.gamevesion);
                        this.nodeServerSocket.sendData(pack.toBytes());

                        continueStart = true;
                        rtextBox1.AppendText(LanguageUtil.getConfigStr("RequestsServerPulling") + Environment.NewLine);
                        LastmachineIp = machineIp;
                    }
                }
                // Runs when the IP is unchanged and also when the connection for the pull request
                // failed.
                if (!continueStart)//Ip与上次一致时，直接重启服务
                {
                    this.restartServer();
                    rtextBox1.AppendText(LanguageUtil.getConfigStr("LocalServerRestarting") + Environment.NewLine);
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            this.isClickShutdown = true;
            serverTime = 0;
            label3.Text = "00:00:00";
            this.rtextBox1.Clear();
            this.rtextBox2.Clear();
            // When no IP is known, the control server is asked once with a 10 second timeout. The
            // reply is JSON with code and msg, and the IP is the text after the last slash in msg,
            // so "a/b/c" gives "c". Exceptions are swallowed and leave machineIp empty, which the
            // check below reports.
            if (machineIp.Equals(""))//当前ip为空时尝试从网络获取
            {
                string result = string.Empty;
                string url = @"http://" + ConfigData.ctrlserverIp + @":" + ConfigData.ctrlserverPort + @"?method=get_virtual_machine_ip&gamever=" + ConfigData.gamevesion + "&_t=";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 10000;
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";
                try
                {
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream myResponseStream = response.GetResponseStream();
                    StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8);
                    result = myStreamReader.ReadToEnd();
                    myStreamReader.Close();
                    response.Close();
                    if (string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show(LanguageUtil.getConfigStr("Notresponse"));
                        return;
                    }
                    BravoRix.Tools.Debug.Log(result);
                    Dictionary<string, object> dict = Jsontext.ReadeData(result) as Dictionary<string, object>;
                    int code = (int)dict["code"];
                    string msg = (string)dict["msg"];
                    if (code != 0)
                    {
                        MessageBox.Show(LanguageUtil.getConfigStr("ErrorObtainingmachine"));
                        return;
                    }
                    machineIp = msg.Substring(msg.LastIndexOf(@"/") + 1);
                }
                catch (Exception)
                {
                }
            }
            if (machineIp.Equals(""))
            {
                MessageBox.Show(LanguageUtil.getConfigStr("withoutIP"));
                return;
            }
            bool connectNub = connectNodeServer(machineIp);
            if (connectNub)
            {
                UASegment pack = new UASegment(CCode.GmStopServerReq);
                pack.writeString(ConfigData.gamevesion);
                pack.writeString(string.Empty + ConfigData.serverId);
                this.nodeServerSocket.sendData(pack.toBytes());
            }
            // The stop message is logged whether or not the connection succeeded and the packet
            // was sent.
            routText.AppendText(LanguageUtil.getConfigStr("stopServerSuccess") + Environment.NewLine);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.connectGm())
            {
                // Fields are version, server id, database host and database port, all written as
                // strings.
                UASegment pack = new UASegment(CCode.GmClearDBReq);
                pack.writeString(ConfigData.gamevesion);
                pack.writeString(string.Empty + ConfigData.serverId);
                pack.writeString(ConfigData.dbIp);
                pack.writeString(string.Empty + ConfigData.dbPort);
                pack.send();
                this.rtextBox1.AppendText(Environment.NewLine + LanguageUtil.getConfigStr("clearDbSuccess") + Environment.NewLine);
                this.rtextBox1.AppendText(LanguageUtil.getConfigStr("TutorialMode") + Environment.NewLine);
            }
        }

        private void rtextBox1_TextChanged(object sender, EventArgs e)
        {
            // Keeps the newest log text in view after each change.
            this.rtextBox1.ScrollToCaret();
        }

        private void rtextBox2_TextChanged(object sender, EventArgs e)
        {
            this.rtextBox2.ScrollToCaret();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            //获取窗体的宽度和高度
            float newX = (this.Width) / X;  //窗体宽度缩放比例
            float newY = (this.Height) / Y;//窗体高度缩放比例
            setControls(newX, newY, this);//随窗体改变控件大小
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            isClickCheckBox = true;
        }

        private void 后台充值ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(rechargeForm == null)
            {
                rechargeForm = new RechargeForm();
            }
            rechargeForm.Show();
        }

        private void 怪物设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (monsterForm == null)
            {
                monsterForm = new MonsterForm();
            }
            monsterForm.Show();
        }

        private void 屏蔽字替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other tool forms, a new instance is built on every click.
            checkDirtyForm = new Forms.CheckDirtyWords();
            checkDirtyForm.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            rtextBox1.Clear();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            rtextBox2.Clear();
        }

        /// <summary>
        /// Exposes the shared node socket to other classes; it is null until connectNodeServer
        /// first runs.
        /// </summary>
        public SocketClient getNodeServerTcp()
        {
            return this.nodeServerSocket;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The clock advances by one second per tick only after it has been seeded; the label
            // shows the local time of day of serverTime.
            if (serverTime > 0)
            {
                ++serverTime;
                DateTime dt = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddSeconds(serverTime);
                label3.Text = Convert.ToDateTime(dt).ToString("HH:mm:ss");
            }

        }

        private void 掉落测试下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilt when the form has been closed and disposed, since a disposed form cannot be
            // shown again.
            if (this.downloadDropForm == null || this.downloadDropForm.IsDisposed)
            {
                this.downloadDropForm = new DownloadDropForm(this);
            }
            this.downloadDropForm.Show();
        }

        /// <summary>
        /// Expects each direct child's Tag as colon-separated width, height, left, top and font
        /// size, each multiplied by the matching scale factor; it does not descend into nested
        /// controls.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {

            foreach (Control con in cons.Controls) //遍历窗体中的控件，重新设置控件的值
            {
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });//获取控件的Tag属性值，并分割后存储字符串数组
                float a = Convert.ToSingle(mytag[0]) * newx;//根据窗体缩放比例确定控件的值，宽度
                con.Width = (int)a;//宽度
                a = Convert.ToSingle(mytag[1]) * newy;//高度
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;//左边距离
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;//上边缘距离
                con.Top = (int)(a);
                Single currentSize = Convert.ToSingle(mytag[4]) * newy;//字体大小
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
            }
        }

        public void saveDropLog()
        {
            // Only a non-empty log received by saveDropFile can be saved; the chosen file is
            // overwritten after the dialog's overwrite prompt.
            if (dropItemLog != null && dropItemLog.Length > 0)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Title = LanguageUtil.getConfigStr("Dropthelogsave");
                saveDialog.Filter = "Log files(*.txt)|*.txt";
                saveDialog.OverwritePrompt = true;
                saveDialog.RestoreDirectory = true;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = saveDialog.FileName;

                    StreamWriter fs = new StreamWriter(fileName);
                    fs.WriteLine(dropItemLog);
                    fs.Close();
                    MessageBox.Show(LanguageUtil.getConfigStr("SaveCompleted"));
                }
            }
            else
            {
                MessageBox.Show(LanguageUtil.getConfigStr("Nolog"));
            }
        }

        private void 字符串查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.strSearch == null || this.strSearch.IsDisposed)
            {
                this.strSearch = new BravoRix.Forms.strSearch(ConfigData.basePath);

            }
            this.strSearch.Show();
        }

        private void 资源上传ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.uploadSource == null || this.uploadSource.IsDisposed)
            {
                this.uploadSource = new BravoRix.Forms.UploadSource();

            }
            this.uploadSource.Show();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (this.fileEditForm == null || this.fileEditForm.IsDisposed)
            {
                this.fileEditForm = new BravoRix.Forms.FileEditForm(ConfigData.keyWord, ConfigData.ColorConfigData, ConfigData.keyWordInstructed);
            }
            this.fileEditForm.Show();

        }

        public bool saveDropFile(UASegment seg)
        {

            // The local variable has the same name as the field, so the field is set only through
            // this.dropItemLog; an empty string means the server has no record.
            String dropItemLog = seg.readString1();
            if ("".Equals(dropItemLog))
            {
                MessageBox.Show(LanguageUtil.getConfigStr("errorDropTestRecord"));
            }
            else
            {
                this.dropItemLog = dropItemLog;
                MessageBox.Show(LanguageUtil.getConfigStr("dropTestRecord"));
            }
            return true;
        }
        #region 自动调整控件大小
        private void InitAutoScale()
        {
            // Records the starting form size and each control's layout once, so later resizes
            // scale from the designed layout and rounding does not accumulate.
            if (useAutoSize)
            {
                x = this.Width;
                y = this.Height;
                SetTag(this);
            }
        }

        private void SetTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // Tag format is width;height;left;top;fontSize, so a 98x35 button at (390, 341)
                // with a 9-point font gets "98;35;390;341;9"; nested controls are tagged
                // recursively.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                    SetTag(con);
            }
        }

        private void SetControls(float newx, float newy, Control cons)
        {

            foreach (Control con in cons.Controls)
            {
                // Hidden or untagged controls, and everything inside them, keep their current
                // layout.
                if (con.Tag != null && con.Visible)
                {
                    string[] mytag = con.Tag.ToString().Split(new char[] { ';' });
                    // Scaling from the tag: a form widened from 756 to 1134 gives newx 1.5, so a
                    // 98-wide control becomes 147; Convert.ToInt32 rounds halves to even.
                    con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);

                    con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                    con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                    con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                    float currentSize = Convert.ToSingle(mytag[4]) * newy;
                    //设置字体大小
                    if (currentSize > 0)
                    {
                        con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                    }
                    // Focus is called on each scaled control in turn, so focus ends on the last
                    // visible control visited.
                    con.Focus();
                    if (con.Controls.Count > 0)
                        SetControls(newx, newy, con);
                }
            }
        }

        private void ReWinformLayout()
        {
            // Uses the baseline recorded by InitAutoScale; the ratios are relative to the original
            // size, not the previous one.
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            SetControls(newx, newy, this);
        }

        #endregion
        //切换版本
        private void 切换版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.selectFileForm == null || this.selectFileForm.IsDisposed)
            {
                this.selectFileForm = new SelectFile(@"serverRoot-->" + ConfigData.basePath, true);

            }
            this.selectFileForm.Show();
        }
        //切换账号
        private void 切换账号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the saved login config and the cached JSON, starts the updater executable
            // and exits; File.Delete does not throw when the file is already gone.
            File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + @"\.zaldalia_pc_config.json");
            File.Delete(UpdateTools.GetExeFloderPath() + "\\" + UpdateTools.cacheName + ".json");
            UpdateTools.StartProcess(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\zaldalia_pc_update_zh_CN.exe");
            Environment.Exit(0);
        }
        //平台设置二维码，ip等
        private void zaldaliaConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ZaldaliaConfigForm == null || this.ZaldaliaConfigForm.IsDisposed)
            {
                this.ZaldaliaConfigForm = new BravoRix.Forms.ZaldaliaConfig.ZaldaliaConfigNew();

            }
            this.ZaldaliaConfigForm.Show();
        }

        private void 加密ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.signCreat == null || this.signCreat.IsDisposed)
            {
                this.signCreat = new BravoRix.Forms.SignCreat();

            }
            this.signCreat.Show();
        }

        private void 文件加密ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.signCreat2 == null || this.signCreat2.IsDisposed)
            {
                this.signCreat2 = new BravoRix.Forms.SignCreat2();

            }
            this.signCreat2.Show();
        }

        private void UIComponetForm_Resize(object sender, EventArgs e)
        {
            // This is the handler wired to the form's Resize event.
            if (useAutoSize)
                ReWinformLayout();
        }

        /// <summary>
        /// 获取节点ip
        /// </summary>
        /// <param name="reload">对比是否重开了虚拟机</param>
        private void getNodeIp(bool reload)
        {
            // Loops while machineIp is empty. Each exception counts one failure, and the fourth
            // exception shows a message and returns, since errorCount is 3 by then. An empty reply
            // or a non-zero code returns at once. Every early return leaves machineIp empty and
            // skips writing the cache, and each attempt can block the calling thread for up to the
            // 8 second timeout.
            int errorCount = 0;

            while (machineIp.Equals(""))
            {
                // The cached IP from a previous run becomes LastmachineIp before each request.
                if (File.Exists(UpdateTools.GetExeFloderPath() + "\\" + UpdateTools.cacheName + "\\" + "machineIp.txt"))
                {
                    LastmachineIp = FileUtil.loadTxt(UpdateTools.GetExeFloderPath() + "\\" + UpdateTools.cacheName + "\\" + "machineIp.txt");
                }
                string result = string.Empty;
                string url = @"http://" + ConfigData.ctrlserverIp + @":" + ConfigData.ctrlserverPort + @"?method=get_virtual_machine_ip&gamever=" + ConfigData.gamevesion + "&_t=";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 8000;
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";
                routText.AppendText(LanguageUtil.getConfigStr("ServerIPRequest") + Environment.NewLine);
                try
                {
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream myResponseStream = response.GetResponseStream();
                    StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8);
                    result = myStreamReader.ReadToEnd();

                    myStreamReader.Close();
                    response.Close();
                    if (string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show(LanguageUtil.getConfigStr("Notresponse"));
                        return;
                    }
                    BravoRix.Tools.Debug.Log(result);
                    Dictionary<string, object> dict = Jsontext.ReadeData(result) as Dictionary<string, object>;
                    int code = (int)dict["code"];
                    string msg = (string)dict["msg"];
                    if (code != 0)
                    {
                        MessageBox.Show(LanguageUtil.getConfigStr("ErrorObtainingmachine"));
                        return;
                    }
                    // The IP is the part of msg after its last slash.
                    machineIp = msg.Substring(msg.LastIndexOf(@"/") + 1);
                    // With no earlier IP, the current one counts as the previous, so a first run
                    // never looks like a change.
                    if (LastmachineIp == null || LastmachineIp.Equals(""))
                    {
                        LastmachineIp = machineIp;
                    }
                    // On the reload path a changed IP forces a full upload, because serverFileMd5
                    // describes the earlier machine's files; the new IP then becomes the
                    // remembered one.
                    if (reload)
                    {
                        if (!machineIp.Equals(LastmachineIp))
                        {
                            isAllReload = true;
                        }
                        LastmachineIp = machineIp;
                    }
                }
                catch (Exception)
                {
                    if (errorCount >= 3)
                    {
                        MessageBox.Show(LanguageUtil.getConfigStr("MysqlTimeOutOrConncetion") + "\r\n");
                        return;
                    }
                    else
                    {
                        int nummer = errorCount;
                        errorCount = nummer + 1;
                        routText.AppendText(LanguageUtil.getConfigStr("IPGetFailure") + errorCount + "\r\n");
                    }
                }
            }

            // Reached only with a non-empty machineIp, which is then saved to the cache file for
            // the next run.
            routText.AppendText(LanguageUtil.getConfigStr("obtainIP") + machineIp + Environment.NewLine);
            File.WriteAllText(UpdateTools.GetExeFloderPath() + "\\" + UpdateTools.cacheName + "\\" + "machineIp.txt", machineIp);
        }
        //拉取成功
        public bool pullScripts(UASegment seg)
        {
            // Reply to the pull request sent by button4_Click; no fields are read, and the restart
            // follows the pull.
            routText.AppendText(LanguageUtil.getConfigStr("ServerPatchPullComplete"));
            restartServer();
            return true;
        }
        //拉取服务器md5成功
        public bool pullFileMd5(UASegment seg)
        {
            // Replaces the whole map with the server's list. Each entry has the form "path=md5",
            // the same form send2 writes into its manifest, and lines without '=' are skipped.
            // Only the first two split parts are used, and a repeated path keeps its last hash.
            serverFileMd5.Clear();
            string[] fileMd5List = seg.readStrings();
            if (fileMd5List != null)
            {
                for (int i = 0; i < fileMd5List.Length; i++)
                {
                    string sub = fileMd5List[i];
                    if (sub.Contains("="))
                    {
                        string[] splits = sub.Split('=');
                        if (serverFileMd5.ContainsKey(splits[0]))
                        {
                            serverFileMd5[splits[0]] = splits[1];
                        }
                        else
                        {
                            serverFileMd5.Add(splits[0], splits[1]);
                        }
                    }
                }
            }
            return true;
        }

        public void restartServer()
        {
            bool connectNub = connectNodeServer(machineIp);
            if (connectNub)
            {
                UASegment pack = new UASegment(CCode.GmStartServerReq);
                string url = ConfigData.open_login_url;
                string[] urlList = url.Split('/');
                pack.writeString(ConfigData.gamevesion);
                pack.writeString(string.Empty + ConfigData.serverId);
                pack.writeString(ConfigData.dbIp);
                pack.writeString(string.Empty + ConfigData.dbPort);
                pack.writeString(urlList[2] + "/net_manager");
                pack.writeString(this.Text);
                this.nodeServerSocket.sendData(pack.toBytes());
            }
        }
        public void pullFileMd5()
        {
            // With no connection nothing is sent and serverFileMd5 keeps its current contents.
            bool connectNub = connectNodeServer(machineIp);
            if (connectNub)
            {
                UASegment pack = new UASegment(CCode.pullFileMd5Req);
                pack.writeString(ConfigData.gamevesion);
                this.nodeServerSocket.sendData(pack.toBytes());
            }
        }

        public void showHaveFilterContent(StringBuilder sb)
        {
            // The file is created if missing before the filtered text is written, and it is opened
            // whether OK or Cancel is chosen.
            if (!File.Exists(ConfigData.saveFilterPath))
            {
                File.Create(ConfigData.saveFilterPath).Close();
            }
            FileUtil.WriteText2File(ConfigData.saveFilterPath, sb.ToString());
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show(LanguageUtil.getConfigStr("FileisDiscard") + ConfigData.saveFilterPath, LanguageUtil.getConfigStr("whetherOpen"), messButton);
            if (result == DialogResult.OK || result == DialogResult.Cancel)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WorkingDirectory = Application.StartupPath;
                startInfo.FileName = ConfigData.saveFilterPath; ;
                startInfo.Arguments = "";
                try
                {
                    Process.Start(startInfo);
                }
                catch
                {

                }
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of checkBox2, including unchecking, sets the flag; button5_Click clears
            // it again after the next reload when the box is unchecked.
            isAllReload = true;
        }

        private void 自定义装备属性设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Forms.CustomItemGEE custom = new Forms.CustomItemGEE();
            custom.Show();
        }

        private void 选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disables the custom-item entry when no custom property text is configured; nothing
            // here enables it again.
            if (ConfigData.customItemPropertyText == null || ConfigData.customItemPropertyText.Length == 0)
            {
                this.自定义装备属性设置ToolStripMenuItem.Enabled = false;
            }
        }

        private void 命令检测显示不支持的命令ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.notSupported == null || this.notSupported.IsDisposed)
            {
                this.notSupported = new BravoRix.Forms.NotSupported();

            }
            this.notSupported.Show();
            // checkString runs on every click, after the form is shown.
            this.notSupported.checkString();
        }

        // 定时与节点服务器保持连接并检测断线
        private void pingNodeServerLoop()
        {
            // Runs forever on its own thread and reads nodeServerSocket without locking, so it
            // sees a socket as soon as connectNodeServer creates one.
            while (true)
            {
                tick++;
                if (this.nodeServerSocket != null)
                {
                    // With tick and lastPingTick both starting at 0, the first ping goes out when
                    // tick reaches 11 and then every 11 passes, roughly every 11 seconds.
                    if (tick - lastPingTick > 10)
                    {
                        lastPingTick = tick;
                        if (this.nodeServerSocket.isConnected())
                        {
                            UASegment pack = new UASegment(CCode.ADMIN_PING_NODE_SERVER);
                            this.nodeServerSocket.sendData(pack.toBytes());
                        }
                    }
                    // Only a change in connection state is acted on, and only a drop to
                    // disconnected is logged and shown on currentServerLabel through Invoke;
                    // reconnecting is not reported.
                    if (this.nodeServerSocket.isConnected() != lastConnected)
                    {
                        lastConnected = this.nodeServerSocket.isConnected();
                        if (!lastConnected)
                        {
                            output("与节点服务器的连接已断开");
                            currentServerLabel.Invoke((Action)(() => currentServerLabel.Text = "未连接"));
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that holds timer1 before the base Form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: checkBox1 and checkBox2 both start checked, so server stdout is shown
        /// and full reloads are forced by default. The exit menu item is wired to the
        /// account-switch handler, and the form's Resize event goes to UIComponetForm_Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.启动服务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止服务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线人物ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全局会话ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.等级属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表信息一ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表信息二ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内核数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.物品装备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.游戏命令ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.功能设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.怪物设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.性能参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户端设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义装备属性设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.功能插件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户端插件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.城堡管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全局变量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.交易NPC配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.管理NPC配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷怪配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地区查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.屏蔽字替换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.掉落测试下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字符串查找ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.资源上传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.切换版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加密ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件加密ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.命令检测显示不支持的命令ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tJ引擎ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.后台充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.授权信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaldaliaConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentServerLabel = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.rtextBox1 = new System.Windows.Forms.TextBox();
            this.rtextBox2 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.balance = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button7 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.控制ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.选项ToolStripMenuItem,
            this.管理ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.tJ引擎ToolStripMenuItem,
            this.充值ToolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.zaldaliaConfigToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(756, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 控制ToolStripMenuItem
            // 
            this.控制ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动服务ToolStripMenuItem,
            this.停止服务ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.控制ToolStripMenuItem.Name = "控制ToolStripMenuItem";
            this.控制ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.控制ToolStripMenuItem.Text = "控制";
            this.控制ToolStripMenuItem.Click += new System.EventHandler(this.控制ToolStripMenuItem_Click);
            // 
            // 启动服务ToolStripMenuItem
            // 
            this.启动服务ToolStripMenuItem.Name = "启动服务ToolStripMenuItem";
            this.启动服务ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.启动服务ToolStripMenuItem.Text = "重启服务器";
            this.启动服务ToolStripMenuItem.Click += new System.EventHandler(this.启动服务ToolStripMenuItem_Click);
            // 
            // 停止服务ToolStripMenuItem
            // 
            this.停止服务ToolStripMenuItem.Name = "停止服务ToolStripMenuItem";
            this.停止服务ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.停止服务ToolStripMenuItem.Text = "关闭服务器";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出ToolStripMenuItem.Text = "退出(切换账户)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.切换账号ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.在线人物ToolStripMenuItem,
            this.全局会话ToolStripMenuItem,
            this.等级属性ToolStripMenuItem,
            this.列表信息一ToolStripMenuItem,
            this.列表信息二ToolStripMenuItem,
            this.内核数据ToolStripMenuItem});
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.查看ToolStripMenuItem.Text = "查看";
            // 
            // 在线人物ToolStripMenuItem
            // 
            this.在线人物ToolStripMenuItem.Name = "在线人物ToolStripMenuItem";
            this.在线人物ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.在线人物ToolStripMenuItem.Text = "在线人物";
            // 
            // 全局会话ToolStripMenuItem
            // 
            this.全局会话ToolStripMenuItem.Name = "全局会话ToolStripMenuItem";
            this.全局会话ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.全局会话ToolStripMenuItem.Text = "全局会话";
            // 
            // 等级属性ToolStripMenuItem
            // 
            this.等级属性ToolStripMenuItem.Name = "等级属性ToolStripMenuItem";
            this.等级属性ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.等级属性ToolStripMenuItem.Text = "等级属性";
            this.等级属性ToolStripMenuItem.Click += new System.EventHandler(this.等级属性ToolStripMenuItem_Click);
            // 
            // 列表信息一ToolStripMenuItem
            // 
            this.列表信息一ToolStripMenuItem.Name = "列表信息一ToolStripMenuItem";
            this.列表信息一ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.列表信息一ToolStripMenuItem.Text = "列表信息一";
            this.列表信息一ToolStripMenuItem.Click += new System.EventHandler(this.列表信息一ToolStripMenuItem_Click);
            // 
            // 列表信息二ToolStripMenuItem
            // 
            this.列表信息二ToolStripMenuItem.Name = "列表信息二ToolStripMenuItem";
            this.列表信息二ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.列表信息二ToolStripMenuItem.Text = "列表信息二";
            this.列表信息二ToolStripMenuItem.Click += new System.EventHandler(this.列表信息二ToolStripMenuItem_Click);
            // 
            // 内核数据ToolStripMenuItem
            // 
            this.内核数据ToolStripMenuItem.Name = "内核数据ToolStripMenuItem";
            this.内核数据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.内核数据ToolStripMenuItem.Text = "内核数据";
            // 
            // 选项ToolStripMenuItem
            // 
            this.选项ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基本设置ToolStripMenuItem,
            this.参数设置ToolStripMenuItem,
            this.物品装备ToolStripMenuItem,
            this.游戏命令ToolStripMenuItem,
            this.功能设置ToolStripMenuItem,
            this.怪物设置ToolStripMenuItem,
            this.性能参数ToolStripMenuItem,
            this.客户端设置ToolStripMenuItem,
            this.自定义装备属性设置ToolStripMenuItem});
            this.选项ToolStripMenuItem.Name = "选项ToolStripMenuItem";
            this.选项ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.选项ToolStripMenuItem.Text = "选项";
            this.选项ToolStripMenuItem.Click += new System.EventHandler(this.选项ToolStripMenuItem_Click);
            // 
            // 基本设置ToolStripMenuItem
            // 
            this.基本设置ToolStripMenuItem.Name = "基本设置ToolStripMenuItem";
            this.基本设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.基本设置ToolStripMenuItem.Text = "基本设置";
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.参数设置ToolStripMenuItem.Text = "游戏数值设置";
            this.参数设置ToolStripMenuItem.Click += new System.EventHandler(this.参数设置ToolStripMenuItem_Click);
            // 
            // 物品装备ToolStripMenuItem
            // 
            this.物品装备ToolStripMenuItem.Name = "物品装备ToolStripMenuItem";
            this.物品装备ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.物品装备ToolStripMenuItem.Text = "物品装备设置";
            // 
            // 游戏命令ToolStripMenuItem
            // 
            this.游戏命令ToolStripMenuItem.Name = "游戏命令ToolStripMenuItem";
            this.游戏命令ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.游戏命令ToolStripMenuItem.Text = "游戏命令设置";
            // 
            // 功能设置ToolStripMenuItem
            // 
            this.功能设置ToolStripMenuItem.Name = "功能设置ToolStripMenuItem";
            this.功能设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.功能设置ToolStripMenuItem.Text = "运营常量";
            this.功能设置ToolStripMenuItem.Click += new System.EventHandler(this.功能设置ToolStripMenuItem_Click);
            // 
            // 怪物设置ToolStripMenuItem
            // 
            this.怪物设置ToolStripMenuItem.Name = "怪物设置ToolStripMenuItem";
            this.怪物设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.怪物设置ToolStripMenuItem.Text = "怪物设置";
            this.怪物设置ToolStripMenuItem.Click += new System.EventHandler(this.怪物设置ToolStripMenuItem_Click);
            // 
            // 性能参数ToolStripMenuItem
            // 
            this.性能参数ToolStripMenuItem.Name = "性能参数ToolStripMenuItem";
            this.性能参数ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.性能参数ToolStripMenuItem.Text = "性能参数设置";
            // 
            // 客户端设置ToolStripMenuItem
            // 
            this.客户端设置ToolStripMenuItem.Name = "客户端设置ToolStripMenuItem";
            this.客户端设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.客户端设置ToolStripMenuItem.Text = "客户端设置";
            this.客户端设置ToolStripMenuItem.Click += new System.EventHandler(this.客户端设置ToolStripMenuItem_Click);
            // 
            // 自定义装备属性设置ToolStripMenuItem
            // 
            this.自定义装备属性设置ToolStripMenuItem.Name = "自定义装备属性设置ToolStripMenuItem";
            this.自定义装备属性设置ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.自定义装备属性设置ToolStripMenuItem.Text = "自定义装备属性设置";
            this.自定义装备属性设置ToolStripMenuItem.Click += new System.EventHandler(this.自定义装备属性设置ToolStripMenuItem_Click);
            // 
            // 管理ToolStripMenuItem
            // 
            this.管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.在线消息ToolStripMenuItem,
            this.功能插件ToolStripMenuItem,
            this.客户端插件ToolStripMenuItem,
            this.城堡管理ToolStripMenuItem,
            this.文件管理ToolStripMenuItem,
            this.全局变量ToolStripMenuItem});
            this.管理ToolStripMenuItem.Name = "管理ToolStripMenuItem";
            this.管理ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.管理ToolStripMenuItem.Text = "管理";
            // 
            // 在线消息ToolStripMenuItem
            // 
            this.在线消息ToolStripMenuItem.Name = "在线消息ToolStripMenuItem";
            this.在线消息ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.在线消息ToolStripMenuItem.Text = "在线消息";
            // 
            // 功能插件ToolStripMenuItem
            // 
            this.功能插件ToolStripMenuItem.Name = "功能插件ToolStripMenuItem";
            this.功能插件ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.功能插件ToolStripMenuItem.Text = "功能插件";
            // 
            // 客户端插件ToolStripMenuItem
            // 
            this.客户端插件ToolStripMenuItem.Name = "客户端插件ToolStripMenuItem";
            this.客户端插件ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.客户端插件ToolStripMenuItem.Text = "客户端插件";
            // 
            // 城堡管理ToolStripMenuItem
            // 
            this.城堡管理ToolStripMenuItem.Name = "城堡管理ToolStripMenuItem";
            this.城堡管理ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.城堡管理ToolStripMenuItem.Text = "城堡管理";
            // 
            // 文件管理ToolStripMenuItem
            // 
            this.文件管理ToolStripMenuItem.Name = "文件管理ToolStripMenuItem";
            this.文件管理ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.文件管理ToolStripMenuItem.Text = "文件管理";
            // 
            // 全局变量ToolStripMenuItem
            // 
            this.全局变量ToolStripMenuItem.Name = "全局变量ToolStripMenuItem";
            this.全局变量ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.全局变量ToolStripMenuItem.Text = "全局变量";
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.交易NPC配置ToolStripMenuItem,
            this.管理NPC配置ToolStripMenuItem,
            this.刷怪配置ToolStripMenuItem,
            this.地区查询ToolStripMenuItem,
            this.屏蔽字替换ToolStripMenuItem,
            this.掉落测试下载ToolStripMenuItem,
            this.字符串查找ToolStripMenuItem,
            this.资源上传ToolStripMenuItem,
            this.切换版本ToolStripMenuItem,
            this.加密ToolStripMenuItem,
            this.文件加密ToolStripMenuItem,
            this.命令检测显示不支持的命令ToolStripMenuItem});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.工具ToolStripMenuItem.Text = "工具";
            // 
            // 交易NPC配置ToolStripMenuItem
            // 
            this.交易NPC配置ToolStripMenuItem.Name = "交易NPC配置ToolStripMenuItem";
            this.交易NPC配置ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.交易NPC配置ToolStripMenuItem.Text = "交易/NPC/任务采集配置";
            // 
            // 管理NPC配置ToolStripMenuItem
            // 
            this.管理NPC配置ToolStripMenuItem.Name = "管理NPC配置ToolStripMenuItem";
            this.管理NPC配置ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.管理NPC配置ToolStripMenuItem.Text = "任务/采集/爬塔/新手经验";
            // 
            // 刷怪配置ToolStripMenuItem
            // 
            this.刷怪配置ToolStripMenuItem.Name = "刷怪配置ToolStripMenuItem";
            this.刷怪配置ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.刷怪配置ToolStripMenuItem.Text = "内容随机DB/玩法功能DB/怪物";
            // 
            // 地区查询ToolStripMenuItem
            // 
            this.地区查询ToolStripMenuItem.Name = "地区查询ToolStripMenuItem";
            this.地区查询ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.地区查询ToolStripMenuItem.Text = "新服运作";
            // 
            // 屏蔽字替换ToolStripMenuItem
            // 
            this.屏蔽字替换ToolStripMenuItem.Name = "屏蔽字替换ToolStripMenuItem";
            this.屏蔽字替换ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.屏蔽字替换ToolStripMenuItem.Text = "内容检测屏蔽字替换";
            this.屏蔽字替换ToolStripMenuItem.Click += new System.EventHandler(this.屏蔽字替换ToolStripMenuItem_Click);
            // 
            // 掉落测试下载ToolStripMenuItem
            // 
            this.掉落测试下载ToolStripMenuItem.Name = "掉落测试下载ToolStripMenuItem";
            this.掉落测试下载ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.掉落测试下载ToolStripMenuItem.Text = "掉落测试下载";
            this.掉落测试下载ToolStripMenuItem.Click += new System.EventHandler(this.掉落测试下载ToolStripMenuItem_Click);
            // 
            // 字符串查找ToolStripMenuItem
            // 
            this.字符串查找ToolStripMenuItem.Name = "字符串查找ToolStripMenuItem";
            this.字符串查找ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.字符串查找ToolStripMenuItem.Text = "字符串查找";
            this.字符串查找ToolStripMenuItem.Click += new System.EventHandler(this.字符串查找ToolStripMenuItem_Click);
            // 
            // 资源上传ToolStripMenuItem
            // 
            this.资源上传ToolStripMenuItem.Name = "资源上传ToolStripMenuItem";
            this.资源上传ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.资源上传ToolStripMenuItem.Text = "资源上传";
            this.资源上传ToolStripMenuItem.Click += new System.EventHandler(this.资源上传ToolStripMenuItem_Click);
            // 
            // 切换版本ToolStripMenuItem
            // 
            this.切换版本ToolStripMenuItem.Name = "切换版本ToolStripMenuItem";
            this.切换版本ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.切换版本ToolStripMenuItem.Text = "切换版本";
            this.切换版本ToolStripMenuItem.Click += new System.EventHandler(this.切换版本ToolStripMenuItem_Click);
            // 
            // 加密ToolStripMenuItem
            // 
            this.加密ToolStripMenuItem.Name = "加密ToolStripMenuItem";
            this.加密ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.加密ToolStripMenuItem.Text = "签名生成加密";
            this.加密ToolStripMenuItem.Click += new System.EventHandler(this.加密ToolStripMenuItem_Click);
            // 
            // 文件加密ToolStripMenuItem
            // 
            this.文件加密ToolStripMenuItem.Name = "文件加密ToolStripMenuItem";
            this.文件加密ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.文件加密ToolStripMenuItem.Text = "服务端发布客户端文件加密";
            this.文件加密ToolStripMenuItem.Click += new System.EventHandler(this.文件加密ToolStripMenuItem_Click);
            // 
            // 命令检测显示不支持的命令ToolStripMenuItem
            // 
            this.命令检测显示不支持的命令ToolStripMenuItem.Name = "命令检测显示不支持的命令ToolStripMenuItem";
            this.命令检测显示不支持的命令ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.命令检测显示不支持的命令ToolStripMenuItem.Text = "命令检测显示不支持的命令";
            this.命令检测显示不支持的命令ToolStripMenuItem.Click += new System.EventHandler(this.命令检测显示不支持的命令ToolStripMenuItem_Click);
            // 
            // tJ引擎ToolStripMenuItem
            // 
            this.tJ引擎ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统设置ToolStripMenuItem});
            this.tJ引擎ToolStripMenuItem.Name = "tJ引擎ToolStripMenuItem";
            this.tJ引擎ToolStripMenuItem.Size = new System.Drawing.Size(56, 21);
            this.tJ引擎ToolStripMenuItem.Text = "TJ引擎";
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.系统设置ToolStripMenuItem.Text = "系统设置";
            // 
            // 充值ToolStripMenuItem
            // 
            this.充值ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.后台充值ToolStripMenuItem});
            this.充值ToolStripMenuItem.Name = "充值ToolStripMenuItem";
            this.充值ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.充值ToolStripMenuItem.Text = "充值";
            // 
            // 后台充值ToolStripMenuItem
            // 
            this.后台充值ToolStripMenuItem.Name = "后台充值ToolStripMenuItem";
            this.后台充值ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.后台充值ToolStripMenuItem.Text = "后台充值";
            this.后台充值ToolStripMenuItem.Click += new System.EventHandler(this.后台充值ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.授权信息ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 授权信息ToolStripMenuItem
            // 
            this.授权信息ToolStripMenuItem.Name = "授权信息ToolStripMenuItem";
            this.授权信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.授权信息ToolStripMenuItem.Text = "授权信息";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            // 
            // zaldaliaConfigToolStripMenuItem
            // 
            this.zaldaliaConfigToolStripMenuItem.Name = "zaldaliaConfigToolStripMenuItem";
            this.zaldaliaConfigToolStripMenuItem.Size = new System.Drawing.Size(85, 21);
            this.zaldaliaConfigToolStripMenuItem.Text = "zaldaliaConfig";
            this.zaldaliaConfigToolStripMenuItem.Click += new System.EventHandler(this.zaldaliaConfigToolStripMenuItem_Click);
            // 
            // currentServerLabel
            // 
            this.currentServerLabel.AutoSize = true;
            this.currentServerLabel.Location = new System.Drawing.Point(13, 339);
            this.currentServerLabel.Name = "currentServerLabel";
            this.currentServerLabel.Size = new System.Drawing.Size(77, 12);
            this.currentServerLabel.TabIndex = 2;
            this.currentServerLabel.Text = "当前登录服务";
            this.currentServerLabel.Click += new System.EventHandler(this.currentServerLabel_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(390, 341);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(98, 35);
            this.button2.TabIndex = 5;
            this.button2.Text = "关闭服务器";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(289, 341);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(96, 35);
            this.button4.TabIndex = 7;
            this.button4.Text = "重启服务器";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(163, 337);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(106, 21);
            this.button5.TabIndex = 8;
            this.button5.Text = "重载所有数据";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(508, 341);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 35);
            this.button1.TabIndex = 9;
            this.button1.Text = "清空数据库";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rtextBox1
            // 
            this.rtextBox1.Location = new System.Drawing.Point(10, 42);
            this.rtextBox1.Multiline = true;
            this.rtextBox1.Name = "rtextBox1";
            this.rtextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.rtextBox1.Size = new System.Drawing.Size(727, 293);
            this.rtextBox1.TabIndex = 10;
            this.rtextBox1.WordWrap = false;
            // 
            // rtextBox2
            // 
            this.rtextBox2.Location = new System.Drawing.Point(10, 382);
            this.rtextBox2.Multiline = true;
            this.rtextBox2.Name = "rtextBox2";
            this.rtextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.rtextBox2.Size = new System.Drawing.Size(727, 312);
            this.rtextBox2.TabIndex = 11;
            this.rtextBox2.WordWrap = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(739, 681);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(515, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "记录可点客户端还剩余次数:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(515, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "余额：";
            // 
            // balance
            // 
            this.balance.AutoSize = true;
            this.balance.ForeColor = System.Drawing.Color.Red;
            this.balance.Location = new System.Drawing.Point(556, 6);
            this.balance.Name = "balance";
            this.balance.Size = new System.Drawing.Size(23, 12);
            this.balance.TabIndex = 15;
            this.balance.Text = "0.0";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(628, 337);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(103, 21);
            this.button3.TabIndex = 16;
            this.button3.Text = "清除日志";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(628, 358);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(103, 23);
            this.button6.TabIndex = 17;
            this.button6.Text = "清除代码记录";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(13, 360);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "00:00:00";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(163, 358);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(106, 20);
            this.button7.TabIndex = 19;
            this.button7.Text = "未生效代码加注释";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(142, 339);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 20;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 698);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.balance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.rtextBox2);
            this.Controls.Add(this.rtextBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.currentServerLabel);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "一键启动-台湾-Taiwan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.UIComponetForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container that owns timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 控制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 启动服务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止服务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 在线人物ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全局会话ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 等级属性ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表信息一ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表信息二ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 内核数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基本设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 物品装备ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 游戏命令ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 功能设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 怪物设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 性能参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户端设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 交易NPC配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理NPC配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷怪配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地区查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 授权信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        /// <summary>
        /// Public so static code and the ping thread can set its text through instance or Invoke.
        /// </summary>
        public System.Windows.Forms.Label currentServerLabel;
        private System.Windows.Forms.ToolStripMenuItem 在线消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 功能插件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户端插件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 城堡管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全局变量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tJ引擎ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Main log, also reached through the static routText alias.
        /// </summary>
        private System.Windows.Forms.TextBox rtextBox1;
        /// <summary>
        /// Shows server stdout delivered by stdoutCallBack, in red.
        /// </summary>
        private System.Windows.Forms.TextBox rtextBox2;
        /// <summary>
        /// When unchecked, stdoutCallBack discards incoming output.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripMenuItem 充值ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 后台充值ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Filled from ConfigData.balance when the form loads.
        /// </summary>
        private System.Windows.Forms.Label balance;
        private System.Windows.Forms.ToolStripMenuItem 屏蔽字替换ToolStripMenuItem;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// Shows the server clock that timer1_Tick advances once serverTime is seeded.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Ticks every second once MainForm_Load starts it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 掉落测试下载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 字符串查找ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 资源上传ToolStripMenuItem;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ToolStripMenuItem 切换版本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaldaliaConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加密ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件加密ToolStripMenuItem;
        /// <summary>
        /// When checked, every reload is sent as a full reload.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ToolStripMenuItem 自定义装备属性设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 命令检测显示不支持的命令ToolStripMenuItem;
    }
}
