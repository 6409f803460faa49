/*
 * Edits the skill power and shop item data. In the skill power part, grid row i holds the value
 * and max value for magicList[i]. Add and Modify take a snapshot of the grid into
 * item2SkillPowerdic under the item's name. skillPowerNameList keeps the item order, and Save
 * writes that order to skillPowerItemListFile as "[name]" sections of SKPOWER_/SKMAXPOWER_ lines.
 * In the shop part, the loader reads the shop file, groups the raw lines by their first numeric
 * field in shopItemTypeListDic, and the tab control picks the type group that is shown. Helper
 * switches map shop type and currency numbers to names and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JsonFx.Json;
using Microsoft.Win32;
using BravoRix.Tools;


namespace BravoRix
{
    public partial class ListInfo2Form : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a text dump of the grid for skillPower_lastOpItem and returns an empty string
        /// when that item is null. The dump starts with the item text in braces and quotes, then
        /// has a "ValueN:" line and a "TimesN:" line for each magicList entry, taken from columns 1
        /// and 2 of the row with the same index.
        /// </summary>
        private string skillPower_CurItemDetail2String()
        {
            global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
            if (this.skillPower_lastOpItem != null)
            {
                stringBuilder.Append("{\"" + this.skillPower_lastOpItem.Text + "\"}");
                stringBuilder.Append("\r\n");
                int num = 0;
                while (num < ZaldaliaTable.magicList.Count)
                {
                    string key = ZaldaliaTable.magicList[num];
                    TableMagicRecord tableMagicRecord = ZaldaliaTable.magicDic[key];
                    global::System.Data.DataRow dataRow = this.skillPowerTable.Rows[num];
                    string str = "Value" + tableMagicRecord.MagID;
                    string str2 = "Times" + tableMagicRecord.MagID;
                    // A cell that does not hold a string gives null here, and appending a null
                    // string adds nothing, so the line ends right after the colon.
                    string text = this.skillPowerTable.Rows[num][1] as string;
                    string text2 = this.skillPowerTable.Rows[num][2] as string;
                    stringBuilder.Append(str).Append(":").Append(text).Append("\r\n");
                    stringBuilder.Append(str2).Append(":").Append(text2).Append("\r\n");
                    num++;
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the SKPOWER_N/SKMAXPOWER_N map for the item now shown in the grid. Row i is paired
        /// with magicList[i], so the grid must hold one row per magicList entry in that order.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, int> skillPower_CurItem2DetailsDic()
        {
            global::System.Collections.Generic.Dictionary<string, int> dictionary = new global::System.Collections.Generic.Dictionary<string, int>();
            for (int i = 0; i < ZaldaliaTable.magicList.Count; i++)
            {
                string key = ZaldaliaTable.magicList[i];
                TableMagicRecord tableMagicRecord = ZaldaliaTable.magicDic[key];
                
                // Records with MagID 0 or a blank name add no keys, so the grid rows for them are
                // ignored here and in Save.
                if (tableMagicRecord.MagID != 0 && !string.IsNullOrEmpty(tableMagicRecord.MagName) && !string.IsNullOrWhiteSpace(tableMagicRecord.MagName))
                {
                    string str = "SKPOWER_" + tableMagicRecord.MagID;
                    string str2 = "SKMAXPOWER_" + tableMagicRecord.MagID;
                    string text = this.skillPowerTable.Rows[i][1] as string;
                    // A blank cell counts as 0. Text that is not an integer makes int.Parse below
                    // throw a FormatException, and no entry is returned.
                    if (string.IsNullOrEmpty(text) || string.IsNullOrWhiteSpace(text))
                    {
                        text = "0";
                    }
                    string text2 = this.skillPowerTable.Rows[i][2] as string;
                    if (string.IsNullOrEmpty(text2) || string.IsNullOrWhiteSpace(text2))
                    {
                        text2 = "0";
                    }
                    // If two magic records share a MagID, the first row's values are kept and
                    // later rows with that MagID are dropped.
                    if (!dictionary.ContainsKey(str))
                    {
                        dictionary.Add(str, int.Parse(text));
                    }
                    if (!dictionary.ContainsKey(str2))
                    {
                        dictionary.Add(str2, int.Parse(text2));
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Adds the item focused in the item list with a snapshot of the current grid. A name
        /// already in skillPowerNameList shows a message and changes nothing. The list and the
        /// dictionary are filled together, because Save looks up the dictionary for every name in
        /// the list.
        /// </summary>
        private void skillpower_AddBtn_Click(object sender, global::System.EventArgs e)
        {
            if (this.skillPower_ItemList_ListView.FocusedItem != null)
            {
                string text = this.skillPower_ItemList_ListView.FocusedItem.Text;
                if (this.skillPowerNameList.Contains(text))
                {
                    global::System.Windows.Forms.MessageBox.Show(this, "已经存在这个物品", "提示");
                    return;
                }
                global::System.Collections.Generic.Dictionary<string, int> value = this.skillPower_CurItem2DetailsDic();
                this.skillPowerNameList.Add(this.skillPower_ItemList_ListView.FocusedItem.Text);
                // Dictionary.Add throws if the name is already a key, so skillPowerNameList must
                // keep exactly the dictionary's keys.
                this.item2SkillPowerdic.Add(text, value);
                this.refreshSkillPower_PowerItemsListView();
                this.skillpower_SaveBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces the stored snapshot of the item focused in the power list with the current
        /// grid. It does nothing for names that have no entry. Modify stays disabled until the next
        /// grid edit turns it on again.
        /// </summary>
        private void skillpower_ModifyBtn_Click(object sender, global::System.EventArgs e)
        {
            if (this.skillPower_powList_ListView.FocusedItem != null)
            {
                string text = this.skillPower_powList_ListView.FocusedItem.Text;
                if (this.item2SkillPowerdic.ContainsKey(text))
                {
                    this.item2SkillPowerdic[text] = this.skillPower_CurItem2DetailsDic();
                    this.skillpower_ModifyBtn.Enabled = false;
                    this.skillpower_SaveBtn.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Removes the focused power-list item from both collections together. The list view is
        /// refreshed and Save is enabled even when the name was not found.
        /// </summary>
        private void skillpower_DelBtn_Click(object sender, global::System.EventArgs e)
        {
            if (this.skillPower_powList_ListView.FocusedItem != null)
            {
                string text = this.skillPower_powList_ListView.FocusedItem.Text;
                if (this.skillPowerNameList.Contains(text))
                {
                    this.skillPowerNameList.Remove(text);
                    this.item2SkillPowerdic.Remove(text);
                }
                this.refreshSkillPower_PowerItemsListView();
                this.skillpower_SaveBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Writes every item in skillPowerNameList order. Within a section, the lines follow
        /// magicList order, not the dictionary's order. An item whose dictionary is null gets no
        /// section header at all. After writing, Save is disabled until the next add, modify or
        /// delete.
        /// </summary>
        private void skillpower_SaveBtn_Click(object sender, global::System.EventArgs e)
        {
            global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
            foreach (string current in this.skillPowerNameList)
            {
                // The indexer throws KeyNotFoundException if a listed name has no dictionary
                // entry. This is why Add and Delete change both collections together.
                global::System.Collections.Generic.Dictionary<string, int> dictionary = this.item2SkillPowerdic[current];
                if (dictionary != null)
                {
                    stringBuilder.Append("[" + current + "]").Append("\r\n");
                    for (int i = 0; i < ZaldaliaTable.magicList.Count; i++)
                    {
                        string key = ZaldaliaTable.magicList[i];
                        TableMagicRecord tableMagicRecord = ZaldaliaTable.magicDic[key];
                        if (tableMagicRecord.MagID != 0 && !string.IsNullOrEmpty(tableMagicRecord.MagName) && !string.IsNullOrWhiteSpace(tableMagicRecord.MagName))
                        {
                            string str = "SKPOWER_" + tableMagicRecord.MagID;
                            string str2 = "SKMAXPOWER_" + tableMagicRecord.MagID;
                            // If either half of a SKPOWER_/SKMAXPOWER_ pair is missing, both are
                            // written as 0 so each MagID always produces exactly two lines.
                            if (!dictionary.ContainsKey(str) || !dictionary.ContainsKey(str2))
                            {
                                stringBuilder.Append(str).Append("=").Append("0").Append("\r\n");
                                stringBuilder.Append(str2).Append("=").Append("0").Append("\r\n");
                            }
                            else
                            {
                                // Both keys were checked just above, so both lookups succeed and
                                // the pair is always written.
                                int num;
                                int num2;
                                if (dictionary.TryGetValue(str, out num) && dictionary.TryGetValue(str2, out num2))
                                {
                                    // For MagID 7 holding 30 and 5 this writes "SKPOWER_7=30" and
                                    // then "SKMAXPOWER_7=5", each ending in CRLF.
                                    stringBuilder.Append(str).Append("=").Append(num.ToString()).Append("\r\n");
                                    stringBuilder.Append(str2).Append("=").Append(num2.ToString()).Append("\r\n");
                                }
                            }
                        }
                    }
                }
            }
            // The text passed here is built from the whole list, not only from the changes made
            // since the last save.
            FileUtil.WriteText2File(ListInfo2Form.skillPowerItemListFile, stringBuilder.ToString());
            this.skillpower_SaveBtn.Enabled = false;
        }

        /// <summary>
        /// Any change to a cell enables Modify. The grid does not track which item it belongs to,
        /// so Modify applies it to whatever item is focused in the power list.
        /// </summary>
        private void skillPowner_dataGridView_CellValueChanged(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.skillpower_ModifyBtn.Enabled = true;
        }

        /// <summary>
        /// Starting an edit also enables Modify, even if the edit is cancelled and no value
        /// changes.
        /// </summary>
        private void skillPowner_dataGridView_CellBeginEdit(object sender, global::System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            this.skillpower_ModifyBtn.Enabled = true;
        }

        /// <summary>
        /// A new ToolTip is made each time the pointer enters the item list, and it shows the edit
        /// hint.
        /// </summary>
        private void skillPower_ItemList_ListView_MouseEnter(object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.ToolTip toolTip = new global::System.Windows.Forms.ToolTip();
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.skillPower_ItemList_ListView, "双击文本编辑");
        }

        /// <summary>
        /// Only key presses from the skill power item list are handled. The key details are written
        /// to the console. Ctrl+F opens the shared find form, which calls back into
        /// refreshSkillPower_ItemListViewByName.
        /// </summary>
        private void skillPower_ItemList_ListView_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            global::System.Windows.Forms.ListView listView = sender as global::System.Windows.Forms.ListView;
            if (listView != null && listView == this.skillPower_ItemList_ListView)
            {
                System.Console.WriteLine("keyCode:" + e.KeyCode + "\r\n keyValue: " + e.KeyValue + "\r\n keyData: " + e.KeyData);
                if (e.Control && e.KeyCode == global::System.Windows.Forms.Keys.F)
                {
                    FormCommonOperation.Common_Open_FindeItemForm(this, new FindItemDelegate(this.refreshSkillPower_ItemListViewByName));
                }
            }
        }

        /// <summary>
        /// Only the right button opens the menu. Control.MousePosition is in screen coordinates,
        /// which is what ContextMenuStrip.Show(Point) expects.
        /// </summary>
        private void skillPower_ItemList_ListView_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            System.Console.WriteLine("准备弹出右键菜单");
            if (e.Button == MouseButtons.Right)
            {
                //右键菜单显示在鼠标的位置上
                skillPowerItem_contextMenuStrip.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Menu clicks go to the shared Common_FindItemByMenuStrip handler with the same sender and
        /// arguments.
        /// </summary>
        private void listInfo2_contextMenuStrip_ItemClicked(object sender, global::System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            Common_FindItemByMenuStrip(sender, e);
        }

        /// <summary>
        /// Refreshes the shop item list through the shared common helper.
        /// </summary>
        private void shopItem__RefreshItemList()
        {
            FormCommonOperation.Common_RefreshItemList(this.shopItem_ItemListView);
        }

        /// <summary>
        /// Reloads shopItemLineList and rebuilds shopItemTypeListDic from scratch. Blank lines and
        /// lines starting with "//" are skipped. Each other line is split, the empty tokens are
        /// dropped, and the first remaining token is parsed as the shop type. The raw line, not its
        /// tokens, is stored under that type.
        /// </summary>
        private void shopItem_LoadAllShopItemFromFile()
        {
            this.shopItemLineList = new List<string>(FileUtil.ReadAllLines(shopItemFilePath));
            this.shopItemTypeListDic.Clear();
            foreach (string line in this.shopItemLineList)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                if (line.StartsWith("//"))
                {
                    continue;
                }
                string[] strArr = StringUtils.split(line);
                // The first pass counts the non-empty tokens so the array can be sized. For
                // example, tokens "", "2", "x" give length 2, then strItems is "2", "x" and the
                // type is 2.
                int length = 0;
                int type;
                foreach (string str in strArr)
                {
                    if (!str.Equals("") && str.Length > 0)
                        length++;
                }
                string[] strItems = new string[length];
                length = 0;
                foreach (string str in strArr)
                {
                    if (!str.Equals("") && str.Length > 0)
                    {
                        strItems[length] = str;
                        length++;
                    }
                }
                // A line whose tokens are all empty leaves strItems empty, so this index throws. A
                // first token that is not a number makes int.Parse throw.
                type = int.Parse(strItems[0]);
                List<string> typeList;
                if (!shopItemTypeListDic.ContainsKey(type))
                {
                    typeList = new List<string>();
                    shopItemTypeListDic.Add(type, typeList);
                }
                else
                {
                    typeList = shopItemTypeListDic[type];
                }
                typeList.Add(line);
            }
            // If the tab was on another index, this also fires the tab's SelectedIndexChanged
            // handler, which renders type 0. The explicit call below renders it in every case.
            this.shopItem_TypeTabControl.SelectedIndex = 0;
            this.shopItem_RefreshTypeItemList(0);
        }

        /// <summary>
        /// The shared helper handles the selection change and passes the selected item to the
        /// callback.
        /// </summary>
        private void shopItem_ItemListView_SelectedIndecChanged(object sender, global::System.EventArgs e)
        {
            FormCommonOperation.Common_ListView_SelectedIndexChanged(sender, e, new ListViewItemSelectedCallback(this.shopItem_ItemListSelectedChanged_refreshItemInfo));
        }

        /// <summary>
        /// Shows the selected name and points searchForm at the shop item list, so that later finds
        /// act on this list.
        /// </summary>
        private void shopItem_ItemListSelectedChanged_refreshItemInfo(ListViewItem item)
        {
            if (item != null)
            {
                this.shopItem_ItemName_textBox.Text = item.Text;
                searchForm.itemListView = this.shopItem_ItemListView;
            }
        }

        /// <summary>
        /// Only types 0 to 4 are accepted, the same range that shopItem_GetTypeNameByNum knows.
        /// Each stored line is split again and shown as one row. The indexes below count the raw
        /// split result, including any empty tokens, while the loader skipped empty ones.
        /// </summary>
        private void shopItem_RefreshTypeItemList(int type)
        {
            if (type < 0 || type > 4)
            {
                MessageBox.Show(this, "货币类型有误");
            }
            else
            {
                this.shopItem_ItemType_ComboBox.SelectedIndex = type;
                this.shopItem_TypeListView.Items.Clear();
                if (!shopItemTypeListDic.ContainsKey(type))
                {
                    Console.WriteLine("对应类型的商品列表为空:" + shopItem_GetTypeNameByNum(type));
                }
                else
                {
                    List<string> typeItemList = shopItemTypeListDic[type];
                    foreach (var item in typeItemList)
                    {
                        string[] strLines = StringUtils.split(item);
                        string typeName = shopItem_GetTypeNameByNum(int.Parse(strLines[0]));
                        var itemProperty = new List<string>();
                        itemProperty.Add(typeName);
                        itemProperty.Add(strLines[1]);
                        // Field 3 holds "amount|currency". For example, "100|4" gives the currency
                        // name for 4 in this column and "100" in the next one. A field without '|'
                        // makes the [1] index throw.
                        itemProperty.Add(shopItem_GetCurrencyName(int.Parse(strLines[3].Split('|')[1])));
                        itemProperty.Add(strLines[3].Split('|')[0]);
                        itemProperty.Add(strLines[2]);
                        itemProperty.Add(strLines[4]);
                        itemProperty.Add(strLines[5]);
                        // Lines with fewer than 12 fields still fill every column: field 6
                        // defaults to an empty string and fields 7 to 11 default to "0".
                        itemProperty.Add(strLines.Length > 6 ? strLines[6] : "");
                        itemProperty.Add(strLines.Length > 7 ? strLines[7] : "0");
                        itemProperty.Add(strLines.Length > 8 ? strLines[8] : "0");
                        itemProperty.Add(strLines.Length > 9 ? strLines[9] : "0");
                        itemProperty.Add(strLines.Length > 10 ? strLines[10] : "0");
                        itemProperty.Add(strLines.Length > 11 ? strLines[11] : "0");
                        global::System.Windows.Forms.ListViewItem viewItem = new ListViewItem(itemProperty.ToArray());
                        this.shopItem_TypeListView.Items.Add(viewItem);
                    }
                }
            }
        }

        /// <summary>
        /// Maps shop type numbers 0 to 4 to their names. Any other number shows a message and
        /// returns an empty string.
        /// </summary>
        private string shopItem_GetTypeNameByNum(int type)
        {
            switch (type)
            {
                case 0:
                    return "普通商品";
                case 1:
                    return "活动商品";
                case 2:
                    return "商城商品";
                case 3:
                    return "工会商品";
                case 4:
                    return "荣誉商品";
                default:
                    MessageBox.Show(this, "商品类型错误了！");
                    return "";
            }
        }

        /// <summary>
        /// Reverses shopItem_GetTypeNameByNum, so both switches must list the same pairs. An
        /// unknown name shows a message and returns -1.
        /// </summary>
        private int shopItem_GetNumByTypeName(string name)
        {
            switch (name)
            {
                case "普通商品":
                    return 0;
                case "活动商品":
                    return 1;
                case "商城商品":
                    return 2;
                case "工会商品":
                    return 3;
                case "荣誉商品":
                    return 4;
            }
            MessageBox.Show(this, "商品类型名称有误");
            return -1;
        }

        /// <summary>
        /// Maps currency numbers 0 to 20 to their names. Any other number shows a message and
        /// returns an empty string.
        /// </summary>
        private string shopItem_GetCurrencyName(int type)
        {
            switch (type)
            {
                case 0:
                    return "游戏币";
                case 1:
                    return "金魂币";
                case 2:
                    return "活动币";
                case 3:
                    return "军勋";
                case 4:
                    return "金币";
                case 5:
                    return "礼卷";
                case 6:
                    return "魔晶";
                case 7:
                    return "威名";
                case 8:
                    return "点券";
                case 9:
                    return "银币";
                case 10:
                    return "天歌币";
                case 11:
                    return "灵力值";
                case 12:
                    return "元宝";
                case 13:
                    return "英魂值";
                case 14:
                    return "国家贡献值";
                case 15:
                    return "精魄";
                case 16:
                    return "先锋功勋";
                case 17:
                    return "寻宝积分";
                case 18:
                    return "远征积分";
                case 19:
                    return "工会建设";
                case 20:
                    return "L天歌币";
                default:
                    MessageBox.Show(this, "货币类型错误");
                    return "";
            }
        }

        /// <summary>
        /// Reverses shopItem_GetCurrencyName with the same 21 pairs, so both switches must be
        /// changed together. An unknown name shows a message and returns -1.
        /// </summary>
        private int shopItem_GetCurrencyByName(string name)
        {
            switch (name)
            {
                case "游戏币":
                    return 0;
                case "金魂币":
                    return 1;
                case "活动币":
                    return 2;
                case "军勋":
                    return 3;
                case "金币":
                    return 4;
                case "礼卷":
                    return 5;
                case "魔晶":
                    return 6;
                case "威名":
                    return 7;
                case "点券":
                    return 8;
                case "银币":
                    return 9;
                case "天歌币":
                    return 10;
                case "灵力值":
                    return 11;
                case "元宝":
                    return 12;
                case "英魂值":
                    return 13;
                case "国家贡献值":
                    return 14;
                case "精魄":
                    return 15;
                case "先锋功勋":
                    return 16;
                case "寻宝积分":
                    return 17;
                case "远征积分":
                    return 18;
                case "工会建设":
                    return 19;
                case "L天歌币":
                    return 20;
            } 
            MessageBox.Show(this, "货币名称有误");
            return -1;
        }

        /// <summary>
        /// The tab index is used directly as the shop type number, so tab i must be the page for
        /// type i.
        /// </summary>
        private void shopItem_TypeTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.shopItem_RefreshTypeItemList(this.shopItem_TypeTabControl.SelectedIndex);
        }
    }
}
