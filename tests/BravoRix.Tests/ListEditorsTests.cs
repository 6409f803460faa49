using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BravoRix.Tests
{
    /// <summary>
    /// The file editors of 列表信息二 (ListInfo2Form) and 列表信息一 (ListInfo1), driven through
    /// their own handlers on the stand-in engine folder: each edits, saves and loads its file again.
    /// </summary>
    public class ListEditorsTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly List<Form> forms = new List<Form>();

        public ListEditorsTests()
        {
            Engine.Start();
            // Other tests point basePath elsewhere; ConfigData.init gave it backslashes.
            ConfigData.basePath = Engine.BasePath.Replace('/', '\\');
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Close());
        }

        private T Open<T>() where T : Form, new()
        {
            T form = new T();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        /// <summary>Calls a method of the form; a handler gets (null, EventArgs.Empty).</summary>
        private static void Do(object o, string name, params object[] args)
        {
            MethodInfo method = o.GetType().GetMethod(name, All);
            method.Invoke(o, args.Length == 0 && method.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
            Application.DoEvents();
        }

        private static void Tab(Form f, string page)
        {
            Get<TabControl>(f, "listInfo2TabControl").SelectedTab = Get<TabPage>(f, page);
            Application.DoEvents();
        }

        /// <summary>Focuses and selects the row that shows the text in any column.</summary>
        private static void Pick(Form f, string list, string text)
        {
            ListView listView = Get<ListView>(f, list);
            ListViewItem item = listView.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text));
            listView.SelectedItems.Clear();
            item.Focused = true;
            item.Selected = true;
            Application.DoEvents();
        }

        private static string[] Rows(Form f, string list, int column = -1)
        {
            return Get<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => column >= 0 ? i.SubItems[column].Text :
                string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void ShopTabLoadsOnOpenAndSavesWhatItLoads()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Assert.Equal(new[] { "木剑", "铁剑" }, Rows(f, "shopItem_TypeListView", 1));
            Pick(f, "shopItem_ItemListView", "布衣");
            Get<TextBox>(f, "shopItem_ItemDes_TextBox").Text = "新衣";
            Get<NumericUpDown>(f, "shopItem_ItemPrice_numericUpDown").Value = 70;
            Get<ComboBox>(f, "shopItem_CurrencyTypeComboBox").SelectedIndex = 4;
            Do(f, "shopItem_AddButton_Click");
            Assert.Equal(3, Rows(f, "shopItem_TypeListView").Length);
            Do(f, "shopItem_ReloadBtn_Click");
            Assert.Equal(2, Rows(f, "shopItem_TypeListView").Length);
            Do(f, "shopItem_AddButton_Click");
            Pick(f, "shopItem_TypeListView", "铁剑");
            Get<NumericUpDown>(f, "shopItem_ItemPrice_numericUpDown").Value = 550;
            Do(f, "shopItem_ModifyBtn_Click");
            Pick(f, "shopItem_TypeListView", "铁剑");
            Do(f, "shopItem_UpButton_Click");
            Pick(f, "shopItem_TypeListView", "木剑");
            Do(f, "shopItem_DelBtn_Click");
            string[] rows = Rows(f, "shopItem_TypeListView");
            Assert.Equal(new[] { "铁剑", "布衣" }, rows.Select(r => r.Split('|')[1]));
            Assert.Equal("550", rows[0].Split('|')[3]);
            Do(f, "shopItem_SaveBtn_Click");
            Tab(f, "tabPage_ItemRemark");
            Tab(f, "tabPage_ShopList");
            Assert.Equal(rows, Rows(f, "shopItem_TypeListView"));
        }

        private static string Flags(Form f)
        {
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
            Get<CheckBox>(f, "itemRule_checkBox20").Checked = true;
            Do(f, "itemRule_Delete_Btn_Click");
            Pick(f, "itemRule_Item_ListView", "布衣");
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
            Assert.Equal(new[] { "木剑", "金创药", "布衣" }, Rows(f, "itemRule_limit_ListView"));
            Pick(f, "itemRule_limit_ListView", "木剑");
            Assert.Equal("10111111111111111111", Flags(f));
            Pick(f, "itemRule_limit_ListView", "布衣");
            Assert.Equal("00100000000000000000", Flags(f));
            Assert.StartsWith(Flags(f), Get<Dictionary<string, string>>(f, "itemRule_limitItemDic")["布衣"].Replace(" ", ""));
            Do(f, "itemRule_AddAll_Btn_Click");
            Assert.Equal(ZaldaliaTable.itemList.Count, Rows(f, "itemRule_limit_ListView").Length);
            Do(f, "itemRule_DeleteAll_Btn_Click");
            Assert.Empty(Rows(f, "itemRule_limit_ListView"));
        }

        [Fact]
        public void SuitAttributesTurnInsAndRemarksSaveWhatTheyLoad()
        {
            ListInfo2Form f = Open<ListInfo2Form>();
            Tab(f, "tabPage_SuitSys");
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_SuitSys");
            Assert.Equal(new[] { "新手套装", "青铜套装" }, Rows(f, "suitAttrListView", 1));
            Pick(f, "suitAttrListView", "新手套装");
            Assert.Equal("1", ListInfo2Form.taozhuangNo);
            Get<NumericUpDown>(f, "suitId_numericUpDown").Value = 3;
            Get<TextBox>(f, "suitDesc_textBox").Text = "勇士套装";
            Do(f, "suitAttr_AddBtn_Click");
            Pick(f, "suitAttrListView", "青铜套装");
            Get<NumericUpDown>(f, "suitCount_numericUpDown").Value = 4;
            Do(f, "suitAttr_ModifyBtn_Click");
            Pick(f, "suitAttrListView", "新手套装");
            Do(f, "suitAttr_DelBtn_Click");
            Pick(f, "suitAttrListView", "勇士套装");
            Get<NumericUpDown>(f, "numericUpDown16").Value = 2;
            string[] rows = Rows(f, "suitAttrListView");
            Assert.Equal(new[] { "2|青铜套装|4|1|青铜头盔|无", "3|勇士套装|2|0|布衣|无" }, rows);
            Do(f, "suitAttr_SaveBtn_Click");
            Tab(f, "tabPage_ShopList");
            Tab(f, "tabPage_SuitSys");
            Assert.Equal(rows, Rows(f, "suitAttrListView"));
            Pick(f, "suitAttrListView", "勇士套装");
            Assert.Equal(2, Get<NumericUpDown>(f, "numericUpDown16").Value);
            Assert.Equal(5, Get<NumericUpDown>(f, "suitHpMaxPer_numericUpDown").Value);

            Do(f, "suitSkillPowerPer_button_Click");
            Form power = ListInfo2Form.taozhuangweiliForm;
            Assert.True(power.Visible);
            Assert.Equal(ZaldaliaTable.magicList.Count, Get<DataGridView>(power, "skillPowner_dataGridView").Rows.Count);
            power.Close();
            Assert.Null(ListInfo2Form.taozhuangweiliForm);

            TabControl suitTabs = Get<TabControl>(f, "suitSysTabControl");
            suitTabs.SelectedIndex = 1;
            Get<TextBox>(f, "suitAttr_Desc_TextBox").Text = "备注一\r\n备注二";
            Do(f, "suitAttr_Desc_SaveBtn_Click");
            suitTabs.SelectedIndex = 0;
            suitTabs.SelectedIndex = 1;
            Assert.Equal("备注一\r\n备注二", Get<TextBox>(f, "suitAttr_Desc_TextBox").Text);
        }
    }
}
