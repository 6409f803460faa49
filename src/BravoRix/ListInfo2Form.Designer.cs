namespace BravoRix
{
    public partial class ListInfo2Form : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.searchForm = new global::BravoRix.Forms.SearchForm();
            this.listInfo2TabControl = new global::System.Windows.Forms.TabControl();
            this.tabPage_ShopList = new global::System.Windows.Forms.TabPage();
            this.label88 = new global::System.Windows.Forms.Label();
            this.numericUpDown15 = new global::System.Windows.Forms.NumericUpDown();
            this.label87 = new global::System.Windows.Forms.Label();
            this.numericUpDown14 = new global::System.Windows.Forms.NumericUpDown();
            this.label86 = new global::System.Windows.Forms.Label();
            this.numericUpDown13 = new global::System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new global::System.Windows.Forms.NumericUpDown();
            this.label66 = new global::System.Windows.Forms.Label();
            this.numericUpDown4 = new global::System.Windows.Forms.NumericUpDown();
            this.label65 = new global::System.Windows.Forms.Label();
            this.shopItem_DownBtn = new global::System.Windows.Forms.Button();
            this.shopItem_UpButton = new global::System.Windows.Forms.Button();
            this.shopItem_BuyIntermal_NumericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label12 = new global::System.Windows.Forms.Label();
            this.shopItem_ReloadBtn = new global::System.Windows.Forms.Button();
            this.shopItem_SaveBtn = new global::System.Windows.Forms.Button();
            this.shopItem_DelBtn = new global::System.Windows.Forms.Button();
            this.shopItem_ModifyBtn = new global::System.Windows.Forms.Button();
            this.shopItem_AddButton = new global::System.Windows.Forms.Button();
            this.shopItem_ItemDes_TextBox = new global::System.Windows.Forms.TextBox();
            this.shopItem_TypeListView = new global::System.Windows.Forms.ListView();
            this.shopItem_ItemPrice_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.shopItem_ItemName_textBox = new global::System.Windows.Forms.TextBox();
            this.shopItem_CurrencyTypeComboBox = new global::System.Windows.Forms.ComboBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.shopItem_ItemType_ComboBox = new global::System.Windows.Forms.ComboBox();
            this.shopItem_ItemTypeLabel = new global::System.Windows.Forms.Label();
            this.shopItem_TypeTabControl = new global::System.Windows.Forms.TabControl();
            this.shopItem_TypeTabPage_Dec = new global::System.Windows.Forms.TabPage();
            this.shopItem_TypeTabPage_Charge = new global::System.Windows.Forms.TabPage();
            this.shopItem_TypeTabPage_Strong = new global::System.Windows.Forms.TabPage();
            this.shopItem_TypeTabPage_Friend = new global::System.Windows.Forms.TabPage();
            this.shopItem_TypeTabPage_Limited = new global::System.Windows.Forms.TabPage();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.shopItem_ItemListView = new global::System.Windows.Forms.ListView();
            this.skillPowerItem_contextMenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_显示全部物品 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示衣服 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示项链 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示武器 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示戒指 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示照明物 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示头盔 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示手镯 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示鞋子 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示符 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示腰带 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示宝石 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示药物 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_只显示打包物品 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_显示其他 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.测试没有的物品ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_ItemRuler = new global::System.Windows.Forms.TabPage();
            this.groupBox8 = new global::System.Windows.Forms.GroupBox();
            this.itemRule_Save_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_DeleteAll_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_Delete_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_Modify_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_AddAll_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_Add_Btn = new global::System.Windows.Forms.Button();
            this.groupBox9 = new global::System.Windows.Forms.GroupBox();
            this.itemRule_SelectNone_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_SelectAll_Btn = new global::System.Windows.Forms.Button();
            this.itemRule_checkBox28 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox27 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox26 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox25 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox24 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox23 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox22 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox21 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox20 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox19 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox18 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox17 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox16 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox15 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox14 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox13 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox12 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox11 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox10 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox9 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox8 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox7 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox6 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox5 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox4 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox3 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox2 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_checkBox1 = new global::System.Windows.Forms.CheckBox();
            this.itemRule_itemNameTextBox = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.itemRule_Item_ListView = new global::System.Windows.Forms.ListView();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.itemRule_limit_ListView = new global::System.Windows.Forms.ListView();
            this.tabPage_SuitSys = new global::System.Windows.Forms.TabPage();
            this.suitSysTabControl = new global::System.Windows.Forms.TabControl();
            this.tabPage_suitAttribute = new global::System.Windows.Forms.TabPage();
            this.numericUpDown17 = new global::System.Windows.Forms.NumericUpDown();
            this.label90 = new global::System.Windows.Forms.Label();
            this.numericUpDown16 = new global::System.Windows.Forms.NumericUpDown();
            this.label89 = new global::System.Windows.Forms.Label();
            this.numericUpDown3 = new global::System.Windows.Forms.NumericUpDown();
            this.label63 = new global::System.Windows.Forms.Label();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.suitSkillPowerPer_button = new global::System.Windows.Forms.Button();
            this.suitPointFirst_radioButton = new global::System.Windows.Forms.RadioButton();
            this.suitAttr_AddTab = new global::System.Windows.Forms.TabControl();
            this.tabPage1 = new global::System.Windows.Forms.TabPage();
            this.suitWufangMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label1 = new global::System.Windows.Forms.Label();
            this.suitMofangMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.suitGonjiMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitDaoshuMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label4 = new global::System.Windows.Forms.Label();
            this.suitMofaMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label19 = new global::System.Windows.Forms.Label();
            this.suitZhunquePer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label20 = new global::System.Windows.Forms.Label();
            this.label38 = new global::System.Windows.Forms.Label();
            this.suitMinjiePer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label37 = new global::System.Windows.Forms.Label();
            this.label40 = new global::System.Windows.Forms.Label();
            this.suitModuobiPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label39 = new global::System.Windows.Forms.Label();
            this.label32 = new global::System.Windows.Forms.Label();
            this.label36 = new global::System.Windows.Forms.Label();
            this.suitDuduobiPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label35 = new global::System.Windows.Forms.Label();
            this.suitDuhuifuPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label31 = new global::System.Windows.Forms.Label();
            this.label56 = new global::System.Windows.Forms.Label();
            this.suitHphuifuPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label55 = new global::System.Windows.Forms.Label();
            this.label52 = new global::System.Windows.Forms.Label();
            this.suitMphuifuPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label51 = new global::System.Windows.Forms.Label();
            this.label22 = new global::System.Windows.Forms.Label();
            this.suitHpMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label21 = new global::System.Windows.Forms.Label();
            this.label24 = new global::System.Windows.Forms.Label();
            this.suitMpMaxPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label23 = new global::System.Windows.Forms.Label();
            this.label30 = new global::System.Windows.Forms.Label();
            this.suitWufangMinPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label42 = new global::System.Windows.Forms.Label();
            this.suitMofangMinPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label28 = new global::System.Windows.Forms.Label();
            this.suitGonjiMinPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitDaoshuMinPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label60 = new global::System.Windows.Forms.Label();
            this.label64 = new global::System.Windows.Forms.Label();
            this.suitMofaMinPer_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.suitWufangMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitMofangMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitGonjiMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitDaoshuMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitMofaMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label11 = new global::System.Windows.Forms.Label();
            this.suitZhunque_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label13 = new global::System.Windows.Forms.Label();
            this.suitMinjie_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label18 = new global::System.Windows.Forms.Label();
            this.suitModuobi_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label26 = new global::System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.suitDuduobi_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitDuhuifu_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label34 = new global::System.Windows.Forms.Label();
            this.suitHphuifu_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label43 = new global::System.Windows.Forms.Label();
            this.suitMphuifu_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label45 = new global::System.Windows.Forms.Label();
            this.suitHpMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label47 = new global::System.Windows.Forms.Label();
            this.suitMpMax_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label49 = new global::System.Windows.Forms.Label();
            this.suitWufangMin_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label50 = new global::System.Windows.Forms.Label();
            this.suitMofangMin_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label53 = new global::System.Windows.Forms.Label();
            this.suitGonjiMin_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitDaoshuMin_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label54 = new global::System.Windows.Forms.Label();
            this.label57 = new global::System.Windows.Forms.Label();
            this.suitMofaMin_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitPohushen_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suit_PerFirst_radioButton = new global::System.Windows.Forms.RadioButton();
            this.suitMabi_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitHushen_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitTance_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitJiqiao_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitJiyishuxing_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitFuhuo_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitChuansong_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitPofuhuo_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitYinshen_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitFuzai_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitBudiaoshenshang_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitXixue_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitFangmabi_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitBudiaobeibao_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitFangquandu_checkBox = new global::System.Windows.Forms.CheckBox();
            this.suitItem_textBox = new global::System.Windows.Forms.TextBox();
            this.label67 = new global::System.Windows.Forms.Label();
            this.suitDesc_textBox = new global::System.Windows.Forms.TextBox();
            this.label68 = new global::System.Windows.Forms.Label();
            this.label17 = new global::System.Windows.Forms.Label();
            this.suitAttr_SaveBtn = new global::System.Windows.Forms.Button();
            this.suitAttr_ModifyBtn = new global::System.Windows.Forms.Button();
            this.suitAttr_DelBtn = new global::System.Windows.Forms.Button();
            this.suitAttr_AddBtn = new global::System.Windows.Forms.Button();
            this.textBox14 = new global::System.Windows.Forms.TextBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.suitCount_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.suitId_numericUpDown = new global::System.Windows.Forms.NumericUpDown();
            this.label14 = new global::System.Windows.Forms.Label();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.suitAttrListView = new global::System.Windows.Forms.ListView();
            this.tabPage_suitRemark = new global::System.Windows.Forms.TabPage();
            this.suitAttr_Desc_SaveBtn = new global::System.Windows.Forms.Button();
            this.suitAttr_Desc_TextBox = new global::System.Windows.Forms.TextBox();
            this.tabPage_ItemEffect = new global::System.Windows.Forms.TabPage();
            this.tabPage_ItemRemark = new global::System.Windows.Forms.TabPage();
            this.ItemDesc_TextBox = new global::System.Windows.Forms.TextBox();
            this.ItemDesc_SaveBtn = new global::System.Windows.Forms.Button();
            this.装备技能威力 = new global::System.Windows.Forms.TabPage();
            this.skillpower_SaveBtn = new global::System.Windows.Forms.Button();
            this.skillpower_DelBtn = new global::System.Windows.Forms.Button();
            this.skillpower_ModifyBtn = new global::System.Windows.Forms.Button();
            this.skillpower_AddBtn = new global::System.Windows.Forms.Button();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.skillPower_powList_ListView = new global::System.Windows.Forms.ListView();
            this.skillPower_Details_groupBox = new global::System.Windows.Forms.GroupBox();
            this.skillPowner_dataGridView = new global::System.Windows.Forms.DataGridView();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.skillPower_ItemList_ListView = new global::System.Windows.Forms.ListView();
            this.内挂捡取 = new global::System.Windows.Forms.TabPage();
            this.filterItem_ModifyType_ComboBox = new global::System.Windows.Forms.ComboBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.filterItem_DelAll_Button = new global::System.Windows.Forms.Button();
            this.filterItem_AddAll_Button = new global::System.Windows.Forms.Button();
            this.button5 = new global::System.Windows.Forms.Button();
            this.checkBox6 = new global::System.Windows.Forms.CheckBox();
            this.checkBox5 = new global::System.Windows.Forms.CheckBox();
            this.filterItem_Save_Button = new global::System.Windows.Forms.Button();
            this.filterItem_Del_Button = new global::System.Windows.Forms.Button();
            this.filterItem_Modify_Button = new global::System.Windows.Forms.Button();
            this.filterItem_Add_Button = new global::System.Windows.Forms.Button();
            this.groupBox11 = new global::System.Windows.Forms.GroupBox();
            this.filterItem_Attr_内挂隐藏_CheckBox = new global::System.Windows.Forms.CheckBox();
            this.filterItem_Attr_显示名称_CheckBox = new global::System.Windows.Forms.CheckBox();
            this.filterItem_Attr_自动捡取_CheckBox = new global::System.Windows.Forms.CheckBox();
            this.filterItem_Attr_极品提示_CheckBox = new global::System.Windows.Forms.CheckBox();
            this.filterItem_Name_TextBox = new global::System.Windows.Forms.TextBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.filterItem_TypeName_ComboBox = new global::System.Windows.Forms.ComboBox();
            this.label25 = new global::System.Windows.Forms.Label();
            this.内挂捡取_捡取列表_ListView = new global::System.Windows.Forms.ListView();
            this.groupBox10 = new global::System.Windows.Forms.GroupBox();
            this.内挂捡取_物品_ListView = new global::System.Windows.Forms.ListView();
            this.tabPage3 = new global::System.Windows.Forms.TabPage();
            this.checkBox1 = new global::System.Windows.Forms.CheckBox();
            this.groupBox13 = new global::System.Windows.Forms.GroupBox();
            this.skilltemplatelistView = new global::System.Windows.Forms.ListView();
            this.button3 = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.button1 = new global::System.Windows.Forms.Button();
            this.skillNameTextbox = new global::System.Windows.Forms.TextBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.groupBox12 = new global::System.Windows.Forms.GroupBox();
            this.customListView = new global::System.Windows.Forms.ListView();
            this.tabPage4 = new global::System.Windows.Forms.TabPage();
            this.numericUpDown19 = new global::System.Windows.Forms.NumericUpDown();
            this.label92 = new global::System.Windows.Forms.Label();
            this.numericUpDown18 = new global::System.Windows.Forms.NumericUpDown();
            this.label91 = new global::System.Windows.Forms.Label();
            this.label85 = new global::System.Windows.Forms.Label();
            this.numericUpDown2 = new global::System.Windows.Forms.NumericUpDown();
            this.label62 = new global::System.Windows.Forms.Label();
            this.label61 = new global::System.Windows.Forms.Label();
            this.button7 = new global::System.Windows.Forms.Button();
            this.button6 = new global::System.Windows.Forms.Button();
            this.button4 = new global::System.Windows.Forms.Button();
            this.numericUpDown1 = new global::System.Windows.Forms.NumericUpDown();
            this.label59 = new global::System.Windows.Forms.Label();
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.label58 = new global::System.Windows.Forms.Label();
            this.comboBox1 = new global::System.Windows.Forms.ComboBox();
            this.label48 = new global::System.Windows.Forms.Label();
            this.groupBox16 = new global::System.Windows.Forms.GroupBox();
            this.label46 = new global::System.Windows.Forms.Label();
            this.label44 = new global::System.Windows.Forms.Label();
            this.label41 = new global::System.Windows.Forms.Label();
            this.thirdlistView = new global::System.Windows.Forms.ListView();
            this.secondlistView = new global::System.Windows.Forms.ListView();
            this.firstlistView = new global::System.Windows.Forms.ListView();
            this.groupBox15 = new global::System.Windows.Forms.GroupBox();
            this.box_listView = new global::System.Windows.Forms.ListView();
            this.groupBox14 = new global::System.Windows.Forms.GroupBox();
            this.box_itemlist_listView = new global::System.Windows.Forms.ListView();
            this.tabPage5 = new global::System.Windows.Forms.TabPage();
            this.label83 = new global::System.Windows.Forms.Label();
            this.button8 = new global::System.Windows.Forms.Button();
            this.button9 = new global::System.Windows.Forms.Button();
            this.button10 = new global::System.Windows.Forms.Button();
            this.textBox5 = new global::System.Windows.Forms.TextBox();
            this.label78 = new global::System.Windows.Forms.Label();
            this.groupBox20 = new global::System.Windows.Forms.GroupBox();
            this.numericUpDown10 = new global::System.Windows.Forms.NumericUpDown();
            this.label76 = new global::System.Windows.Forms.Label();
            this.textBox4 = new global::System.Windows.Forms.TextBox();
            this.label77 = new global::System.Windows.Forms.Label();
            this.comboBox2 = new global::System.Windows.Forms.ComboBox();
            this.label75 = new global::System.Windows.Forms.Label();
            this.numericUpDown9 = new global::System.Windows.Forms.NumericUpDown();
            this.label74 = new global::System.Windows.Forms.Label();
            this.numericUpDown8 = new global::System.Windows.Forms.NumericUpDown();
            this.label73 = new global::System.Windows.Forms.Label();
            this.radioButton2 = new global::System.Windows.Forms.RadioButton();
            this.radioButton1 = new global::System.Windows.Forms.RadioButton();
            this.numericUpDown7 = new global::System.Windows.Forms.NumericUpDown();
            this.label71 = new global::System.Windows.Forms.Label();
            this.textBox3 = new global::System.Windows.Forms.TextBox();
            this.label72 = new global::System.Windows.Forms.Label();
            this.numericUpDown6 = new global::System.Windows.Forms.NumericUpDown();
            this.label70 = new global::System.Windows.Forms.Label();
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            this.label69 = new global::System.Windows.Forms.Label();
            this.groupBox19 = new global::System.Windows.Forms.GroupBox();
            this.listView3 = new global::System.Windows.Forms.ListView();
            this.groupBox18 = new global::System.Windows.Forms.GroupBox();
            this.listView2 = new global::System.Windows.Forms.ListView();
            this.groupBox17 = new global::System.Windows.Forms.GroupBox();
            this.listView1 = new global::System.Windows.Forms.ListView();
            this.tabPage6 = new global::System.Windows.Forms.TabPage();
            this.checkBox2 = new global::System.Windows.Forms.CheckBox();
            this.textBox8 = new global::System.Windows.Forms.TextBox();
            this.button15 = new global::System.Windows.Forms.Button();
            this.label84 = new global::System.Windows.Forms.Label();
            this.button14 = new global::System.Windows.Forms.Button();
            this.textBox7 = new global::System.Windows.Forms.TextBox();
            this.label82 = new global::System.Windows.Forms.Label();
            this.label81 = new global::System.Windows.Forms.Label();
            this.numericUpDown12 = new global::System.Windows.Forms.NumericUpDown();
            this.radioButton4 = new global::System.Windows.Forms.RadioButton();
            this.label80 = new global::System.Windows.Forms.Label();
            this.numericUpDown11 = new global::System.Windows.Forms.NumericUpDown();
            this.comboBox3 = new global::System.Windows.Forms.ComboBox();
            this.radioButton3 = new global::System.Windows.Forms.RadioButton();
            this.textBox6 = new global::System.Windows.Forms.TextBox();
            this.label79 = new global::System.Windows.Forms.Label();
            this.button13 = new global::System.Windows.Forms.Button();
            this.button12 = new global::System.Windows.Forms.Button();
            this.button11 = new global::System.Windows.Forms.Button();
            this.groupBox23 = new global::System.Windows.Forms.GroupBox();
            this.listView6 = new global::System.Windows.Forms.ListView();
            this.groupBox22 = new global::System.Windows.Forms.GroupBox();
            this.listView5 = new global::System.Windows.Forms.ListView();
            this.groupBox21 = new global::System.Windows.Forms.GroupBox();
            this.listView4 = new global::System.Windows.Forms.ListView();
            this.listInfo2TabControl.SuspendLayout();
            this.tabPage_ShopList.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.shopItem_BuyIntermal_NumericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.shopItem_ItemPrice_numericUpDown)).BeginInit();
            this.shopItem_TypeTabControl.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.skillPowerItem_contextMenuStrip.SuspendLayout();
            this.tabPage_ItemRuler.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage_SuitSys.SuspendLayout();
            this.suitSysTabControl.SuspendLayout();
            this.tabPage_suitAttribute.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.suitAttr_AddTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitWufangMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofangMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitGonjiMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDaoshuMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofaMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitZhunquePer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMinjiePer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitModuobiPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDuduobiPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDuhuifuPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitHphuifuPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMphuifuPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitHpMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMpMaxPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitWufangMinPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofangMinPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitGonjiMinPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDaoshuMinPer_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofaMinPer_numericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitWufangMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofangMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitGonjiMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDaoshuMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofaMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitZhunque_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMinjie_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitModuobi_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDuduobi_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDuhuifu_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitHphuifu_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMphuifu_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitHpMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMpMax_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitWufangMin_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofangMin_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitGonjiMin_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitDaoshuMin_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitMofaMin_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitCount_numericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.suitId_numericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage_suitRemark.SuspendLayout();
            this.tabPage_ItemRemark.SuspendLayout();
            this.装备技能威力.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.skillPower_Details_groupBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.skillPowner_dataGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.内挂捡取.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchForm
            // 
            this.searchForm.ClientSize = new global::System.Drawing.Size(409, 62);
            this.searchForm.Location = new global::System.Drawing.Point(104, 104);
            this.searchForm.Name = global::StringLookup.MessageTable.KX0HrYNeb(58248);
            this.searchForm.Text = global::StringLookup.MessageTable.KX0HrYNeb(58272);
            this.searchForm.Visible = false;
            // 
            // listInfo2TabControl
            // 
            this.listInfo2TabControl.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.listInfo2TabControl.Controls.Add(this.tabPage_ShopList);
            this.listInfo2TabControl.Controls.Add(this.tabPage_ItemRuler);
            this.listInfo2TabControl.Controls.Add(this.tabPage_SuitSys);
            this.listInfo2TabControl.Controls.Add(this.tabPage_ItemEffect);
            this.listInfo2TabControl.Controls.Add(this.tabPage_ItemRemark);
            this.listInfo2TabControl.Controls.Add(this.装备技能威力);
            this.listInfo2TabControl.Controls.Add(this.内挂捡取);
            this.listInfo2TabControl.Controls.Add(this.tabPage3);
            this.listInfo2TabControl.Controls.Add(this.tabPage4);
            this.listInfo2TabControl.Controls.Add(this.tabPage5);
            this.listInfo2TabControl.Controls.Add(this.tabPage6);
            this.listInfo2TabControl.Location = new global::System.Drawing.Point(1, 1);
            this.listInfo2TabControl.Name = "listInfo2TabControl";
            this.listInfo2TabControl.SelectedIndex = 0;
            this.listInfo2TabControl.Size = new global::System.Drawing.Size(938, 638);
            this.listInfo2TabControl.TabIndex = 0;
            this.listInfo2TabControl.SelectedIndexChanged += new global::System.EventHandler(this.listInfo2TabControl_SelectedIndexChanged);
            // 
            // tabPage_ShopList
            // 
            this.tabPage_ShopList.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.tabPage_ShopList.Controls.Add(this.label88);
            this.tabPage_ShopList.Controls.Add(this.numericUpDown15);
            this.tabPage_ShopList.Controls.Add(this.label87);
            this.tabPage_ShopList.Controls.Add(this.numericUpDown14);
            this.tabPage_ShopList.Controls.Add(this.label86);
            this.tabPage_ShopList.Controls.Add(this.numericUpDown13);
            this.tabPage_ShopList.Controls.Add(this.numericUpDown5);
            this.tabPage_ShopList.Controls.Add(this.label66);
            this.tabPage_ShopList.Controls.Add(this.numericUpDown4);
            this.tabPage_ShopList.Controls.Add(this.label65);
            this.tabPage_ShopList.Controls.Add(this.shopItem_DownBtn);
            this.tabPage_ShopList.Controls.Add(this.shopItem_UpButton);
            this.tabPage_ShopList.Controls.Add(this.shopItem_BuyIntermal_NumericUpDown);
            this.tabPage_ShopList.Controls.Add(this.label12);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ReloadBtn);
            this.tabPage_ShopList.Controls.Add(this.shopItem_SaveBtn);
            this.tabPage_ShopList.Controls.Add(this.shopItem_DelBtn);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ModifyBtn);
            this.tabPage_ShopList.Controls.Add(this.shopItem_AddButton);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ItemDes_TextBox);
            this.tabPage_ShopList.Controls.Add(this.shopItem_TypeListView);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ItemPrice_numericUpDown);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ItemName_textBox);
            this.tabPage_ShopList.Controls.Add(this.shopItem_CurrencyTypeComboBox);
            this.tabPage_ShopList.Controls.Add(this.label9);
            this.tabPage_ShopList.Controls.Add(this.label8);
            this.tabPage_ShopList.Controls.Add(this.label10);
            this.tabPage_ShopList.Controls.Add(this.label7);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ItemType_ComboBox);
            this.tabPage_ShopList.Controls.Add(this.shopItem_ItemTypeLabel);
            this.tabPage_ShopList.Controls.Add(this.shopItem_TypeTabControl);
            this.tabPage_ShopList.Controls.Add(this.groupBox4);
            this.tabPage_ShopList.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage_ShopList.Name = "tabPage_ShopList";
            this.tabPage_ShopList.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_ShopList.Size = new global::System.Drawing.Size(930, 612);
            this.tabPage_ShopList.TabIndex = 0;
            this.tabPage_ShopList.Text = "商城编辑器";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new global::System.Drawing.Point(206, 589);
            this.label88.Name = "label88";
            this.label88.Size = new global::System.Drawing.Size(65, 12);
            this.label88.TabIndex = 39;
            this.label88.Text = "VipD不折扣";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new global::System.Drawing.Point(271, 586);
            this.numericUpDown15.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new global::System.Drawing.Size(118, 21);
            this.numericUpDown15.TabIndex = 38;
            this.numericUpDown15.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.numericUpDown15_KeyUp);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new global::System.Drawing.Point(206, 566);
            this.label87.Name = "label87";
            this.label87.Size = new global::System.Drawing.Size(65, 12);
            this.label87.TabIndex = 37;
            this.label87.Text = "vipC不折扣";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new global::System.Drawing.Point(271, 563);
            this.numericUpDown14.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new global::System.Drawing.Size(118, 21);
            this.numericUpDown14.TabIndex = 36;
            this.numericUpDown14.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.numericUpDown14_KeyUp);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new global::System.Drawing.Point(206, 542);
            this.label86.Name = "label86";
            this.label86.Size = new global::System.Drawing.Size(65, 12);
            this.label86.TabIndex = 35;
            this.label86.Text = "vipB不折扣";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new global::System.Drawing.Point(271, 539);
            this.numericUpDown13.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new global::System.Drawing.Size(118, 21);
            this.numericUpDown13.TabIndex = 34;
            this.numericUpDown13.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.numericUpDown13_KeyUp);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown5.Location = new global::System.Drawing.Point(712, 487);
            this.numericUpDown5.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new global::System.Drawing.Size(120, 26);
            this.numericUpDown5.TabIndex = 24;
            this.numericUpDown5.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyUp);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new global::System.Drawing.Point(634, 492);
            this.label66.Name = "label66";
            this.label66.Size = new global::System.Drawing.Size(80, 16);
            this.label66.TabIndex = 23;
            this.label66.Text = "VIPD限购数";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown4.Location = new global::System.Drawing.Point(712, 456);
            this.numericUpDown4.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new global::System.Drawing.Size(120, 26);
            this.numericUpDown4.TabIndex = 22;
            this.numericUpDown4.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyUp);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.Location = new global::System.Drawing.Point(634, 461);
            this.label65.Name = "label65";
            this.label65.Size = new global::System.Drawing.Size(80, 16);
            this.label65.TabIndex = 21;
            this.label65.Text = "VIPC限购数";
            // 
            // shopItem_DownBtn
            // 
            this.shopItem_DownBtn.Location = new global::System.Drawing.Point(860, 490);
            this.shopItem_DownBtn.Name = "shopItem_DownBtn";
            this.shopItem_DownBtn.Size = new global::System.Drawing.Size(59, 32);
            this.shopItem_DownBtn.TabIndex = 20;
            this.shopItem_DownBtn.Text = "下移";
            this.shopItem_DownBtn.UseVisualStyleBackColor = true;
            this.shopItem_DownBtn.Click += new global::System.EventHandler(this.shopItem_DownBtn_Click);
            // 
            // shopItem_UpButton
            // 
            this.shopItem_UpButton.Location = new global::System.Drawing.Point(859, 450);
            this.shopItem_UpButton.Name = "shopItem_UpButton";
            this.shopItem_UpButton.Size = new global::System.Drawing.Size(59, 32);
            this.shopItem_UpButton.TabIndex = 19;
            this.shopItem_UpButton.Text = "上移";
            this.shopItem_UpButton.UseVisualStyleBackColor = true;
            this.shopItem_UpButton.Click += new global::System.EventHandler(this.shopItem_UpButton_Click);
            // 
            // shopItem_BuyIntermal_NumericUpDown
            // 
            this.shopItem_BuyIntermal_NumericUpDown.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shopItem_BuyIntermal_NumericUpDown.Location = new global::System.Drawing.Point(821, 534);
            this.shopItem_BuyIntermal_NumericUpDown.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.shopItem_BuyIntermal_NumericUpDown.Name = "shopItem_BuyIntermal_NumericUpDown";
            this.shopItem_BuyIntermal_NumericUpDown.Size = new global::System.Drawing.Size(96, 26);
            this.shopItem_BuyIntermal_NumericUpDown.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new global::System.Drawing.Point(735, 538);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(80, 16);
            this.label12.TabIndex = 17;
            this.label12.Text = "再次兑换";
            // 
            // shopItem_ReloadBtn
            // 
            this.shopItem_ReloadBtn.Location = new global::System.Drawing.Point(774, 572);
            this.shopItem_ReloadBtn.Name = "shopItem_ReloadBtn";
            this.shopItem_ReloadBtn.Size = new global::System.Drawing.Size(103, 33);
            this.shopItem_ReloadBtn.TabIndex = 16;
            this.shopItem_ReloadBtn.Text = "刷新数据";
            this.shopItem_ReloadBtn.UseVisualStyleBackColor = true;
            this.shopItem_ReloadBtn.Click += new global::System.EventHandler(this.shopItem_ReloadBtn_Click);
            // 
            // shopItem_SaveBtn
            // 
            this.shopItem_SaveBtn.Location = new global::System.Drawing.Point(630, 583);
            this.shopItem_SaveBtn.Name = "shopItem_SaveBtn";
            this.shopItem_SaveBtn.Size = new global::System.Drawing.Size(75, 23);
            this.shopItem_SaveBtn.TabIndex = 15;
            this.shopItem_SaveBtn.Text = "保存";
            this.shopItem_SaveBtn.UseVisualStyleBackColor = true;
            this.shopItem_SaveBtn.Click += new global::System.EventHandler(this.shopItem_SaveBtn_Click);
            // 
            // shopItem_DelBtn
            // 
            this.shopItem_DelBtn.Location = new global::System.Drawing.Point(630, 537);
            this.shopItem_DelBtn.Name = "shopItem_DelBtn";
            this.shopItem_DelBtn.Size = new global::System.Drawing.Size(75, 23);
            this.shopItem_DelBtn.TabIndex = 14;
            this.shopItem_DelBtn.Text = "删除";
            this.shopItem_DelBtn.UseVisualStyleBackColor = true;
            this.shopItem_DelBtn.Click += new global::System.EventHandler(this.shopItem_DelBtn_Click);
            // 
            // shopItem_ModifyBtn
            // 
            this.shopItem_ModifyBtn.Location = new global::System.Drawing.Point(630, 560);
            this.shopItem_ModifyBtn.Name = "shopItem_ModifyBtn";
            this.shopItem_ModifyBtn.Size = new global::System.Drawing.Size(75, 23);
            this.shopItem_ModifyBtn.TabIndex = 13;
            this.shopItem_ModifyBtn.Text = "修改";
            this.shopItem_ModifyBtn.UseVisualStyleBackColor = true;
            this.shopItem_ModifyBtn.Click += new global::System.EventHandler(this.shopItem_ModifyBtn_Click);
            // 
            // shopItem_AddButton
            // 
            this.shopItem_AddButton.Location = new global::System.Drawing.Point(630, 514);
            this.shopItem_AddButton.Name = "shopItem_AddButton";
            this.shopItem_AddButton.Size = new global::System.Drawing.Size(75, 23);
            this.shopItem_AddButton.TabIndex = 12;
            this.shopItem_AddButton.Text = "新加";
            this.shopItem_AddButton.UseVisualStyleBackColor = true;
            this.shopItem_AddButton.Click += new global::System.EventHandler(this.shopItem_AddButton_Click);
            // 
            // shopItem_ItemDes_TextBox
            // 
            this.shopItem_ItemDes_TextBox.Location = new global::System.Drawing.Point(398, 518);
            this.shopItem_ItemDes_TextBox.Multiline = true;
            this.shopItem_ItemDes_TextBox.Name = "shopItem_ItemDes_TextBox";
            this.shopItem_ItemDes_TextBox.Size = new global::System.Drawing.Size(226, 88);
            this.shopItem_ItemDes_TextBox.TabIndex = 11;
            this.shopItem_ItemDes_TextBox.Leave += new global::System.EventHandler(this.shopItem_ItemDes_TextBox_Leave);
            this.shopItem_ItemDes_TextBox.Validated += new global::System.EventHandler(this.shopItem_ItemDes_TextBox_Validated);
            // 
            // shopItem_TypeListView
            // 
            this.shopItem_TypeListView.Location = new global::System.Drawing.Point(190, 40);
            this.shopItem_TypeListView.Name = "shopItem_TypeListView";
            this.shopItem_TypeListView.Size = new global::System.Drawing.Size(730, 400);
            this.shopItem_TypeListView.TabIndex = 10;
            this.shopItem_TypeListView.UseCompatibleStateImageBehavior = false;
            this.shopItem_TypeListView.SelectedIndexChanged += new global::System.EventHandler(this.shopItem_TypeListView_SelectedIndexChanged);
            // 
            // shopItem_ItemPrice_numericUpDown
            // 
            this.shopItem_ItemPrice_numericUpDown.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shopItem_ItemPrice_numericUpDown.Location = new global::System.Drawing.Point(269, 508);
            this.shopItem_ItemPrice_numericUpDown.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.shopItem_ItemPrice_numericUpDown.Name = "shopItem_ItemPrice_numericUpDown";
            this.shopItem_ItemPrice_numericUpDown.Size = new global::System.Drawing.Size(120, 26);
            this.shopItem_ItemPrice_numericUpDown.TabIndex = 9;
            this.shopItem_ItemPrice_numericUpDown.ValueChanged += new global::System.EventHandler(this.shopItem_ItemPrice_numericUpDown_ValueChanged);
            // 
            // shopItem_ItemName_textBox
            // 
            this.shopItem_ItemName_textBox.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shopItem_ItemName_textBox.Location = new global::System.Drawing.Point(269, 477);
            this.shopItem_ItemName_textBox.Name = "shopItem_ItemName_textBox";
            this.shopItem_ItemName_textBox.ReadOnly = true;
            this.shopItem_ItemName_textBox.Size = new global::System.Drawing.Size(117, 26);
            this.shopItem_ItemName_textBox.TabIndex = 8;
            // 
            // shopItem_CurrencyTypeComboBox
            // 
            this.shopItem_CurrencyTypeComboBox.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shopItem_CurrencyTypeComboBox.FormattingEnabled = true;
            this.shopItem_CurrencyTypeComboBox.Items.AddRange(new object[] {
            "选择货币",
            "绑定元宝",
            "绑定金币",
            "绑定符石",
            "经验不经过玩家",
            "经验经过玩家",
            "任务经验",
            "声望",
            "材料经验",
            "战勇",
            "破故",
            "行会贡献",
            "行会建设",
            "角色actorid",
            "宝石积分",
            "英雄经验",
            "能源结晶",
            "远征积分",
            "中古积分",
            global::StringLookup.MessageTable.KX0HrYNeb(56366),
            global::StringLookup.MessageTable.KX0HrYNeb(56394)});
            this.shopItem_CurrencyTypeComboBox.Location = new global::System.Drawing.Point(468, 459);
            this.shopItem_CurrencyTypeComboBox.Name = "shopItem_CurrencyTypeComboBox";
            this.shopItem_CurrencyTypeComboBox.Size = new global::System.Drawing.Size(156, 24);
            this.shopItem_CurrencyTypeComboBox.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new global::System.Drawing.Point(191, 513);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(80, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "出售价格：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new global::System.Drawing.Point(191, 483);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(80, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "物品名称：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new global::System.Drawing.Point(395, 499);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(80, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "物品介绍：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new global::System.Drawing.Point(392, 462);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(80, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "出售货币：";
            // 
            // shopItem_ItemType_ComboBox
            // 
            this.shopItem_ItemType_ComboBox.Enabled = false;
            this.shopItem_ItemType_ComboBox.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shopItem_ItemType_ComboBox.FormattingEnabled = true;
            this.shopItem_ItemType_ComboBox.Items.AddRange(new object[] {
            "选择分类",
            "时装",
            "道具",
            "仓库",
            "功能"});
            this.shopItem_ItemType_ComboBox.Location = new global::System.Drawing.Point(269, 449);
            this.shopItem_ItemType_ComboBox.Name = "shopItem_ItemType_ComboBox";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        private System.ComponentModel.IContainer components;
        private BravoRix.Forms.SearchForm searchForm;
        private System.Windows.Forms.TabControl listInfo2TabControl;
        private System.Windows.Forms.TabPage tabPage_ShopList;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button shopItem_DownBtn;
        private System.Windows.Forms.Button shopItem_UpButton;
        private System.Windows.Forms.NumericUpDown shopItem_BuyIntermal_NumericUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button shopItem_ReloadBtn;
        private System.Windows.Forms.Button shopItem_SaveBtn;
        private System.Windows.Forms.Button shopItem_DelBtn;
        private System.Windows.Forms.Button shopItem_ModifyBtn;
        private System.Windows.Forms.Button shopItem_AddButton;
        private System.Windows.Forms.TextBox shopItem_ItemDes_TextBox;
        private System.Windows.Forms.ListView shopItem_TypeListView;
        private System.Windows.Forms.NumericUpDown shopItem_ItemPrice_numericUpDown;
        private System.Windows.Forms.TextBox shopItem_ItemName_textBox;
        private System.Windows.Forms.ComboBox shopItem_CurrencyTypeComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox shopItem_ItemType_ComboBox;
        private System.Windows.Forms.Label shopItem_ItemTypeLabel;
        private System.Windows.Forms.TabControl shopItem_TypeTabControl;
        private System.Windows.Forms.TabPage shopItem_TypeTabPage_Dec;
        private System.Windows.Forms.TabPage shopItem_TypeTabPage_Charge;
        private System.Windows.Forms.TabPage shopItem_TypeTabPage_Strong;
        private System.Windows.Forms.TabPage shopItem_TypeTabPage_Friend;
        private System.Windows.Forms.TabPage shopItem_TypeTabPage_Limited;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListView shopItem_ItemListView;
        private System.Windows.Forms.ContextMenuStrip skillPowerItem_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_显示全部物品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示衣服;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示项链;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示武器;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示戒指;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示照明物;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示头盔;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示手镯;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示鞋子;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示符;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示腰带;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示宝石;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示药物;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_只显示打包物品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_显示其他;
        private System.Windows.Forms.ToolStripMenuItem 测试没有的物品ToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage_ItemRuler;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button itemRule_Save_Btn;
        private System.Windows.Forms.Button itemRule_DeleteAll_Btn;
        private System.Windows.Forms.Button itemRule_Delete_Btn;
        private System.Windows.Forms.Button itemRule_Modify_Btn;
        private System.Windows.Forms.Button itemRule_AddAll_Btn;
        private System.Windows.Forms.Button itemRule_Add_Btn;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button itemRule_SelectNone_Btn;
        private System.Windows.Forms.Button itemRule_SelectAll_Btn;
        private System.Windows.Forms.CheckBox itemRule_checkBox28;
        private System.Windows.Forms.CheckBox itemRule_checkBox27;
        private System.Windows.Forms.CheckBox itemRule_checkBox26;
        private System.Windows.Forms.CheckBox itemRule_checkBox25;
        private System.Windows.Forms.CheckBox itemRule_checkBox24;
        private System.Windows.Forms.CheckBox itemRule_checkBox23;
        private System.Windows.Forms.CheckBox itemRule_checkBox22;
        private System.Windows.Forms.CheckBox itemRule_checkBox21;
        private System.Windows.Forms.CheckBox itemRule_checkBox20;
        private System.Windows.Forms.CheckBox itemRule_checkBox19;
        private System.Windows.Forms.CheckBox itemRule_checkBox18;
        private System.Windows.Forms.CheckBox itemRule_checkBox17;
        private System.Windows.Forms.CheckBox itemRule_checkBox16;
        private System.Windows.Forms.CheckBox itemRule_checkBox15;
        private System.Windows.Forms.CheckBox itemRule_checkBox14;
        private System.Windows.Forms.CheckBox itemRule_checkBox13;
        private System.Windows.Forms.CheckBox itemRule_checkBox12;
        private System.Windows.Forms.CheckBox itemRule_checkBox11;
        private System.Windows.Forms.CheckBox itemRule_checkBox10;
        private System.Windows.Forms.CheckBox itemRule_checkBox9;
        private System.Windows.Forms.CheckBox itemRule_checkBox8;
        private System.Windows.Forms.CheckBox itemRule_checkBox7;
        private System.Windows.Forms.CheckBox itemRule_checkBox6;
        private System.Windows.Forms.CheckBox itemRule_checkBox5;
        private System.Windows.Forms.CheckBox itemRule_checkBox4;
        private System.Windows.Forms.CheckBox itemRule_checkBox3;
        private System.Windows.Forms.CheckBox itemRule_checkBox2;
        private System.Windows.Forms.CheckBox itemRule_checkBox1;
        private System.Windows.Forms.TextBox itemRule_itemNameTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListView itemRule_Item_ListView;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListView itemRule_limit_ListView;
        private System.Windows.Forms.TabPage tabPage_SuitSys;
        private System.Windows.Forms.TabControl suitSysTabControl;
        private System.Windows.Forms.TabPage tabPage_suitAttribute;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button suitSkillPowerPer_button;
        private System.Windows.Forms.RadioButton suitPointFirst_radioButton;
        private System.Windows.Forms.TabControl suitAttr_AddTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.NumericUpDown suitWufangMaxPer_numericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown suitMofangMaxPer_numericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown suitGonjiMaxPer_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitDaoshuMaxPer_numericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown suitMofaMaxPer_numericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown suitZhunquePer_numericUpDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown suitMinjiePer_numericUpDown;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown suitModuobiPer_numericUpDown;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown suitDuduobiPer_numericUpDown;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown suitDuhuifuPer_numericUpDown;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown suitHphuifuPer_numericUpDown;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown suitMphuifuPer_numericUpDown;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown suitHpMaxPer_numericUpDown;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown suitMpMaxPer_numericUpDown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown suitWufangMinPer_numericUpDown;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown suitMofangMinPer_numericUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown suitGonjiMinPer_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitDaoshuMinPer_numericUpDown;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown suitMofaMinPer_numericUpDown;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown suitWufangMax_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitMofangMax_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitGonjiMax_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitDaoshuMax_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitMofaMax_numericUpDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown suitZhunque_numericUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown suitMinjie_numericUpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown suitModuobi_numericUpDown;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown suitDuduobi_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitDuhuifu_numericUpDown;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown suitHphuifu_numericUpDown;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown suitMphuifu_numericUpDown;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown suitHpMax_numericUpDown;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown suitMpMax_numericUpDown;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown suitWufangMin_numericUpDown;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown suitMofangMin_numericUpDown;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown suitGonjiMin_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitDaoshuMin_numericUpDown;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown suitMofaMin_numericUpDown;
        private System.Windows.Forms.CheckBox suitPohushen_checkBox;
        private System.Windows.Forms.RadioButton suit_PerFirst_radioButton;
        private System.Windows.Forms.CheckBox suitMabi_checkBox;
        private System.Windows.Forms.CheckBox suitHushen_checkBox;
        private System.Windows.Forms.CheckBox suitTance_checkBox;
        private System.Windows.Forms.CheckBox suitJiqiao_checkBox;
        private System.Windows.Forms.CheckBox suitJiyishuxing_checkBox;
        private System.Windows.Forms.CheckBox suitFuhuo_checkBox;
        private System.Windows.Forms.CheckBox suitChuansong_checkBox;
        private System.Windows.Forms.CheckBox suitPofuhuo_checkBox;
        private System.Windows.Forms.CheckBox suitYinshen_checkBox;
        private System.Windows.Forms.CheckBox suitFuzai_checkBox;
        private System.Windows.Forms.CheckBox suitBudiaoshenshang_checkBox;
        private System.Windows.Forms.CheckBox suitXixue_checkBox;
        private System.Windows.Forms.CheckBox suitFangmabi_checkBox;
        private System.Windows.Forms.CheckBox suitBudiaobeibao_checkBox;
        private System.Windows.Forms.CheckBox suitFangquandu_checkBox;
        private System.Windows.Forms.TextBox suitItem_textBox;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox suitDesc_textBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button suitAttr_SaveBtn;
        private System.Windows.Forms.Button suitAttr_ModifyBtn;
        private System.Windows.Forms.Button suitAttr_DelBtn;
        private System.Windows.Forms.Button suitAttr_AddBtn;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown suitCount_numericUpDown;
        private System.Windows.Forms.NumericUpDown suitId_numericUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView suitAttrListView;
        private System.Windows.Forms.TabPage tabPage_suitRemark;
        private System.Windows.Forms.Button suitAttr_Desc_SaveBtn;
        private System.Windows.Forms.TextBox suitAttr_Desc_TextBox;
        private System.Windows.Forms.TabPage tabPage_ItemEffect;
        private System.Windows.Forms.TabPage tabPage_ItemRemark;
        private System.Windows.Forms.TextBox ItemDesc_TextBox;
        private System.Windows.Forms.Button ItemDesc_SaveBtn;
        private System.Windows.Forms.TabPage 装备技能威力;
        private System.Windows.Forms.Button skillpower_SaveBtn;
        private System.Windows.Forms.Button skillpower_DelBtn;
        private System.Windows.Forms.Button skillpower_ModifyBtn;
        private System.Windows.Forms.Button skillpower_AddBtn;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListView skillPower_powList_ListView;
        private System.Windows.Forms.GroupBox skillPower_Details_groupBox;
        private System.Windows.Forms.DataGridView skillPowner_dataGridView;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView skillPower_ItemList_ListView;
        private System.Windows.Forms.TabPage 内挂捡取;
        private System.Windows.Forms.ComboBox filterItem_ModifyType_ComboBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button filterItem_DelAll_Button;
        private System.Windows.Forms.Button filterItem_AddAll_Button;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button filterItem_Save_Button;
        private System.Windows.Forms.Button filterItem_Del_Button;
        private System.Windows.Forms.Button filterItem_Modify_Button;
        private System.Windows.Forms.Button filterItem_Add_Button;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox filterItem_Attr_内挂隐藏_CheckBox;
        private System.Windows.Forms.CheckBox filterItem_Attr_显示名称_CheckBox;
        private System.Windows.Forms.CheckBox filterItem_Attr_自动捡取_CheckBox;
        private System.Windows.Forms.CheckBox filterItem_Attr_极品提示_CheckBox;
        private System.Windows.Forms.TextBox filterItem_Name_TextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox filterItem_TypeName_ComboBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ListView 内挂捡取_捡取列表_ListView;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ListView 内挂捡取_物品_ListView;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ListView skilltemplatelistView;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox skillNameTextbox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ListView customListView;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ListView thirdlistView;
        private System.Windows.Forms.ListView secondlistView;
        private System.Windows.Forms.ListView firstlistView;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ListView box_listView;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ListView box_itemlist_listView;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.ListView listView6;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.ListView listView5;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.ListView listView4;
    }
}
