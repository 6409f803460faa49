/*
 * Drives two editors on the form: shop item lines grouped by category, and pickup filter lines
 * built from configuration. Each shop line is held twice in memory, in the flat shopItemLineList
 * and in shopItemTypeListDic keyed by category index 0 to 4. Add, modify and delete update both
 * copies, moving up or down reorders only the category list, and save writes categories 0 to 4 in
 * order to shopItemFilePath. Selecting a row copies its columns into the editor controls, and
 * shopItem_curItem2String turns those controls back into a line. Filter type names come from the
 * item_stc section of the config file, and the lines in filterItemLineList are listed per type and
 * extended by the add button.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.CompilerServices;
using BravoRix.Tools;

namespace BravoRix
{
    /// <summary>
    /// 物品列表
    /// </summary>
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// Passes shopItem_TypeItemSelectedChanged_refreshItemInfo to the shared list view handler
        /// as the callback for the category list's selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_TypeListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormCommonOperation.Common_ListView_SelectedIndexChanged(sender, e, shopItem_TypeItemSelectedChanged_refreshItemInfo);
        }
        /// <summary>
        /// Copies the selected category row into the editor controls. Column 0 holds the type name,
        /// 1 the item name, 2 the currency name, 3 the price, 7 the description and 8 to 12 the
        /// five extra numbers. Columns 4 to 6 are not shown in controls; shopItem_curItem2String
        /// copies them straight from the row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_TypeItemSelectedChanged_refreshItemInfo(ListViewItem item)
        {
            // A null item leaves every button and control as it was.
            if (item != null)
            {
                shopItem_ModifyBtn.Enabled = true;
                shopItem_DelBtn.Enabled = true;
                shopItem_UpButton.Enabled = true;
                shopItem_DownBtn.Enabled = true;
                // The first row cannot move up and the last cannot move down. With a single row,
                // index 0 is also Count - 1, so both move buttons end up disabled.
                if (item.Index == 0)
                {
                    shopItem_UpButton.Enabled = false;
                }
                if (item.Index == this.shopItem_TypeListView.Items.Count - 1)
                {
                    shopItem_DownBtn.Enabled = false;
                }
                shopItem_ItemName_textBox.Text = item.SubItems[1].Text;
                shopItem_ItemType_ComboBox.SelectedIndex = shopItem_GetNumByTypeName(item.SubItems[0].Text);
                shopItem_CurrencyTypeComboBox.SelectedIndex = shopItem_GetCurrencyByName(item.SubItems[2].Text);
                // int.Parse throws FormatException on non-numeric column text. Assigning a value
                // outside the control's Minimum and Maximum throws ArgumentOutOfRangeException.
                shopItem_ItemPrice_numericUpDown.Value = int.Parse(item.SubItems[3].Text);
                shopItem_ItemDes_TextBox.Text = item.SubItems[7].Text;

                numericUpDown4.Value = int.Parse(item.SubItems[8].Text);
                numericUpDown5.Value = int.Parse(item.SubItems[9].Text);
                numericUpDown13.Value = int.Parse(item.SubItems[10].Text);
                numericUpDown14.Value = int.Parse(item.SubItems[11].Text);
                numericUpDown15.Value = int.Parse(item.SubItems[12].Text);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ItemDes_TextBox_Leave(object sender, EventArgs e)
        {
            // Only writes a trace line. The description is read from the text box whenever a line
            // is built or saved.
            Console.WriteLine("shopItem_ItemDes_TextBox_Leave");
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ItemDes_TextBox_Validated(object sender, EventArgs e)
        {
            Console.WriteLine("shopItem_ItemDes_TextBox_Validated");
        }

        /// <summary>
        /// True when the line's name field, field 1, equals the name. Blank and comment lines of the
        /// file have no such field and never match.
        /// </summary>
        private static bool shopItem_LineHasName(string line, string name)
        {
            string[] fields = StringUtils.split(line);
            return fields.Length > 1 && fields[1] == name;
        }

        /// <summary>
        /// Builds one shop line from the editor controls and the given row. Field 0 is the category
        /// index, 1 the name, 2 column 4 or "选择", 3 "price|currency index", 4 and 5 columns 5 and 6
        /// or "选择", 6 the description, and 7 to 11 the five numbers. Example: category 2, price
        /// 100, currency 1, and a picker row holding only its text give "2 X 选择 100|1 选择 选择 desc 0
        /// 0 0 0 0" when all five numbers are 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string shopItem_curItem2String(string name, ListViewItem item)
        {
            StringBuilder sb = new StringBuilder();
            // The type comes from the combo box, not from the row, so the combo decides the
            // category written. SelectedIndex is -1 when nothing is chosen; Add rejects that
            // before calling here.
            sb.Append(shopItem_ItemType_ComboBox.SelectedIndex.ToString()).Append(" ");
            sb.Append(name).Append(" ");
            // Rows created by FindByName and RefreshItemListByType are built from their text
            // alone, so SubItems.Count is 1 and the placeholders are used. Category rows carry at
            // least 13 columns, since the selection handler reads column 12.
            if (item.SubItems.Count >= 5)
            {
                sb.Append(item.SubItems[4].Text).Append(" ");
            }
            else
            {
                sb.Append("选择").Append(" ");
            }
            // Price and currency index are joined by "|" into one field, so the pair splits as a
            // single field.
            sb.Append(shopItem_ItemPrice_numericUpDown.Value.ToString()).Append("|").Append(shopItem_CurrencyTypeComboBox.SelectedIndex.ToString()).Append(" ");
            if (item.SubItems.Count >= 6)
            {
                sb.Append(item.SubItems[5].Text).Append(" ");
            }
            else
            {
                sb.Append("选择").Append(" ");
            }
            if (item.SubItems.Count >= 7)
            {
                sb.Append(item.SubItems[6].Text).Append(" ");
            }
            else
            {
                sb.Append("选择").Append(" ");
            }

            // The description is written raw, so a blank typed in it adds a field and shifts every
            // following field when the line is split.
            sb.Append(shopItem_ItemDes_TextBox.Text).Append(" ");
            sb.Append(numericUpDown4.Value).Append(" ");
            sb.Append(numericUpDown5.Value).Append(" ");
            sb.Append(numericUpDown13.Value).Append(" ");
            sb.Append(numericUpDown14.Value).Append(" ");
            sb.Append(numericUpDown15.Value);
            return sb.ToString();
        }
        /// <summary>
        /// Adds the item focused in the picker list as a new line in the category chosen in the
        /// type combo. It refuses an empty description, a missing type or currency, and a zero
        /// price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_AddButton_Click(object sender, EventArgs e)
        {
            if (shopItem_ItemListView.FocusedItem != null)
            {
                if (shopItem_ItemDes_TextBox.Text.Equals(""))
                {
                    MessageBox.Show("请先编辑左下角描述信息。");
                    return;
                }
                if (shopItem_ItemType_ComboBox.SelectedIndex == -1 || shopItem_CurrencyTypeComboBox.SelectedIndex == -1 || shopItem_ItemPrice_numericUpDown.Value == 0)
                {
                    MessageBox.Show(this, "请设置正确的类型或者价格");
                    return;
                }
                ListViewItem item = shopItem_ItemListView.FocusedItem;
                //查询是否存在
                for (int i = 0; i < 5; i++)
                {
                    if (shopItemTypeListDic.ContainsKey(i))
                    {
                        List<string> typeItemlist = shopItemTypeListDic[i];
                        foreach (string itemStr in typeItemlist)
                        {
                            if (itemStr.Contains(item.Text))
                            {
                                String[] strs = StringUtils.split(itemStr);
                                if (item.Text == strs[1])
                                {
                                    MessageBox.Show(this, "该道具已存在于【"+shopItem_GetTypeNameByNum(i)+ "】中！请勿重复添加。如果需要移动位置，请移动其他类型下面对应道具，然后切换过来选择进行移动操作。", "新增道具");
                                    return;
                                }
                            }
                        }
                    }
                }

                String str = shopItem_curItem2String(item.Text, item);
                shopItemLineList.Add(str);
                // The first item of a category creates that category's list.
                if (!shopItemTypeListDic.ContainsKey(shopItem_ItemType_ComboBox.SelectedIndex))
                {
                    List<String> strlist = new List<string>();
                    strlist.Add(str);
                    shopItemTypeListDic.Add(shopItem_ItemType_ComboBox.SelectedIndex, strlist);
                }
                else
                {
                    shopItemTypeListDic[shopItem_ItemType_ComboBox.SelectedIndex].Add(str);
                }
                // Refreshes the category of the selected tab, which need not be the category the
                // line was added to.
                shopItem_RefreshTypeItemList(shopItem_TypeTabControl.SelectedIndex);
                shopItem_SaveBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Removes the focused row's line, found by name, from both the flat list and the list of
        /// the selected tab's category.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_DelBtn_Click(object sender, EventArgs e)
        {
            if (shopItem_TypeListView.FocusedItem != null)
            {
                ListViewItem item = shopItem_TypeListView.FocusedItem;//这个表里的下标

                int index = item.Index;//一样表里的下标
                string itemName = item.Name;
                String itemType = item.Text;//当前标签页
                for (int i = 0; i < shopItemLineList.Count; i++)
                {
                    // Matching is on the line's name field, field 1. The first line whose name
                    // equals the item name is removed, so "刀" does not match "屠龙刀".
                    if (shopItem_LineHasName(shopItemLineList[i], item.SubItems[1].Text))
                    {
                        shopItemLineList.RemoveAt(i);
                        break;
                    }
                }
                // The tab index is used as the dictionary key, so tab order must match the
                // category indices. A category with no list throws KeyNotFoundException.
                List<string> itemList = shopItemTypeListDic[shopItem_TypeTabControl.SelectedIndex];
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (shopItem_LineHasName(itemList[i], item.SubItems[1].Text))
                    {
                        itemList.RemoveAt(i);
                        break;
                    }
                }
                // Delete stays disabled until a new selection runs refreshItemInfo, which enables
                // it again.
                shopItem_DelBtn.Enabled = false;
                shopItem_SaveBtn.Enabled = true;
                shopItem_RefreshTypeItemList(shopItem_TypeTabControl.SelectedIndex);
            }
        }
        /// <summary>
        /// Rebuilds the focused row's line from the editor controls and replaces the old line in
        /// both lists. The line stays in the selected tab's list even when the type combo now names
        /// another category; only its field 0 changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ModifyBtn_Click(object sender, EventArgs e)
        {
            if (shopItem_TypeListView.FocusedItem != null)
            {
                //修改本次修改的链表
                ListViewItem item = shopItem_TypeListView.FocusedItem;//这个表里的下标
                int index = item.Index;//一样表里的下标
                string itemName = item.Name;
                String itemType = item.Text;//当前标签页
                // The name comes from the row's column 1 and the name text box is not read, so the
                // item keeps its name.
                String String1 = shopItem_curItem2String(item.SubItems[1].Text, item);
                for (int i = 0; i < shopItemLineList.Count; i++)
                {
                    // The same first-name-match rule applies as in delete. The flat list and
                    // the category list are each updated separately, so both must find the same
                    // line.
                    if (shopItem_LineHasName(shopItemLineList[i], item.SubItems[1].Text))
                    {
                        shopItemLineList[i] = String1;
                        break;
                    }
                }
                List<string> itemList = shopItemTypeListDic[shopItem_TypeTabControl.SelectedIndex];
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (shopItem_LineHasName(itemList[i], item.SubItems[1].Text))
                    {
                        itemList[i] = String1;
                        break;
                    }
                }

                shopItem_ModifyBtn.Enabled = false;
                shopItem_SaveBtn.Enabled = true;
                shopItem_RefreshTypeItemList(shopItem_TypeTabControl.SelectedIndex);
            }
        }

        /// <summary>
        /// Writes only shopItemTypeListDic. Categories 0 to 4 are concatenated in key order, so a
        /// category's lines keep their list order in the file, and reordering with up or down is
        /// what gets saved. The flat list is not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_SaveBtn_Click(object sender, EventArgs e)
        {
            //  shopItemLineList 变量里面，需要按照 【类型索引，类型列表】字典进行拆分，然后保存到文件中
            if (shopItem_ItemDes_TextBox.Text.Equals(""))
            {
                MessageBox.Show("请先编辑左下角描述信息。");
                return;
            }
            List<string> saveList = new List<string>();
            for (int i = 0; i < 5; i++)
            {
                if (shopItemTypeListDic.ContainsKey(i))
                {
                    saveList.AddRange(shopItemTypeListDic[i]);
                }
            }
            FileUtil.WriteAllLines(shopItemFilePath, saveList.ToArray());
            shopItem_SaveBtn.Enabled = false;
        }

        /// <summary>
        /// Moves the focused row's line one place earlier, in the selected category's list only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_UpButton_Click(object sender, EventArgs e)
        {
            if (shopItem_TypeListView.FocusedItem != null)
            {
                //修改本次修改的链表
                ListViewItem item = shopItem_TypeListView.FocusedItem;//这个表里的下标
                int index = item.Index;//一样表里的下标
                // A guard on the row index, matching the Up button being disabled for the first
                // row.
                if (item.Index == 0)
                {
                    return;
                }
                string itemName = item.SubItems[1].Text;
                List<string> itemList = shopItemTypeListDic[shopItem_TypeTabControl.SelectedIndex];
                // There is no break after the swap, so the loop continues. At index i-1 the moved
                // line is not rechecked, but a later line with the same name would be swapped as
                // well.
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (shopItem_LineHasName(itemList[i], item.SubItems[1].Text))
                    {
                        string temp = itemList[i];
                        if (i > 0)
                        {
                            itemList[i] = itemList[i - 1];
                            itemList[i - 1] = temp;
                        }
                        else
                        {
                            MessageBox.Show("已经在最开始位置，无法向上移动");
                        }
                    }
                }
                shopItem_RefreshTypeItemList(shopItem_TypeTabControl.SelectedIndex);
            }
        }

        /// <summary>
        /// Moves the focused row's line one place later, in the selected category's list only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_DownBtn_Click(object sender, EventArgs e)
        {
            if (shopItem_TypeListView.FocusedItem != null)
            {
                //修改本次修改的链表
                ListViewItem item = shopItem_TypeListView.FocusedItem;//这个表里的下标
                int index = item.Index;//一样表里的下标
                if (item.Index == shopItem_TypeListView.Items.Count - 1)
                {
                    return;
                }
                string itemName = item.SubItems[1].Text;
                List<string> itemList = shopItemTypeListDic[shopItem_TypeTabControl.SelectedIndex];
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (shopItem_LineHasName(itemList[i], item.SubItems[1].Text))
                    {
                        string temp = itemList[i];
                        if (i < itemList.Count - 1)
                        {
                            itemList[i] = itemList[i + 1];
                            itemList[i + 1] = temp;
                            // Without this break the loop would reach index i + 1, find the same
                            // line again and swap it a second time.
                            break;
                        }
                        else
                        {
                            MessageBox.Show("已经在最后位置，无法向下移动");
                        }
                    }
                }
                shopItem_RefreshTypeItemList(shopItem_TypeTabControl.SelectedIndex);
            }

        }

        /// <summary>
        /// Reloads from the file only while Save is enabled, that is, while there are unsaved
        /// edits. The reload discards those edits; otherwise the click does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ReloadBtn_Click(object sender, EventArgs e)
        {
            if (shopItem_SaveBtn.Enabled == true)
            {
                shopItem_LoadAllShopItemFromFile();
            }
        }

        /// <summary>
        /// Ctrl+F opens the shared find dialog, which hands the typed name back through
        /// shopItem_ItemList_FindByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ItemListView_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine("按下键盘：" + e.KeyCode + "," + e.KeyValue + "," + e.KeyData);
            if (e.Control && e.KeyCode == Keys.F)
            {
                FormCommonOperation.Common_Open_FindeItemForm(this, shopItem_ItemList_FindByName);
            }
        }
        /// <summary>
        /// Replaces the picker list with the names getItemsContainName returns, as rows holding
        /// only their text, added in one AddRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_ItemList_FindByName(string name)
        {
            shopItem_ItemListView.Items.Clear();
            List<ListViewItem> ItemList = new List<ListViewItem>();
            List<string> containItems = getItemsContainName(name);
            for (int i = 0; i < containItems.Count; i++)
            {
                ListViewItem newitem = new ListViewItem(containItems[i]);
                ItemList.Add(newitem);
            }
            shopItem_ItemListView.Items.AddRange(ItemList.ToArray());
        }

        /// <summary>
        /// A null or empty type list falls back to the full list. Otherwise the table's names are
        /// kept in table order when their record's Stdmode is in typeList; for example, typeList
        /// {5} keeps only records whose Stdmode is 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void shopItem_RefreshItemListByType(List<int> typeList)
        {
            if (typeList == null || typeList.Count == 0)
            {
                shopItem__RefreshItemList();
                return;
            }
            shopItem_ItemListView.Items.Clear();
            int count = ZaldaliaTable.itemList.Count;
            List<ListViewItem> ItemList = new List<ListViewItem>();
            for (int i = 0; i < count; i++)
            {
                TableItemRecord itemRecord = ZaldaliaTable.itemDic[ZaldaliaTable.itemList[i]];
                if (typeList.Contains(itemRecord.Stdmode))
                {
                    ListViewItem newitem = new ListViewItem(ZaldaliaTable.itemList[i]);
                    ItemList.Add(newitem);
                }
            }
            shopItem_ItemListView.Items.AddRange(ItemList.ToArray());
        }


        /// <summary>
        /// Rebuilds the filter types from the config file, then loads the filter lines and lists
        /// all of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_LoadAllItemFromFile()
        {
            FilterItemTypeDic.Clear();
            filterItem_TypeName_ComboBox.Items.Clear();
            // Index 0 of the filter combo is this "all" entry, so index k stands for type k. That
            // holds only when the file numbers its types 1, 2, 3 in order.
            filterItem_TypeName_ComboBox.Items.Add("内挂拾取");
            filterItem_ModifyType_ComboBox.Items.Clear();
            String[] totalItems = FileUtil.ReadAllLines(ConfigData.basePath + BravoRix.Constants.ZaldaliaFilterItemFileName);
            Boolean read = false;
            List<String> itemList = new List<string>();
           
            foreach (String itemLine in totalItems)
            {
                String trimitem = itemLine.Trim();
                if (trimitem == null || trimitem.Length == 0)
                {
                    continue;
                }
                // Section header lines starting with "[" are skipped outright.
                if (trimitem.StartsWith("["))
                {
                    continue;
                }
                String ll = trimitem.ToLower();
                // Collecting starts at the item_stc line, compared case-insensitively, and stops
                // at the next line starting with "item" that is not item_stc.
                if (ll.StartsWith("item_stc"))
                {
                    read = true;
                }
                if (read)
                {
                    if (!ll.StartsWith("item_stc") && ll.StartsWith("item"))
                    {
                        break;
                    }
                    itemList.Add(trimitem);
                }
            }
            // Drops the item_stc header line itself. The file must contain that line, because
            // RemoveAt(0) on an empty list throws.
            itemList.RemoveAt(0);
            foreach (String itemLine in itemList)
            {
                if (itemLine.StartsWith("["))
                {
                    continue;
                }
                String[] s = itemLine.Split(' ');
                // Split(' ') makes a double blank an empty field. Each type number must appear
                // once, because Dictionary.Add throws on a duplicate key. The entry holds field 1,
                // the name, and field 2.
                FilterItemTypeDic.Add(int.Parse(s[0]), new List<string>(new String[] { s[1], s[2] }));
                filterItem_TypeName_ComboBox.Items.Add(s[1]);
                filterItem_ModifyType_ComboBox.Items.Add(s[1]);
            }
            filterItem_TypeName_ComboBox.Text = "内挂拾取";
            // Every line of filterItemFilePath is kept in memory, and type 0 lists them all.
            filterItemLineList = new List<string>(FileUtil.ReadAllLines(filterItemFilePath));
            filterItem_RefreshFilterItem_ListViewByType(0);
        }
        /// <summary>
        /// Lists the filter lines of one type, or all lines for type 0. Field 0 is compared as text
        /// against the type number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_RefreshFilterItem_ListViewByType(int type)
        {
            内挂捡取_捡取列表_ListView.Items.Clear();
            foreach (string str in filterItemLineList)
            {
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                String[] cc = StringUtils.split(str);
                // Example: "3 金币 是 选择 是 选择" under type 3 or 0 becomes the row [name of type 3, 金币,
                // 是, 否, 是, 否]; an empty field or "选择" maps to 否.
                if (type == 0 || cc[0] == type.ToString())
                {
                    try
                    {
                        String itemType = filterItem_GetTypeNameByNum(int.Parse(cc[0]));
                        List<string> items = new List<string>();
                        items.Add(itemType);
                        items.Add(cc[1]);
                        items.Add(string.IsNullOrEmpty(cc[2]) || cc[2] == "选择" ? "否" : "是");
                        items.Add(string.IsNullOrEmpty(cc[3]) || cc[3] == "选择" ? "否" : "是");
                        items.Add(string.IsNullOrEmpty(cc[4]) || cc[4] == "选择" ? "否" : "是");
                        items.Add(string.IsNullOrEmpty(cc[5]) || cc[5] == "选择" ? "否" : "是");
                        ListViewItem item = new ListViewItem(items.ToArray());
                        内挂捡取_捡取列表_ListView.Items.Add(item);
                    }
                    catch (Exception e)
                    {
                        // A line with fewer than six fields or a non-numeric type throws inside
                        // the try, and the catch leaves that line out of the list.
                        e.ToString();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string filterItem_GetTypeNameByNum(int type)
        {
            if (FilterItemTypeDic.ContainsKey(type))
            {
                return FilterItemTypeDic[type][0];
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 内挂捡取_捡取列表_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes filterItem_ItemListSelectedChanged_refreshItemInfo to the shared list view
            // handler as the selection callback.
            FormCommonOperation.Common_ListView_SelectedIndexChanged(sender, e, filterItem_ItemListSelectedChanged_refreshItemInfo);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_ItemListSelectedChanged_refreshItemInfo(ListViewItem selectedItem)
        {
            if (selectedItem != null)
            {
                filterItem_Name_TextBox.Text = selectedItem.SubItems[1].Text;
                // The modify combo is set through its Text, so the type is matched by name, not by
                // index.
                filterItem_ModifyType_ComboBox.Text = selectedItem.SubItems[0].Text;
                filterItem_Attr_极品提示_CheckBox.Checked = selectedItem.SubItems[2].Text == "是" ? true : false;
                filterItem_Attr_自动捡取_CheckBox.Checked = selectedItem.SubItems[3].Text == "是" ? true : false;
                filterItem_Attr_显示名称_CheckBox.Checked = selectedItem.SubItems[4].Text == "是" ? true : false;
                filterItem_Attr_内挂隐藏_CheckBox.Checked = selectedItem.SubItems[5].Text == "是" ? true : false;
            }
            // The Delete button is enabled whatever the argument, including null.
            filterItem_Del_Button.Enabled = true;

        }
        /// <summary>
        /// Builds a filter line: type as modify combo index + 1, the name, then "是" or "选择" for
        /// each of the four checkboxes. Example: index 2 with only 自动捡取 checked gives "3 name 选择 是
        /// 选择 选择".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string filterItem_curItem2LineStr(string name)
        {
            StringBuilder sb = new StringBuilder();
            if (filterItem_ModifyType_ComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "请先选择要改成的类型");
                // The empty string returned here is the signal that the caller tests before
                // adding.
                return "";
           }
            sb.Append((filterItem_ModifyType_ComboBox.SelectedIndex+1).ToString()).Append(" ");
            sb.Append(name).Append(" ");
            sb.Append(filterItem_Attr_极品提示_CheckBox.Checked ? "是" : "选择").Append(" ");
            sb.Append(filterItem_Attr_自动捡取_CheckBox.Checked ? "是" : "选择").Append(" ");
            sb.Append(filterItem_Attr_显示名称_CheckBox.Checked ? "是" : "选择").Append(" ");
            sb.Append(filterItem_Attr_内挂隐藏_CheckBox.Checked ? "是" : "选择");

            // Fields are blank-separated, as the loader and the list refresh split them.
            return sb.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_TypeName_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only while the combo has focus, so setting its Text in the loader does not
            // trigger a refresh. The selected index is passed on as the type number.
            if (filterItem_TypeName_ComboBox.Focused)
            {
                Console.WriteLine("filterItem_TypeName_ComboBox "+ filterItem_TypeName_ComboBox.SelectedIndex+" changed 1111");
                filterItem_RefreshFilterItem_ListViewByType(filterItem_TypeName_ComboBox.SelectedIndex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_TypeName_ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_TypeName_ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Appends a filter line for the item focused in the pickup item list, unless a line with
        /// the same name, field 1, already exists in any type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filterItem_Add_Button_Click(object sender, EventArgs e)
        {
            if (内挂捡取_物品_ListView.FocusedItem == null)
            {
                return;
            }
            ListViewItem item = 内挂捡取_物品_ListView.FocusedItem;
            if (string.IsNullOrEmpty(item.Text))
            {
                return;
            }
            //查询是否存在
            foreach (string itemStr in filterItemLineList)
            {
                if (itemStr.Contains(item.Text))
                {
                    String[] strs = StringUtils.split(itemStr);
                    if (item.Text == strs[1])
                    {
                        MessageBox.Show(this, "该道具已存在于【" + filterItem_GetTypeNameByNum(int.Parse(strs[0])) + "】中！请勿重复添加。如果需要移动位置，请移动其他类型下面对应道具，然后切换过来选择进行移动操作。", "新增道具");
                        return;
                    }
                }
            }
            string var = filterItem_curItem2LineStr(item.Text);
            if (string.IsNullOrEmpty(var))
            {
                return;
            }
            filterItemLineList.Add(var);
            // The new line appears only if its type matches the filter combo or the combo is on
            // "all". The last row is then scrolled into view.
            filterItem_RefreshFilterItem_ListViewByType(filterItem_TypeName_ComboBox.SelectedIndex);
            filterItem_Save_Button.Enabled = true;
            if (内挂捡取_捡取列表_ListView.Items.Count > 0)
            {
                内挂捡取_捡取列表_ListView.Items[内挂捡取_捡取列表_ListView.Items.Count - 1].EnsureVisible();
            }
        }
    }

    /// <summary>
    /// File names under ConfigData.basePath.
    /// </summary>
    static class Constants
    {
        /// <summary>
        /// The engine's Zaldalia configuration (the file ZaldaliaConfigData edits); its item_stc
        /// section lists the pickup filter types.
        /// </summary>
        public const string ZaldaliaFilterItemFileName = "/config/TEC11.cfg";
    }
}
