/*
 * Edits two kinds of game data. The first is suit records, read from groupItemListFile into
 * suitAttrListViewLinesList, with a separate turn-in map suititemMap that is read from and saved
 * to suitItemFilePath. The second is skill-power sections, read into item2SkillPowerdic and
 * skillPowerNameList. For suits, the lines list is the source of truth: add, modify and delete
 * change it, and refreshSuitFromLines rebuilds the list view and suitAttrListViewItemsList from
 * it, so row index, cached item and line index stay aligned. Selecting a row parses its line into
 * the editor controls, and saving writes the lines and the turn-in map back out. The shared
 * `lines` field is overwritten by each reader, so its contents depend on which refresh ran last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using BravoRix.Tools;
using BravoRix.Forms;

namespace BravoRix
{
    /// <summary>
    /// 属性查询器
    /// </summary>
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// Updates only an entry that already exists for the focused row's text, replacing it with
        /// the value built by itemRule_getLimitAttr. With no focused row, or an unknown key,
        /// nothing is added or changed.
        /// </summary>
        private void itemRule_SetNewAttr()
        {
            if (itemRule_limit_ListView.FocusedItem != null && itemRule_limitItemDic.ContainsKey(itemRule_limit_ListView.FocusedItem.Text))
            {
                itemRule_limitItemDic[itemRule_limit_ListView.FocusedItem.Text] = itemRule_getLimitAttr();
            }
        }

        #region 套装属性
        /// <summary>
        /// Restyles the rows, then stores the turn-in fields still in the editor under the
        /// previously loaded row. Only then does it load the new row over them. This order matters:
        /// reversing it would file the new row's values under its own key and lose the edits.
        /// </summary>
        private void suitAttrListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in suitAttrListView.Items)
            {
                item.BackColor = SystemColors.Window;
                item.ForeColor = Color.Black;
            }
            foreach (ListViewItem item in suitAttrListView.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight;
                item.ForeColor = Color.White;
            }
            // listviewname1 is set only once a row has been loaded, so the first selection has
            // nothing to store.
            if(!listviewname1.Equals(""))
            {
                string sSystemName = suitDesc_textBox.Text;//系统描述文字
                string sItemName = suitItem_textBox.Text;//物品名字
                int sItemCount = (int)numericUpDown16.Value;//物品数量
                int necessary = (int)numericUpDown17.Value;//是否必须
                string taozhuang = suitId_numericUpDown.Value+ "";
                // A count of zero neither adds nor updates, and it leaves any existing entry in
                // place.
                if (sItemCount > 0)
                {
                    if (suititemMap.ContainsKey(taozhuang + "_" + sSystemName))
                    {
                        // For example, suit id 12, description "desc", count 3, necessary 1 and
                        // item "X" store the key "12_desc" with the value "3_1_X".
                        suititemMap[taozhuang + "_" + sSystemName] = sItemCount + "_" + necessary + "_" + sItemName;
                    }
                    else
                    {
                        suititemMap.Add(taozhuang + "_" + sSystemName, sItemCount + "_" + necessary + "_" + sItemName);
                    }
                }
            }
            // SelectedIndexChanged also fires when the selection is cleared; in that case only the
            // highlighting and the store above run.
            if (suitAttrListView.SelectedItems.Count > 0)
            {
                
                int index = suitAttrListView.SelectedItems[0].Index;
                // Each suit line is split into fields: id, count or "count|points", description,
                // item, then '|' lists of 40 check flags, 40 percent values and 40 point values.
                // The row index maps straight into suitAttrListViewLinesList, which holds the same
                // rows, in the same order, as the list view.
                string[] datas = StringUtils.split(suitAttrListViewLinesList[index]);
                taozhuangNo = datas[0];
                suitId_numericUpDown.Value = int.Parse(datas[0]);
                // This reverses suitAttr_item2String. "4|2" sets the count to 4 and the points to
                // 2. A bare "4" sets the count to 4 and the points to 0.
                if (datas[1].Contains("|"))
                {
                    string[] arr = datas[1].Split(new string[]{ "|"}, StringSplitOptions.None);
                    suitCount_numericUpDown.Value = int.Parse(arr[0]);
                    numericUpDown3.Value = int.Parse(arr[1]);
                }
                else
                {
                    suitCount_numericUpDown.Value = int.Parse(datas[1]);
                    numericUpDown3.Value = decimal.Zero;
                }
                suitDesc_textBox.Text = datas[2];
                suitItem_textBox.Text = datas[3];
                string[] checks = datas[4].Split('|');
                string[] pers = datas[5].Split('|');
                string[] points = datas[6].Split('|');
                // These loops read one entry per control, so each list in the line needs at least
                // as many entries as there are controls; saved lines carry 40.
                for (int i = 0; i < checkBoxes.Length; i++)
                {
                    checkBoxes[i].Checked = checks[i] == "1";
                }
                for (int i = 0; i < persNumericUpDowns.Length; i++)
                {
                    persNumericUpDowns[i].Value = int.Parse(pers[i]);
                }
                for (int i = 0; i < pointsNumericUpDowns.Length; i++)
                {
                    pointsNumericUpDowns[i].Value = int.Parse(points[i]);
                }
                // These are cleared first, so a row without a turn-in entry shows zero instead of
                // the previous row's values. Stale values would otherwise be stored under this row
                // on the next selection.
                numericUpDown16.Value = decimal.Zero;
                numericUpDown17.Value = decimal.Zero;
                string taozhuang = suitId_numericUpDown.Value + "";
                // The key is rebuilt from the control value, so a line id of "12" becomes 12 and
                // then "12" again, matching the keys stored above.
                if (suititemMap.ContainsKey(taozhuang + "_" + datas[2]))
                {
                    string count = suititemMap[taozhuang + "_" + datas[2]];
                    string[] countArr = count.Split('_');
                    numericUpDown16.Value = int.Parse(countArr[0]);
                    numericUpDown17.Value = int.Parse(countArr[1]);
                }
                suitAttr_DelBtn.Enabled = true;
                suitAttr_ModifyBtn.Enabled = true;
                // Marks an editor row as loaded, which enables the store at the top of the next
                // selection change.
                listviewname1 = datas[2];
            }

        }
        /// <summary>
        /// Sets the four suit buttons in one call: add, delete, modify, save.
        /// </summary>
        private void SetSuitAttrBtnsEnabledState(bool addBtn, bool delBtn, bool modBtn, bool saveBtn)
        {
            suitAttr_AddBtn.Enabled = addBtn;
            suitAttr_DelBtn.Enabled = delBtn;
            suitAttr_ModifyBtn.Enabled = modBtn;
            suitAttr_SaveBtn.Enabled = saveBtn;
        }
        /// <summary>
        /// Tab 0 re-reads the suit file, which discards unsaved add, modify or delete changes. Tab
        /// 1 loads the free-text description file.
        /// </summary>
        private void suitSys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suitSysTabControl.SelectedIndex == 0)
            {
                refreshSuitAttributeFromFile();
            }
            else if (suitSysTabControl.SelectedIndex == 1)
            {
                // Setting Text raises TextChanged when the text differs, so the save button may
                // become enabled right after loading.
                suitAttr_Desc_TextBox.Text = FileUtil.loadTxt(ConfigData.basePath + @"UOJL.txt");
            }
        }

        private void suitAttr_Desc_TextBox_TextChanged(object sender, EventArgs e)
        {
            suitAttr_Desc_SaveBtn.Enabled = true;
        }

        /// <summary>
        /// Overwrites the description file with the whole box, then disables saving until the next
        /// edit.
        /// </summary>
        private void suitAttr_Desc_SaveBtn_Click(object sender, EventArgs e)
        {
            FileUtil.WriteText2File(ConfigData.basePath + @"UOJL.txt", suitAttr_Desc_TextBox.Text);
            suitAttr_Desc_SaveBtn.Enabled = false;
        }
        private void initSuitItem()
        {
            // With no file the map keeps whatever it already held.
            if (!File.Exists(suitItemFilePath))
            {
                return;
            }
            // Each line becomes a single record, as save writes them.
            lines = FileUtil.ReadAllLines(suitItemFilePath);
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank lines are skipped. Every other line needs at least five space-separated
                // fields.
                if(string.IsNullOrEmpty(lines[i].Trim()))
                {
                    continue;
                }
                string str = lines[i];
                string[] strArr = StringUtils.split(str);
                string taoNo = strArr[2];
                // A turn-in line is count, necessary flag, suit id, description, item. It is keyed
                // as "id_description" and stored as "count_necessary_item". A repeated pair, or
                // the same file read again on the next visit of the tab, keeps the last record.
                suititemMap[taoNo + "_" + strArr[3]] = strArr[0] + "_" + strArr[1] + "_" + strArr[4];
            }

        }
        /// <summary>
        /// On a missing file it warns and returns, leaving the current list and view untouched.
        /// </summary>
        private void refreshSuitAttributeFromFile()
        {
            if (!File.Exists(groupItemListFile))
            {
                MessageBox.Show("文件不存在：" + groupItemListFile);
                return;
            }
            lines = FileUtil.ReadAllLines(groupItemListFile);
            // A fresh list without blank lines, so list position N is list-view row N, the mapping
            // the selection, modify and delete handlers use.
            suitAttrListViewLinesList = new List<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                if(string.IsNullOrEmpty(lines[i].Trim()))
                {
                    continue;
                }
                suitAttrListViewLinesList.Add(lines[i]);
                
            }
            refreshSuitFromLines();
        }
        /// <summary>
        /// Clears the view and rebuilds every row from suitAttrListViewLinesList, along with the
        /// cached item list the add and modify handlers compare against.
        /// </summary>
        private void refreshSuitFromLines()
        {
            suitAttrListView.Items.Clear();
            lines = suitAttrListViewLinesList.ToArray();
            var itemsTemp = new ListViewItem[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrEmpty(lines[i].Trim()))
                {
                    continue;
                }
                string[] dataArr = StringUtils.split(lines[i]);
                // The view columns are id, description, count|points, item, and whether the suit
                // has skill power.
                string[] values = new string[5];
                values[0] = dataArr[0];
                values[1] = dataArr[2];
                if (dataArr[1].Contains("|"))
                {
                    values[2] = dataArr[1];
                }
                else
                {
                    // A bare count is shown with explicit zero points, e.g. "4" displays as "4|0".
                    values[2] = dataArr[1] +"|0";
                }
                values[3] = dataArr[3];
                values[4] = isHaveTaoZhuangJiNengWeiLi(values[0]);
                var item = new ListViewItem(values);
                itemsTemp[i] = item;
            }
            // The cached items now hold the description in column 1, the column the add handler
            // checks for duplicates.
            suitAttrListViewItemsList = new List<ListViewItem>(itemsTemp);
            suitAttrListView.Items.AddRange(itemsTemp);
        }

        /// <summary>
        /// 是否拥有套装技能威力属性
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        private string isHaveTaoZhuangJiNengWeiLi(string no)
        {
            // Looks up the suit id in the other form's static skill-power table and sums all its
            // values. For example, {SKPOWER_5: 10, SKMAXPOWER_5: -10} sums to 0, which gives "无".
            // Any positive sum gives "有".
            if (!TaoZhuangJiNengWeiLiForm.item2SkillPowerdic.ContainsKey(no))
            {
                return "无";
            }
            var dic = TaoZhuangJiNengWeiLiForm.item2SkillPowerdic[no];
            int weili = 0;
            foreach (var value in dic.Values) {
                weili = weili + value;
            }
            if (weili <= 0)
            {
                return "无";
            }
            return "有";
        }

        /// <summary>
        /// Builds one file line, for example "12 4|2 desc item 1|0|… 10|0|… 5|0|… ". Each list is
        /// padded to 40 entries with "0", whatever the number of controls. Points are appended only
        /// when they are above zero, which matches the parser's bare-count case.
        /// </summary>
        private string suitAttr_item2String()
        {
            //套物id,套要求个数|需要数值点个数,描述,物品,属性1,属性2,属性3
            string numericStr = "";
            // The points suffix is written only when points are above zero, so a line with zero
            // points keeps the bare-count form.
            if (numericUpDown3.Value > decimal.Zero) {
                numericStr = "|" + numericUpDown3.Value;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(suitId_numericUpDown.Value.ToString());
            sb.Append(" ");
            sb.Append(suitCount_numericUpDown.Value.ToString() + numericStr);
            sb.Append(" ");
            sb.Append(suitDesc_textBox.Text);
            sb.Append(" ");
            sb.Append(suitItem_textBox.Text);
            sb.Append(" ");
            string[] strings = new string[40];
            for (int i = 0, j = checkBoxes.Length; i < 40; i++)
            {
                // Checked is written as "1" and unchecked as "0", the same test the selection
                // handler uses when reading it back.
                strings[i] = i < j ? (checkBoxes[i].Checked ? "1" : "0") : "0";
            }
            var value = string.Join("|", strings);
            sb.Append(value);
            sb.Append(" ");
            strings = new string[40];
            for (int i = 0, j = persNumericUpDowns.Length; i < 40; i++){
                strings[i] = i < j ? persNumericUpDowns[i].Value.ToString() : "0";
            }
            value = string.Join("|", strings);
            sb.Append(value);
            sb.Append(" ");
            strings = new string[40];
            for (int i = 0, j = pointsNumericUpDowns.Length; i < 40; i++)
            {
                strings[i] = i < j ? pointsNumericUpDowns[i].Value.ToString() : "0";
            }
            value = string.Join("|", strings);
            sb.Append(value);
            sb.Append(" ");
            return sb.ToString();
        }

        /// <summary>
        /// Refuses a description already present in the rebuilt item list, then appends a new line
        /// built from the editor. Saving to disk waits for the save button.
        /// </summary>
        private void suitAttr_AddBtn_Click(object sender, EventArgs e)
        {
            if (suitAttrListViewItemsList.Exists(p => suitDesc_textBox.Text == p.SubItems[1].Text))
            {
                MessageBox.Show(this, "套装属性该描述项已存在！");
                return;
            }
            string numericStr = "";
            if (numericUpDown3.Value > decimal.Zero)
            {
                numericStr = "|" + numericUpDown3.Value;
            }
            var item = new ListViewItem(
                new string[]{suitId_numericUpDown.Value.ToString(),
                    suitCount_numericUpDown.Value.ToString() + numericStr,
                    suitDesc_textBox.Text,
                    suitItem_textBox.Text});
            suitAttrListViewItemsList.Add(item);
            suitAttrListView.Items.Add(item);
            string value = suitAttr_item2String();
            suitAttrListViewLinesList.Add(value);

            // Rebuilding from the lines replaces both the view and the cached item list, so the
            // appended line decides what is shown.
            refreshSuitFromLines();
            suitAttr_SaveBtn.Enabled = true;
            // The new line was appended, so it is the last row after the rebuild.
            int itemIndex = suitAttrListView.Items.Count - 1;
            suitAttrListView.Items[itemIndex].EnsureVisible();

        }

        /// <summary>
        /// Removes the same position from both the cached items and the lines, each guarded by its
        /// own count. Then it rebuilds and leaves only add and save enabled, since no row is
        /// selected afterwards. The editor controls still show the removed row.
        /// </summary>
        private void suitAttr_DelBtn_Click(object sender, EventArgs e)
        {
            if (suitAttrListView.FocusedItem != null)
            {
                int row = suitAttrListView.FocusedItem.Index;
                if (row < suitAttrListViewItemsList.Count)
                {
                    suitAttrListViewItemsList.RemoveAt(row);
                }
                if (row < suitAttrListViewLinesList.Count)
                {
                    suitAttrListViewLinesList.RemoveAt(row);
                }
            }
            refreshSuitFromLines();
            SetSuitAttrBtnsEnabledState(true, false, false, true);
        }

        /// <summary>
        /// Rewrites the focused row from the editor controls, but only after checking that the
        /// cached item at that position matches the row shown. A mismatch is only logged, and
        /// nothing is changed.
        /// </summary>
        private void suitAttr_ModifyBtn_Click(object sender, EventArgs e)
        {
            if (suitAttrListView.FocusedItem != null)
            {
                ListViewItem item = suitAttrListView.FocusedItem;


                int index = item.Index;
                if (index < suitAttrListViewItemsList.Count)
                {
                    ListViewItem lItem = suitAttrListViewItemsList[index];
                    // Compares the first column, the suit id, as a check that the cached list and
                    // the view still line up.
                    if (Equals(lItem.Text, item.Text))
                    {
                        string numericStr = "";
                        if (numericUpDown3.Value > decimal.Zero)
                        {
                            numericStr = "|" + numericUpDown3.Value;
                        }
                        suitAttrListViewItemsList[index] = new ListViewItem(
                        new string[]{suitId_numericUpDown.Value.ToString(),
                        suitCount_numericUpDown.Value.ToString() + numericStr,
                        suitDesc_textBox.Text,
                        suitItem_textBox.Text});
                        suitAttrListViewLinesList[index] = suitAttr_item2String();
                    }
                    else
                    {
                        Console.WriteLine("第" + index + "条记录数据展示存在异常~！");
                    }
                }
                else
                {
                    MessageBox.Show("第" + index + "条记录数据存在异常！");
                }

                // Saving is enabled even when nothing was replaced.
                suitAttr_SaveBtn.Enabled = true;
                
                refreshSuitFromLines();
                
                // Modify never changes the row count, so the index is still valid after the
                // rebuild.
                suitAttrListView.Items[index].EnsureVisible();
            }
            else
            {
                MessageBox.Show("请选择需要修改的属性！");
                return;
            }

        }

        /// <summary>
        /// Writes the suit lines first. It then folds the editor's current turn-in fields into the
        /// map, the same way the selection handler does, and writes the whole map to the turn-in
        /// file.
        /// </summary>
        private void suitAttr_SaveBtn_Click(object sender, EventArgs e)
        {
            FileUtil.WriteAllLines(groupItemListFile, suitAttrListViewLinesList.ToArray());

            string sSystemName = suitDesc_textBox.Text;//系统描述文字
            string sItemName = suitItem_textBox.Text;//物品名字
            int sItemCount = (int)numericUpDown16.Value;//物品数量
            int necessary = (int)numericUpDown17.Value;//是否必须
            string taozhuang = suitId_numericUpDown.Value + "";
            if (sItemCount > 0)
            {
                if (suititemMap.ContainsKey(taozhuang + "_" + sSystemName))
                {
                    suititemMap[taozhuang + "_" + sSystemName] = sItemCount + "_" + necessary + "_" + sItemName;
                }
                else
                {
                    suititemMap.Add(taozhuang + "_" + sSystemName, sItemCount + "_" + necessary + "_" + sItemName);
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (var key in suititemMap.Keys)
            {
                string[] keyArr = key.Split('_');
                string value = suititemMap[key];
                string[] valueArr = value.Split('_');
                // The file order is count necessary id description item, the reverse of the
                // in-memory key and value layout. This splits keys on '_', so a description
                // containing '_' would break the fields apart.
                string join = valueArr[0] + " " + valueArr[1] + " " + keyArr[0] + " " + keyArr[1] + " " + valueArr[2];
                // One record a line, as initSuitItem reads them. An empty map writes an empty
                // file.
                if (sb.Length <= 0)
                {
                    sb.Append(join);
                    
                }
                else
                {
                    sb.Append("\r\n").Append(join);
                }
            }
            // Creates an empty file if needed; the returned stream is closed at once so the
            // following write can open the file.
            if(!File.Exists(suitItemFilePath))
            {
                File.Create(suitItemFilePath).Close();
            }
            FileUtil.WriteText2File(suitItemFilePath, sb.ToString());
            MessageBox.Show("保存成功！");
            suitAttr_SaveBtn.Enabled = false;
        }
        #endregion
        #region 技能威力属性

        /// <summary>
        /// Reloads the full item list, then the skill-power file, and then the power-name list. The
        /// names must be read before the name list can be built from skillPowerNameList.
        /// </summary>
        private void refreshSkillPower()
        {
            ListViewItem[] arr1 = refreshSkillPower_ItemsListView();
            refreshSkillPower_PowerDetailsGrid_FromFile();
            arr1 = refreshSkillPower_PowerItemsListView();
        }

        /// <summary>
        /// Builds one row per name, in skillPowerNameList order, so row index N is name N when a
        /// row is selected.
        /// </summary>
        private ListViewItem[] refreshSkillPower_PowerItemsListView()
        {
            skillPower_powList_ListView.Items.Clear();
            var items = new ListViewItem[skillPowerNameList.Count];
            for (int i = 0; i < skillPowerNameList.Count; i++)
            {
                items[i] = new ListViewItem(skillPowerNameList[i]);
            }
            skillPower_powList_ListView.Items.AddRange(items);
            return items;
        }

        /// <summary>
        /// Reads sections: a line "[name]" starts a new dictionary for that name, and the
        /// "key=value" lines after it fill that dictionary. A repeated key within a section keeps
        /// its last value. A section name must appear only once, because Add rejects a duplicate,
        /// and a value line needs a header before it.
        /// </summary>
        private void refreshSkillPower_PowerDetailsGrid_FromFile()
        {
            if (!File.Exists(skillPowerItemListFile))
            {
                MessageBox.Show("文件不存在：" + skillPowerItemListFile);
                return;
            }
            lines = FileUtil.ReadAllLines(skillPowerItemListFile);
            // Both are cleared so a reload does not add each section a second time.
            skillPowerNameList.Clear();
            item2SkillPowerdic.Clear();
            Dictionary<string, int> tempValueDic = null;
            for (int i = 0; i < lines.Length; i++)
            {
                // Only exactly empty lines are skipped here; a line holding only spaces is treated
                // as a value line.
                if (lines[i].Equals(""))
                {
                    continue;
                }
                if (lines[i].StartsWith("["))
                {
                    // Drops the first and last characters, e.g. "[Ring]" becomes "Ring".
                    string s = lines[i].Substring(1, lines[i].Length - 2);
                    tempValueDic = new Dictionary<string, int>();
                    item2SkillPowerdic.Add(s, tempValueDic);
                    skillPowerNameList.Add(s);
                }
                else
                {
                    // For example, "SKPOWER_3=15" stores the key SKPOWER_3 with the value 15 in
                    // the current section.
                    string[] strings = lines[i].Split('=');
                    if (tempValueDic.ContainsKey(strings[0]))
                    {
                        tempValueDic[strings[0]] = int.Parse(strings[1]);
                    }
                    else
                    {
                        tempValueDic.Add(strings[0], int.Parse(strings[1]));
                    }
                }
            }

        }

        /// <summary>
        /// 刷新物品列表
        /// </summary>
        /// <returns></returns>
        private ListViewItem[] refreshSkillPower_ItemsListView()
        {
            // Rebuilds the full item list through the shared helper and returns its rows.
            return FormCommonOperation.Common_RefreshItemList(skillPower_ItemList_ListView);
        }

        /// <summary>
        /// 模糊查询名称并刷新物品列表
        /// </summary>
        /// <param name="name"></param>
        public void refreshSkillPower_ItemListViewByName(string name)
        {
            // Keeps names containing the text as a case-sensitive substring; an empty name keeps
            // every item.
            skillPower_ItemList_ListView.Items.Clear();
            List<ListViewItem> items = new List<ListViewItem>();
            for (int i = 0, j = ZaldaliaTable.itemList.Count; i < j; i++)
            {
                if (ZaldaliaTable.itemList[i].Contains(name))
                {
                    var item = new ListViewItem(ZaldaliaTable.itemList[i]);
                    items.Add(item);
                }
            }
            skillPower_ItemList_ListView.Items.AddRange(items.ToArray());
        }


        /// <summary>
        /// 根据物品类型刷新物品列表
        /// </summary>
        /// <param name="typeList"></param>
        public void refreshSkillPower_ItemListByType(List<int> typeList)
        {
            // A null or empty type list falls back to the full list.
            if (typeList == null || typeList.Count == 0)
            {
                refreshSkillPower_ItemsListView();
                return;
            }
            skillPower_ItemList_ListView.Items.Clear();
            List<ListViewItem> items = new List<ListViewItem>();
            for (int i = 0, j = ZaldaliaTable.itemList.Count; i < j; i++)
            {
                // Each name's record is looked up in itemDic and kept when its Stdmode appears in
                // the list.
                TableItemRecord iKey = ZaldaliaTable.itemDic[ZaldaliaTable.itemList[i]];
                if (typeList.Contains(iKey.Stdmode))
                {
                    var item = new ListViewItem(ZaldaliaTable.itemList[i]);
                    items.Add(item);
                }
            }
            skillPower_ItemList_ListView.Items.AddRange(items.ToArray());
        }

        private void skillPower_ItemList_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in skillPower_ItemList_ListView.Items)
            {
                item.BackColor = SystemColors.Window;
                item.ForeColor = Color.Black;
            }
            foreach (ListViewItem item in skillPower_ItemList_ListView.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight;
                item.ForeColor = Color.White;
            }
            // Remembers the focused item as the last one worked on; clicking empty space leaves
            // the previous one in place.
            if (skillPower_ItemList_ListView.FocusedItem != null)
            {
                skillPower_lastOpItem = skillPower_ItemList_ListView.FocusedItem;
            }
        }

        private void skillPower_powList_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in skillPower_powList_ListView.Items)
            {
                item.BackColor = SystemColors.Window;
                item.ForeColor = Color.Black;
            }
            foreach (ListViewItem item in skillPower_powList_ListView.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight;
                item.ForeColor = Color.White;
            }
            if (skillPower_powList_ListView.SelectedItems.Count > 0)
            {
                // The row index maps straight into skillPowerNameList, because the rows were built
                // in that order.
                int index = skillPower_powList_ListView.SelectedItems[0].Index;
                string key = skillPowerNameList[index];
                Dictionary<string, int> values = item2SkillPowerdic[key];
                skillPower_Details_groupBox.Text = key + "属性威力增加";
                refreshSkillPowerDetail(values);
                skillPower_lastOpItem = skillPower_powList_ListView.FocusedItem;
            }
        }

        /// <summary>
        /// Grid row i belongs to magicList[i], so the table needs at least as many rows as
        /// magicList. Column 1 takes "SKPOWER_" + MagID and column 2 takes "SKMAXPOWER_" + MagID. A
        /// missing key leaves TryGetValue's output at 0. For example, MagID 7 with only
        /// SKPOWER_7=20 sets that row to 20 and 0.
        /// </summary>
        private void refreshSkillPowerDetail(Dictionary<string, int> values)
        {
            for (int i = 0; i < ZaldaliaTable.magicList.Count; i++)
            {
                string key = ZaldaliaTable.magicList[i];
                TableMagicRecord tableMagicRecord = ZaldaliaTable.magicDic[key];
                DataRow row = skillPowerTable.Rows[i];
                string skMinKey = "SKPOWER_" + tableMagicRecord.MagID;
                string skMaxKey = "SKMAXPOWER_" + tableMagicRecord.MagID;
                int skMinValue = 0;
                int skMaxValue = 0;
                values.TryGetValue(skMinKey, out skMinValue);
                values.TryGetValue(skMaxKey, out skMaxValue);
                row.SetField(1, skMinValue);
                row.SetField(2, skMaxValue);
            }
        }

        #endregion
    }

}
