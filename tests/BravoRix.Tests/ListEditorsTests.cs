/*
 * Drives the two list-editor forms through their own private handlers, found by reflection, and
 * then checks what their list views, controls and dictionaries hold. Each test edits rows, saves
 * to the files under Engine.BasePath and reads them back. The constructor calls Engine.Start
 * before any form is built. Open shows a form and records it so Dispose can close it. Get, Do, Tab
 * and Pick then reach into the form's private fields and methods. Boxes swaps a file's content
 * only while one loader runs, and counts message boxes by how much Engine.Messages grows during
 * the call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BravoRix.Forms;
using Xunit;

namespace BravoRix.Tests
{
    /// <summary>
    /// The file editors of 列表信息二 (ListInfo2Form) and 列表信息一 (ListInfo1), driven through
    /// their own handlers on the stand-in engine folder: each edits, saves and loads its file again.
    /// </summary>
    public class ListEditorsTests : IDisposable
    {
        /// <summary>
        /// Lets Get and Do reach private and static members as well as public instance ones, which
        /// is how the tests read designer fields and call event handlers directly.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Only forms created through Open are kept here; the loader test builds its forms with new
        /// and never shows them, so they are not closed by Dispose.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so Start runs before every test; only the
        /// first call copies the folder and runs ConfigData.init, and later calls just restore the
        /// current directory and ConfigData.basePath.
        /// </summary>
        public ListEditorsTests()
        {
            Engine.Start();
        }

        /// <summary>
        /// Closing each opened form stops one test's windows from staying open while the next test
        /// opens its own form.
        /// </summary>
        public void Dispose()
        {
            forms.ForEach(f => f.Close());
        }

        private T Open<T>() where T : Form, new()
        {
            // Requires a parameterless constructor, as the new() constraint states; the form's own
            // constructor runs here, before any of its Load handling.
            T form = new T();
            forms.Add(form);
            // Show followed by DoEvents lets the form's Load handling run, so its lists are
            // already filled when the test first reads them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(object o, string name)
        {
            // An unknown field name makes GetField return null and the call throw
            // NullReferenceException; a field of another type makes the cast throw
            // InvalidCastException.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        /// <summary>Calls a method of the form; a handler gets (null, EventArgs.Empty).</summary>
        private static void Do(object o, string name, params object[] args)
        {
            // Looks the method up by name alone, so the parameter list decides how it is called on
            // the next line.
            MethodInfo method = o.GetType().GetMethod(name, All);
            // With no arguments given and two parameters expected, the method is treated as an
            // event handler and gets a null sender. Mouse handlers are called with explicit nulls,
            // as in Do(f, "firstlistView_MouseClick", null, null), and parameterless loaders get
            // the empty array. Any exception the method throws reaches the caller wrapped in
            // TargetInvocationException, which one of the skill-power assertions relies on.
            method.Invoke(o, args.Length == 0 && method.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
            // Pumps pending window messages so changes the handler made to the form are applied
            // before the test reads the controls.
            Application.DoEvents();
        }

        private static void Tab(Form f, string page)
        {
            // Setting SelectedTab raises the tab control's selection events. The tests switch to
            // another page and back so that a page shows its file again after a save.
            Get<TabControl>(f, "listInfo2TabControl").SelectedTab = Get<TabPage>(f, page);
            Application.DoEvents();
        }

        /// <summary>Focuses and selects the row that shows the text in any column.</summary>
        private static void Pick(Form f, string list, string text)
        {
            ListView listView = Get<ListView>(f, list);
            // Matches any column, the first one included, and takes the first matching row; if no
            // row shows the text, First throws InvalidOperationException and the test fails there.
            ListViewItem item = listView.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text));
            // Clears the earlier selection so that only this row is selected afterwards, even on a
            // list view that allows several rows to be selected.
            listView.SelectedItems.Clear();
            // Sets both focus and selection, so code that reads either FocusedItem or
            // SelectedItems finds this row.
            item.Focused = true;
            item.Selected = true;
            Application.DoEvents();
        }

        private static string[] Rows(Form f, string list, int column = -1)
        {
            // With the default column of -1, each row becomes all of its columns joined by '|',
            // e.g. "2|青铜套装|4|1|青铜头盔|无". A column of 0 or more takes only that sub-item's text.
            return Get<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => column >= 0 ? i.SubItems[column].Text :
                string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void ShopTabLoadsOnOpenAndSavesWhatItLoads()
        {
            // The shop list is asserted straight after Open, without any Tab call, so the first
            // page is filled while the form is shown.
            ListInfo2Form f = Open<ListInfo2Form>();
            Assert.Equal(new[] { "木剑", "铁剑" }, Rows(f, "shopItem_TypeListView", 1));
            Pick(f, "shopItem_ItemListView", "布衣");
            Get<TextBox>(f, "shopItem_ItemDes_TextBox").Text = "新衣";
            Get<NumericUpDown>(f, "shopItem_ItemPrice_numericUpDown").Value = 70;
            Get<ComboBox>(f, "shopItem_CurrencyTypeComboBox").SelectedIndex = 4;
            Do(f, "shopItem_AddButton_Click");
            Assert.Equal(3, Rows(f, "shopItem_TypeListView").Length);
            // Reload drops the unsaved row added just before, taking the list from 3 rows back to
            // the 2 loaded ones.
            Do(f, "shopItem_ReloadBtn_Click");
            Assert.Equal(2, Rows(f, "shopItem_TypeListView").Length);
            // Adds 布衣 again from the inputs set earlier, which keep their values across the
            // reload.
            Do(f, "shopItem_AddButton_Click");
            Pick(f, "shopItem_TypeListView", "铁剑");
            Get<NumericUpDown>(f, "shopItem_ItemPrice_numericUpDown").Value = 550;
            Get<TextBox>(f, "shopItem_ItemDes_TextBox").Text = "胜过木剑布衣";
            Do(f, "shopItem_ModifyBtn_Click");
            Pick(f, "shopItem_TypeListView", "铁剑");
            // Moves 铁剑 above 木剑; once 木剑 is deleted, 铁剑 is first and 布衣 second, which the names
            // asserted below confirm.
            Do(f, "shopItem_UpButton_Click");
            Pick(f, "shopItem_TypeListView", "木剑");
            Do(f, "shopItem_DelBtn_Click");
            Pick(f, "shopItem_TypeListView", "布衣");
            Do(f, "shopItem_ModifyBtn_Click");
            string[] rows = Rows(f, "shopItem_TypeListView");
            Assert.Equal(new[] { "铁剑", "布衣" }, rows.Select(r => r.Split('|')[1]));
            // Column 3 of the first row holds the 550 set for 铁剑 before it was modified.
            Assert.Equal("550", rows[0].Split('|')[3]);
            Do(f, "shopItem_SaveBtn_Click");
            Tab(f, "tabPage_ItemRemark");
            Tab(f, "tabPage_ShopList");
            // Switching away and back shows the saved file, so it must give back exactly the rows
            // read before the save.
            Assert.Equal(rows, Rows(f, "shopItem_TypeListView"));
        }

        private static string Flags(Form f)
        {
            // Concatenates itemRule_checkBox1 to itemRule_checkBox20 in that order, '1' for
            // checked. For example, "11010000000000000000" means boxes 1, 2 and 4 are checked.
            return string.Concat(Enumerable.Range(1, 20).Select(i => Get<CheckBox>(f, "itemRule_checkBox" + i).Checked ? "1" : "0"));
        }

        [Fact]
        public void ItemRulesSaveTheFlagsTheyLoad()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage_ItemRuler");
            Assert.Equal(new[] { "木剑", "铁剑", "金创药" }, Rows(f, "itemRule_limit_ListView"));
            Pick(f, "itemRule_limit_ListView", "铁剑");
            Assert.Equal("11010000000000000000", Flags(f));
            // Checks box 20 on 铁剑 just before deleting it; the reload below shows no 铁剑 row, so
            // the unsaved check does not bring the row back.
            Get<CheckBox>(f, "itemRule_checkBox20").Checked = true;
            Do(f, "itemRule_Delete_Btn_Click");
            Pick(f, "itemRule_Item_ListView", "布衣");
            // Clears every box so that 布衣 is added with box 3 alone, giving "00100000000000000000"
            // after the reload.
            Do(f, "itemRule_SelectNone_Btn_Click");
            Get<CheckBox>(f, "itemRule_checkBox3").Checked = true;
            Do(f, "itemRule_Add_Btn_Click");
            Pick(f, "itemRule_limit_ListView", "木剑");
            Do(f, "itemRule_SelectAll_Btn_Click");
            Get<CheckBox>(f, "itemRule_checkBox2").Checked = false;
            Do(f, "itemRule_Modify_Btn_Click");
            Do(f, "itemRule_Save_Btn_Click");
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_ItemRuler");
            // 布衣 comes last because added rows are appended, and 铁剑 is gone because it was deleted
            // before the save.
            Assert.Equal(new[] { "木剑", "金创药", "布衣" }, Rows(f, "itemRule_limit_ListView"));
            Pick(f, "itemRule_limit_ListView", "木剑");
            Assert.Equal("10111111111111111111", Flags(f));
            Pick(f, "itemRule_limit_ListView", "布衣");
            Assert.Equal("00100000000000000000", Flags(f));
            // The dictionary keeps the flags separated by spaces; removing the spaces must give a
            // string that starts with the 20 flags shown in the boxes.
            Assert.StartsWith(Flags(f), Get<Dictionary<string, string>>(f, "itemRule_limitItemDic")["布衣"].Replace(" ", ""));
            Do(f, "itemRule_AddAll_Btn_Click");
            // Add-all fills the list with every entry of ZaldaliaTable.itemList, one row each;
            // delete-all then leaves the list empty.
            Assert.Equal(ZaldaliaTable.itemList.Count, Rows(f, "itemRule_limit_ListView").Length);
            Do(f, "itemRule_DeleteAll_Btn_Click");
            Assert.Empty(Rows(f, "itemRule_limit_ListView"));
        }

        [Fact]
        public void SuitAttributesTurnInsAndRemarksSaveWhatTheyLoad()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            // Entering the suit page twice before the first assertion checks that a second load
            // still shows only the two rows from the file.
            Tab(f, "tabPage_SuitSys");
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_SuitSys");
            Assert.Equal(new[] { "新手套装", "青铜套装" }, Rows(f, "suitAttrListView", 1));
            Do(f, "refreshSkillPower_PowerDetailsGrid_FromFile");
            Pick(f, "suitAttrListView", "新手套装");
            // Picking a row sets the static taozhuangNo to that row's first column, "1" for 新手套装.
            Assert.Equal("1", ListInfo2Form.taozhuangNo);
            Get<NumericUpDown>(f, "suitId_numericUpDown").Value = 3;
            Get<TextBox>(f, "suitDesc_textBox").Text = "勇士套装";
            // Adds suit 3 from the id and description inputs; the inputs still show 新手套装's other
            // values at this point, and 布衣 then appears in the new row.
            Do(f, "suitAttr_AddBtn_Click");
            Pick(f, "suitAttrListView", "青铜套装");
            Get<NumericUpDown>(f, "suitCount_numericUpDown").Value = 4;
            Do(f, "suitAttr_ModifyBtn_Click");
            Pick(f, "suitAttrListView", "新手套装");
            Do(f, "suitAttr_DelBtn_Click");
            Pick(f, "suitAttrListView", "勇士套装");
            // The expected rows below show 2 in the third column of 勇士套装 after only
            // numericUpDown16 changed, with no modify call in between.
            Get<NumericUpDown>(f, "numericUpDown16").Value = 2;
            string[] rows = Rows(f, "suitAttrListView");
            Assert.Equal(new[] { "2|青铜套装|4|1|青铜头盔|无", "3|勇士套装|2|0|布衣|无" }, rows);
            Do(f, "suitAttr_SaveBtn_Click");
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_SuitSys");
            Assert.Equal(rows, Rows(f, "suitAttrListView"));
            Pick(f, "suitAttrListView", "勇士套装");
            Assert.Equal(2, Get<NumericUpDown>(f, "numericUpDown16").Value);
            // The reload brings back 5 for the HP field of 勇士套装, which the test never set
            // directly.
            Assert.Equal(5, Get<NumericUpDown>(f, "suitHpMaxPer_numericUpDown").Value);

            // Opens the skill-power form held in the static taozhuangweiliForm; its grid has one
            // row for each entry of ZaldaliaTable.magicList.
            Do(f, "suitSkillPowerPer_button_Click");
            Form power = ListInfo2Form.taozhuangweiliForm;
            Assert.True(power.Visible);
            Assert.Equal(ZaldaliaTable.magicList.Count, Get<DataGridView>(power, "skillPowner_dataGridView").Rows.Count);
            power.Close();
            // Closing that form must set the static field back to null.
            Assert.Null(ListInfo2Form.taozhuangweiliForm);

            TabControl suitTabs = Get<TabControl>(f, "suitSysTabControl");
            // Index 1 of the inner tab control is the page of suit remarks; switching to 0 and
            // back to 1 shows the saved text again.
            suitTabs.SelectedIndex = 1;
            Get<TextBox>(f, "suitAttr_Desc_TextBox").Text = "备注一\r\n备注二";
            Do(f, "suitAttr_Desc_SaveBtn_Click");
            suitTabs.SelectedIndex = 0;
            suitTabs.SelectedIndex = 1;
            // The CRLF between the two lines must survive the save and the reload unchanged.
            Assert.Equal("备注一\r\n备注二", Get<TextBox>(f, "suitAttr_Desc_TextBox").Text);
        }

        [Fact]
        public void ItemDescriptionSavesItsText()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage_ItemRemark");
            TextBox text = Get<TextBox>(f, "ItemDesc_TextBox");
            Assert.StartsWith("木剑", text.Text);
            text.Text += "布衣：新手的衣服。\r\n";
            Do(f, "ItemDesc_SaveBtn_Click");
            // Clearing the box before switching pages proves that the text shown afterwards comes
            // from the saved file, not from the control.
            text.Text = "";
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_ItemRemark");
            Assert.EndsWith("布衣：新手的衣服。\r\n", text.Text);
        }

        /// <summary>The two power columns of the grid for each configured item.</summary>
        private static string[] Powers(Form f)
        {
            DataGridView grid = Get<DataGridView>(f, "skillPowner_dataGridView");
            return Rows(f, "skillPower_powList_ListView").Select(name =>
            {
                // Picking a configured item fills the grid with that item's values, so each name
                // is followed by the grid's columns 1 and 2 taken after its own pick.
                Pick(f, "skillPower_powList_ListView", name);
                // One "a/b" pair per grid row. For "木剑:5/9,0/0,0/0", the three pairs are the first
                // three grid rows of 木剑.
                return name + ":" + string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "/" + r.Cells[2].Value));
            }).ToArray();
        }

        [Fact]
        public void SkillPowerItemsSaveTheGridValues()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            // The name of this tab page field is Chinese, unlike most of the other pages.
            Tab(f, "装备技能威力");
            DataGridView grid = Get<DataGridView>(f, "skillPowner_dataGridView");
            Assert.Equal(ZaldaliaTable.magicList.Count, grid.Rows.Count);
            Assert.Equal(new[] { "木剑:5/9,0/0,0/0", "铁剑:8/12,0/0,6/10" }, Powers(f));
            Pick(f, "skillPower_ItemList_ListView", "布衣");
            // A cell that does not parse as a number makes the add handler throw; Do wraps the
            // error in TargetInvocationException.
            grid.Rows[1].Cells[1].Value = "七";
            Assert.Throws<TargetInvocationException>(() => Do(f, "skillpower_AddBtn_Click"));
            grid.Rows[1].Cells[1].Value = "7";
            // The grid still holds 铁剑's values from the last Powers call, so 布衣 is added as
            // 8/12,7/0,6/10, with only the second row's first value changed.
            Do(f, "skillpower_AddBtn_Click");
            Pick(f, "skillPower_powList_ListView", "木剑");
            // Raises only the second value of 木剑's first row, giving 5/19.
            grid.Rows[0].Cells[2].Value = "19";
            Do(f, "skillpower_ModifyBtn_Click");
            Pick(f, "skillPower_powList_ListView", "铁剑");
            Do(f, "skillpower_DelBtn_Click");
            string[] powers = Powers(f);
            Assert.Equal(new[] { "木剑:5/19,0/0,0/0", "布衣:8/12,7/0,6/10" }, powers);
            Do(f, "skillpower_SaveBtn_Click");
            Tab(f, "tabPage_ShopList");
            Tab(f, "装备技能威力");
            Assert.Equal(powers, Powers(f));
        }

        [Fact]
        public void PickupFilterSavesWhatItLoads()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "内挂捡取");
            // Each row reads type, item name and four yes/no flags.
            Assert.Equal(new[] { "普通|木剑|否|是|是|否", "极品|铁剑|是|是|是|否", "药品|金创药|否|是|是|否" }, Rows(f, "内挂捡取_捡取列表_ListView"));
            Pick(f, "内挂捡取_物品_ListView", "布衣");
            // Type index 1 gives the new row for 布衣 the type 极品.
            Get<ComboBox>(f, "filterItem_ModifyType_ComboBox").SelectedIndex = 1;
            Do(f, "filterItem_Add_Button_Click");
            Pick(f, "内挂捡取_捡取列表_ListView", "木剑");
            // Only the last flag of 木剑 changes to 是, because the other boxes keep the values
            // loaded by picking 木剑.
            Get<CheckBox>(f, "filterItem_Attr_内挂隐藏_CheckBox").Checked = true;
            Do(f, "filterItem_Modify_Button_Click");
            Pick(f, "内挂捡取_捡取列表_ListView", "铁剑");
            Do(f, "filterItem_Del_Button_Click");
            Get<ComboBox>(f, "filterItem_ModifyType_ComboBox").SelectedIndex = 2;
            Get<CheckBox>(f, "filterItem_Attr_自动捡取_CheckBox").Checked = false;
            // Adds the items not already listed, with type index 2 (药品) and auto-pick unchecked.
            // Only the first four rows are asserted: 铁剑 comes back through this call after its
            // deletion.
            Do(f, "filterItem_AddAll_Button_Click");
            string[] rows = Rows(f, "内挂捡取_捡取列表_ListView");
            Assert.Equal(new[] { "普通|木剑|否|是|是|是", "药品|金创药|否|是|是|否", "极品|布衣|否|否|否|否", "药品|铁剑|是|否|是|否" }, rows.Take(4));
            Do(f, "filterItem_Save_Button_Click");
            Tab(f, "tabPage_ShopList");
            Tab(f, "内挂捡取");
            Assert.Equal(rows, Rows(f, "内挂捡取_捡取列表_ListView"));
            // The last row of a type's view, moved to another type, leaves that view.
            Get<ComboBox>(f, "filterItem_TypeName_ComboBox").SelectedIndex = 2;
            // With the type filter set to index 2, this is the name column of the last row that
            // the filter still shows.
            string last = Rows(f, "内挂捡取_捡取列表_ListView", 1).Last();
            Pick(f, "内挂捡取_捡取列表_ListView", last);
            Get<ComboBox>(f, "filterItem_ModifyType_ComboBox").SelectedIndex = 0;
            Do(f, "filterItem_Modify_Button_Click");
            // Once moved to type 0, the row no longer matches the chosen filter, so it leaves the
            // shown list.
            Assert.DoesNotContain(last, Rows(f, "内挂捡取_捡取列表_ListView", 1));
            Do(f, "filterItem_DelAll_Button_Click");
            Assert.Empty(Rows(f, "内挂捡取_捡取列表_ListView"));
        }

        [Fact]
        public void PickupFilterAddAllWithNoTypeChosenAddsNothing()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "内挂捡取");
            string[] rows = Rows(f, "内挂捡取_捡取列表_ListView");
            // -1 leaves no type chosen in the combo box.
            Get<ComboBox>(f, "filterItem_ModifyType_ComboBox").SelectedIndex = -1;
            int shown = Engine.Messages.Count;
            Do(f, "filterItem_AddAll_Button_Click");
            // Two more texts in Engine.Messages mean one closed box, and the rows left unchanged
            // show that nothing was added.
            Assert.Equal(shown + 2, Engine.Messages.Count);
            Assert.Equal(rows, Rows(f, "内挂捡取_捡取列表_ListView"));
            Do(f, "filterItem_DelAll_Button_Click");
            Assert.Empty(Rows(f, "内挂捡取_捡取列表_ListView"));
        }

        [Fact]
        public void SuitWithAnExistingDescriptionIsRefused()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage_SuitSys");
            string[] rows = Rows(f, "suitAttrListView");
            Get<NumericUpDown>(f, "suitId_numericUpDown").Value = 9;
            // Reuses the description of the first row with a new id of 9.
            Get<TextBox>(f, "suitDesc_textBox").Text = Rows(f, "suitAttrListView", 1)[0];
            int shown = Engine.Messages.Count;
            Do(f, "suitAttr_AddBtn_Click");
            // The refusal shows one box, counted as two texts, and leaves the list as it was.
            Assert.Equal(shown + 2, Engine.Messages.Count);
            Assert.Equal(rows, Rows(f, "suitAttrListView"));
        }

        [Fact]
        public void CustomSkillsAreReadAgainAsSaved()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage3");
            // The list keeps each skill as space-separated fields, while customListView shows the
            // same fields joined by '#'.
            Assert.Equal(new[] { "火球术 红 远程火系攻击", "治愈术 绿 恢复生命" }, Get<List<string>>(f, "customSkillList"));
            Get<TextBox>(f, "skillNameTextbox").Text = "雷电术";
            // The name typed in skillNameTextbox and the picked template row together give the
            // fields of the new entry, "11" and "0" among them, as the reread list shows.
            Pick(f, "skilltemplatelistView", "雷电术");
            Do(f, "button1_Click");
            Pick(f, "customListView", "火球术#红#远程火系攻击");
            Do(f, "button2_Click");
            Do(f, "button3_Click");
            // A fresh form reads the saved file, so its lists show what button3 wrote, not what
            // the first form held.
            ListInfo2Form g = Open<ListInfo2Form>();
            Assert.Equal(new[] { "治愈术 绿 恢复生命", "雷电术 11 0" }, Get<List<string>>(g, "customSkillList"));
            Assert.Equal(new[] { "治愈术#绿#恢复生命", "雷电术#11#0" }, Rows(g, "customListView"));
        }

        private static string[] BoxMap(ListInfo2Form f)
        {
            // Flattens box_Map, from box to slot to entry, into "box/slot/entry" strings, e.g.
            // "宝箱/first/木剑;1;1;2;0".
            return f.box_Map.SelectMany(b => b.Value.SelectMany(slot => slot.Value.Select(e => b.Key + "/" + slot.Key + "/" + e))).ToArray();
        }

        [Fact]
        public void BoxSlotsRowsAndColumnsAreSavedAsLoaded()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage4");
            Pick(f, "box_listView", "宝箱");
            Assert.Equal(new[] { "木剑" }, Rows(f, "firstlistView"));
            Assert.Equal(new[] { "金创药" }, Rows(f, "secondlistView"));
            // Clicks the first slot's list with null sender and arguments before its rows are
            // picked and edited.
            Do(f, "firstlistView_MouseClick", null, null);
            Pick(f, "firstlistView", "木剑");
            // The 2 set here shows up as the fourth field of 木剑's entry.
            Get<NumericUpDown>(f, "numericUpDown18").Value = 2;
            Pick(f, "box_itemlist_listView", "布衣");
            Get<ListView>(f, "box_listView").SelectedItems.Clear();
            Do(f, "button4_Click");
            // After this click the second slot's list is used, and button6 then removes 金创药, so no
            // "second" entry is left in the map.
            Do(f, "secondlistView_MouseClick", null, null);
            Pick(f, "secondlistView", "金创药");
            Do(f, "button6_Click");
            string[] map = BoxMap(f);
            Assert.Equal(new[] { "宝箱/first/木剑;1;1;2;0", "宝箱/first/布衣;0;1;0;0" }, map);
            Do(f, "button7_Click");
            // A new form reads the file that button7 saved and must build the same map.
            Assert.Equal(map, BoxMap(Open<ListInfo2Form>()));

            // An item is found by its own name, not inside an earlier entry's name.
            ListInfo2Form g = null;
            // Boxes restores the original file once the form has loaded, so later tests read it
            // unchanged; the box count it returns is not needed here.
            Boxes("res/一级之眼开箱.txt", "宝箱 铁剑木剑 5 5 first 0 0\r\n宝箱 木剑 3 2 first 0 0\r\n", () => g = Open<ListInfo2Form>());
            Tab(g, "tabPage4");
            Pick(g, "box_listView", "宝箱");
            Do(g, "firstlistView_MouseClick", null, null);
            Pick(g, "firstlistView", "木剑");
            // 3 comes from the second line, whose name is exactly 木剑.
            Assert.Equal(3, Get<NumericUpDown>(g, "numericUpDown2").Value);
        }

        private static string[] Formulas(ListInfo2Form f)
        {
            Tab(f, "tabPage5");
            Pick(f, "listView1", "武器");
            Pick(f, "listView2", "剑类");
            // The rows of listView3 for 武器/剑类, followed by every non-empty entry of peifangListDic
            // as key=value, e.g. "武器|剑类|铁剑=1|1|12|100|木剑|2|金创药|1|魔法药|1".
            return Rows(f, "listView3").Concat(Get<Dictionary<string, string>>(f, "peifangListDic").Where(p => p.Value != "").Select(p => p.Key + "=" + p.Value)).ToArray();
        }

        [Fact]
        public void FormulaLevelsAreSavedAsLoadedAndRecycleListsLoadAndEdit()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Assert.Equal(new[] { "铁剑", "武器|剑类|铁剑=1|1|12|100|木剑|2|金创药|1|魔法药|1", "防具|头盔|青铜头盔=2|布衣|1|金创药|1" }, Formulas(f));
            foreach (string name in new[] { "银剑", "金剑" })
            {
                Get<TextBox>(f, "textBox5").Text = name;
                // Adds the name typed in textBox5 to the chosen 武器/剑类 list; running it twice gives
                // 银剑 and 金剑.
                Do(f, "button10_Click");
            }
            Pick(f, "listView3", "银剑");
            Do(f, "button9_Click");
            string[] formulas = Formulas(f);
            // After button9 removes 银剑, the first two entries are 铁剑 and 金剑.
            Assert.Equal(new[] { "铁剑", "金剑" }, formulas.Take(2));
            Do(f, "button8_Click");
            // Formulas switches a new form to tabPage5 itself, so the saved file is read the same
            // way as before.
            Assert.Equal(formulas, Formulas(Open<ListInfo2Form>()));

            Tab(f, "tabPage6");
            Assert.Equal(new[] { "武器", "防具" }, Rows(f, "listView5"));
            // The key of this dictionary joins category and item with '|'.
            Assert.Equal("1|12|100|0", Get<Dictionary<string, string>>(f, "rececleTwoListDic")["武器|木剑"]);
            Get<TextBox>(f, "textBox7").Text = "首饰";
            Do(f, "button15_Click");
            Pick(f, "listView5", "首饰");
            Pick(f, "listView4", "魔法药");
            // Adds the picked 魔法药 to the new 首饰 category.
            Do(f, "button11_Click_1");
            Assert.Equal(new[] { "魔法药" }, Get<Dictionary<string, List<string>>>(f, "rececleOneListDic")["首饰"]);
            Do(f, "button14_Click");
            // After button14 the category list again shows only the two categories from the file.
            Assert.Equal(new[] { "武器", "防具" }, Rows(f, "listView5"));
        }

        [Fact]
        public void CtrlFFindsTheTypedTextInTheItemList()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage_ItemRuler");
            Do(f, "searchForm2", null, new KeyPressEventArgs('\u0006'));
            SearchForm search = Get<SearchForm>(f, "searchForm");
            Assert.True(search.Visible);
            Assert.Same(Get<ListView>(f, "itemRule_Item_ListView"), search.itemListView);
            Get<TextBox>(search, "searchTextBox").Text = "铁";
            Do(search, "findNextButton_Click");
            // Find-next moves to the first item containing 铁, and the rule page's name box then
            // shows that item.
            Assert.Equal("铁剑", Get<TextBox>(f, "itemRule_itemNameTextBox").Text);
            search.Close();
        }

        [Fact]
        public void ListInfo1WhitelistAndKeptMonstersSaveWhatTheyLoad()
        {
            ListInfo1 f = Open<ListInfo1>();
            Assert.Equal(new[] { "木剑", "铁剑" }, Rows(f, "itemRule_limit_ListView"));
            Assert.Equal(new[] { "鸡", "鹿" }, Rows(f, "no_clear_mon_listView"));
            Pick(f, "itemRule_Item_ListView", "布衣");
            Do(f, "itemRule_Add_Btn_Click");
            Pick(f, "itemRule_limit_ListView", "木剑");
            Do(f, "itemRule_Delete_Btn_Click");
            Do(f, "itemRule_Save_Btn_Click");
            Pick(f, "mon_listView", "骷髅");
            Do(f, "mon_add_Click");
            Pick(f, "no_clear_mon_listView", "鸡");
            Do(f, "mon_del_Click");
            Do(f, "mon_save_Click");
            // Reloading both lists from their files shows what the two save handlers wrote.
            Do(f, "initAllItem");
            Do(f, "initAllMon");
            Assert.Equal(new[] { "铁剑", "布衣" }, Rows(f, "itemRule_limit_ListView"));
            Assert.Equal(new[] { "鹿", "骷髅" }, Rows(f, "no_clear_mon_listView"));
            Do(f, "itemRule_AddAll_Btn_Click");
            Do(f, "mon_add_all_Click");
            Assert.Equal(ZaldaliaTable.itemList.Count, Rows(f, "itemRule_limit_ListView").Length);
            Assert.Equal(ZaldaliaTable.monsterList.Count, Rows(f, "no_clear_mon_listView").Length);
            Do(f, "itemRule_DeleteAll_Btn_Click");
            Do(f, "mon_del_all_Click");
            Assert.Empty(Rows(f, "itemRule_limit_ListView"));
            Assert.Empty(Rows(f, "no_clear_mon_listView"));
        }

        /// <summary>
        /// Runs a loader on the file given the content (none: the file is missing), puts the file
        /// back and answers how many message boxes it showed.
        /// </summary>
        private static int Boxes(string file, string content, Action load)
        {
            // BasePath ends with a slash, so file is a relative path such as "res/物品规则.txt".
            string path = Engine.BasePath + file;
            // Keeps the original bytes first; the file must already exist, or ReadAllBytes throws
            // before any change is made.
            byte[] old = File.ReadAllBytes(path);
            File.Delete(path);
            // With null content the file stays deleted, so the loader runs on a missing file.
            if (content != null)
            {
                File.WriteAllText(path, content);
            }
            int count = Engine.Messages.Count;
            try
            {
                load();
            }
            finally
            {
                // Writes the original bytes back in finally, so a loader that throws still leaves
                // the file as it was.
                File.WriteAllBytes(path, old);
            }
            // Each closed box adds its control texts and its title to Engine.Messages, and the
            // division by two counts each box as two texts. For example, a growth of 2 returns 1.
            return (Engine.Messages.Count - count) / 2;
        }

        [Fact]
        public void LoadersReportAShortLineOrAMissingFileAndKeepTheOtherLines()
        {
            // These forms are built but never shown, so each loader runs only when it is called
            // directly below.
            ListInfo2Form f = new ListInfo2Form();
            ListInfo1 g = new ListInfo1();
            // The short line "防具" is reported once and skipped, while the full line still gives
            // the 武器 key.
            Assert.Equal(1, Boxes("res/一二级炼成.txt", "防具\r\n武器 剑类 铁剑\r\n", () => Do(f, "IniMergeList")));
            Assert.Equal(new[] { "武器" }, Get<Dictionary<string, List<string>>>(f, "oneAndTwoTypeListDic").Keys);
            // The blank line gives no box, and the short first line gives one. The last line,
            // which lacks the trailing fields, is kept with those fields as 0.
            Assert.Equal(1, Boxes("res/一级之眼开箱.txt", "宝箱 木剑 1\r\n\r\n宝箱 布衣 1 1 first\r\n", () => Do(f, "InitOpenBoxList")));
            Assert.Equal(new[] { "宝箱/first/布衣;1;1;0;0" }, BoxMap(f));
            Assert.Equal(1, Boxes("res/炼成配方.txt", "武器\r\n防具 布衣 1\r\n", () => Do(f, "IniRececleList")));
            Assert.Equal(new[] { "防具|布衣" }, Get<Dictionary<string, string>>(f, "rececleTwoListDic").Keys);
            // A line with no flags is skipped without a box, and the tab-separated line still
            // loads.
            Assert.Equal(0, Boxes("res/物品规则.txt", "木剑\r\n铁剑\t1 0\r\n", () => Do(f, "refreshItemRule")));
            Assert.Equal(new[] { "铁剑" }, Rows(f, "itemRule_limit_ListView"));
            Assert.Equal(0, Boxes("itemRulelist.txt", "\r\n木剑 1\r\n", () => Do(g, "initAllItem")));
            Assert.Equal(new[] { "木剑" }, Rows(g, "itemRule_limit_ListView"));

            Assert.Equal(1, Boxes("res/物品规则.txt", null, () => Do(f, "refreshItemRule")));
            Assert.Equal(1, Boxes("res/整合物品列表.txt", null, () => Do(f, "refreshSuitAttributeFromFile")));
            Assert.Equal(1, Boxes("res/技巧威力物品表.txt", null, () => Do(f, "refreshSkillPower_PowerDetailsGrid_FromFile")));
            Assert.Equal(1, Boxes("itemRulelist.txt", null, () => Do(g, "initAllItem")));
            // A missing custom-skill file shows no box, unlike the four loaders above.
            Assert.Equal(0, Boxes("res/自定义技能.txt", null, () => Do(f, "InitCustomSkill")));
            Assert.Equal(0, Boxes("res/自定义技能.txt", "火球术\r\n治愈术 绿 恢复生命\r\n", () => Do(f, "InitCustomSkill")));
            // A line with a name alone shows with two empty fields after it, as "火球术##".
            Assert.Equal(new[] { "火球术##", "治愈术#绿#恢复生命" }, Rows(f, "customListView"));
            int items = ZaldaliaTable.itemList.Count;
            // ConfigData.basePath uses backslashes, so the table path is joined with backslashes
            // too. Loading the same table again must leave the item count unchanged.
            ZaldaliaTable.loadTable(ConfigData.basePath + "\\Priv\\数据表\\ItemData.csv");
            Assert.Equal(items, ZaldaliaTable.itemList.Count);
            Assert.Equal(0, Boxes("res/一二级炼成.txt", null, () => Do(f, "IniMergeList")));
        }
    }
}
