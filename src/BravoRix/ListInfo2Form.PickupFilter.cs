/*
 * Handles the form's events for three editors that keep their data in shared collections. The
 * first is the filter lines in filterItemLineList, shown in 内挂捡取_捡取列表_ListView and written to
 * filterItemFilePath. The second is the custom skill lines in customSkillList, mirrored row by row
 * in customListView and written to customSkillsFilePath. The third is box_Map, which maps a box
 * name to up to three named groups of semicolon-separated item entries. Filter and skill edits
 * change only memory until a save handler writes the list out. For boxes, a click on one of the
 * three group views sets whichboxpos, which button4_Click needs before it adds an item to that
 * group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using BravoRix.Tools;
using ICSharpCode.SharpZipLib.Zip;
using WeifenLuo.WinFormsUI.Docking;
using System.Resources;

namespace BravoRix
{
    public partial class ListInfo2Form : Form
    {

        /// <summary>
        /// Removes the first filter line whose second field equals the name in the focused row's
        /// second column, then rebuilds the view for the type selected in
        /// filterItem_TypeName_ComboBox. Nothing happens when no row is focused. The file is
        /// untouched until filterItem_Save_Button_Click runs.
        /// </summary>
        private void filterItem_Del_Button_Click(object sender, EventArgs e)
        {
            if (内挂捡取_捡取列表_ListView.FocusedItem != null)
            {
                string filterName = 内挂捡取_捡取列表_ListView.FocusedItem.SubItems[1].Text;
                Console.WriteLine(":filterItem_Del_Button_Click:" + filterName);
                // 删除列表项
                foreach (string line in filterItemLineList)
                {
                    // Contains is only a cheap prefilter. The exact comparison of the second field
                    // below stops a name such as "刀" from matching a line for a longer name that
                    // merely contains it.
                    if (line.Contains(filterName))
                    {
                        string[] arr = StringUtils.split(line);
                        if (filterName == arr[1])
                        {
                            // The break right after Remove matters: the foreach enumerator is
                            // never advanced over the changed list, which would throw. Only the
                            // first match is removed, so a duplicated name needs a second delete.
                            filterItemLineList.Remove(line);
                            break;
                        }
                    }
                }
                filterItem_RefreshFilterItem_ListViewByType(filterItem_TypeName_ComboBox.SelectedIndex);
                filterItem_Del_Button.Enabled = false;
                filterItem_Save_Button.Enabled = true;
            }
        }

        /// <summary>
        /// Rewrites the line for the focused row's name from the current edit controls through
        /// filterItem_curItem2LineStr, then rebuilds the view and re-highlights whatever row now
        /// sits at the old position. The position is read before the refresh because the refresh
        /// replaces every ListViewItem, so the old focused item no longer belongs to the view.
        /// </summary>
        private void filterItem_Modify_Button_Click(object sender, EventArgs e)
        {
            if (内挂捡取_捡取列表_ListView.FocusedItem != null)
            {
                int index = 内挂捡取_捡取列表_ListView.FocusedItem.Index;
                string filterName = 内挂捡取_捡取列表_ListView.FocusedItem.SubItems[1].Text;
                // 列表行修改
                for (int i = 0; i < filterItemLineList.Count; i++)
                {
                    if (filterItemLineList[i].Contains(filterName))
                    {
                        string[] arr = StringUtils.split(filterItemLineList[i]);
                        if (filterName == arr[1])
                        {
                            // The name is kept; every other field of the line is rebuilt from the
                            // controls. When no line matches, the list is left unchanged, but the
                            // buttons still switch below.
                            filterItemLineList[i] = filterItem_curItem2LineStr(filterName);
                            break;
                        }
                    }
                }
                filterItem_Modify_Button.Enabled = false;
                filterItem_Save_Button.Enabled = true;
                // 刷新列表
                filterItem_RefreshFilterItem_ListViewByType(filterItem_TypeName_ComboBox.SelectedIndex);
                // Selection is shown by painting colors, as the other list handlers here do, and
                // focus is moved to the row by hand.
                foreach (ListViewItem item in 内挂捡取_捡取列表_ListView.Items)
                {
                    if (index == item.Index)
                    {
                        item.BackColor = SystemColors.MenuHighlight;
                        item.ForeColor = Color.White;
                        内挂捡取_捡取列表_ListView.FocusedItem = item;
                        break;
                    }
                }
                // Scrolls the re-selected row into view, when the refreshed view still has a row at
                // the old index; a row whose type changed leaves the view.
                if (index < 内挂捡取_捡取列表_ListView.Items.Count) 内挂捡取_捡取列表_ListView.Items[index].EnsureVisible();
            }
            else
            {
                // Shown when no row is focused; nothing is changed.
                MessageBox.Show(this, "请先选选择要修改的捡取项");
            }
        }

        /// <summary>
        /// Writes the whole in-memory list in its current order, so list order is file order and
        /// earlier file content is replaced. The save button stays disabled until another edit
        /// enables it.
        /// </summary>
        private void filterItem_Save_Button_Click(object sender, EventArgs e)
        {
            FileUtil.WriteAllLines(filterItemFilePath, filterItemLineList.ToArray());
            filterItem_Save_Button.Enabled = false;
        }

        /// <summary>
        /// Appends one line per name in 内挂捡取_物品_ListView that has no line yet, using the same
        /// second-field match as delete and modify. Each line is built from the current edit
        /// controls, so every added line gets the same settings. Empty names are skipped.
        /// </summary>
        private void filterItem_AddAll_Button_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 内挂捡取_物品_ListView.Items.Count; i++)
            {
                string filterName = 内挂捡取_物品_ListView.Items[i].Text;
                if (string.IsNullOrEmpty(filterName))
                {
                    continue;
                }
                // Set when a line with exactly this name already exists, so that name is skipped
                // rather than added twice.
                bool flag = false;
                for (int j = 0; j < filterItemLineList.Count; j++)
                {
                    if (filterItemLineList[j].Contains(filterName))
                    {
                        string[] arr = StringUtils.split(filterItemLineList[j]);
                        if (filterName == arr[1])
                        {
                            flag = true;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    continue;
                }
                string lineStr = filterItem_curItem2LineStr(filterName);
                // An empty line from filterItem_curItem2LineStr ends the whole loop. Names added
                // before it stay in the list, but the save button is not enabled on this path.
                if (string.IsNullOrEmpty(lineStr))
                {
                    return;
                }
                filterItemLineList.Add(lineStr);
                // Builds the display row straight from the new line instead of refreshing the
                // whole view. Fields 2 to 5 show "否" when they are "选择" and "是" otherwise, as
                // filterItem_RefreshFilterItem_ListViewByType shows them.
                string[] strArr = StringUtils.split(lineStr);
                // The line must split into at least six fields, or the indexing below throws. The
                // first column shows the text of filterItem_ModifyType_ComboBox, so every row
                // added in one run shows the same type.
                List<string> list = new List<string>();
                list.Add(filterItem_ModifyType_ComboBox.Text);
                list.Add(strArr[1]);
                list.Add(string.IsNullOrEmpty(strArr[2]) || "选择" == strArr[2] ? "否" : "是");
                list.Add(string.IsNullOrEmpty(strArr[3]) || "选择" == strArr[3] ? "否" : "是");
                list.Add(string.IsNullOrEmpty(strArr[4]) || "选择" == strArr[4] ? "否" : "是");
                list.Add(string.IsNullOrEmpty(strArr[5]) || "选择" == strArr[5] ? "否" : "是");
                ListViewItem newItem = new ListViewItem(list.ToArray());
                内挂捡取_捡取列表_ListView.Items.Add(newItem);

            }
            filterItem_Save_Button.Enabled = true;
        }

        /// <summary>
        /// Removes every line whose first field, the type, equals the selected index written as
        /// text. Index 0 removes every line whatever its type. For example, SelectedIndex 3 gives
        /// typeStr "3" and removes only lines starting with field "3".
        /// </summary>
        private void filterItem_DelAll_Button_Click(object sender, EventArgs e)
        {
            // 数据行清空
            string typeStr = (filterItem_TypeName_ComboBox.SelectedIndex) + "";
            // After RemoveAt, the decrement and the following increment leave i unchanged, so the
            // line that slides into slot i is also tested. Trace with types [3,3,1] and typeStr
            // "3": i=0 removes the first line, i stays 0 and removes the next, then the type-1
            // line at 0 is kept and i becomes 1, which ends the loop.
            int i = 0;
            while (i < filterItemLineList.Count)
            {
                string[] arr = StringUtils.split(filterItemLineList[i]);
                if (arr[0] == typeStr || filterItem_TypeName_ComboBox.SelectedIndex == 0)
                {
                    filterItemLineList.RemoveAt(i);
                    --i;
                }
                ++i;
            }
            filterItem_RefreshFilterItem_ListViewByType(filterItem_TypeName_ComboBox.SelectedIndex);
            filterItem_Save_Button.Enabled = true;
        }

        /// <summary>
        /// Copies the focused item name into filterItem_Name_TextBox and enables the add button. A
        /// change that leaves no focused item changes neither.
        /// </summary>
        private void 内挂捡取_物品_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormCommonOperation.Common_ListView_SelectedIndexChanged(sender, e, null);
            if (内挂捡取_物品_ListView.FocusedItem != null)
            {
                filterItem_Name_TextBox.Text = 内挂捡取_物品_ListView.FocusedItem.Text;
                filterItem_Add_Button.Enabled = true;
            }
        }




        /// <summary>
        /// Shared by the attribute checkboxes: any change allows both modify and save, even before
        /// a row is chosen.
        /// </summary>
        private void filterItem_Attr_CheckedChanged(object sender, EventArgs e)
        {
            filterItem_Modify_Button.Enabled = true;
            filterItem_Save_Button.Enabled = true;
        }


        /// <summary>
        /// Attaches a new ToolTip with the search hint each time the pointer enters the list.
        /// </summary>
        private void 内挂捡取_物品_ListView_MouseEnter(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.内挂捡取_物品_ListView, "右键支持搜索");
        }

        private void 内挂捡取_物品_ListView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) takes, so the menu opens at the pointer.
                skillPowerItem_contextMenuStrip.Show(MousePosition);
            }
        }

        private void 内挂捡取_物品_ListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the shared find form and passes filterItem_RefreshItemListViewByName as
            // the callback that receives the search text.
            if (e.Control && e.KeyCode == Keys.F)
            {
                FormCommonOperation.Common_Open_FindeItemForm(this, filterItem_RefreshItemListViewByName);
            }
        }

        /// <summary>
        /// Rebuilds the item list with the names in ZaldaliaTable.itemList that contain the given
        /// text, keeping table order. string.Contains is ordinal and case-sensitive, and an empty
        /// string matches every name. Rows are collected first and added with one AddRange call.
        /// </summary>
        public void filterItem_RefreshItemListViewByName(string name)
        {
            内挂捡取_物品_ListView.Items.Clear();
            int Count = ZaldaliaTable.itemList.Count;
            List<ListViewItem> preloadItems = new List<ListViewItem>();
            for (int i = 0; i < Count; i++)
            {
                if (ZaldaliaTable.itemList[i].Contains(name))
                {
                    ListViewItem item = new ListViewItem(ZaldaliaTable.itemList[i]);
                    preloadItems.Add(item);
                }
            }
            内挂捡取_物品_ListView.Items.AddRange(preloadItems.ToArray());
        }

        /// <summary>
        /// Shows only the items whose Stdmode is in typeList. A null or empty list restores the
        /// full list through the common helper instead of showing nothing.
        /// </summary>
        private void filterItem_RefreshItemListByTypeList(List<int> typeList)
        {
            if (typeList == null || typeList.Count == 0)
            {
                FormCommonOperation.Common_RefreshItemList(内挂捡取_物品_ListView);
            }
            else
            {
                内挂捡取_物品_ListView.Items.Clear();
                int Count = ZaldaliaTable.itemList.Count;
                List<ListViewItem> preloadItems = new List<ListViewItem>();
                for (int i = 0; i < Count; i++)
                {
                    // Every name in itemList must be a key of itemDic, or the indexer throws
                    // KeyNotFoundException.
                    TableItemRecord itemRecord = ZaldaliaTable.itemDic[ZaldaliaTable.itemList[i]];
                    if (typeList.Contains(itemRecord.Stdmode))
                    {
                        ListViewItem item = new ListViewItem(ZaldaliaTable.itemList[i]);
                        preloadItems.Add(item);
                    }
                }
                内挂捡取_物品_ListView.Items.AddRange(preloadItems.ToArray());
            }
        }

        private void shopItem_ItemPrice_numericUpDown_ValueChanged(object sender, EventArgs e)
        {

        }

        private void suitItem_textBox_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Adds a custom skill built from the typed name and the focused template row. Both names
        /// first pass through ConfigData.skillNameReplace2. The typed name must then be a key of
        /// ZaldaliaTable.magicDic. The template's record from skillDic supplies the MagID. Nothing
        /// happens when no template row is focused.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string skillName = skillNameTextbox.Text;

            // The mapping runs before the empty check, so an empty text that the table maps to a
            // non-empty name is let through.
            if (ConfigData.skillNameReplace2.ContainsKey(skillName))
            {
                skillName = ConfigData.skillNameReplace2[skillName];
            }
            if ((skillName == null) || skillName.Equals(""))
            {
                MessageBox.Show("请输入变量名");
            }
            else if (!ZaldaliaTable.magicDic.ContainsKey(skillName))
            {
                MessageBox.Show(skillName + " 魔法库中找不到这个技能名");
                return;
            }
            else if (skilltemplatelistView.FocusedItem != null)
            {
                string pattern = skilltemplatelistView.FocusedItem.Text;
                String areplace = pattern;
                if (ConfigData.skillNameReplace2.ContainsKey(areplace))
                {
                    areplace = ConfigData.skillNameReplace2[areplace];
                }
                // The mapped template name must be a key of skillDic, or the indexer throws.
                TableSkillRecord skillrecord = ZaldaliaTable.skillDic[areplace];
                // Flag is 1 when checkBox1 is ticked, 0 otherwise.
                int b = checkBox1.Checked ? 1 : 0;
                // Accepts MagID 0 to 99 plus the single value 114. For example, 45 and 114 are
                // added, while 100 and 120 bring up the ID error message.
                if ((skillrecord != null && skillrecord.MagID < 100) || skillrecord.MagID == 114)
                {
                    StringBuilder buffer = new StringBuilder();
                    // The displayed row uses the name exactly as typed. The stored row uses the
                    // mapped name. Each has the form "name MagID flag", single spaces as
                    // InitCustomSkill splits, where flag is 1 when checkBox1 is ticked.
                    buffer.Append(skillNameTextbox.Text).Append(" ").Append(skillrecord.MagID).Append(" ").Append(b);
                    StringBuilder tmp = new StringBuilder();
                    tmp.Append(skillName).Append(" ").Append(skillrecord.MagID).Append(" ").Append(b);
                    string str1 = buffer.ToString();
                    string str2 = tmp.ToString();
                    // The duplicate test compares the stored, mapped form. Two typed names that
                    // map to the same name, with the same MagID and flag, count as one skill. The
                    // same skill with a different flag is allowed.
                    if (customSkillList.Contains(str2))
                    {
                        MessageBox.Show(this, "当前自定义技能已存在,不能再添加!");
                        return;
                    }
                    customListView.Items.Add(str1);
                    customSkillList.Add(str2);
                }
                else
                {
                    MessageBox.Show("当前自定义技能ID错误!");
                }
            }
        }

        /// <summary>
        /// Deletes the focused custom skill row and the stored line at the same index, so the view
        /// and customSkillList stay the same length and order.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (customListView.FocusedItem == null)
            {
                MessageBox.Show("请选择要删除的项");
                return;
            }
            int index = customListView.FocusedItem.Index;
            if (customListView.FocusedItem != null)
            {
                customListView.Items.Remove(customListView.FocusedItem);
                // Removes by position: the rows and customSkillList are filled and added to in
                // the same order, while a row's text differs from its stored line.
                customSkillList.RemoveAt(index);
            }
            else
            {
                MessageBox.Show(this, "请先选择要删除的自定义技能");
            }


        }

        /// <summary>
        /// Joins the stored lines with CRLF after each one, so a non-empty file ends with a line
        /// break and an empty list writes empty text. The lines are written to
        /// customSkillsFilePath.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            StringBuilder buffer = new StringBuilder();
            for (int i = 0; i < customSkillList.Count; i++)
            {
                string skillStr = customSkillList[i];
                buffer.Append(skillStr).Append("\r\n");
            }
            if (!File.Exists(customSkillsFilePath))
            {
                // File.Create returns an open FileStream. Closing it at once releases the handle
                // before FileUtil writes to the same path.
                File.Create(customSkillsFilePath).Close();
            }
            FileUtil.WriteText2File(customSkillsFilePath, buffer.ToString());
            MessageBox.Show("保存成功!");
        }



        private void skilltemplatelistView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void skillPowner_dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens a fresh TaoZhuangJiNengWeiLiForm. When an earlier one is still referenced, it is
        /// closed and replaced, so this handler keeps at most one reference and the new window
        /// starts from its own initial state. An empty taozhuangNo only shows a prompt.
        /// </summary>
        private void suitSkillPowerPer_button_Click(object sender, EventArgs e)
        {
            if (taozhuangNo.Equals(""))
            {
                MessageBox.Show("请先选择先服务器");
                return;

            }
            if (taozhuangweiliForm == null)
            {
                taozhuangweiliForm = new BravoRix.Forms.TaoZhuangJiNengWeiLiForm();
                taozhuangweiliForm.Show();
            }
            else
            {
                taozhuangweiliForm.Close();
                taozhuangweiliForm = null;
                taozhuangweiliForm = new BravoRix.Forms.TaoZhuangJiNengWeiLiForm();
                taozhuangweiliForm.Show();
            }
        }

        private void ItemDesc_TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints selection by hand: every row is reset to window colors, then the selected rows
        /// get the highlight colors.
        /// </summary>
        private void box_itemlist_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem itemRow in this.box_itemlist_listView.Items)
            {
                itemRow.BackColor = SystemColors.Window;
                itemRow.ForeColor = System.Drawing.Color.Black;
            }
            foreach (ListViewItem itemRow in this.box_itemlist_listView.SelectedItems)
            {
                itemRow.BackColor = SystemColors.MenuHighlight;
                itemRow.ForeColor = Color.White;
            }
            if(this.box_itemlist_listView.SelectedItems.Count > 0)
            {
                int activeindex = this.box_itemlist_listView.SelectedItems[0].Index;
                string boxname = this.box_itemlist_listView.SelectedItems[0].Text;
            }
        }

        /// <summary>
        /// Switching boxes first clears the item editor fields and sets numupdownactive to false.
        /// That flag is set again only by a click on one of the three group views. The three group
        /// views are then refilled from box_Map for the selected box. A name missing from box_Map
        /// leaves all three empty, and a missing group key leaves only that view empty.
        /// </summary>
        private void box_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            numupdownactive = false;
            this.textBox1.Clear();
            this.comboBox1.ResetText();
            this.numericUpDown2.Value = 1;
            this.numericUpDown1.Value = 1;
            foreach (ListViewItem itemRow in this.box_listView.Items)
            {
                itemRow.BackColor = SystemColors.Window;
                itemRow.ForeColor = System.Drawing.Color.Black;
            }
            foreach (ListViewItem itemRow in this.box_listView.SelectedItems)
            {
                itemRow.BackColor = SystemColors.MenuHighlight;
                itemRow.ForeColor = Color.White;
            }
            if (this.box_listView.SelectedItems.Count > 0)
            {
                int activeindex = this.box_listView.SelectedItems[0].Index;
                string boxname = this.box_listView.SelectedItems[0].Text;
                // The group box caption shows which box the three views belong to.
                this.groupBox16.Text = boxname;
                this.firstlistView.Items.Clear();
                this.secondlistView.Items.Clear();
                this.thirdlistView.Items.Clear();
                if(box_Map.ContainsKey(boxname))
                {
                    Dictionary<String, List<String>> boxitemlist = this.box_Map[boxname];
                    if (boxitemlist.ContainsKey("first"))
                    {
                        List<String> firstitemlist = boxitemlist["first"];
                        if (firstitemlist != null && firstitemlist.Count > 0)
                        {
                            foreach (String itemstr in firstitemlist)
                            {
                                // Each entry is "item;col;row;colspacing;rowspacing". Only the item
                                // name is shown. An entry with fewer than three fields throws here.
                                String[] itemarr = itemstr.Split(new char[] { ';' });
                                String item = itemarr[0];
                                String kind = itemarr[1];
                                String prob = itemarr[2];
                                this.firstlistView.Items.Add(item);
                            }
                        }
                    }
                    if(boxitemlist.ContainsKey("second"))
                    {
                        List<String> firstitemlist = boxitemlist["second"];
                        if (firstitemlist != null && firstitemlist.Count > 0)
                        {
                            foreach (String itemstr in firstitemlist)
                            {
                                String[] itemarr = itemstr.Split(new char[] { ';' });
                                String item = itemarr[0];
                                String kind = itemarr[1];
                                String prob = itemarr[2];
                                this.secondlistView.Items.Add(item);
                            }
                        }
                    }
                    if (boxitemlist.ContainsKey("third"))
                    {
                        List<String> firstitemlist = boxitemlist["third"];
                        if (firstitemlist != null && firstitemlist.Count > 0)
                        {
                            foreach (String itemstr in firstitemlist)
                            {
                                String[] itemarr = itemstr.Split(new char[] { ';' });
                                String item = itemarr[0];
                                String kind = itemarr[1];
                                String prob = itemarr[2];
                                this.thirdlistView.Items.Add(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the chosen entry of the first group. It copies its name into textBox1 and
        /// sets comboBox1 to "√". ResetText empties the combo first, so SelectedText becomes its
        /// whole text.
        /// </summary>
        private void firstlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem itemRow in this.firstlistView.Items)
            {
                itemRow.BackColor = SystemColors.Window;
                itemRow.ForeColor = System.Drawing.Color.Black;
            }
            foreach (ListViewItem itemRow in this.firstlistView.SelectedItems)
            {
                itemRow.BackColor = SystemColors.MenuHighlight;
                itemRow.ForeColor = Color.White;
            }
            if (this.firstlistView.SelectedItems.Count > 0)
            {
                int activeindex = this.firstlistView.SelectedItems[0].Index;
                string itemname = this.firstlistView.SelectedItems[0].Text;
                this.textBox1.Clear();
                
                this.textBox1.Text = itemname;
                this.comboBox1.ResetText();
                this.comboBox1.SelectedText = "√";

            }
        }

        /// <summary>
        /// Same as the first-group handler, for the second group.
        /// </summary>
        private void secondlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem itemRow in this.secondlistView.Items)
            {
                itemRow.BackColor = SystemColors.Window;
                itemRow.ForeColor = System.Drawing.Color.Black;
            }
            foreach (ListViewItem itemRow in this.secondlistView.SelectedItems)
            {
                itemRow.BackColor = SystemColors.MenuHighlight;
                itemRow.ForeColor = Color.White;
            }
            if (this.secondlistView.SelectedItems.Count > 0)
            {
                int activeindex = this.secondlistView.SelectedItems[0].Index;
                string itemname = this.secondlistView.SelectedItems[0].Text;
                this.textBox1.Clear();

                this.textBox1.Text = itemname;
                this.comboBox1.ResetText();
                this.comboBox1.SelectedText = "√";
            }
        }

        /// <summary>
        /// Same as the first-group handler, for the third group.
        /// </summary>
        private void thirdlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem itemRow in this.thirdlistView.Items)
            {
                itemRow.BackColor = SystemColors.Window;
                itemRow.ForeColor = System.Drawing.Color.Black;
            }
            foreach (ListViewItem itemRow in this.thirdlistView.SelectedItems)
            {
                itemRow.BackColor = SystemColors.MenuHighlight;
                itemRow.ForeColor = Color.White;
            }
            if (this.thirdlistView.SelectedItems.Count > 0)
            {
                int activeindex = this.thirdlistView.SelectedItems[0].Index;
                string itemname = this.thirdlistView.SelectedItems[0].Text;
                this.textBox1.Clear();

                this.textBox1.Text = itemname;
                this.comboBox1.ResetText();
                this.comboBox1.SelectedText = "√";

            }
        }

        /// <summary>
        /// Marks the first group as the target for button4_Click and re-enables numupdownactive.
        /// The grey background shows which of the three views is active.
        /// </summary>
        private void firstlistView_MouseClick(object sender, MouseEventArgs e)
        {
            whichboxpos = 1;
            numupdownactive = true;
            this.firstlistView.BackColor = System.Drawing.Color.LightGray;
            this.secondlistView.BackColor = System.Drawing.Color.White;
            this.thirdlistView.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Marks the second group as the target, greying only this view.
        /// </summary>
        private void secondlistView_MouseClick(object sender, MouseEventArgs e)
        {
            whichboxpos = 2;
            numupdownactive = true;
            this.secondlistView.BackColor = System.Drawing.Color.LightGray;
            this.firstlistView.BackColor= System.Drawing.Color.White;
            this.thirdlistView.BackColor= System.Drawing.Color.White;
        }

        /// <summary>
        /// Marks the third group as the target, greying only this view.
        /// </summary>
        private void thirdlistView_MouseClick(object sender, MouseEventArgs e)
        {
            whichboxpos = 3;
            numupdownactive = true;
            this.thirdlistView.BackColor = System.Drawing.Color.LightGray;
            this.firstlistView.BackColor = System.Drawing.Color.White;
            this.secondlistView.BackColor= System.Drawing.Color.White;
        }

        /// <summary>
        /// Adds the focused item of box_itemlist_listView to the chosen group of the focused box.
        /// It checks the item, then the box, then that a group view has been clicked; each failure
        /// only shows a message.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if(this.box_itemlist_listView.FocusedItem == null)
            {
                MessageBox.Show(this, "请选择物品！");
            }
            else if(this.box_listView.FocusedItem == null)
            {
                MessageBox.Show(this, "请在上面列表单击选择宝箱！");
            }
            else if(this.whichboxpos < 1)
            {
                MessageBox.Show(this, "请在下面三个文本框随机选择一个单击！");
            }
            else
            {
                // The box name comes from the focused item that the check above tests.
                string boxname = this.box_listView.FocusedItem.Text;
                Dictionary<String, List<String>> boxitemlist =null;
                // The box entry and the group list are created before the duplicate test. A
                // refused add on a new box or group still leaves an empty entry in box_Map.
                if (this.box_Map.ContainsKey(boxname))
                {
                    boxitemlist = this.box_Map[boxname];
                }
                else
                {
                    boxitemlist = new Dictionary<String, List<String>>();
                    this.box_Map.Add(boxname, boxitemlist);
                }
                ListView boxitemgroupview = null;
                List<String> listview = null;
                if (this.whichboxpos == 1)
                {
                    boxitemgroupview = this.firstlistView;
                    if (boxitemlist.ContainsKey("first"))
                    {
                        listview = boxitemlist["first"];
                    }
                    else
                    {
                        listview = new List<String>();
                        boxitemlist.Add("first", listview);
                    }

                }
                else if(this.whichboxpos == 2)
                {
                    boxitemgroupview = this.secondlistView;
                    if (boxitemlist.ContainsKey("second"))
                    {
                        listview = boxitemlist["second"];
                    }
                    else
                    {
                        listview = new List<String>();
                        boxitemlist.Add("second", listview);
                    }
                }
                else if (this.whichboxpos == 3)
                {
                    boxitemgroupview = this.thirdlistView;
                    if (boxitemlist.ContainsKey("third"))
                    {
                        listview = boxitemlist["third"];
                    }
                    else
                    {
                        listview = new List<String>();
                        boxitemlist.Add("third", listview);
                    }
                }
                
                if(this.box_itemlist_listView.FocusedItem != null)
                {
                    string itemname = this.box_itemlist_listView.FocusedItem.Text;
                    // New entries get 0 and 1 and no spacing, in the five-field layout that
                    // the loader builds and the row/column editing and save read.
                    string itemkindstr = itemname + ";0;" + 1 + ";0;0";//物品类
                    // Stays -1 when no entry in this group has the same first field. For example,
                    // "弓;0;1;0;0" blocks a second "弓" in the same group, but the same name can
                    // still go into another group.
                    int samecount = -1;
                    for (int i = 0; i < listview.Count;++i)
                    {
                        string iteminfo = listview[i];
                        if (iteminfo.Split(new char[] { ';' })[0] == itemname)
                        {
                            samecount = i;
                            break;
                        }
                    }
                    if (samecount != -1)
                    {
                        MessageBox.Show(this, "该宝箱内该物品已经存在！");
                    }
                    else
                    {
                        // The view row and the stored entry are appended together, so row i of the
                        // group view always shows entry i of the list.
                        boxitemgroupview.Items.Add(itemname);
                        listview.Add(itemkindstr);
                    }
                }
            }
        }
    }
}
