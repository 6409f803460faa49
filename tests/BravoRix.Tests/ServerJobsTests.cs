/*
 * Starts a Python server script on four random free loopback ports, points the static ConfigData
 * endpoints at it, signs in and shows one MainForm. The tests then drive that form's handlers and
 * callbacks by reflection and check the text left in its log pane and the lines the script prints.
 * StandIn is an xUnit class fixture, so every test in ServerJobsTests shares the one process and
 * the one window, and each test can see state left by earlier ones. Replies arrive only while
 * messages are pumped, so assertions wait through waitFor rather than on the calls returning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BravoRix.Network;
using Xunit;

namespace BravoRix.Tests
{
    /// <summary>
    /// The server stand-in (stubs/servers/standin.py) on free loopback ports, and one main window
    /// built against it as the sign-in builds it. The main window is never closed: its close ends
    /// the process.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Every stdout line of the Python process, appended from the process reader's thread under
        /// a lock on the list itself; readers must take the same lock, as logged does. An entry can
        /// be null, because OutputDataReceived passes null when the stream ends.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        public readonly MainForm Form;
        private readonly Process process;

        public StandIn()
        {
            Engine.Start();
            // Work posted to a WindowsFormsSynchronizationContext runs only when this thread pumps
            // messages. It is installed before the window and its connections are built.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The order is fixed: ports[0] reload server, ports[1] GM server, ports[2] node
            // server, ports[3] control server. The ini file hands these to the script, and
            // ConfigData gets the same numbers below.
            ushort[] ports = freePorts(4);
            string ini = Path.Combine(Engine.WorkDir, "standin.ini");
            File.WriteAllText(ini, "ServerPort=" + ports[0] + "\nGMServerPort=" + ports[1] + "\nnodeserverPort=" + ports[2] + "\nctrlserverPort=" + ports[3] + "\n");
            // python3 must be on PATH. Both paths are quoted so that a directory containing spaces
            // still passes as one argument.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(Engine.Root, "stubs/servers/standin.py") + "\" \"" + ini + "\" --seconds 300");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // The handler is attached before BeginOutputReadLine starts the asynchronous reads, so
            // no early line is lost.
            process.OutputDataReceived += (sender, e) => { lock (Log) { Log.Add(e.Data); } };
            process.BeginOutputReadLine();
            // If the control-port line does not appear within waitFor's five seconds, the
            // assertion fails the fixture's construction, and with it every test in the class.
            ServerJobsTests.waitFor(() => logged("listening on 127.0.0.1:" + ports[3]));
            ConfigData.reloadIp = ConfigData.gmIp = ConfigData.ctrlserverIp = "127.0.0.1";
            ConfigData.reloadPort = ports[0];
            ConfigData.gmPort = ports[1];
            ConfigData.nodeserverPort = ports[2];
            ConfigData.ctrlserverPort = ports[3];
            ConfigData.open_login_url = "http://127.0.0.1:" + ports[3] + "/login";
            // LoginForm.login returns null on success and the refusal text otherwise. It needs
            // open_login_url, so ConfigData must be filled first.
            Assert.Null(LoginForm.login("admin", "admin123"));
            Form = new MainForm();
            Form.Show();
        }

        /// <summary>
        /// True when a line at index from or later contains text. A caller passes the Log.Count it
        /// took before an action, so earlier lines are ignored. from must not exceed Log.Count, or
        /// FindIndex throws.
        /// </summary>
        public bool logged(string text, int from = 0)
        {
            lock (Log)
            {
                return Log.FindIndex(from, line => line != null && line.Contains(text)) >= 0;
            }
        }

        /// <summary>
        /// Each random candidate in 20000–31999 is listened on and released at once. A
        /// SocketException discards it, and a repeat is skipped, so the result holds count distinct
        /// ports. The loop has no attempt limit.
        /// </summary>
        public static ushort[] freePorts(int count)
        {
            List<ushort> ports = new List<ushort>();
            Random random = new Random();
            while (ports.Count < count)
            {
                ushort port = (ushort)random.Next(20000, 32000);
                try
                {
                    TcpListener probe = new TcpListener(IPAddress.Loopback, port);
                    probe.Start();
                    probe.Stop();
                    if (!ports.Contains(port))
                    {
                        ports.Add(port);
                    }
                }
                catch (SocketException)
                {
                }
            }
            return ports.ToArray();
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    public class ServerJobsTests : IClassFixture<StandIn>
    {
        private readonly StandIn standIn;
        private readonly MainForm form;

        public ServerJobsTests(StandIn standIn)
        {
            this.standIn = standIn;
            form = standIn.Form;
            // SynchronizationContext.Current is per thread, and the fixture set it on the thread
            // that built it. Each test instance therefore sets it again for the thread it runs on.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Pumps the window messages (replies are handed on through them) until the condition holds.
        /// </summary>
        public static void waitFor(Func<bool> condition)
        {
            // Polls every 10 ms for up to five seconds of wall-clock time, pumping messages
            // between checks. The condition is evaluated once more after the loop, so a timeout
            // fails the calling test.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        private static T member<T>(object target, string name)
        {
            // Finds an instance field of any visibility. An unknown name makes GetField return
            // null, which ends in a NullReferenceException; a wrong T ends in an
            // InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private static void click(object target, string handler)
        {
            // Calls the handler method directly with a null sender and EventArgs.Empty. This
            // bypasses the control's Enabled state and its Click event.
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        private string log
        {
            // rtextBox1 is the window's log pane. Its text builds up across tests until a clear
            // button empties it, which is why many checks use EndsWith or clear it first.
            get { return member<TextBox>(form, "rtextBox1").Text; }
        }

        /// <summary>
        /// Builds a reply without a socket: the code and the writer's fields are serialised, and
        /// toBytes().Skip6() is parsed back through the byte-array constructor as an incoming
        /// segment.
        /// </summary>
        private static UASegment reply(short code, Action<UASegment> write)
        {
            UASegment seg = new UASegment(code);
            write(seg);
            return new UASegment(seg.toBytes().Skip6());
        }

        [Fact]
        public void RestartPullsScriptsOnANewNodeThenStartsAndSetsTheClock()
        {
            // This address differs from the script's, so the later assertion shows the restart
            // overwrote it with 127.0.0.1.
            MainForm.LastmachineIp = "127.0.0.2";
            form.reStartServerSecond = -1.0;
            click(form, "button4_Click");
            waitFor(() => log.Contains("101-101 loaded"));
            Assert.Contains(LanguageUtil.getConfigStr("RequestsServerPulling"), log);
            Assert.Contains(LanguageUtil.getConfigStr("ServerPatchPullComplete"), log);
            Assert.Equal("127.0.0.1", MainForm.LastmachineIp);
            // label3 leaves 00:00:00 only once the clock value from the server has been applied.
            waitFor(() => member<Label>(form, "label3").Text != "00:00:00");
        }

        [Fact]
        public void StdoutLinesFillTheirPaneUnlessMutedAndTheClearButtonsEmptyThePanes()
        {
            TextBox stdout = member<TextBox>(form, "rtextBox2");
            form.reStartServerSecond = -1.0;
            click(form, "button4_Click");
            waitFor(() => stdout.Text.Contains("GameServer 101-101 started"));
            // button6_Click and button3_Click together must leave both the stdout pane and the log
            // empty.
            click(form, "button6_Click");
            click(form, "button3_Click");
            Assert.Equal("", stdout.Text + log);

            // checkBox1 is cleared during the run, so stdout lines from this restart never reach
            // rtextBox2. Checking it again afterwards does not bring them back.
            member<CheckBox>(form, "checkBox1").Checked = false;
            form.reStartServerSecond = -1.0;
            click(form, "button4_Click");
            waitFor(() => log.Contains("101-101 loaded"));
            member<CheckBox>(form, "checkBox1").Checked = true;
            Assert.Equal("", stdout.Text);
        }

        [Fact]
        public void StopIsAnsweredInTheLog()
        {
            click(form, "button2_Click_1");
            // Either answer is accepted, because an earlier test in the shared fixture may already
            // have stopped the server.
            waitFor(() => log.Contains("101-101 stopped after") || log.Contains("101-101 was not running"));
            Assert.Contains(LanguageUtil.getConfigStr("stopServerSuccess"), log);
        }

        [Fact]
        public void ClearDatabaseGoesToTheGmServerAndIsAnsweredInTheLog()
        {
            click(form, "button1_Click");
            waitFor(() => log.Contains("101-101 database 127.0.0.1:3306 cleared"));
        }

        [Fact]
        public void ReloadSendsAllFilesThenOnlyTheChangedOnesAndTheNodeKeepsThem()
        {
            // The file is created under Engine.BasePath, so the scan that builds
            // ConfigData.upLoadpatch includes it.
            string changed = Path.Combine(Engine.BasePath, "reload-test.txt");
            File.WriteAllText(changed, "one\r\n");
            CheckBox allReload = member<CheckBox>(form, "checkBox2");
            // Worked trace: if the first reload lists count = 30 files, the append must log "2
            // received, 0 deleted, 31 held". Deleting the file must then log "1 received, 1
            // deleted, 30 held", and the final full reload "30 received".
            allReload.Checked = false;
            reload("full): ");
            int count = ConfigData.upLoadpatch.Count;
            Assert.True(count > 20);

            File.AppendAllText(changed, "two\r\n");
            reload("delta): 2 received, 0 deleted, " + (count + 1) + " held");
            Assert.EndsWith("reload-test.txt", Assert.Single(ConfigData.upLoadpatch));

            // The node's answer at start names the files and hashes that the program sent.
            Dictionary<string, string> held = member<Dictionary<string, string>>(form, "serverFileMd5");
            // The form's hash table is copied and then emptied, and pullFileMd5 refills it from
            // the node. An equal table shows the node kept exactly the names and hashes that were
            // sent.
            Dictionary<string, string> known = new Dictionary<string, string>(held);
            held.Clear();
            form.pullFileMd5();
            waitFor(() => held.Count == known.Count);
            Assert.Equal(known, held);

            File.Delete(changed);
            reload("delta): 1 received, 1 deleted, " + count + " held");
            allReload.Checked = true;
            reload("full): " + count + " received");
        }

        /// <summary>
        /// Remembers the script log's length, resets reloadDataSecond and presses reload. It then
        /// waits for the script's line among lines printed after the click, and for the form's log
        /// to end with the command-sent text. The log is cleared afterwards so the next EndsWith
        /// starts fresh.
        /// </summary>
        private void reload(string logged)
        {
            int from = standIn.Log.Count;
            form.reloadDataSecond = -1.0;
            click(form, "button5_Click");
            waitFor(() => standIn.logged(logged, from) && log.EndsWith(LanguageUtil.getConfigStr("sendringReloadcommand")));
            click(form, "button3_Click");
        }

        [Fact]
        public void ReloadOverFiveMegabytesIsRefusedAndNothingIsSent()
        {
            string big = Path.Combine(Engine.BasePath, "big.dat");
            // 6 MiB of random bytes with a fixed seed, so the file is the same on every run.
            byte[] data = new byte[6 * 1024 * 1024];
            new Random(1).NextBytes(data);
            File.WriteAllBytes(big, data);
            try
            {
                click(form, "button3_Click");
                form.reloadDataSecond = -1.0;
                click(form, "button5_Click");
                // Checked straight after the click, with no waiting: the log must hold the start
                // text and no request-size text.
                Assert.Contains(LanguageUtil.getConfigStr("ReloadStart"), log);
                Assert.DoesNotContain(LanguageUtil.getConfigStr("Requestsize"), log);
            }
            finally
            {
                // Removed even when an assertion fails, so later reload tests do not pick up the
                // large file.
                File.Delete(big);
            }
        }

        [Fact]
        public void ReloadRepliesWithABusyNodeOrANonZeroStateAreLoggedAsFailures()
        {
            click(form, "button3_Click");
            // An empty string followed by state 1 must log the failure text. A lone "busy" string
            // must log the busy text.
            form.dataReloadCallback(reply(CCode.dataReloadRespNew, seg => { seg.writeString(""); seg.writeInt(1); }));
            waitFor(() => log.EndsWith(LanguageUtil.getConfigStr("reloadFailure")));
            form.dataReloadCallback(reply(CCode.dataReloadRespNew, seg => seg.writeString("busy")));
            waitFor(() => log.EndsWith(LanguageUtil.getConfigStr("ServerNetworkisBusy")));
        }

        [Fact]
        public void LostNodeConnectionIsNoticedInTheLogAndTheLabel()
        {
            // The node port is pointed at a listener owned by the test, so closing the accepted
            // socket drops the node connection. The finally block restores the port and reconnects
            // to machineIp for the later tests.
            ushort port = ConfigData.nodeserverPort;
            TcpListener node = new TcpListener(IPAddress.Loopback, StandIn.freePorts(1)[0]);
            node.Start();
            try
            {
                ConfigData.nodeserverPort = (ushort)((IPEndPoint)node.LocalEndpoint).Port;
                form.getNodeServerTcp().closeTcpClient();
                Assert.True(form.connectNodeServer("127.0.0.1"));
                TcpClient peer = node.AcceptTcpClient();
                // lastConnected is a private static flag. Waiting for it ensures the form has
                // recorded the connection before the peer closes.
                waitFor(() => (bool)typeof(MainForm).GetField("lastConnected", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
                click(form, "button3_Click");
                peer.Close();
                waitFor(() => log.Contains("与节点服务器的连接已断开") && form.currentServerLabel.Text == "未连接");
            }
            finally
            {
                node.Stop();
                ConfigData.nodeserverPort = port;
                form.connectNodeServer(MainForm.machineIp);
            }
        }

        [Fact]
        public void DropLogIsFetchedFromTheNodeThatTheControlServerNames()
        {
            // Emptied so the assertion below shows the address was filled in by the drop-log
            // request.
            MainForm.machineIp = "";
            click(form, "掉落测试下载ToolStripMenuItem_Click");
            Form drop = member<Form>(form, "downloadDropForm");
            member<TextBox>(drop, "textBox1").Text = "setup";
            // Nulled so the wait sees only the log fetched by this click.
            form.dropItemLog = null;
            click(drop, "button1_Click");
            waitFor(() => form.dropItemLog != null && form.dropItemLog.Contains("|101|setup|"));
            Assert.Equal("127.0.0.1", MainForm.machineIp);
            drop.Hide();
        }

        [Fact]
        public void UploadedFileIsAnsweredWithItsMd5()
        {
            click(form, "资源上传ToolStripMenuItem_Click");
            Form upload = member<Form>(form, "uploadSource");
            // The bytes and name are written into the upload form's private fields, skipping the
            // file picker. The script then reports the size it received, 3 bytes here.
            upload.GetType().GetField("uploadSourceInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(upload, new byte[] { 1, 2, 3 });
            upload.GetType().GetField("uploadSourceName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(upload, "a.bin");
            click(upload, "button2_Click");
            waitFor(() => log.Contains(LanguageUtil.getConfigStr("uploadResOk")));
            Assert.Equal(LanguageUtil.getConfigStr("uploadingRes"), member<TextBox>(upload, "upLoadBox1").Text);
            Assert.True(standIn.logged(": 3 bytes"));
            upload.Close();
        }

        [Fact]
        public void UploadRefusalIsLoggedWithItsReasonEvenWhenTheUploadFormWasNeverOpened()
        {
            // With uploadSource null, the callback must still log state 2's reason after the
            // ReasonforErorr text. The check runs without waiting, since the callback is called
            // directly.
            typeof(MainForm).GetField("uploadSource", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, null);
            form.uploadSourceCallback(reply(CCode.upLoadSourceResp, seg => { seg.writeInt(2); seg.writeString("too big"); }));
            Assert.EndsWith(LanguageUtil.getConfigStr("ReasonforErorr") + "too big", log);
        }

        [Fact]
        public void SignatureTextComesBackEncryptedFromTheNode()
        {
            click(form, "加密ToolStripMenuItem_Click");
            Form sign = member<Form>(form, "signCreat");
            // Each input line yields one output line, each ending in CRLF, including the last.
            member<TextBox>(sign, "textBox1").Lines = new[] { "abc", "签名" };
            click(sign, "button1_Click");
            waitFor(() => member<TextBox>(sign, "textBox2").Text == "YWJj\r\n562+5ZCN\r\n");
            sign.Close();
        }

        [Fact]
        public void ManagersAreListedAddedAndDeleted()
        {
            click(form, "列表信息一ToolStripMenuItem_Click");
            ListInfo1 info = form.listInfo1Form;
            ListView managers = member<ListView>(info, "listViewMgrList");
            member<TextBox>(info, "textBoxRoleName").Text = "gm-one";
            click(info, "btnAdd_Click");
            waitFor(() => managers.Items.Count == 1 && managers.Items[0].Text == "gm-one");
            managers.Items[0].Selected = true;
            click(info, "btnDel_Click");
            waitFor(() => managers.Items.Count == 0);
            Assert.Contains("removed from 101-101", member<TextBox>(info, "textBoxMsg").Text);
            info.Close();
        }

        [Fact]
        public void ServerListShowsPlatformsAreasAndServersAndStartsAndStopsTheSignedInServer()
        {
            ServerListForm list = form.serverListForm;
            click(form, "button3_Click");
            list.Show();
            // Two entries in the server list box mark the lists as loaded. The script's data gives
            // two platforms and two areas.
            waitFor(() => member<ListBox>(list, "listBox_Server").Items.Count == 2);
            Assert.Equal(new object[] { "平台一", "平台二" }, member<ListBox>(list, "listBox_channel").Items.Cast<object>().ToArray());
            Assert.Equal(2, member<ListBox>(list, "listBox_Area").Items.Count);
            // A start refused for want of a connection lets the next click start the server.
            ushort gmPort = ConfigData.gmPort;
            // The list's own connection is closed, and the GM port is pointed at a free port with
            // no listener, so the first click is refused. Restoring the port lets the second click
            // start the server.
            member<SocketClient>(list, "reloadSocket").closeTcpClient();
            ConfigData.gmPort = StandIn.freePorts(1)[0];
            click(list, "button_连接_Click");
            ConfigData.gmPort = gmPort;
            click(list, "button_连接_Click");
            waitFor(() => log.Contains("101-101 loaded"));
            click(list, "button1_Click");
            waitFor(() => log.Contains("101-101 stopped after"));
            // A channel whose server list cannot be fetched leaves no area to select.
            list.areaAndServerListMap.Clear();
            list.getAreaByChannelCallBack(reply(CCode.GmGetAreaByChannelResp, s => s.writeString("http://127.0.0.1:1/")));
            Assert.Empty(member<ListBox>(list, "listBox_Area").Items);
            list.Hide();
        }

        [Fact]
        public void RechargeIsAnsweredWithTheNewBalance()
        {
            click(form, "后台充值ToolStripMenuItem_Click");
            Form recharge = form.rechargeForm;
            member<TextBox>(recharge, "textBox1").Text = "test";
            member<TextBox>(recharge, "textBox2").Text = "25";
            click(recharge, "button1_Click");
            waitFor(() => member<TextBox>(recharge, "textBox3").Text.Contains("test recharged 25, balance 25"));
            recharge.Close();
        }
    }
}
