/*
 * Builds a multi-tab editor form for game data files kept under ConfigData.basePath\res. The
 * constructor fixes the file paths, sets up list view columns and control arrays, and binds skill
 * rows taken from ZaldaliaTable to a grid. Load then tries to reload the magic table from a fixed
 * path and runs the list initialisers in a fixed order. The recipe initialiser parses a
 * space-separated text file into two dictionaries that other handlers of this partial class read.
 * Static state is shared across instances: taozhuangNo, skillPowerItemListFile, and
 * MainForm.listInfo2Form, which is cleared when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Text;
using JsonFx.Json;
using BravoRix.Forms;

namespace BravoRix
{
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// Being static, this value is shared by every instance and outlives any one form; the
        /// constructor resets it to empty each time a form is built.
        /// </summary>
        public static string taozhuangNo = "";
        public static TaoZhuangJiNengWeiLiForm taozhuangweiliForm;
        /// <summary>
        /// These path fields stay null until the constructor builds them by appending a fixed name
        /// under res to ConfigData.basePath; nothing reads the files at that point.
        /// </summary>
        private string groupItemListFile;
        /// <summary>
        /// Unlike the neighbouring path fields this one is static, so every instance shares it, and
        /// each constructor run writes the same value into it again.
        /// </summary>
        private static string skillPowerItemListFile;
        private string itemRuleListFile;
        private string shopItemFilePath;
        private string itemDescFilePath;
        private string filterItemFilePath;
        private string openboxFilePath;
        private string formulaFilePath;
        private string rececleFilePath;
        private string suitItemFilePath;
        /// <summary>
        /// Holds 16 check boxes in a fixed index order set by the constructor; any code that reads
        /// a flag by index depends on that order.
        /// </summary>
        private CheckBox[] checkBoxes;
        /// <summary>
        /// This array and pointsNumericUpDowns pair up by index according to the control names:
        /// index 0 holds the HpMaxPer spinner here and the HpMax spinner there, and index 18 holds
        /// DaoshuMinPer and DaoshuMin.
        /// </summary>
        private NumericUpDown[] persNumericUpDowns;
        private NumericUpDown[] pointsNumericUpDowns;
        /// <summary>
        /// Has three columns, with the first one read-only, and one row per entry of
        /// ZaldaliaTable.magicList in list order; the constructor binds it to
        /// skillPowner_dataGridView.
        /// </summary>
        private DataTable skillPowerTable = new DataTable();
        private List<string> skillPowerNameList = new List<string>();
        private Dictionary<string, Dictionary<string, int>> item2SkillPowerdic = new Dictionary<string, Dictionary<string, int>>();
        private Dictionary<string, string> itemRule_limitItemDic = new Dictionary<string, string>();
        private List<string> itemRule_limitNameList = new List<string>();
        private string listviewname = "";//本次点击右键选择的listview
        private string listviewname1 = "";//隐藏的listview

        /// <summary>
        /// The constructor sizes this array at 40 but fills only indexes 0 to 19, so slots 20 to 39
        /// stay null.
        /// </summary>
        private CheckBox[] itemRules_checkBoxes;

        /// <summary> 
        /// 物品整合列表 ：为了解决离开整合物品标签页后在点击整合条目而启动导致的报错
        /// </summary>
        private bool numupdownactive = true;
        /// <summary> 
        /// 整盒 存储 不同盒子对应的一箱的物品
        /// key1：boxId
        /// key2:职业（1,2,3:普通，4：通用）
        /// list:物品
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> box_Map = new Dictionary<string, Dictionary<string, List<string>>>();
        /// <summary>
        /// 搜索的txt文件
        /// </summary>
        string[] lines = null;
        /// <summary>
        /// 整套装备属性修改
        /// </summary>
        Dictionary<string, string> suititemMap = new Dictionary<string, string>();

        /// <summary>
        /// The constructor adds one shop type column per label in this order; the labels it matches
        /// by exact text get explicit widths, and the rest keep the default width.
        /// </summary>
        private string[] shopItemTypeItemTableColumnHeaderItems = { "序号", "物品ID", "类型", "商城名称", "物品名", "物品id", "白衣", "衬衣", "上衣", "下装", "鞋子", "腰带", "戒指" };

        private List<string> shopItemLineList = new List<string>();

        private Dictionary<int, List<string>> shopItemTypeListDic = new Dictionary<int, List<string>>();

        private string[] FilterItemFilterColumnHeaderItems = { "过滤类型", "物品ID", "商店", "分类", "堆叠", "注释" };


        private Dictionary<int, List<string>> FilterItemTypeDic = new Dictionary<int, List<string>>();

        private List<string> filterItemLineList = new List<string>();

        private Dictionary<int, List<string>> filtertemTypeListDic = new Dictionary<int, List<string>>();

        private Dictionary<string, List<string>> oneAndTwoTypeListDic = new Dictionary<string, List<string>>();

        private Dictionary<string, List<string>> twoAndThreeTypeListDic = new Dictionary<string, List<string>>();

        private Dictionary<string, string> peifangListDic = new Dictionary<string, string>();

        /// <summary>
        /// Maps the first field of each recipe line to the distinct second fields seen with it, in
        /// order of first appearance.
        /// </summary>
        private Dictionary<string, List<string>> rececleOneListDic = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps "first|second" to the recipe string built from the same line; when a later line has
        /// the same key, its recipe replaces the earlier one.
        /// </summary>
        private Dictionary<string, string> rececleTwoListDic = new Dictionary<string, string>();

        private string customSkillsFilePath;

        private List<string> customSkillList = new List<string>();

        private List<string> suitAttrListViewLinesList = new List<string>();

        private List<ListViewItem> suitAttrListViewItemsList = new List<ListViewItem>();

        private ListViewItem skillPower_lastOpItem;

        private int whichboxpos;

        private string SurplusPlatePadName;

        /// <summary>
        /// Clears the static reference in MainForm.listInfo2Form, so that field no longer points at
        /// this closed form.
        /// </summary>
        private void ListInfo2Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.listInfo2Form = null;
        }

        /// <summary>
        /// This sets up columns and control arrays and builds the skill power rows from ZaldaliaTable
        /// as it stands when the form is constructed. The data files themselves are read in Load.
        /// </summary>
        public ListInfo2Form()
        {
            #region 【窗体加载】
            // This call must come first, because the control fields used below are created by it
            // and are null before it runs.
            InitializeComponent();

            taozhuangNo = "";

            // Each path is plain string concatenation with a leading backslash, so the result is
            // basePath followed by \res\ and the file name.
            groupItemListFile = ConfigData.basePath + @"\res\整合物品列表.txt";

            skillPowerItemListFile = ConfigData.basePath + @"\res\技巧威力物品表.txt";

            itemRuleListFile = ConfigData.basePath + @"\res\物品规则.txt";

            shopItemFilePath = ConfigData.basePath + @"\res\太极格式商城.item";

            itemDescFilePath = ConfigData.basePath + @"\res\itemdesc.txt";

            filterItemFilePath = ConfigData.basePath + @"\res\格式化过滤器.txt";

            openboxFilePath = ConfigData.basePath + @"\res\一级之眼开箱.txt";

            formulaFilePath = ConfigData.basePath + @"\res\一二级炼成.txt";

            rececleFilePath = ConfigData.basePath + @"\res\炼成配方.txt";

            suitItemFilePath = ConfigData.basePath + @"\res\套装设置(卡).txt";

            /**
             * 套装属性管理用
             */
            ColumnHeader add = suitAttrListView.Columns.Add("序号");
            // The first column, added just above, keeps the default width; each later Add reuses
            // the add variable so its width can be set.
            add = suitAttrListView.Columns.Add("属性名称");
            add.Width = 100;
            add = suitAttrListView.Columns.Add("最大值倍率");
            add.Width = 70;
            add = suitAttrListView.Columns.Add("最少值倍率");
            add.Width = 100;
            add = suitAttrListView.Columns.Add("备注");
            add.Width = 150;
            // Columns and grid lines are shown only in Details view, so the headers added above
            // depend on this setting.
            suitAttrListView.View = View.Details;
            suitAttrListView.GridLines = true;
            suitAttrListView.HeaderStyle = ColumnHeaderStyle.Clickable;
            suitAttrListView.BorderStyle = BorderStyle.FixedSingle;

            // Each index is tied to one named check box; reordering these assignments changes
            // which flag an index refers to.
            checkBoxes = new CheckBox[16];
            checkBoxes[0] = suitMabi_checkBox;
            checkBoxes[1] = suitHushen_checkBox;
            checkBoxes[2] = suitChuansong_checkBox;
            checkBoxes[3] = suitFuhuo_checkBox;
            checkBoxes[4] = suitFuzai_checkBox;
            checkBoxes[5] = suitJiqiao_checkBox;
            checkBoxes[6] = suitTance_checkBox;
            checkBoxes[7] = suitXixue_checkBox;
            checkBoxes[8] = suitYinshen_checkBox;
            checkBoxes[9] = suitFangmabi_checkBox;
            checkBoxes[10] = suitFangquandu_checkBox;
            checkBoxes[11] = suitPofuhuo_checkBox;
            checkBoxes[12] = suitPohushen_checkBox;
            checkBoxes[13] = suitJiyishuxing_checkBox;
            checkBoxes[14] = suitBudiaobeibao_checkBox;
            checkBoxes[15] = suitBudiaoshenshang_checkBox;

            persNumericUpDowns = new NumericUpDown[19];
            persNumericUpDowns[0] = suitHpMaxPer_numericUpDown;
            persNumericUpDowns[1] = suitMpMaxPer_numericUpDown;
            persNumericUpDowns[2] = suitWufangMaxPer_numericUpDown;
            persNumericUpDowns[3] = suitMofangMaxPer_numericUpDown;
            persNumericUpDowns[4] = suitGonjiMaxPer_numericUpDown;
            persNumericUpDowns[5] = suitMofaMaxPer_numericUpDown;
            persNumericUpDowns[6] = suitDaoshuMaxPer_numericUpDown;
            persNumericUpDowns[7] = suitZhunquePer_numericUpDown;
            persNumericUpDowns[8] = suitMinjiePer_numericUpDown;
            persNumericUpDowns[9] = suitModuobiPer_numericUpDown;
            persNumericUpDowns[10] = suitDuduobiPer_numericUpDown;
            persNumericUpDowns[11] = suitDuhuifuPer_numericUpDown;
            persNumericUpDowns[12] = suitHphuifuPer_numericUpDown;
            persNumericUpDowns[13] = suitMphuifuPer_numericUpDown;
            persNumericUpDowns[14] = suitWufangMinPer_numericUpDown;
            persNumericUpDowns[15] = suitMofangMinPer_numericUpDown;
            persNumericUpDowns[16] = suitGonjiMinPer_numericUpDown;
            persNumericUpDowns[17] = suitMofaMinPer_numericUpDown;
            persNumericUpDowns[18] = suitDaoshuMinPer_numericUpDown;

            // 套装props
            for (int i = 0; i < 19; i++)
            {
                persNumericUpDowns[i].Maximum = int.MaxValue;
            }
            // 套装props
            pointsNumericUpDowns = new NumericUpDown[19];
            pointsNumericUpDowns[0] = suitHpMax_numericUpDown;
            pointsNumericUpDowns[1] = suitMpMax_numericUpDown;
            pointsNumericUpDowns[2] = suitWufangMax_numericUpDown;
            pointsNumericUpDowns[3] = suitMofangMax_numericUpDown;
            pointsNumericUpDowns[4] = suitGonjiMax_numericUpDown;
            pointsNumericUpDowns[5] = suitMofaMax_numericUpDown;
            pointsNumericUpDowns[6] = suitDaoshuMax_numericUpDown;
            pointsNumericUpDowns[7] = suitZhunque_numericUpDown;
            pointsNumericUpDowns[8] = suitMinjie_numericUpDown;
            pointsNumericUpDowns[9] = suitModuobi_numericUpDown;
            pointsNumericUpDowns[10] = suitDuduobi_numericUpDown;
            pointsNumericUpDowns[11] = suitDuhuifu_numericUpDown;
            pointsNumericUpDowns[12] = suitHphuifu_numericUpDown;
            pointsNumericUpDowns[13] = suitMphuifu_numericUpDown;
            pointsNumericUpDowns[14] = suitWufangMin_numericUpDown;
            pointsNumericUpDowns[15] = suitMofangMin_numericUpDown;
            pointsNumericUpDowns[16] = suitGonjiMin_numericUpDown;
            pointsNumericUpDowns[17] = suitMofaMin_numericUpDown;
            pointsNumericUpDowns[18] = suitDaoshuMin_numericUpDown;

            // 套装props
            for (int i = 0; i < 19; i++)
            {
                pointsNumericUpDowns[i].Maximum = int.MaxValue;
            }

            /**
             * 技巧威力管理
             */
            skillPower_ItemList_ListView.View = View.Details;

            // In Details view a ListView shows no item text unless it has at least one column, so
            // each single-list view here gets one 175-pixel column with its header hidden.
            ColumnHeader ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            skillPower_ItemList_ListView.Columns.Add(ch);

            // With MultiSelect off, at most one item list entry can be selected at a time.
            skillPower_ItemList_ListView.MultiSelect = false;

            skillPower_ItemList_ListView.HeaderStyle = ColumnHeaderStyle.None;

            skillPower_ItemList_ListView.FullRowSelect = true;

            skillPower_powList_ListView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            skillPower_powList_ListView.Columns.Add(ch);

            skillPower_powList_ListView.HeaderStyle = ColumnHeaderStyle.None;

            skillPower_powList_ListView.FullRowSelect = true;

            //左下角的整合物品列表新加
            box_itemlist_listView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            box_itemlist_listView.Columns.Add(ch);

            box_itemlist_listView.HeaderStyle = ColumnHeaderStyle.None;

            box_itemlist_listView.FullRowSelect = true;

            //正在整合的物品列表
            box_listView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            box_listView.Columns.Add(ch);

            box_listView.HeaderStyle = ColumnHeaderStyle.None;

            box_listView.FullRowSelect = true;

            firstlistView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            firstlistView.Columns.Add(ch);

            firstlistView.HeaderStyle = ColumnHeaderStyle.None;

            firstlistView.FullRowSelect = true;

            secondlistView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            secondlistView.Columns.Add(ch);

            secondlistView.HeaderStyle = ColumnHeaderStyle.None;

            secondlistView.FullRowSelect = true;

            thirdlistView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            thirdlistView.Columns.Add(ch);

            thirdlistView.HeaderStyle = ColumnHeaderStyle.None;

            thirdlistView.FullRowSelect = true;

            // The skill name column is read-only, so only the two power columns can be edited in
            // the grid.
            DataColumn dc = skillPowerTable.Columns.Add("技能");

            dc.ReadOnly = true;

            skillPowerTable.Columns.Add("武器威力");

            skillPowerTable.Columns.Add("法宝威力");

            #region 【技巧威力物品管理页面初始化】
            // 通过魔发表读取各个技能
            for (int i = 0, I = ZaldaliaTable.magicList.Count; i < I; i++)
            {
                string MagicName = ZaldaliaTable.magicList[i];
                TableMagicRecord record = ZaldaliaTable.magicDic[MagicName];
                DataRow dr = skillPowerTable.NewRow();
                string magicName = record.MagName;
                if (ConfigData.skillNameReplace.ContainsKey(record.MagName))
                {
                    magicName = ConfigData.skillNameReplace[record.MagName];
                }
                dr.SetField(0, magicName);
                string c_wqslName = "c_wqsl" + record.MagID;
                string c_fbslName = "c_fbsl" + record.MagID;
                // Both power values start at zero here for every row.
                dr.SetField(1, 0);
                dr.SetField(2, 0);
                skillPowerTable.Rows.Add(dr);
            }
            // The table's rows and columns are complete before binding, so the grid's generated
            // columns 0 to 2 already exist when the lines below index them.
            skillPowner_dataGridView.DataSource = skillPowerTable;
            // EditOnEnter puts a cell into edit mode as soon as it gets focus, so no extra click
            // or key press is needed.
            this.skillPowner_dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;

            // The grey background marks the read-only name column. Sorting is turned off on all
            // three columns, so grid rows keep the magicList order.
            this.skillPowner_dataGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            this.skillPowner_dataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.skillPowner_dataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.skillPowner_dataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            #endregion

            /**
             * 物品规则
             */

            itemRule_limit_ListView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            itemRule_limit_ListView.Columns.Add(ch);

            itemRule_limit_ListView.HeaderStyle = ColumnHeaderStyle.None;

            itemRule_limit_ListView.FullRowSelect = true;


            itemRule_Item_ListView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            itemRule_Item_ListView.Columns.Add(ch);

            itemRule_Item_ListView.HeaderStyle = ColumnHeaderStyle.None;

            itemRule_Item_ListView.FullRowSelect = true;

            // Only the first 20 slots are assigned below; code that loops over all 40 meets null
            // after index 19.
            itemRules_checkBoxes = new CheckBox[40];

            itemRules_checkBoxes[0] = itemRule_checkBox1;
            itemRules_checkBoxes[1] = itemRule_checkBox2;
            itemRules_checkBoxes[2] = itemRule_checkBox3;
            itemRules_checkBoxes[3] = itemRule_checkBox4;
            itemRules_checkBoxes[4] = itemRule_checkBox5;
            itemRules_checkBoxes[5] = itemRule_checkBox6;
            itemRules_checkBoxes[6] = itemRule_checkBox7;
            itemRules_checkBoxes[7] = itemRule_checkBox8;
            itemRules_checkBoxes[8] = itemRule_checkBox9;
            itemRules_checkBoxes[9] = itemRule_checkBox10;
            itemRules_checkBoxes[10] = itemRule_checkBox11;
            itemRules_checkBoxes[11] = itemRule_checkBox12;
            itemRules_checkBoxes[12] = itemRule_checkBox13;
            itemRules_checkBoxes[13] = itemRule_checkBox14;
            itemRules_checkBoxes[14] = itemRule_checkBox15;
            itemRules_checkBoxes[15] = itemRule_checkBox16;
            itemRules_checkBoxes[16] = itemRule_checkBox17;
            itemRules_checkBoxes[17] = itemRule_checkBox18;
            itemRules_checkBoxes[18] = itemRule_checkBox19;
            itemRules_checkBoxes[19] = itemRule_checkBox20;

            /**
             * 物品销售表
             */

            shopItem_ItemListView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            shopItem_ItemListView.Columns.Add(ch);

            shopItem_ItemListView.MultiSelect = false;

            shopItem_ItemListView.HeaderStyle = ColumnHeaderStyle.None;

            shopItem_ItemListView.FullRowSelect = true;


            shopItem_TypeListView.FullRowSelect = true;

            shopItem_TypeListView.View = View.Details;
            shopItem_TypeListView.GridLines = true;
            shopItem_TypeListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            shopItem_TypeListView.BorderStyle = BorderStyle.FixedSingle;
            // Widths are picked by comparing the exact label text. "序号", "类型", "商城名称", "物品名",
            // "物品id" and "白衣" fall through every branch and keep the default width.
            foreach (var item in shopItemTypeItemTableColumnHeaderItems)
            {
                ColumnHeader cid = shopItem_TypeListView.Columns.Add(item);
                if (item == "物品ID")
                {
                    cid.Width = 100;
                }
                else if (item == "衬衣")
                {
                    cid.Width = 130;
                }
                else if (item == "上衣")
                {
                    cid.Width = 70;
                }
                else if (item == "下装")
                {
                    cid.Width = 70;
                }
                else if (item == "鞋子")
                {
                    cid.Width = 70;
                }
                else if (item == "腰带")
                {
                    cid.Width = 70;
                }
                else if (item == "戒指")
                {
                    cid.Width = 70;
                }

            }


            /**
             * 内挂捡取显示
             */
            /**
             * 捡取列表
             */
            内挂捡取_捡取列表_ListView.View = View.Details;
            内挂捡取_捡取列表_ListView.MultiSelect = false;
            内挂捡取_捡取列表_ListView.FullRowSelect = true;
            内挂捡取_捡取列表_ListView.View = View.Details;
            内挂捡取_捡取列表_ListView.GridLines = true;
            内挂捡取_捡取列表_ListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            内挂捡取_捡取列表_ListView.BorderStyle = BorderStyle.FixedSingle;

            // Matching against entries 0 and 1 of the header array gives the first two columns a
            // width of 150; the other four keep the default.
            foreach (var item in FilterItemFilterColumnHeaderItems)
            {
                ColumnHeader cid = 内挂捡取_捡取列表_ListView.Columns.Add(item);
                if (item == FilterItemFilterColumnHeaderItems[0])
                {
                    cid.Width = 150;
                }
                if (item == FilterItemFilterColumnHeaderItems[1])
                {
                    cid.Width = 150;
                }
            }
            /**
             * 物品表
             */
            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 200;
            内挂捡取_物品_ListView.MultiSelect = false;
            内挂捡取_物品_ListView.Columns.Add(ch);

            内挂捡取_物品_ListView.FullRowSelect = true;

            内挂捡取_物品_ListView.HeaderStyle = ColumnHeaderStyle.None;
            // The item view is configured before it is handed to
            // FormCommonOperation.Common_RefreshItemList, so it fills a view that already has its
            // column.
            FormCommonOperation.Common_RefreshItemList(内挂捡取_物品_ListView);

            //自定义技能
            customListView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            customListView.Columns.Add(ch);

            customListView.HeaderStyle = ColumnHeaderStyle.None;

            customListView.FullRowSelect = true;

            // This path is set during construction and is read later, when Load calls
            // InitCustomSkill.
            customSkillsFilePath = ConfigData.basePath + @"\res\自定义技能.txt";

            //技能模板
            skilltemplatelistView.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            skilltemplatelistView.Columns.Add(ch);

            skilltemplatelistView.HeaderStyle = ColumnHeaderStyle.None;

            skilltemplatelistView.FullRowSelect = true;


            

            // listView1 to listView6 get the same one-column, headerless, full-row setup as the
            // other single-list views.
            listView1.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView1.Columns.Add(ch);

            listView1.HeaderStyle = ColumnHeaderStyle.None;

            listView1.FullRowSelect = true;


            listView2.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView2.Columns.Add(ch);

            listView2.HeaderStyle = ColumnHeaderStyle.None;

            listView2.FullRowSelect = true;


            listView3.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView3.Columns.Add(ch);

            listView3.HeaderStyle = ColumnHeaderStyle.None;

            listView3.FullRowSelect = true;


            listView4.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView4.Columns.Add(ch);

            listView4.HeaderStyle = ColumnHeaderStyle.None;

            listView4.FullRowSelect = true;


            listView5.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView5.Columns.Add(ch);

            listView5.HeaderStyle = ColumnHeaderStyle.None;

            listView5.FullRowSelect = true;


            listView6.View = View.Details;

            ch = new System.Windows.Forms.ColumnHeader();

            ch.Width = 175;

            listView6.Columns.Add(ch);

            listView6.HeaderStyle = ColumnHeaderStyle.None;

            listView6.FullRowSelect = true;

            // This static refresh runs at the end of every construction, after all controls above
            // are configured.
            TaoZhuangJiNengWeiLiForm.refreshSkillPower_PowerDetailsGrid_FromFile();

            #endregion
        }

        /// <summary>
        /// The template list is filled after the table reload attempt, so it reflects any newly
        /// loaded table. The skill power grid was filled in the constructor, before that reload.
        /// </summary>
        private void ListInfo2Form_Load(object sender, EventArgs e)
        {

            //加载对应的魔发表
            string tbsFileName = @"\res\套装优化准备\野蛮人\MagicSkill.tbs";

            // FileInfo resolves this root-relative path against the drive of the current
            // directory, so the table loads only if it exists on that drive. When the file is
            // missing, ZaldaliaTable keeps whatever it held before.
            tbsFileName = new FileInfo(tbsFileName).FullName;//亲测，绝对路径也可以这样转换，统一都会变为没有“.”的绝对路径

            if (File.Exists(tbsFileName))
            {

                ZaldaliaTable.loadTable(tbsFileName);
            }

            // Called once here, before any of the list initialisers below run.
            OnListInfo2TabPageChanged();

            InitCustomSkill();

            /**
            * 第一步：读取所有的技能
           */
            initSkillTemplate();
            // The open box, merge and recycle lists load in this order. Each one reads its own
            // file from the paths set in the constructor.
            InitOpenBoxList();

            IniMergeList();
            IniRececleList();

        }

        /// <summary>
        /// This fills the skill template list from ZaldaliaTable.skillList in two passes over the same
        /// filter, first counting the matching skills and then creating their items.
        /// </summary>
        private void initSkillTemplate()
        {
            // The first pass counts matches so the array can be sized exactly. A record is kept
            // when it is non-null and its MagID is below 100 or exactly 114: for example, 99 and
            // 114 pass, while 100 and 113 do not.
            int n = 0;
            for (int i = 0; i < ZaldaliaTable.skillList.Count; i++)
            {
                // Records are fetched from skillDic using the names in skillList, so both passes
                // visit skills in the same list order.
                TableSkillRecord tableSkillRecord = ZaldaliaTable.skillDic[ZaldaliaTable.skillList[i]];
                if (tableSkillRecord != null && (tableSkillRecord.MagID < 100 || tableSkillRecord.MagID == 114))
                {
                    n++;
                }
            }
            // The old items are cleared before AddRange, so calling this again replaces the list
            // instead of adding duplicates.
            skilltemplatelistView.Items.Clear();
            // Both passes use the same condition over the same data, so m ends equal to n and
            // every slot of lvis is filled before AddRange.
            ListViewItem[] lvis = new ListViewItem[n];
            int m = 0;
            for (int i = 0; i < ZaldaliaTable.skillList.Count; i++)
            {
                TableSkillRecord tableSkillRecord = ZaldaliaTable.skillDic[ZaldaliaTable.skillList[i]];
                if (tableSkillRecord != null && (tableSkillRecord.MagID < 100 || tableSkillRecord.MagID == 114))
                {
                    // The replacement lookup is keyed by the raw skillList name, so the shown text
                    // can differ from the name used as the key in ZaldaliaTable.
                    string skillName = ZaldaliaTable.skillList[i];
                    if (ConfigData.skillNameReplace.ContainsKey(skillName))
                    {
                        skillName = ConfigData.skillNameReplace[skillName];
                    }
                    lvis[m] = new ListViewItem(skillName);
                    m++;
                }
            }
            // All items are added in one AddRange call rather than one Add per item.
            skilltemplatelistView.Items.AddRange(lvis);

        }

        /// <summary>
        /// This builds two lookups from the recipe file. rececleOneListDic maps a first-level
        /// category to its second-level names, and rececleTwoListDic maps "first|second" to its
        /// "|"-joined recipe. Entries are added to what the dictionaries already hold, so running
        /// this again does not clear them.
        /// </summary>
        private void IniRececleList()
        {
            // When the file is missing, the method returns silently and both dictionaries keep
            // what they already hold.
            if (!File.Exists(rececleFilePath))
            {
                return;
            }

            // This overwrites the shared lines field, which other code also uses for searching,
            // with the recipe file's lines.
            lines = FileUtil.ReadAllLines(rececleFilePath);

            for (int i = 0; i < lines.Length; ++i)
            {

                string str = lines[i];


                // Only lines whose first two characters are "//" are skipped; an indented comment
                // line is parsed like data.
                if (str.StartsWith("//"))
                {
                    continue;
                }

                try
                {
                    //做第一级字典
                    string[] parts = str.Split(' ');
                    // A blank line, or one with fewer than three fields, throws on parts[1] or
                    // parts[2]. That happens before any dictionary is touched, so a bad line
                    // changes nothing.
                    string one = parts[0];
                    string two = parts[1];
                    string peifang = parts[2];

                    //加入一级字典类别
                    List<string> twoTempListType;

                    // Each first field gets one list. A second field is appended only once, even
                    // if it repeats on later lines with a different recipe.
                    if (!rececleOneListDic.ContainsKey(one))
                    {
                        twoTempListType = new List<string>();
                        rececleOneListDic.Add(one, twoTempListType);
                    }
                    else
                    {
                        twoTempListType = rececleOneListDic[one];
                    }

                    if (!twoTempListType.Contains(two))
                    {
                        twoTempListType.Add(two);
                    }

                    //制定配方字典
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(peifang);

                    // Up to three more fields are joined with "|" after the recipe, as the recycle
                    // editor splits them, and fields past index 5 are dropped. For example,
                    // "A B r x y" is stored as "r|x|y" under the key "A|B".
                    if (parts.Length >= 4)
                    {
                        stringBuilder.Append("|").Append(parts[3]);
                    }

                    if (parts.Length >= 5)
                    {
                        stringBuilder.Append("|").Append(parts[4]);
                    }
                    if (parts.Length >= 6)
                    {
                        stringBuilder.Append("|").Append(parts[5]);
                    }
                    // For example, first "A" and second "B" give the key "A|B". When the same pair
                    // appears again, the later line's recipe wins at 760, while the second-level
                    // list still holds "B" only once.
                    String key = one + "|" + two;
                    if (rececleTwoListDic.ContainsKey(key))
                    {
                        rececleTwoListDic[key] = stringBuilder.ToString();
                    }
                    else
                    {
                        rececleTwoListDic.Add(key, stringBuilder.ToString());
                    }

                }
                catch (Exception)
                {
                    // One message box appears for each failing line, and the loop then carries on
                    // with the next line instead of stopping.
                    MessageBox.Show(rececleFilePath + "炼成配方文件出错");
                }

            }
        }
    }
}
