/*
 * Runs a three-tab settings window: one tab edits a manager list held by a remote server, and the
 * other two edit local name lists of items and monsters kept in text files. Manager requests go
 * out from Load and the buttons through connect(), and replies come back to three callbacks,
 * registered in the constructor, that read the segment and update the controls through Invoke.
 * Each local list is a List<string> kept in step with a ListView: Load fills the "all" view from
 * ZaldaliaTable and the chosen view from its file, the buttons change list and view together, and
 * Save writes only names ZaldaliaTable still knows. The file paths are set in the constructor, so
 * Load and Save rely on construction having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BravoRix.Tools;
using BravoRix.Network;

namespace BravoRix
{
    public partial class ListInfo1 : Form
    {

        /// <summary>
        /// Handlers are registered before Load can send the first request; every list view is then
        /// given one 175-pixel column in Details view with no header, so each row shows a single
        /// name.
        /// </summary>
        public ListInfo1()
        {
            InitializeComponent();
            UtilConnection.registerReceiveHandler(CCode.AddManagerResp, addManagerCallBack);
            UtilConnection.registerReceiveHandler(CCode.DelManagerResp, delManagerCallBack);
            UtilConnection.registerReceiveHandler(CCode.GetManagerListResp, getManagerListCallBack);

            listViewMgrList.View = View.Details;
            ColumnHeader column = new ColumnHeader();
            column.Width = 175;
            listViewMgrList.Columns.Add(column);
            listViewMgrList.MultiSelect = false;
            listViewMgrList.HeaderStyle = ColumnHeaderStyle.None; 
            listViewMgrList.FullRowSelect = true;
            // outText and listView alias textBoxMsg and listViewMgrList for the callbacks;
            // listView and listViewMgrList are the same control.
            outText = textBoxMsg;
            listView = listViewMgrList;

            this.itemRule_limit_ListView.View = View.Details;
            column = new ColumnHeader();
            column.Width = 175;
            itemRule_limit_ListView.Columns.Add(column);
            itemRule_limit_ListView.HeaderStyle = ColumnHeaderStyle.None; 
            itemRule_limit_ListView.FullRowSelect = true;

            this.itemRule_Item_ListView.View = View.Details;  
            column = new ColumnHeader();
            column.Width = 175;
            itemRule_Item_ListView.Columns.Add(column);
            itemRule_Item_ListView.HeaderStyle = ColumnHeaderStyle.None; 
            itemRule_Item_ListView.FullRowSelect = true;
            // The two file paths are static fields, set again on every construction from
            // ConfigData.basePath.
            itemRuleListFile = ConfigData.basePath + "\\itemRulelist.txt";

            this.no_clear_mon_listView.View = View.Details;  
            column = new ColumnHeader();
            column.Width = 175;
            no_clear_mon_listView.Columns.Add(column);
            no_clear_mon_listView.HeaderStyle = ColumnHeaderStyle.None; 
            no_clear_mon_listView.FullRowSelect = true;
  
            this.mon_listView.View = View.Details;  
            column = new ColumnHeader();
            column.Width = 175;
            mon_listView.Columns.Add(column);
            mon_listView.HeaderStyle = ColumnHeaderStyle.None; 
            mon_listView.FullRowSelect = true;
            noClearMonFile = ConfigData.basePath + "\\noClearMonsterStandList.txt";
        }


        /// <summary>
        /// Replaces the whole manager view with the names in the reply; the strings are read from
        /// the segment on the calling thread, and the lambda only uses the captured array.
        /// </summary>
        public bool getManagerListCallBack(UASegment seg)
        {
            string[] roleNames = seg.readStrings();
            Action action = () =>
            {
                listView.Items.Clear();
                foreach (string rn in roleNames)
                {
                    listView.Items.Add(rn);
                }
            };
            // Control.Invoke runs the update on the thread that owns the form's controls and waits
            // for it to finish.
            outText.Invoke(action);
            return true;
        }

        /// <summary>
        /// Reads message, role name and result code in that order; the message line is shown for
        /// any result, but only result 1 adds a row. Example: "ok", "abc", 1 shows "ok,roleName =
        /// abc" and appends "abc".
        /// </summary>
        public bool addManagerCallBack(UASegment seg)
        {
            string errorTips = seg.readString();
            string roleName = seg.readString();
            int resultNo = seg.readInt();
            Action action = () =>
            {
                outText.Text = "";
                outText.Text = errorTips + ",roleName = " + roleName;
                if (resultNo == 1)
                {
                    listView.Items.Add(roleName);
                }
            };
            outText.Invoke(action);
            return true;
        }

        /// <summary>
        /// Same reply layout as the add callback; on result 1 it removes the first row whose text
        /// equals the role name exactly, and removes nothing if no row matches.
        /// </summary>
        public bool delManagerCallBack(UASegment seg)
        {
            string errorTips = seg.readString();
            string roleName = seg.readString();
            int resultNo = seg.readInt();
            Action action = () =>
            {
                outText.Text = "";
                outText.Text = errorTips + ",roleName = " + roleName;
                if (resultNo == 1)
                {
                    ListViewItem item = null;
                    foreach (ListViewItem li in listView.Items)
                    {
                        if (li.Text.Equals(roleName))
                        {
                            item = li;
                            break;
                        }

                    }
                    if (item != null)
                    {
                        // listViewMgrList is the control also held in listView, so the item found
                        // in the loop belongs to it.
                        listViewMgrList.Items.Remove(item);
                    }
                }
            };
            outText.Invoke(action);
            return true;
        }

        private void ListInfo1_Load(object sender, EventArgs e)
        {
            // 获取权限列表
            if (connect())
            {
                UASegment seg = new UASegment(CCode.GetManagerListReq);
                // The server key joins version and server id with a hyphen, e.g. "v2" and 7 give
                // "v2-7"; the add and delete requests send the same key.
                seg.writeString(ConfigData.gamevesion + "-" + ConfigData.serverId);
                seg.send();
            }
            // The local lists are filled whether or not the connection succeeded.
            initAllItem();
            initAllMon();
        }
        /// <summary>
        /// Fills the all-monsters view from ZaldaliaTable.monsterList, then the kept view from
        /// noClearMonFile; if the file is missing it shows a message and returns, leaving the kept
        /// list and its view unchanged.
        /// </summary>
        void initAllMon()
        {
            mon_listView.Items.Clear();

            var items = new ListViewItem[ZaldaliaTable.monsterList.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ListViewItem(ZaldaliaTable.monsterList[i]);
            }
            mon_listView.Items.AddRange(items);

            if (!File.Exists(noClearMonFile))
            {
                MessageBox.Show("找不到文件" + noClearMonFile);
                return;
            }
            // lines is a field shared with initAllItem and overwritten by each call.
            lines = FileUtil.ReadAllLines(noClearMonFile);
            // A new list replaces the old one, so the names read here are not appended to earlier
            // contents.
            noclearMon_limitNameList = new List<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i];
                // Blank lines are skipped here, as in the item file loader.
                if (text.Equals("") || text.Length == 0)
                {
                    continue;
                }
                // Only the first field of each line is kept; mon_save writes just the name on each
                // line.
                string[] parm = StringUtils.split(text);
                // If the split yields no fields, parm[0] throws; the exception text is shown and
                // the loop continues with the next line.
                try
                {
                    noclearMon_limitNameList.Add(parm[0]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            no_clear_mon_listView.Items.Clear();
            items = new ListViewItem[noclearMon_limitNameList.Count];
            for (int i = 0; i < noclearMon_limitNameList.Count; i++)
            {
                items[i] = new ListViewItem(noclearMon_limitNameList[i]);
            }
            no_clear_mon_listView.Items.AddRange(items);
        }

        /// <summary>
        /// Same flow as initAllMon, using ZaldaliaTable.itemList for the full view and
        /// itemRuleListFile for the rule list.
        /// </summary>
        void initAllItem()
        {
            itemRule_Item_ListView.Items.Clear();

            var items = new ListViewItem[ZaldaliaTable.itemList.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ListViewItem(ZaldaliaTable.itemList[i]);
            }
            itemRule_Item_ListView.Items.AddRange(items);
            if (!File.Exists(itemRuleListFile))
            {
                MessageBox.Show("找不到文件" + itemRuleListFile);
                return;
            }
            lines = FileUtil.ReadAllLines(itemRuleListFile);
            itemRule_limitNameList = new List<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i];
                // Only exactly empty lines are skipped here; a line of spaces still reaches the
                // split.
                if (text.Equals(""))
                {
                    continue;
                }
                // Saved lines have the form "name idx", so only the name is read back and the idx
                // written by Save is not used here.
                string[] parm = StringUtils.split(text);
                try
                {
                    itemRule_limitNameList.Add(parm[0]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            itemRule_limit_ListView.Items.Clear();
            items = new ListViewItem[itemRule_limitNameList.Count];
            for (int i = 0; i < itemRule_limitNameList.Count; i++)
            {
                items[i] = new ListViewItem(itemRule_limitNameList[i]);
            }
            itemRule_limit_ListView.Items.AddRange(items);
        }

        private void ListInfo1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this window once it has closed.
            MainForm.instance.listInfo1Form = null;
        }

        /// <summary>
        /// An empty role name stops the request; the text box is cleared after a non-empty name
        /// whether or not connect succeeded. The manager view changes only later, in
        /// addManagerCallBack.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string roleName = textBoxRoleName.Text;
            if (roleName == null || roleName.Equals(""))
            {
                MessageBox.Show("输入玩家昵称");
                return;
            }

            if (connect())
            {
                var uaMsg = new UASegment(CCode.AddManagerReq);
                uaMsg.writeString(roleName);
                uaMsg.writeString(ConfigData.gamevesion + "-" + ConfigData.serverId);
                uaMsg.send();
            }
            textBoxRoleName.Text = "";
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected; that row leaves the view only when
        /// delManagerCallBack receives result 1.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.listViewMgrList.SelectedItems.Count < 1)
            {
                MessageBox.Show("请选择要删除的管理");
                return;
            }
            ListViewItem selectItem = listViewMgrList.SelectedItems[0];
            string roleName = selectItem.Text;
            if (connect())
            {
                var uaMsg = new UASegment(CCode.DelManagerReq);
                uaMsg.writeString(roleName);
                uaMsg.writeString(ConfigData.gamevesion + "-" + ConfigData.serverId);
                uaMsg.send();
            }
        }

        public void printMsg(string msg)
        {
            textBoxMsg.Text = "";
            textBoxMsg.Text = msg;
        }

        private void listViewMgrList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private SocketClient reloadSocket;
        private TextBox outText;
        private ListView listView;

        /// <summary>
        /// Keeps one SocketClient for the form, creating it on first use; callers write a request
        /// only when this returns true, which otherwise comes from startTcpConnection to
        /// ConfigData.gmIp and gmPort.
        /// </summary>
        private bool connect()
        {
            if (reloadSocket != null)
            {
                reloadSocket.closeTcpClient();
            }
            if (reloadSocket == null)
            {
                reloadSocket = new SocketClient();
            }
            if (reloadSocket.isConnected())
            {
                return true;
            }
            string serverIP = ConfigData.gmIp;
            ushort port = ConfigData.gmPort;
            return reloadSocket.startTcpConnection(serverIP, port, null);
        }

        /// <summary>
        /// These lists mirror the rule view and the kept-monster view; every add, delete and clear
        /// changes list and view together, and both Save handlers read only the list.
        /// </summary>
        List<string> itemRule_limitNameList = new List<string>();
        List<string> noclearMon_limitNameList = new List<string>();
        private static string itemRuleListFile;
        private static string noClearMonFile;
        string[] lines = null;

        /// <summary>
        /// Uses FocusedItem, not SelectedItems, so the row with keyboard focus is added; the
        /// duplicate check is an exact match against the list, not the view.
        /// </summary>
        private void itemRule_Add_Btn_Click(object sender, EventArgs e)
        {
            if (itemRule_Item_ListView.FocusedItem == null)
            {
                return;
            }
            string itemName = itemRule_Item_ListView.FocusedItem.Text;
            if (itemRule_limitNameList.Contains(itemName))
            {
                MessageBox.Show(this, "规则列表已经存在");
                return;
            }
            itemRule_limit_ListView.Items.Add(itemName);
            itemRule_limitNameList.Add(itemName);
        }

        private void itemRule_Delete_Btn_Click(object sender, EventArgs e)
        {
            if (itemRule_limit_ListView.FocusedItem == null)
            {
                MessageBox.Show("请选择要删除的名单");
                return;
            }
            // Removes the focused row from the view and the first equal name from the list;
            // List.Remove drops only one copy if the file held repeats.
            string itemName = itemRule_limit_ListView.FocusedItem.Text;
            ListViewItem item = itemRule_limit_ListView.FocusedItem;
            if ( item!= null)
            {
                itemRule_limit_ListView.Items.Remove(item);
                itemRule_limitNameList.Remove(itemName);
            }
            else
            {
                MessageBox.Show(this, "规则列表不存在");
                return;
            }
        }

        /// <summary>
        /// Rebuilds the rule list from scratch in itemList order, so any earlier picks are
        /// discarded before the full set is added.
        /// </summary>
        private void itemRule_AddAll_Btn_Click(object sender, EventArgs e)
        {
            itemRule_limitNameList.Clear();
            itemRule_limit_ListView.Items.Clear();
            for (int i = 0; i < ZaldaliaTable.itemList.Count; i++)
            {
                string itemName = ZaldaliaTable.itemList[i];
                // Skips names repeated in ZaldaliaTable.itemList, keeping the list free of
                // duplicates.
                if (!itemRule_limitNameList.Contains(itemName))
                {
                    ListViewItem newListViewItem = new ListViewItem(itemName);
                    itemRule_limitNameList.Add(itemName);
                    itemRule_limit_ListView.Items.Add(newListViewItem);
                }
            }
        }

        private void itemRule_DeleteAll_Btn_Click(object sender, EventArgs e)
        {
            itemRule_limit_ListView.Items.Clear();
            itemRule_limitNameList.Clear();
        }

        /// <summary>
        /// Writes one "name idx" line per name that ZaldaliaTable.itemDic contains, ending each
        /// with CRLF; names not in itemDic are dropped. Example: "sword" with Idx 12 becomes "sword
        /// 12\r\n". An empty list writes an empty string.
        /// </summary>
        private void itemRule_Save_Btn_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string itemName in itemRule_limitNameList)
            {
                if (ZaldaliaTable.itemDic.ContainsKey(itemName))
                {
                    int idx = ZaldaliaTable.itemDic[itemName].Idx;
                    //不保存value,因为碰巧两个idx相同value不同的物品。。。
                    sb.Append(itemName).Append(" ").Append(idx).Append("\r\n");
                }
            }
            FileUtil.WriteText2File(itemRuleListFile, sb.ToString());
            MessageBox.Show("修改规则成功，重启游戏生效");
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rules as itemRule_Add_Btn_Click, applied to the monster views and
        /// noclearMon_limitNameList.
        /// </summary>
        private void mon_add_Click(object sender, EventArgs e)
        {
            if (mon_listView.FocusedItem == null)
            {
                return;
            }
            string itemName = mon_listView.FocusedItem.Text;
            if (noclearMon_limitNameList.Contains(itemName))
            {
                MessageBox.Show(this, "规则列表已经存在");
                return;
            }
            no_clear_mon_listView.Items.Add(itemName);
            noclearMon_limitNameList.Add(itemName);
        }

        /// <summary>
        /// Same rules as itemRule_Delete_Btn_Click, applied to the kept-monster view and its list.
        /// </summary>
        private void mon_del_Click(object sender, EventArgs e)
        {
            if (no_clear_mon_listView.FocusedItem == null)
            {
                MessageBox.Show("请选择要删除的名单");
                return;
            }
            string itemName = no_clear_mon_listView.FocusedItem.Text;
            ListViewItem item = no_clear_mon_listView.FocusedItem;
            if (item != null)
            {
                no_clear_mon_listView.Items.Remove(item);
                noclearMon_limitNameList.Remove(itemName);
            }
            else
            {
                MessageBox.Show(this, "规则列表不存在");
                return;
            }
        }

        /// <summary>
        /// Replaces the kept list with every distinct name from ZaldaliaTable.monsterList, in table
        /// order.
        /// </summary>
        private void mon_add_all_Click(object sender, EventArgs e)
        {
            noclearMon_limitNameList.Clear();
            no_clear_mon_listView.Items.Clear();
            for (int i = 0; i < ZaldaliaTable.monsterList.Count; i++)
            {
                string itemName = ZaldaliaTable.monsterList[i];
                if (!noclearMon_limitNameList.Contains(itemName))
                {
                    ListViewItem newListViewItem = new ListViewItem(itemName);
                    noclearMon_limitNameList.Add(itemName);
                    no_clear_mon_listView.Items.Add(newListViewItem);
                }
            }
        }

        private void mon_del_all_Click(object sender, EventArgs e)
        {
            no_clear_mon_listView.Items.Clear();
            noclearMon_limitNameList.Clear();
        }

        /// <summary>
        /// Writes one name per CRLF-terminated line, keeping only names found in
        /// ZaldaliaTable.monstercDic; unlike the item file, no idx is written.
        /// </summary>
        private void mon_save_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string itemName in noclearMon_limitNameList)
            {
                if (ZaldaliaTable.monstercDic.ContainsKey(itemName))
                {
                    sb.Append(itemName).Append("\r\n");
                }
            }
            FileUtil.WriteText2File(noClearMonFile, sb.ToString());
            MessageBox.Show("修改规则成功，重启游戏生效");
        }
    }
}
