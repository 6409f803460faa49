/*
 * Loads and edits the data behind the ListInfo2Form tabs. Three loaders read plain-text files line
 * by line into form fields: recipe lines into dictionaries keyed by joined type names, box lines
 * into a box-to-currency-to-entries map, and custom skill lines straight into customListView. When
 * the tab control changes, OnListInfo2TabPageChanged picks a refresh routine by comparing the
 * selected tab's text with AppStrings values. The item-rule handlers keep itemRule_limitNameList
 * (order), itemRule_limitItemDic (attribute strings) and itemRule_limit_ListView (display) in
 * step, and saving writes them back in the tab-separated format refreshItemRule reads.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ScintillaNET;
using System.Linq;

namespace BravoRix
{
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// 读取配方信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IniMergeList() {
            // A missing recipe file leaves all three recipe dictionaries as they were; nothing
            // here clears them, so a second call adds to existing entries rather than replacing
            // them.
            if (!File.Exists(formulaFilePath)) {
                return;
            }
            // The shared lines field is overwritten here, as it is by every other loader in this
            // class.
            lines = FileUtil.ReadAllLines(formulaFilePath);
            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i];
                if(line.StartsWith("//")) {
                    continue;
                }
                try {
                    // Only single spaces separate fields here, so two spaces in a row produce an
                    // empty field and shift every later column; a line with fewer than three
                    // fields throws inside the try and is reported by the catch.
                    string[] splits = line.Split(' ');
                    string oneType = splits[0];
                    string twoType = splits[1];
                    string threeType = splits[2];
                    //一级到二级配方
                    List<string> twoTypeList = null;
                    // First level maps to its distinct second-level names in file order; for
                    // example, lines "A B C" and "A D E" give oneAndTwoTypeListDic["A"] = [B, D].
                    if (!oneAndTwoTypeListDic.ContainsKey(oneType)) {
                        twoTypeList = new List<string>();
                        oneAndTwoTypeListDic.Add(oneType, twoTypeList);
                    }
                    else {
                        twoTypeList = oneAndTwoTypeListDic[oneType];
                    }
                    if (!twoTypeList.Contains(twoType)) {
                        twoTypeList.Add(twoType);
                    }
                    //二级到三级配方
                    string oandtType = oneType + "|" + twoType;
                    List<string> threeTypeList = null;
                    if (!twoAndThreeTypeListDic.ContainsKey(oandtType)) {
                        threeTypeList = new List<string>();
                        twoAndThreeTypeListDic.Add(oandtType, threeTypeList);
                    }
                    else {
                        threeTypeList = twoAndThreeTypeListDic[oandtType];
                    }
                    if (!threeTypeList.Contains(threeType)) {
                        threeTypeList.Add(threeType);
                    }
                    //完整配方
                    string fs = null;
                    if (splits.Length >= 4) {
                        fs = splits[3];
                    }
                    // A line with only three fields registers the type hierarchy but adds no full
                    // recipe.
                    if (fs == null)
                        continue;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(fs);

                    //锻造炼化
                    if (fs.Equals("1")) {
                        if (splits.Length >= 5) {
                            sb.Append("|").Append(splits[4]);
                        }
                        if (splits.Length >= 6) {
                            sb.Append("|").Append(splits[5]);
                        }
                        if (splits.Length >= 7) {
                            sb.Append("|").Append(splits[6]);
                        }
                        if (splits.Length >= 8) {
                            sb.Append("|").Append(splits[7]);
                        }
                        if (splits.Length >= 9) {
                            sb.Append("|").Append(splits[8]);
                        }
                        if (splits.Length >= 10) {
                            sb.Append("|").Append(splits[9]);
                        }
                        if (splits.Length >= 11) {
                            sb.Append("|").Append(splits[10]);
                        }
                        if (splits.Length >= 12) {
                            sb.Append("|").Append(splits[11]);
                        }
                        if (splits.Length >= 13) {
                            sb.Append("|").Append(splits[12]);
                        }
                        string k = oneType + "|" + twoType + "|" + threeType;
                        // A later line with the same one|two|three key replaces the earlier recipe
                        // string.
                        if (peifangListDic.ContainsKey(k)) {
                            peifangListDic[k] = sb.ToString();
                        }
                        else {
                            peifangListDic.Add(k, sb.ToString());
                        }
                    }
                    else if (fs.Equals("2")) {
                        //回收
                        if (splits.Length >= 5) {
                            sb.Append("|").Append(splits[4]);
                        }
                        if (splits.Length >= 6) {
                            sb.Append("|").Append(splits[5]);
                        }
                        if (splits.Length >= 7) {
                            sb.Append("|").Append(splits[6]);
                        }
                        if (splits.Length >= 8) {
                            sb.Append("|").Append(splits[7]);
                        }
                        string k = oneType + "|" + twoType + "|" + threeType;
                        if (peifangListDic.ContainsKey(k)) {
                            peifangListDic[k] = sb.ToString();
                        }
                        else {
                            peifangListDic.Add(k, sb.ToString());
                        }
                    }
            }
                catch (Exception e) {
                    // The message joins the file path and the exception text with no separator,
                    // and the loop then moves on to the next line.
                    MessageBox.Show(formulaFilePath + e.Message);
                }
            }
        }


        /// <summary>
        /// 读取宝箱物品信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitOpenBoxList() {
            // A missing box file returns silently, leaving box_Map unchanged.
            if (!File.Exists(openboxFilePath)) {
                return;
            }
            lines = FileUtil.ReadAllLines(openboxFilePath);
            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i];
                if (line.StartsWith("//")) {
                    continue;
                }

                if (line == null || line.Length <= 0) {
                    continue;
                }
                try {
                    // Tabs become spaces, so either tab or space works as a separator, but mixed
                    // or repeated separators still yield empty fields.
                    line = line.Replace('\t', ' ');
                    string[] splits = line.Split(' ');
                    // At least five fields are required; fewer throw an index exception, which the
                    // catch reports with a fixed message and no line detail.
                    string oneType = splits[0];//箱子
                    string twoType = splits[1];//物品
                    string sliverPrice = splits[2];//份银
                    string price = splits[3];//价格
                    string coinName = splits[4];//货币类型
                    // The sixth and seventh fields are optional and default to "0" when absent.
                    string mustCondition = "0";//支持条件
                    string spCoinName = "0";//支持货币
                    if (splits.Length > 5) {
                        mustCondition = splits[5];
                    }
                    if (splits.Length > 6) {
                        spCoinName = splits[6];
                    }


                    // box_Map is keyed first by box name and then by currency name, so one box's
                    // items are grouped by the currency they are priced in.
                    Dictionary<string, List<string>> twoTypeListDicInner = null;
                    if (box_Map.ContainsKey(oneType)) {
                        twoTypeListDicInner = box_Map[oneType];
                    }
                    else {
                        twoTypeListDicInner = new Dictionary<string, List<string>>();
                        box_Map.Add(oneType, twoTypeListDicInner);
                    }
                    List<string> threeTypeListInner = null;
                    if (twoTypeListDicInner.ContainsKey(coinName)) {
                        threeTypeListInner = twoTypeListDicInner[coinName];
                    }
                    else {
                        threeTypeListInner = new List<string>();
                        twoTypeListDicInner.Add(coinName, threeTypeListInner);
                    }
                    // Each entry is stored as "item;silver;price;condition;spCoin" and is appended
                    // without a duplicate check, so repeated lines give repeated entries.
                    threeTypeListInner.Add(twoType + ";" + sliverPrice + ";" + price + ";" + mustCondition + ";" + spCoinName);




                }
                catch (Exception) {
                    MessageBox.Show(openboxFilePath + "有错误的配置");
                }
            }
        }

        /// <summary>
        /// 读取自定义技能
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitCustomSkill() {
            if (!File.Exists(customSkillsFilePath)) {
                return;
            }

            lines = FileUtil.ReadAllLines(customSkillsFilePath);
            // The list is rebuilt from scratch on each call, so earlier skills are discarded.
            customSkillList = new List<string>();

            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i];
                try {
                    // Only exactly empty lines are skipped; lines holding just spaces are kept.
                    if (line.Equals("")) {
                        continue;
                    }
                    customSkillList.Add(line);
                }
                catch (Exception e) {
                    MessageBox.Show(customSkillsFilePath + e.Message);
                }
            }

            customListView.Items.Clear();
            ListViewItem[] array = new ListViewItem[customSkillList.Count];
            for (int i = 0; i < customSkillList.Count; i++) {
                string skillInfoStr = customSkillList[i];
                if (skillInfoStr.Equals("")) {
                    continue;
                }
                string[] vars = skillInfoStr.Split(' ');

                // Fields split on single spaces: name, colour, then description only when there
                // are exactly three fields; with four or more fields the description stays empty.
                // For example, "Fire red hot" shows "Fire#red#hot" and "Fire" shows "Fire##".
                string skillName = skillInfoStr.Split(' ')[0];
                string skillColor = vars.Length > 1 ? vars[1] : "";
                string skillDesc = "";
                if (vars.Length == 3) {
                    skillDesc = skillInfoStr.Split(' ')[2];
                }

                // When the name is a key in ConfigData.skillNameReplace, the mapped value is shown
                // in its place.
                if (ConfigData.skillNameReplace.ContainsKey(skillName)) {
                    skillName = ConfigData.skillNameReplace[skillName];
                }

                array[i] = new ListViewItem(skillName + "#" + skillColor + "#" + skillDesc);

            }
            // All items go in with one AddRange call after the array is filled, instead of being
            // added one by one.
            customListView.Items.AddRange(array);
        }




        /// <summary>
        /// Tab切换事件回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listInfo2TabControl_SelectedIndexChanged(object sender, EventArgs e) {
            // Writes the new tab index to the console and then runs the same refresh used for a
            // tab load.
            Console.WriteLine(listInfo2TabControl.SelectedIndex);
            OnListInfo2TabPageChanged();
        }

        /// <summary>
        /// Tab加载回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnListInfo2TabPageChanged() {
            // The branch is chosen by the visible tab text, so a tab whose text matches none of
            // the AppStrings values gets no refresh.
            string name = this.listInfo2TabControl.SelectedTab.Text;

            #region 商城物品
            if (name == AppStrings.商城物品) {
                // The shop list is rebuilt before the saved shop items are read, and then the
                // context menu is reset to its first entry.
                this.shopItem__RefreshItemList();
                this.shopItem_LoadAllShopItemFromFile();
                SetContextMenuStripDefaultItem();
                return;
            }
            #endregion
            #region 物品规则相关代码
            else if (name == AppStrings.物品规则) {
                refreshItemRule();
                return;
            }
            #endregion
            #region 套装属性
            else if (name == AppStrings.套装属性) {
                // Suit items are set up before the suit attributes are read from the file.
                initSuitItem();
                refreshSuitAttributeFromFile();
                return;
            }
            #endregion
            #region 宝箱物品
            else if (name == AppStrings.宝箱物品) {
                // The box items tab returns at once with no refresh.
                return;
            }
            #endregion
            #region 物品详解
            else if (name == AppStrings.物品详解) {
                ItemDesc_refreshTextFromFile();
                return;
            }
            #endregion
            #region 技能相关物品
            else if (name == AppStrings.技能相关物品) {
                refreshSkillPower();
                SetContextMenuStripDefaultItem();
                return;
            }
            #endregion
            #region 内挂捡取过滤物品
            else if (name == AppStrings.内挂捡取过滤物品) {
                filterItem_LoadAllItemFromFile();
                SetContextMenuStripDefaultItem();
                return;
            }
            #endregion
            #region 开箱子
            else if (name == AppStrings.开箱子) {
                // The item list and the box list are filled by FormCommonOperation helpers, not by
                // this form.
                FormCommonOperation.Common_RefreshItemList(this.box_itemlist_listView);
                FormCommonOperation.InitBoxList(box_listView);
                return;
            }
            #endregion
            #region 合成配方
            else if (name == AppStrings.合成配方) {
                mergeInitListView();
                return;
            }
            #endregion
            #region 回收列表
            else if (name == AppStrings.回收列表) {
                FormCommonOperation.Common_RefreshItemList(listView4);
                rececleInitListView();
                return;
            }
            #endregion
        }
        /// <summary>
        /// Fills listView1 with the first-level recipe names from oneAndTwoTypeListDic, then
        /// focuses it and selects the first row; when the dictionary is empty, the list is just
        /// cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mergeInitListView() {
            listView1.Items.Clear();
            if (oneAndTwoTypeListDic.Count > 0) {
                ListViewItem[] array = new ListViewItem[oneAndTwoTypeListDic.Count];
                int index = 0;
                foreach (var key in oneAndTwoTypeListDic.Keys) {
                    array[index] = new ListViewItem(key);
                    index++;
                }
                listView1.Items.AddRange(array);
                listView1.Focus();
                // Index 0 exists here because the array holds at least one item when Count > 0.
                listView1.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Same pattern as mergeInitListView, but it fills listView5 from the keys of
        /// rececleOneListDic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rececleInitListView() {
            listView5.Items.Clear();
            if (rececleOneListDic.Count > 0) {
                ListViewItem[] array = new ListViewItem[rececleOneListDic.Count];
                int index = 0;
                foreach (var key in rececleOneListDic.Keys) {
                    array[index] = new ListViewItem(key);
                    index++;
                }
                listView5.Items.AddRange(array);
                listView5.Focus();
                listView5.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// 切换Tab时，刷新contextmenu 默认选中状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetContextMenuStripDefaultItem() {
            // Every entry is unchecked and then only the first is checked, so exactly one entry
            // shows as checked after a tab switch.
            foreach (ToolStripMenuItem item in skillPowerItem_contextMenuStrip.Items) {
                item.Checked = false;
            }
            (skillPowerItem_contextMenuStrip.Items[0] as ToolStripMenuItem).Checked = true;
        }

        #region 物品详解
        /// <summary>
        /// 读取物品详解文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ItemDesc_refreshTextFromFile() {
            // Unlike the silent loaders, a missing description file is reported to the user.
            if (!File.Exists(itemDescFilePath)) {
                MessageBox.Show("文件读取失败！！" + itemDescFilePath);
                return;
            }
            ItemDesc_TextBox.Text = FileUtil.loadTxt(itemDescFilePath);
        }


        #endregion


        #region 通用函数

        #region 查找物品
        /// <summary>
        /// 根据系统名称查找并刷新视图List
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<int> Common_FindItemByMenuStrip(object sender, ToolStripItemClickedEventArgs e) {
            // Works out which list to refresh from the menu's SourceControl; a sender that is not
            // a ContextMenuStrip gives null, and then no list is refreshed.
            ContextMenuStrip currentContextMenuStrip = sender as ContextMenuStrip;
            List<int> resultAfterFind = new List<int>();

            //更换Checked
            foreach (object item in skillPowerItem_contextMenuStrip.Items) {
                // Unchecks every entry of skillPowerItem_contextMenuStrip except the clicked one,
                // whichever menu raised the event.
                if (item != e.ClickedItem) {
                    (item as ToolStripMenuItem).Checked = false;
                }
            }
            ToolStripMenuItem info = e.ClickedItem as ToolStripMenuItem;

            //查找物品并刷新
            string tag = info.Tag as string;
            // A non-empty Tag is read as comma-separated item indexes; for example, "3,,7,x"
            // splits to ["3","7","x"] because empty entries are dropped, and parses to [3, 7],
            // with "x" skipped.
            if (!string.IsNullOrEmpty(tag)) {
                //用特定关键字查找物品
                string[] findTexts = tag.Split(new char[]{',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < findTexts.Length; i++) {
                    int indexInItemList;
                    if (Int32.TryParse(findTexts[i], out indexInItemList)) {
                        resultAfterFind.Add(indexInItemList);
                    }
                }

                //刷新方式和内容
                if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == skillPower_ItemList_ListView) {
                    refreshSkillPower_ItemListByType(resultAfterFind);
                }
                else if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == shopItem_ItemListView) {
                    shopItem_RefreshItemListByType(resultAfterFind);
                }
                else if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == 内挂捡取_物品_ListView) {
                    filterItem_RefreshItemListByTypeList(resultAfterFind);
                }

                // The filtered branch returns the parsed list, which may be empty; the empty-tag
                // branch returns null, so callers can tell a filter from a reset.
                return resultAfterFind;
            }
            else {
                //恢复默认全列表
                if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == skillPower_ItemList_ListView) {
                    // With no tag, the full unfiltered list is restored for whichever of the three
                    // lists opened the menu.
                    refreshSkillPower_ItemsListView();
                }
                else if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == shopItem_ItemListView) {
                    shopItem__RefreshItemList();
                }
                else if (currentContextMenuStrip != null && currentContextMenuStrip.SourceControl == 内挂捡取_物品_ListView) {
                    FormCommonOperation.Common_RefreshItemList(内挂捡取_物品_ListView);
                }

                return null;
            }
        }

        /// <summary>
        /// 获得所有包含指定字符串的物品
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> getItemsContainName(string name) {
            // Null or empty input returns null rather than an empty list.
            if (string.IsNullOrEmpty(name)) {
                return null;
            }
            List<string> result = new List<string>();
            for (int i = 0; i < ZaldaliaTable.itemList.Count; i++)
            {
                // Contains does an ordinal, case-sensitive substring match, and the results keep
                // the order of ZaldaliaTable.itemList.
                if (ZaldaliaTable.itemList[i].Contains(name))
                {
                    result.Add(string.Copy(ZaldaliaTable.itemList[i]));
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region 物品规则 显示物品

        /// <summary>
        /// 刷新物品规则信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refreshItemRule() {
            // The left list of all items is filled before the rule file is checked, so it is shown
            // even when the file is missing.
            this.itemRule_Item_ListView.Items.Clear();
            ListViewItem[] array = new ListViewItem[ZaldaliaTable.itemList.Count];
            for (int i = 0; i < array.Length; i++) {
                array[i] = new ListViewItem(ZaldaliaTable.itemList[i]);
            }
            itemRule_Item_ListView.Items.AddRange(array);

            if (!File.Exists(itemRuleListFile)) {
                MessageBox.Show("文件读取失败！！" + itemRuleListFile);
                return;
            }
            lines = FileUtil.ReadAllLines(itemRuleListFile);
            itemRule_limitNameList = new List<string>();
            // Both rule collections are reset before parsing, so the file fully replaces any
            // in-memory edits.
            itemRule_limitItemDic.Clear();

            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i];
                string[] str = line.Split('\t');
                // Lines with no tab give a single field and are skipped; Split never returns null,
                // and fields after the second are ignored.
                if (str == null || str.Length == 1) {
                    continue;
                }

                try {
                    // A repeated name is removed and re-added, so the last line wins and the name
                    // moves to the end; for example, "A\t1 0", "B\t…", "A\t0 1" give the order [B,
                    // A] with A mapped to "0 1".
                    if (itemRule_limitItemDic.ContainsKey(str[0])) {
                        itemRule_limitItemDic.Remove(str[0]);
                        itemRule_limitNameList.Remove(str[0]);
                    }

                    itemRule_limitItemDic.Add(str[0], str[1]);
                    itemRule_limitNameList.Add(str[0]);
                    
                }
                catch (Exception e) {
                    MessageBox.Show(itemRuleListFile + e.Message);
                }
            }

            this.itemRule_limit_ListView.Items.Clear();
            array = new ListViewItem[itemRule_limitNameList.Count];
            for (int i = 0; i < itemRule_limitNameList.Count; i++) {
                array[i] = new ListViewItem(itemRule_limitNameList[i]);
            }
            itemRule_limit_ListView.Items.AddRange(array);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_limit_ListView_SelectedIndexChanged(object sender, EventArgs e) {
            // All rows are reset to normal colours, then selected rows are painted with highlight
            // colours, so the selection stays visible even when the list has lost focus.
            foreach (ListViewItem item in itemRule_limit_ListView.Items) {
                item.BackColor = System.Drawing.SystemColors.Window;
                item.ForeColor = System.Drawing.Color.Black;
            }

            foreach (ListViewItem item in itemRule_limit_ListView.SelectedItems) {
                item.BackColor = System.Drawing.SystemColors.MenuHighlight;
                item.ForeColor = System.Drawing.Color.White;
            }

            if (itemRule_limit_ListView.SelectedItems.Count > 0) {
                int index = itemRule_limit_ListView.SelectedItems[0].Index;
                string itemNameContent = itemRule_limit_ListView.SelectedItems[0].Text;

                itemRule_itemNameTextBox.Text = itemNameContent;

                //获得特殊属性
                string limitAttr = itemRule_limitItemDic[itemNameContent];
                string[] attrList = BravoRix.Tools.StringUtils.split(limitAttr);

                // The attribute string holds one value per checkbox slot in array order, the
                // layout itemRule_getLimitAttr produces, so the index i of each checkbox matches
                // the index i of its attribute.
                for (int i = 0; i < itemRules_checkBoxes.Length; i++) {
                    if (itemRules_checkBoxes[i] != null) {
                        itemRules_checkBoxes[i].Checked = attrList[i] == "1" ? true : false;
                    }
                }
            }
            // Points searchForm at the list last clicked.
            searchForm.itemListView = itemRule_limit_ListView;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_Item_ListView_SelectedIndexChanged(object sender, EventArgs e) {
            foreach (ListViewItem item in itemRule_Item_ListView.Items) {
                item.BackColor = System.Drawing.SystemColors.Window;
                item.ForeColor = System.Drawing.Color.Black;
            }

            foreach (ListViewItem item in itemRule_Item_ListView.SelectedItems) {
                item.BackColor = System.Drawing.SystemColors.MenuHighlight;
                item.ForeColor = System.Drawing.Color.White;
            }

            if (itemRule_Item_ListView.SelectedItems.Count > 0) {
                int index = itemRule_Item_ListView.SelectedItems[0].Index;
                string itemNameContent = itemRule_Item_ListView.SelectedItems[0].Text;

                // Only the name box is filled here; checkbox states are left as they were for
                // items not yet in the rule list.
                itemRule_itemNameTextBox.Text = itemNameContent;
            }
            searchForm.itemListView = itemRule_Item_ListView;
        }
        #endregion

        #region 物品详解
        /// <summary>
        /// 保存物品详解
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ItemDesc_SaveBtn_Click(object sender, EventArgs e) {
            FileUtil.WriteText2File(itemDescFilePath, ItemDesc_TextBox.Text);
            MessageBox.Show("数据保存成功");
        }
        #endregion

        #region 修改物品属性

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_SelectAll_Btn_Click(object sender, EventArgs e) {
            //整体全选
            foreach (var checkBox in itemRules_checkBoxes) {
                if (checkBox != null) {
                    checkBox.Checked = true;
                }
            }
            //让选中项也发生变化
            itemRule_SetNewAttr();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_SelectNone_Btn_Click(object sender, EventArgs e) {
            //整体全不选
            foreach (var checkBox in itemRules_checkBoxes) {
                if (checkBox != null) {
                    checkBox.Checked = false;
                }
            }

            //让选中项也发生变化
            itemRule_SetNewAttr();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_Add_Btn_Click(object sender, EventArgs e) {
            // Acts on the focused row, not the selection; with no focused row the click does
            // nothing and shows no message.
            if (itemRule_Item_ListView.FocusedItem != null) {
                string itemName = itemRule_Item_ListView.FocusedItem.Text;
                if (itemRule_limitItemDic.ContainsKey(itemName)) {
                     MessageBox.Show(this,"该物品规则已经在配置列表中");
                     return;
                }
                else {
                    itemRule_limit_ListView.Items.Add(itemName);
                    itemRule_limitNameList.Add(itemName);
                    // A new rule takes the current checkbox state as its attributes, and list,
                    // name list and dictionary are all updated together.
                    itemRule_limitItemDic.Add(itemName, itemRule_getLimitAttr());
                        
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_Delete_Btn_Click(object sender, EventArgs e) {
            if (itemRule_limit_ListView.FocusedItem != null) {
                string itemName =  itemRule_limit_ListView.FocusedItem.Text;
                if (itemRule_limitItemDic.ContainsKey(itemName)) {
                    // The dictionary check guards the removal, so a focused row without a matching
                    // key is left alone.
                    itemRule_limit_ListView.Items.Remove(itemRule_limit_ListView.FocusedItem);
                    itemRule_limitNameList.Remove(itemName);
                    itemRule_limitItemDic.Remove(itemName);
                }
            }
            else {
                MessageBox.Show(this,"请选中要删除的列表项");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_AddAll_Btn_Click(object sender, EventArgs e) {
            // The attribute string is taken before anything is cleared, so every item gets the
            // current checkbox state.
            string attr = itemRule_getLimitAttr();

            itemRule_limitNameList.Clear();
            itemRule_limitItemDic.Clear();
            itemRule_limit_ListView.Items.Clear();
            //物品配置
            for (int i = 0; i < ZaldaliaTable.itemList.Count; i++) {
                string name = ZaldaliaTable.itemList[i];
                // Names that appear more than once in ZaldaliaTable.itemList are added once, which
                // also stops Dictionary.Add from throwing on a duplicate key.
                if (itemRule_limitNameList.Contains(name)) {
                    continue;
                }
                ListViewItem item = new ListViewItem(name);
                itemRule_limitNameList.Add(name);
                itemRule_limitItemDic.Add(name,attr);
                itemRule_limit_ListView.Items.Add(item);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_DeleteAll_Btn_Click(object sender, EventArgs e) {
            // Only memory and the list view are cleared; the rule file stays as it is until Save
            // is clicked.
            itemRule_limit_ListView.Items.Clear();
            itemRule_limitNameList.Clear();
            itemRule_limitItemDic.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_Modify_Btn_Click(object sender, EventArgs e) {
            if (itemRule_limit_ListView.FocusedItem != null) {
                string itemName = itemRule_limit_ListView.FocusedItem.Text;
                if (itemRule_limitNameList.Contains(itemName)) {
                    // Only the attribute string changes; the name and its place in the list stay
                    // the same.
                    itemRule_limitItemDic[itemName] = itemRule_getLimitAttr();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_Save_Btn_Click(object sender, EventArgs e) {
            StringBuilder sb = new StringBuilder();
            // Writes "name\tattributes\r\n" per rule in itemRule_limitNameList order, the same
            // format refreshItemRule parses, and overwrites the whole file.
            for (int i = 0; i < itemRule_limitNameList.Count; ) {
                sb.Append(itemRule_limitNameList[i]).Append("\t").Append(itemRule_limitItemDic[itemRule_limitNameList[i]]).Append("\r\n"); ;
                i++;
            }
            FileUtil.WriteText2File(itemRuleListFile, sb.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string itemRule_getLimitAttr() {
            StringBuilder sb = new StringBuilder();
            // Gives one digit per slot, with "0" for null slots so positions stay aligned; for
            // example, [checked, null, unchecked] gives "100", which becomes "1 0 0".
            foreach (CheckBox checkBox in itemRules_checkBoxes) {
                if (checkBox != null) {
                    sb.Append(checkBox.Checked ? "1" : "0");
                }
                else {
                    sb.Append("0");
                }
            }
            // ToCharArray plus Join puts a single space between digits, which is valid because
            // every appended piece is exactly one character.
            return string.Join(" ", sb.ToString().ToCharArray());
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemRule_CheckedChange(object sender, EventArgs e) {
            // Any checkbox change is passed straight to itemRule_SetNewAttr.
            itemRule_SetNewAttr();

        }

        #endregion
    }
}
