/*
 * A Windows Forms window lets an operator choose a channel, then an area, then a server, and send
 * start or stop requests to a GM server. Requests go over a TCP socket that this form opens and
 * owns. Responses come back through handlers that the constructor registers by message code. The
 * chain runs in this order: the channel list answer fills listBox_channel, and selecting a channel
 * asks for its areas. The area answer carries a URL, and a synchronous HTTP GET on it fills
 * areaAndServerListMap, which drives the area and server list boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using BravoRix.Tools;
using BravoRix.Network;

namespace BravoRix
{
    public partial class ServerListForm : Form
    {
        //采用HTTP获取服务器列表完毕后的回调事件
        public System.Action loadServerFinished = null;

        private static ListBox boxChannel = null;
        /// <summary>
        /// Maps a channel's display name to the id sent in GmGetAreaByChannelReq; filled by
        /// getAllChannelCallBack and read by listBox_channel_SelectedIndexChanged.
        /// </summary>
        public Dictionary<String, String> serverChannelDic = new Dictionary<string, string>();

        //待进一步搜寻/TCP获取/HTTP获取到的大区&区服的列表，双层数据结构，外层是大区，内层是区服
        private List<ServerArea> serverAreaList = new List<ServerArea>();

        //已经连接到的服务器信息对象
        private ServerInfo connectServer = null;

        //用于重新拉取服务器列表时的独立连接
        private SocketClient reloadSocket = null;
        /// <summary>
        /// Area name to the servers of that area, rebuilt by SendServerListRequest2; its keys fill
        /// listBox_Area and its values fill listBox_Server.
        /// </summary>
        public Dictionary<string, List<ServerInfoNew>> areaAndServerListMap = new Dictionary<string, List<ServerInfoNew>>();
        public ServerListForm()
        {
            InitializeComponent();
            // Each handler receives the response segment for its code; all four return true after
            // reading one string from the segment.
            UtilConnection.registerReceiveHandler(CCode.GmStartServerResp, startServerCallBack);
            UtilConnection.registerReceiveHandler(CCode.GmStopServerResp, stopServerCallBack);
            UtilConnection.registerReceiveHandler(CCode.GmGetAllChannelResp, getAllChannelCallBack);
            UtilConnection.registerReceiveHandler(CCode.GmGetAreaByChannelResp, getAreaByChannelCallBack);
            // Clears the placeholder entries the designer puts in these list boxes, so only server
            // data is shown.
            listBox_channel.Items.Clear();
            listBox_Area.Items.Clear();
        }
        public void addItem(string msg)
        {
            Action<string> callback = _addItem;
            // Control.Invoke runs _addItem on the thread that owns listBox_channel and waits for
            // it, so the socket handlers can call this from any thread.
            listBox_channel.Invoke(callback, msg);
        }
        private void _addItem(string msg)
        {
            listBox_channel.Items.Add(msg);
            // Selecting the first entry raises listBox_channel_SelectedIndexChanged, which is what
            // requests the areas of that channel without a user click.
            listBox_channel.SetSelected(0,true); //设置第一个为选择状态 
        }

        public void initAreaItem(string msg)
        {
            Action<string> callback = _initAreaItem;
            // The msg argument is passed through but ignored; the list is rebuilt from
            // areaAndServerListMap.
            listBox_Area.Invoke(callback, msg);
        }

        /// <summary>
        /// Rebuilds the area list from areaAndServerListMap and selects the first area. An empty
        /// map, when the HTTP fetch failed or returned no servers, leaves the list empty.
        /// </summary>
        private void _initAreaItem(string msg)
        {
            listBox_Area.Items.Clear();
            foreach (string key in areaAndServerListMap.Keys)
            {
                listBox_Area.Items.Add(key);
            }
            if (listBox_Area.Items.Count > 0) listBox_Area.SetSelected(0, true); //设置第一个为选择状态 
        }

        public bool getAreaByChannelCallBack(UASegment seg)
        {
            // The response string is used directly as the URL of the HTTP server list.
            string channel = seg.readString();
            // Passing null keeps any callback already stored in loadServerFinished. The GET is
            // synchronous, so the map is updated (or left unchanged on failure) before the next
            // line rebuilds the area list.
            SendServerListRequest2(channel, null);
            initAreaItem("");
            return true;
        }

        public bool getAllChannelCallBack(UASegment seg)
        {
            string channel = seg.readString();
            // Expected payload is entries of the form id_name separated by ';'. For example
            // "7_alpha;9_beta;" gives alpha→7 and beta→9, and the trailing empty piece is skipped
            // by the check below.
            string[] channels = channel.Split(';');
            foreach (string pl in channels)
            {
                if (!StringUtils.IsNullOrEmpty(pl))
                {
                    string[] pls = pl.Split('_');
                    string channeled = pls[0];
                    string channelName = pls[1];
                    // A name seen twice is still added to the list box again, but the dictionary
                    // keeps the first id. The id is known before the add selects the first entry.
                    if (!serverChannelDic.ContainsKey(channelName)) {
                        serverChannelDic.Add(channelName, channeled);
                    }
                    addItem(channelName);
                }
            }
            return true;
        }

        public bool startServerCallBack(UASegment seg)
        {
            // Clearing the flag here lets button_连接_Click accept another start request once the
            // server has answered.
            Singleton<ServerModelMgr>.Instance.clickOpenServerStatus = false;
            string log = seg.readString();
            // The log text from the response is appended to the main window's output.
            MainForm.output(log + Environment.NewLine);
            return true;
        }

        public bool stopServerCallBack(UASegment seg)
        {
            string log = seg.readString();
            MainForm.output(log + Environment.NewLine);
            return true;
        }


        #region 相关方法

        /// <summary>
        /// 打开窗口，开始连接服务器获取服务器列表信息
        /// </summary>
        private void ServerListForm_Load(object sender, EventArgs e)
        {
            listBox_channel.Items.Clear();
            listBox_Area.Items.Clear();
            listBox_Server.Items.Clear();
            serverAreaList.Clear();
            // These handlers are added here rather than in the designer; listBox_Area also has a
            // SelectedIndexChanged handler, so an area selection runs both and each clears and
            // refills listBox_Server.
            listBox_Area.SelectedValueChanged += OnZoneSelectedValueChanged;
            listBox_Server.SelectedValueChanged += OnServerSelectedValueChanged;
            SendServerChannelRequest();
        }

        public void SendServerChannelRequest()
        {
            // Nothing is sent if the TCP connection cannot be made; the channel list then stays
            // empty.
            if (connect())
            {
                UASegment seg = new UASegment(CCode.GmGetAllChannelReq);
                Debug.Log("account:" + Singleton<ServerModelMgr>.Instance.accountName);
                // The request carries only the account name held by ServerModelMgr.
                seg.writeString(Singleton<ServerModelMgr>.Instance.accountName);
                seg.send();
            }
        }



        /// <summary>
        /// 采用HTTP方式获取服务器列表
        /// </summary>
        /// <param name="serverlistUrl"></param>
        public void SendServerListRequest2(string serverlistUrl, Action callback = null)
        {
            if (callback != null)
            {
                loadServerFinished = callback;
            }

            HttpWebRequest myRequest = null;
            HttpWebResponse myResponse = null;
            string result = string.Empty;

            try
            {
                myRequest = (HttpWebRequest)HttpWebRequest.Create(serverlistUrl);
                // Timeout is in milliseconds, so GetResponse waits at most 10 seconds; the call
                // blocks the calling thread, which for a UI-thread caller freezes the window
                // meanwhile.
                myRequest.Timeout = 10000;
                myRequest.Method = "GET";
                myRequest.ContentType = @"application/json;charset=utf-8";
            }
            catch (System.Exception e)
            {
            }

            try
            {
                myResponse = (HttpWebResponse)myRequest.GetResponse();
                StreamReader sr = new StreamReader(myResponse.GetResponseStream(), Encoding.UTF8);
                // The whole body is read as UTF-8 before the reader and response are closed.
                result = sr.ReadToEnd();
                sr.Close();
                myResponse.Close();

                // An empty body shows a message box and stops before the map is touched.
                if (string.IsNullOrEmpty(result))
                {
                    MessageBox.Show("服务器返回数据异常");
                    return;
                }

                Debug.Log(result);

                // The root must be a JSON object; the server entries are read from its top-level
                // "serverlist" array.
                Dictionary<string, System.Object> infoDict = Jsontext.ReadeData(result) as Dictionary<string, System.Object>;

                object[] datas = JsonParseUtil.TryGetObjectArr(infoDict, "serverlist", null);
                // Returning before Clear keeps the previous map when the array is missing or
                // empty, and loadServerFinished is neither called nor reset.
                if (datas == null || datas.Length == 0)
                    return;
                areaAndServerListMap.Clear();
                for (int i = 0; i < datas.Length; i++)
                {
                    Dictionary<string, System.Object> dict = datas[i] as Dictionary<string, System.Object>;
                    var serverInfo = new ServerInfoNew(dict);
                    
                    // Groups entries by AreaName in arrival order. For example, servers A and B in
                    // area x and C in area y give x→[A, B] and y→[C]. Every list therefore holds
                    // at least one server, which the SetSelected(0) calls on listBox_Server rely
                    // on.
                    if (!areaAndServerListMap.ContainsKey(serverInfo.AreaName))
                    {
                        var newList = new List<ServerInfoNew>();
                        newList.Add(serverInfo);
                        areaAndServerListMap.Add(serverInfo.AreaName, newList);
                    }
                    else
                    {
                        var list = areaAndServerListMap[serverInfo.AreaName];
                        list.Add(serverInfo);
                    }
                }
                if (loadServerFinished != null)
                {
                    loadServerFinished();
                    loadServerFinished = null;
                }
            }
            catch (Exception error)
            {
                // Any failure in the request, the reading or the parsing is only logged; the map
                // keeps whatever state it reached.
                Debug.LogError(error.Message);
            }
        }

        /// <summary>
        /// 采用HTTP方式获取服务器列表
        /// </summary>
        /// <param name="serverlistUrl"></param>
        public void SendServerListRequest(string serverlistUrl, Action callback = null)
        {
            if (callback != null)
            {
                loadServerFinished = callback;
            }

            HttpWebRequest myRequest = null;
            HttpWebResponse myResponse = null;
            string result = string.Empty;

            try
            {
                myRequest = (HttpWebRequest)HttpWebRequest.Create(serverlistUrl);
                myRequest.Timeout = 10000;
                myRequest.Method = "GET";
                myRequest.ContentType = @"application/json;charset=utf-8";
            }
            catch (System.Exception e)
            {
            }

            try
            {
                myResponse = (HttpWebResponse)myRequest.GetResponse();
                StreamReader sr = new StreamReader(myResponse.GetResponseStream(), Encoding.UTF8);
                result = sr.ReadToEnd();
                sr.Close();
                myResponse.Close();

                if (string.IsNullOrEmpty(result))
                {
                    MessageBox.Show("服务器返回数据异常");
                    return;
                }

                Debug.Log(result);

                Dictionary<string, System.Object> infoDict = Jsontext.ReadeData(result) as Dictionary<string, System.Object>;
                // A missing "data" key throws KeyNotFoundException, which the outer catch logs.
                Dictionary<string, System.Object> data = infoDict["data"] as Dictionary<string, System.Object>;

                if (data != null)
                {
                    object[] datas = JsonParseUtil.TryGetObjectArr(data, "serverlist", null);
                    if (datas != null)
                    {
                        // All three shared collections are emptied before filling, even when the
                        // array turns out to be empty.
                        ConfigData.serverInfos.Clear();
                        List<ServerInfo> serverList = Singleton<ServerModelMgr>.Instance.allServerInfoList;
                        serverList.Clear();
                        Dictionary<int, ServerInfo> serverDic = Singleton<ServerModelMgr>.Instance.allServerInfoDic;
                        serverDic.Clear();

                        if (datas.Length > 0)
                        {
                            for (int i = 0; i < datas.Length; i++)
                            {
                                Dictionary<string, System.Object> dict = datas[i] as Dictionary<string, System.Object>;
                                ServerInfo serverInfo = new ServerInfo(dict);
                                // Duplicate checks follow ServerInfo's own equality for the lists.
                                // The dictionary keeps the first server seen for each ServerId.
                                if (!serverList.Contains(serverInfo))
                                {
                                    serverList.Add(serverInfo);
                                }
                                if (!serverDic.ContainsKey(serverInfo.ServerId))
                                {
                                    serverDic.Add(serverInfo.ServerId, serverInfo);
                                }
                                if (!ConfigData.serverInfos.Contains(serverInfo))
                                    ConfigData.serverInfos.Add(serverInfo);
                            }

                            //统一将数据放入ServerArea分类
                            foreach (var serverInfo in ConfigData.serverInfos)
                            {
                                // Linear search for the area by name; a new ServerArea copies its
                                // id, name and priority from the first server of that area.
                                ServerArea serverArea = null;
                                foreach (ServerArea area in serverAreaList)
                                {
                                    if (serverInfo.AreaName == area.areaName)
                                    {
                                        serverArea = area;
                                        break;
                                    }
                                }
                                if (serverArea == null)
                                {
                                    serverArea = new ServerArea();
                                    serverArea.areaId = serverInfo.AreaId;
                                    serverArea.areaName = serverInfo.AreaName;
                                    serverArea.areaPriority = serverInfo.AreaPriority;
                                    serverAreaList.Add(serverArea);
                                }
                                serverArea.serverList.Add(serverInfo);
                            }
                            // Areas sort by ascending areaPriority through ServerArea.CompareTo;
                            // the servers in each area sort by ServerInfo's own ordering.
                            serverAreaList.Sort();
                            foreach (ServerArea area in serverAreaList)
                            {
                                area.serverList.Sort();
                            }
                            // The callback runs only on a non-empty array, before the count is
                            // logged.
                            if (loadServerFinished != null)
                            {
                                loadServerFinished();
                                loadServerFinished = null;
                            }

                            Debug.Log("分析服务器列表信息条目：" + serverList.Count);
                        }
                        else
                        {
                            Debug.LogError("服务器返回数据异常：serverList为空");
                        }
                    }
                }
                else
                {
                    Debug.LogError("服务器返回数据异常");
                }
            }
            catch (Exception error)
            {
                Debug.LogError(error.Message);
            }
        }

        /// <summary>
        /// Groups the ServerInfo objects of one area for SendServerListRequest and orders areas by
        /// priority.
        /// </summary>
        private class ServerArea : IComparable
        {
            public int areaId;
            public string areaName;
            public int areaPriority;
            public List<ServerInfo> serverList;
            public int CompareTo(object obj)
            {
                // The difference of the priorities gives the order. For example, priorities 3 and
                // 5 give -2, so the area with priority 3 sorts first.
                return this.areaPriority - ((ServerArea)obj).areaPriority;
            }
            public ServerArea()
            {
                serverList = new List<ServerInfo>();
            }
        }

        /// <summary>
        /// 初始化大区、区服的列表框
        /// </summary>
        private void InitListBox()
        {
            // Unlike _initAreaItem, this does not select the first area, so no server list is
            // filled until the user picks one.
            listBox_Area.Items.Clear();
            InitListBox_Zone();
        }

        /// <summary>
        /// 初始化大区列表框
        /// </summary>
        private void InitListBox_Zone()
        {
            foreach(string key in areaAndServerListMap.Keys){
                listBox_Area.Items.Add(key);
            }
        }

        /// <summary>
        /// 根据大区编号，更新区服列表框
        /// </summary>
        /// <param name="areaIndex"></param>
        private void InitListBox_Server(int areaIndex)
        {
            // areaIndex indexes serverAreaList. Each ServerArea is created with its first server,
            // so index 0 exists for SetSelected.
            listBox_Server.Items.Clear();
            foreach (ServerInfo serverInfo in serverAreaList[areaIndex].serverList)
            {
                listBox_Server.Items.Add(serverInfo.ServerName);
            }
            listBox_Server.SetSelected(0, true); //设置第一个为选择状态 
        }

        /// <summary>
        /// 选中某一个大区时的处理
        /// </summary>
        public void OnZoneSelectedValueChanged(object sender, EventArgs e)
        {
            // Names in listBox_Area come from areaAndServerListMap; if a name has no match in
            // serverAreaList, the loop ends without changing listBox_Server.
            string areaName = listBox_Area.SelectedItem as string;
            for (int i = 0; i < serverAreaList.Count; i++)
            {
                ServerArea serverArea = serverAreaList[i];
                if (serverArea.areaName == areaName)
                {
                    InitListBox_Server(i);
                    break;
                }
            }
        }

        /// <summary>
        /// 选中某一个服务器时的处理
        /// </summary>
        public void OnServerSelectedValueChanged(object sender, EventArgs e)
        {
            Debug.Log(listBox_Server.SelectedItems.ToString());
        }
        #endregion



        #region 窗口事件
        private void listBox_Server_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closes the TCP connection opened by connect(); MainForm.clear() and re-showing a
            // LoginForm owner follow.
            if (reloadSocket != null)
            {
                reloadSocket.closeTcpClient();
            }
            MainForm.clear();

            Debug.Log("ServerListForm OnClosed ");
            // Only a LoginForm owner is made visible again; other owners are left as they are.
            if (Owner is LoginForm)
            {
                Debug.Log("LoginFormLoginFormLoginForm Visible ");
                Owner.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when reloadSocket is already connected or a new TCP connection to
        /// ConfigData.gmIp and gmPort succeeds; every GM request in this form is sent only after it
        /// returns true.
        /// </summary>
        private bool connect()
        {
            if (reloadSocket == null)
            {
                reloadSocket = new SocketClient();
            }
            if (reloadSocket.isConnected())
            {
                return true;
            }
            else
            {
                string ip = ConfigData.gmIp;
                ushort port = ConfigData.gmPort;
                return reloadSocket.startTcpConnection(ip, port);
            }
            
        }

        /// <summary>
        /// The flag blocks repeated start requests until startServerCallBack clears it. If
        /// connect() fails, the flag is cleared again so a later click can retry.
        /// </summary>
        private void button_连接_Click(object sender, EventArgs e)
        {
            if (Singleton<ServerModelMgr>.Instance.clickOpenServerStatus)
            {
                MessageBox.Show("已经点击过开服"+ Environment.NewLine + "请不要频繁点击。稍等服务器列表刷新即可。");
                return;
            }
            // The flag is set before connecting, so a second click before the server answers shows
            // the warning instead of sending again.
            Singleton<ServerModelMgr>.Instance.clickOpenServerStatus = true;
            if (connect())
            {
                // The start request carries only its message code, with no area or server from the
                // list boxes.
                UASegment seg = new UASegment(CCode.GmStartServerReq);
                seg.send();
            }
            else
            {
                Singleton<ServerModelMgr>.Instance.clickOpenServerStatus = false;
            }
        }
        /// <summary>
        /// Works on MainForm.clientSocket rather than reloadSocket, and always drops an existing
        /// connection before opening a new one to the given address.
        /// </summary>
        private bool connect(string ip,short port)
        {
            if (MainForm.clientSocket == null)
            {
                MainForm.clientSocket = new SocketClient();
            }
            if (MainForm.clientSocket.isConnected())
            {
                MainForm.clientSocket.closeTcpClient();
            }
            return MainForm.clientSocket.startTcpConnection(ip, port);
        }

        private void listBox_Area_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so an area name missing from the map leaves an empty server list.
            listBox_Server.Items.Clear();
            string areaName = listBox_Area.SelectedItem as string;
            if(areaName != null && areaAndServerListMap.ContainsKey(areaName)){
                List<ServerInfoNew> serverInfoNews = areaAndServerListMap[areaName];
                foreach (ServerInfoNew serverInfo in serverInfoNews)
                {
                    listBox_Server.Items.Add(serverInfo.ShowName);
                }
                // Each map entry holds at least one server, so index 0 exists here.
                listBox_Server.SetSelected(0, true); //设置第一个为选择状态 
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Unlike the start button, no flag guards repeated stop requests; each click that
            // connects sends one.
            if (connect())
            {
                UASegment seg = new UASegment(CCode.GmStopServerReq);
                seg.send();
            }
        }

        private void listBox_channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The id sent is looked up by display name; the response to this request arrives in
            // getAreaByChannelCallBack.
            string channel = listBox_channel.SelectedItem as string;
            if (serverChannelDic.ContainsKey(channel))
            {
                string channelId = serverChannelDic[channel];
                if (connect())
                {
                    UASegment seg = new UASegment(CCode.GmGetAreaByChannelReq);
                    seg.writeString(channelId);
                    seg.send();
                }
            }
        }
    }
}
