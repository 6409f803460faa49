namespace BravoRix
{
    partial class 人物等级属性
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.HumMaxMP = new System.Windows.Forms.NumericUpDown();
            this.HumMaxHP = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.HumHSC = new System.Windows.Forms.NumericUpDown();
            this.HumLSC = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.HumHMC = new System.Windows.Forms.NumericUpDown();
            this.HumLMC = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.HumHDC = new System.Windows.Forms.NumericUpDown();
            this.HumLDC = new System.Windows.Forms.NumericUpDown();
            this.攻击 = new System.Windows.Forms.Label();
            this.HumHMAC = new System.Windows.Forms.NumericUpDown();
            this.HumLMAC = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.HumHAC = new System.Windows.Forms.NumericUpDown();
            this.HumLAC = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.默认等级属性_人物属性_ListView = new System.Windows.Forms.ListView();
            this.属性 = new System.Windows.Forms.ColumnHeader();
            this.数值 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.默认等级属性_等级_ListBox = new System.Windows.Forms.ListBox();
            this.默认等级属性_等级_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label = new System.Windows.Forms.Label();
            this.默认等级属性_人物职业_GroupBox = new System.Windows.Forms.GroupBox();
            this.默认等级属性_人物职业_道士_RadioBtn = new System.Windows.Forms.RadioButton();
            this.默认等级属性_人物职业_魔法师_RadioBtn = new System.Windows.Forms.RadioButton();
            this.默认等级属性_人物职业_武士_RadioBtn = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.自定义等级属性_保存_Btn = new System.Windows.Forms.Button();
            this.自定义等级属性_等级_GroupBox = new System.Windows.Forms.GroupBox();
            this.自定义等级属性_等级_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.自定义等级属性_等级_LlistView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.自定义等级属性_职业_GroupBox = new System.Windows.Forms.GroupBox();
            this.自定义等级属性_人物职业_道士_RadioBtn = new System.Windows.Forms.RadioButton();
            this.自定义等级属性_人物职业_魔法师_RadioBtn = new System.Windows.Forms.RadioButton();
            this.自定义等级属性_人物职业_武士_RadioBtn = new System.Windows.Forms.RadioButton();
            this.自定义等级属性_每级属性_GroupBox = new System.Windows.Forms.GroupBox();
            this.自定义等级属性_AC_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.自定义等级属性_MAC_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.自定义等级属性_DC_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.自定义等级属性_SC_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.自定义等级属性_MC_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.自定义等级属性_HP_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.自定义等级属性_MP_Max_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.自定义等级属性_AC_Min_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.自定义等级属性_MAC_Min_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.自定义等级属性_DC_Min_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.自定义等级属性_SC_Min_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.自定义等级属性_MC_Min_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TabPage tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HumMaxMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumMaxHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHMAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLMAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLAC)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.默认等级属性_等级_NumericUpDown)).BeginInit();
            this.默认等级属性_人物职业_GroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.自定义等级属性_等级_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_等级_NumericUpDown)).BeginInit();
            this.自定义等级属性_职业_GroupBox.SuspendLayout();
            this.自定义等级属性_每级属性_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_AC_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MAC_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_DC_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_SC_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MC_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_HP_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MP_Max_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_AC_Min_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MAC_Min_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_DC_Min_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_SC_Min_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MC_Min_NumericUpDown)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            tabPage1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(416, 513);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "人物属性";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(0, 207);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(263, 16);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Level1000等级属性模式";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(12, 207);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(191, 16);
            this.radioButton4.TabIndex = 19;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "默认等级属性模式";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.HumMaxMP);
            this.groupBox4.Controls.Add(this.HumMaxHP);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.HumHSC);
            this.groupBox4.Controls.Add(this.HumLSC);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.HumHMC);
            this.groupBox4.Controls.Add(this.HumLMC);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.HumHDC);
            this.groupBox4.Controls.Add(this.HumLDC);
            this.groupBox4.Controls.Add(this.攻击);
            this.groupBox4.Controls.Add(this.HumHMAC);
            this.groupBox4.Controls.Add(this.HumLMAC);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.HumHAC);
            this.groupBox4.Controls.Add(this.HumLAC);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(163, 327);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(260, 227);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Level1000属性";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "MaxMP";
            // 
            // HumMaxMP
            // 
            this.HumMaxMP.Location = new System.Drawing.Point(57, 185);
            this.HumMaxMP.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumMaxMP.Name = "HumMaxMP";
            this.HumMaxMP.Size = new System.Drawing.Size(70, 21);
            this.HumMaxMP.TabIndex = 17;
            this.HumMaxMP.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumMaxHP
            // 
            this.HumMaxHP.Location = new System.Drawing.Point(57, 157);
            this.HumMaxHP.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumMaxHP.Name = "HumMaxHP";
            this.HumMaxHP.Size = new System.Drawing.Size(69, 21);
            this.HumMaxHP.TabIndex = 16;
            this.HumMaxHP.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "MaxHP";
            // 
            // HumHSC
            // 
            this.HumHSC.Location = new System.Drawing.Point(110, 130);
            this.HumHSC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumHSC.Name = "人物道术最大值";
            this.HumHSC.Size = new System.Drawing.Size(76, 21);
            this.HumHSC.TabIndex = 14;
            this.HumHSC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumLSC
            // 
            this.HumLSC.Location = new System.Drawing.Point(48, 131);
            this.HumLSC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumLSC.Name = "人物道术最小值";
            this.HumLSC.Size = new System.Drawing.Size(41, 21);
            this.HumLSC.TabIndex = 13;
            this.HumLSC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "道术";
            // 
            // HumHMC
            // 
            this.HumHMC.Location = new System.Drawing.Point(110, 103);
            this.HumHMC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumHMC.Name = "人物魔法最大值";
            this.HumHMC.Size = new System.Drawing.Size(76, 21);
            this.HumHMC.TabIndex = 11;
            this.HumHMC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumLMC
            // 
            this.HumLMC.Location = new System.Drawing.Point(47, 103);
            this.HumLMC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumLMC.Name = "人物魔法最小值";
            this.HumLMC.Size = new System.Drawing.Size(43, 21);
            this.HumLMC.TabIndex = 10;
            this.HumLMC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "魔法攻击";
            // 
            // HumHDC
            // 
            this.HumHDC.Location = new System.Drawing.Point(110, 73);
            this.HumHDC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumHDC.Name = "人物物攻最大值";
            this.HumHDC.Size = new System.Drawing.Size(76, 21);
            this.HumHDC.TabIndex = 8;
            this.HumHDC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumLDC
            // 
            this.HumLDC.Location = new System.Drawing.Point(47, 72);
            this.HumLDC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumLDC.Name = "人物物攻最小值";
            this.HumLDC.Size = new System.Drawing.Size(43, 21);
            this.HumLDC.TabIndex = 7;
            this.HumLDC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // 攻击
            // 
            this.攻击.AutoSize = true;
            this.攻击.Location = new System.Drawing.Point(14, 76);
            this.攻击.Name = "物理攻击";
            this.攻击.Size = new System.Drawing.Size(29, 12);
            this.攻击.TabIndex = 6;
            this.攻击.Text = "物理攻击";
            // 
            // HumHMAC
            // 
            this.HumHMAC.Location = new System.Drawing.Point(110, 43);
            this.HumHMAC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumHMAC.Name = "人物魔防最大值";
            this.HumHMAC.Size = new System.Drawing.Size(76, 21);
            this.HumHMAC.TabIndex = 5;
            this.HumHMAC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumLMAC
            // 
            this.HumLMAC.Location = new System.Drawing.Point(48, 43);
            this.HumLMAC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumLMAC.Name = "人物魔防最小值";
            this.HumLMAC.Size = new System.Drawing.Size(42, 21);
            this.HumLMAC.TabIndex = 4;
            this.HumLMAC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "魔法防御";
            // 
            // HumHAC
            // 
            this.HumHAC.Location = new System.Drawing.Point(110, 16);
            this.HumHAC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumHAC.Name = "人物物防最大值";
            this.HumHAC.Size = new System.Drawing.Size(76, 21);
            this.HumHAC.TabIndex = 2;
            this.HumHAC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // HumLAC
            // 
            this.HumLAC.Location = new System.Drawing.Point(48, 16);
            this.HumLAC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.HumLAC.Name = "人物物防最小值";
            this.HumLAC.Size = new System.Drawing.Size(42, 21);
            this.HumLAC.TabIndex = 1;
            this.HumLAC.ValueChanged += new System.EventHandler(this.Lv1000_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "防御";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.默认等级属性_人物职业_GroupBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 567);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(451, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.默认等级属性_人物属性_ListView);
            this.groupBox8.Location = new System.Drawing.Point(13, 83);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(196, 478);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "人物属性";
            // 
            // 默认等级属性_人物属性_ListView
            // 
            this.默认等级属性_人物属性_ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.默认等级属性_人物属性_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.属性,
            this.数值});
            this.默认等级属性_人物属性_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.默认等级属性_人物属性_ListView.FullRowSelect = true;
            this.默认等级属性_人物属性_ListView.GridLines = true;
            this.默认等级属性_人物属性_ListView.Location = new System.Drawing.Point(3, 17);
            this.默认等级属性_人物属性_ListView.Name = "默认等级属性_人物属性_ListView";
            this.默认等级属性_人物属性_ListView.Size = new System.Drawing.Size(190, 458);
            this.默认等级属性_人物属性_ListView.TabIndex = 0;
            this.默认等级属性_人物属性_ListView.UseCompatibleStateImageBehavior = false;
            this.默认等级属性_人物属性_ListView.View = System.Windows.Forms.View.Details;
            // 
            // 属性
            // 
            this.属性.Text = "属性";
            this.属性.Width = 83;
            // 
            // 数值
            // 
            this.数值.Text = "数值";
            this.数值.Width = 100;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.默认等级属性_等级_ListBox);
            this.groupBox5.Controls.Add(this.默认等级属性_等级_NumericUpDown);
            this.groupBox5.Controls.Add(this.label);
            this.groupBox5.Location = new System.Drawing.Point(239, 32);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(142, 535);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "等级";
            // 
            // 默认等级属性_等级_ListBox
            // 
            this.默认等级属性_等级_ListBox.FormattingEnabled = true;
            this.默认等级属性_等级_ListBox.ItemHeight = 12;
            this.默认等级属性_等级_ListBox.Location = new System.Drawing.Point(0, 47);
            this.默认等级属性_等级_ListBox.Name = "默认等级属性_等级_ListBox";
            this.默认等级属性_等级_ListBox.Size = new System.Drawing.Size(141, 472);
            this.默认等级属性_等级_ListBox.TabIndex = 2;
            this.默认等级属性_等级_ListBox.SelectedIndexChanged += new System.EventHandler(this.默认等级属性_等级_ListBox_SelectedIndexChanged);
            this.默认等级属性_等级_ListBox.SelectedValueChanged += new System.EventHandler(this.默认等级属性_等级_ListBox_SelectedValueChanged);
            // 
            // 默认等级属性_等级_NumericUpDown
            // 
            this.默认等级属性_等级_NumericUpDown.Location = new System.Drawing.Point(49, 19);
            this.默认等级属性_等级_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.默认等级属性_等级_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.默认等级属性_等级_NumericUpDown.Name = "默认等级属性_等级_NumericUpDown";
            this.默认等级属性_等级_NumericUpDown.Size = new System.Drawing.Size(86, 21);
            this.默认等级属性_等级_NumericUpDown.TabIndex = 1;
            this.默认等级属性_等级_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.默认等级属性_等级_NumericUpDown.ValueChanged += new System.EventHandler(this.默认等级属性_等级_NumericUpDown_ValueChanged);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label.Location = new System.Drawing.Point(3, 22);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(42, 14);
            this.label.TabIndex = 0;
            this.label.Text = "等级:";
            // 
            // 默认等级属性_人物职业_GroupBox
            // 
            this.默认等级属性_人物职业_GroupBox.Controls.Add(this.默认等级属性_人物职业_道士_RadioBtn);
            this.默认等级属性_人物职业_GroupBox.Controls.Add(this.默认等级属性_人物职业_魔法师_RadioBtn);
            this.默认等级属性_人物职业_GroupBox.Controls.Add(this.默认等级属性_人物职业_武士_RadioBtn);
            this.默认等级属性_人物职业_GroupBox.Location = new System.Drawing.Point(11, 26);
            this.默认等级属性_人物职业_GroupBox.Name = "默认等级属性_人物职业_GroupBox";
            this.默认等级属性_人物职业_GroupBox.Size = new System.Drawing.Size(198, 47);
            this.默认等级属性_人物职业_GroupBox.TabIndex = 1;
            this.默认等级属性_人物职业_GroupBox.TabStop = false;
            this.默认等级属性_人物职业_GroupBox.Text = "人物职业";
            // 
            // 默认等级属性_人物职业_道士_RadioBtn
            // 
            this.默认等级属性_人物职业_道士_RadioBtn.AutoSize = true;
            this.默认等级属性_人物职业_道士_RadioBtn.Location = new System.Drawing.Point(145, 20);
            this.默认等级属性_人物职业_道士_RadioBtn.Name = "默认等级属性_人物职业_道士_RadioBtn";
            this.默认等级属性_人物职业_道士_RadioBtn.Size = new System.Drawing.Size(47, 16);
            this.默认等级属性_人物职业_道士_RadioBtn.TabIndex = 2;
            this.默认等级属性_人物职业_道士_RadioBtn.Text = "道士";
            this.默认等级属性_人物职业_道士_RadioBtn.UseVisualStyleBackColor = true;
            this.默认等级属性_人物职业_道士_RadioBtn.CheckedChanged += new System.EventHandler(this.默认等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // 默认等级属性_人物职业_魔法师_RadioBtn
            // 
            this.默认等级属性_人物职业_魔法师_RadioBtn.AutoSize = true;
            this.默认等级属性_人物职业_魔法师_RadioBtn.Location = new System.Drawing.Point(78, 20);
            this.默认等级属性_人物职业_魔法师_RadioBtn.Name = "默认等级属性_人物职业_魔法师_RadioBtn";
            this.默认等级属性_人物职业_魔法师_RadioBtn.Size = new System.Drawing.Size(59, 16);
            this.默认等级属性_人物职业_魔法师_RadioBtn.TabIndex = 1;
            this.默认等级属性_人物职业_魔法师_RadioBtn.Text = "魔法师";
            this.默认等级属性_人物职业_魔法师_RadioBtn.UseVisualStyleBackColor = true;
            this.默认等级属性_人物职业_魔法师_RadioBtn.CheckedChanged += new System.EventHandler(this.默认等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // 默认等级属性_人物职业_武士_RadioBtn
            // 
            this.默认等级属性_人物职业_武士_RadioBtn.AutoSize = true;
            this.默认等级属性_人物职业_武士_RadioBtn.Checked = true;
            this.默认等级属性_人物职业_武士_RadioBtn.Location = new System.Drawing.Point(11, 20);
            this.默认等级属性_人物职业_武士_RadioBtn.Name = "默认等级属性_人物职业_武士_RadioBtn";
            this.默认等级属性_人物职业_武士_RadioBtn.Size = new System.Drawing.Size(47, 16);
            this.默认等级属性_人物职业_武士_RadioBtn.TabIndex = 0;
            this.默认等级属性_人物职业_武士_RadioBtn.TabStop = true;
            this.默认等级属性_人物职业_武士_RadioBtn.Text = "武士";
            this.默认等级属性_人物职业_武士_RadioBtn.UseVisualStyleBackColor = true;
            this.默认等级属性_人物职业_武士_RadioBtn.CheckedChanged += new System.EventHandler(this.默认等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(143, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "默认等级属性";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.自定义等级属性_保存_Btn);
            this.groupBox2.Controls.Add(this.自定义等级属性_等级_GroupBox);
            this.groupBox2.Controls.Add(this.自定义等级属性_职业_GroupBox);
            this.groupBox2.Controls.Add(this.自定义等级属性_每级属性_GroupBox);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(588, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(436, 567);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // 自定义等级属性_保存_Btn
            // 
            this.自定义等级属性_保存_Btn.Location = new System.Drawing.Point(351, 20);
            this.自定义等级属性_保存_Btn.Name = "自定义等级属性_保存_Btn";
            this.自定义等级属性_保存_Btn.Size = new System.Drawing.Size(75, 23);
            this.自定义等级属性_保存_Btn.TabIndex = 5;
            this.自定义等级属性_保存_Btn.Text = "保存";
            this.自定义等级属性_保存_Btn.UseVisualStyleBackColor = true;
            this.自定义等级属性_保存_Btn.Click += new System.EventHandler(this.自定义等级属性_保存_Btn_Click);
            // 
            // 自定义等级属性_等级_GroupBox
            // 
            this.自定义等级属性_等级_GroupBox.Controls.Add(this.自定义等级属性_等级_NumericUpDown);
            this.自定义等级属性_等级_GroupBox.Controls.Add(this.label8);
            this.自定义等级属性_等级_GroupBox.Controls.Add(this.自定义等级属性_等级_LlistView);
            this.自定义等级属性_等级_GroupBox.Location = new System.Drawing.Point(16, 50);
            this.自定义等级属性_等级_GroupBox.Name = "自定义等级属性_等级_GroupBox";
            this.自定义等级属性_等级_GroupBox.Size = new System.Drawing.Size(142, 501);
            this.自定义等级属性_等级_GroupBox.TabIndex = 3;
            this.自定义等级属性_等级_GroupBox.TabStop = false;
            this.自定义等级属性_等级_GroupBox.Text = "等级";
            // 
            // 自定义等级属性_等级_NumericUpDown
            // 
            this.自定义等级属性_等级_NumericUpDown.Location = new System.Drawing.Point(48, 17);
            this.自定义等级属性_等级_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.自定义等级属性_等级_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.自定义等级属性_等级_NumericUpDown.Name = "自定义等级属性_等级_NumericUpDown";
            this.自定义等级属性_等级_NumericUpDown.Size = new System.Drawing.Size(86, 21);
            this.自定义等级属性_等级_NumericUpDown.TabIndex = 1;
            this.自定义等级属性_等级_NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.自定义等级属性_等级_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_等级_NumericUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "等级:";
            // 
            // 自定义等级属性_等级_LlistView
            // 
            this.自定义等级属性_等级_LlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.自定义等级属性_等级_LlistView.FullRowSelect = true;
            this.自定义等级属性_等级_LlistView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.自定义等级属性_等级_LlistView.Location = new System.Drawing.Point(0, 50);
            this.自定义等级属性_等级_LlistView.Name = "自定义等级属性_等级_LlistView";
            this.自定义等级属性_等级_LlistView.Size = new System.Drawing.Size(142, 445);
            this.自定义等级属性_等级_LlistView.TabIndex = 2;
            this.自定义等级属性_等级_LlistView.UseCompatibleStateImageBehavior = false;
            this.自定义等级属性_等级_LlistView.View = System.Windows.Forms.View.Details;
            this.自定义等级属性_等级_LlistView.SelectedIndexChanged += new System.EventHandler(this.自定义等级属性_等级_LlistView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 120;
            // 
            // 自定义等级属性_职业_GroupBox
            // 
            this.自定义等级属性_职业_GroupBox.Controls.Add(this.自定义等级属性_人物职业_道士_RadioBtn);
            this.自定义等级属性_职业_GroupBox.Controls.Add(this.自定义等级属性_人物职业_魔法师_RadioBtn);
            this.自定义等级属性_职业_GroupBox.Controls.Add(this.自定义等级属性_人物职业_武士_RadioBtn);
            this.自定义等级属性_职业_GroupBox.Location = new System.Drawing.Point(164, 50);
            this.自定义等级属性_职业_GroupBox.Name = "自定义等级属性_职业_GroupBox";
            this.自定义等级属性_职业_GroupBox.Size = new System.Drawing.Size(229, 47);
            this.自定义等级属性_职业_GroupBox.TabIndex = 4;
            this.自定义等级属性_职业_GroupBox.TabStop = false;
            this.自定义等级属性_职业_GroupBox.Text = "职业";
            // 
            // 自定义等级属性_人物职业_道士_RadioBtn
            // 
            this.自定义等级属性_人物职业_道士_RadioBtn.AutoSize = true;
            this.自定义等级属性_人物职业_道士_RadioBtn.Location = new System.Drawing.Point(167, 18);
            this.自定义等级属性_人物职业_道士_RadioBtn.Name = "自定义等级属性_人物职业_道士_RadioBtn";
            this.自定义等级属性_人物职业_道士_RadioBtn.Size = new System.Drawing.Size(47, 16);
            this.自定义等级属性_人物职业_道士_RadioBtn.TabIndex = 2;
            this.自定义等级属性_人物职业_道士_RadioBtn.Text = "道士";
            this.自定义等级属性_人物职业_道士_RadioBtn.UseVisualStyleBackColor = true;
            this.自定义等级属性_人物职业_道士_RadioBtn.CheckedChanged += new System.EventHandler(this.自定义等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // 自定义等级属性_人物职业_魔法师_RadioBtn
            // 
            this.自定义等级属性_人物职业_魔法师_RadioBtn.AutoSize = true;
            this.自定义等级属性_人物职业_魔法师_RadioBtn.Location = new System.Drawing.Point(84, 18);
            this.自定义等级属性_人物职业_魔法师_RadioBtn.Name = "自定义等级属性_人物职业_魔法师_RadioBtn";
            this.自定义等级属性_人物职业_魔法师_RadioBtn.Size = new System.Drawing.Size(59, 16);
            this.自定义等级属性_人物职业_魔法师_RadioBtn.TabIndex = 1;
            this.自定义等级属性_人物职业_魔法师_RadioBtn.Text = "魔法师";
            this.自定义等级属性_人物职业_魔法师_RadioBtn.UseVisualStyleBackColor = true;
            this.自定义等级属性_人物职业_魔法师_RadioBtn.CheckedChanged += new System.EventHandler(this.自定义等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // 自定义等级属性_人物职业_武士_RadioBtn
            // 
            this.自定义等级属性_人物职业_武士_RadioBtn.AutoSize = true;
            this.自定义等级属性_人物职业_武士_RadioBtn.Checked = true;
            this.自定义等级属性_人物职业_武士_RadioBtn.Location = new System.Drawing.Point(13, 18);
            this.自定义等级属性_人物职业_武士_RadioBtn.Name = "自定义等级属性_人物职业_武士_RadioBtn";
            this.自定义等级属性_人物职业_武士_RadioBtn.Size = new System.Drawing.Size(47, 16);
            this.自定义等级属性_人物职业_武士_RadioBtn.TabIndex = 0;
            this.自定义等级属性_人物职业_武士_RadioBtn.TabStop = true;
            this.自定义等级属性_人物职业_武士_RadioBtn.Text = "武士";
            this.自定义等级属性_人物职业_武士_RadioBtn.UseVisualStyleBackColor = true;
            this.自定义等级属性_人物职业_武士_RadioBtn.CheckedChanged += new System.EventHandler(this.自定义等级属性_人物职业_RadioBtn_CheckedChanged);
            // 
            // 自定义等级属性_每级属性_GroupBox
            // 
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.radioButton3);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_AC_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_MAC_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_DC_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_SC_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_MC_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label22);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_HP_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label24);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_MP_Max_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label30);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_AC_Min_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label42);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_MAC_Min_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label28);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_DC_Min_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_SC_Min_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label60);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.label64);
            this.自定义等级属性_每级属性_GroupBox.Controls.Add(this.自定义等级属性_MC_Min_NumericUpDown);
            this.自定义等级属性_每级属性_GroupBox.Location = new System.Drawing.Point(164, 98);
            this.自定义等级属性_每级属性_GroupBox.Name = "自定义等级属性_每级属性_GroupBox";
            this.自定义等级属性_每级属性_GroupBox.Size = new System.Drawing.Size(262, 229);
            this.自定义等级属性_每级属性_GroupBox.TabIndex = 1;
            this.自定义等级属性_每级属性_GroupBox.TabStop = false;
            this.自定义等级属性_每级属性_GroupBox.Text = "每级属性";
            // 
            // 自定义等级属性_AC_Max_NumericUpDown
            // 
            this.自定义等级属性_AC_Max_NumericUpDown.Location = new System.Drawing.Point(124, 12);
            this.自定义等级属性_AC_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_AC_Max_NumericUpDown.Name = "自定义等级属性_AC_Max_NumericUpDown";
            this.自定义等级属性_AC_Max_NumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.自定义等级属性_AC_Max_NumericUpDown.TabIndex = 124;
            this.自定义等级属性_AC_Max_NumericUpDown.Tag = "0";
            this.自定义等级属性_AC_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // 自定义等级属性_MAC_Max_NumericUpDown
            // 
            this.自定义等级属性_MAC_Max_NumericUpDown.Location = new System.Drawing.Point(124, 39);
            this.自定义等级属性_MAC_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_MAC_Max_NumericUpDown.Name = "自定义等级属性_MAC_Max_NumericUpDown";
            this.自定义等级属性_MAC_Max_NumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.自定义等级属性_MAC_Max_NumericUpDown.TabIndex = 126;
            this.自定义等级属性_MAC_Max_NumericUpDown.Tag = "1";
            this.自定义等级属性_MAC_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // 自定义等级属性_DC_Max_NumericUpDown
            // 
            this.自定义等级属性_DC_Max_NumericUpDown.Location = new System.Drawing.Point(124, 66);
            this.自定义等级属性_DC_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_DC_Max_NumericUpDown.Name = "自定义等级属性_DC_Max_NumericUpDown";
            this.自定义等级属性_DC_Max_NumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.自定义等级属性_DC_Max_NumericUpDown.TabIndex = 125;
            this.自定义等级属性_DC_Max_NumericUpDown.Tag = "2";
            this.自定义等级属性_DC_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // 自定义等级属性_SC_Max_NumericUpDown
            // 
            this.自定义等级属性_SC_Max_NumericUpDown.Location = new System.Drawing.Point(124, 120);
            this.自定义等级属性_SC_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_SC_Max_NumericUpDown.Name = "自定义等级属性_SC_Max_NumericUpDown";
            this.自定义等级属性_SC_Max_NumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.自定义等级属性_SC_Max_NumericUpDown.TabIndex = 128;
            this.自定义等级属性_SC_Max_NumericUpDown.Tag = "4";
            this.自定义等级属性_SC_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // 自定义等级属性_MC_Max_NumericUpDown
            // 
            this.自定义等级属性_MC_Max_NumericUpDown.Location = new System.Drawing.Point(124, 93);
            this.自定义等级属性_MC_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_MC_Max_NumericUpDown.Name = "自定义等级属性_MC_Max_NumericUpDown";
            this.自定义等级属性_MC_Max_NumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.自定义等级属性_MC_Max_NumericUpDown.TabIndex = 127;
            this.自定义等级属性_MC_Max_NumericUpDown.Tag = "3";
            this.自定义等级属性_MC_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(13, 152);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 110;
            this.label22.Text = "MaxHP:";
            // 
            // 自定义等级属性_HP_Max_NumericUpDown
            // 
            this.自定义等级属性_HP_Max_NumericUpDown.Location = new System.Drawing.Point(61, 147);
            this.自定义等级属性_HP_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_HP_Max_NumericUpDown.Name = "自定义等级属性_HP_Max_NumericUpDown";
            this.自定义等级属性_HP_Max_NumericUpDown.Size = new System.Drawing.Size(66, 21);
            this.自定义等级属性_HP_Max_NumericUpDown.TabIndex = 111;
            this.自定义等级属性_HP_Max_NumericUpDown.Tag = "5";
            this.自定义等级属性_HP_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(13, 179);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 112;
            this.label24.Text = "MaxMP:";
            // 
            // 自定义等级属性_MP_Max_NumericUpDown
            // 
            this.自定义等级属性_MP_Max_NumericUpDown.Location = new System.Drawing.Point(61, 174);
            this.自定义等级属性_MP_Max_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_MP_Max_NumericUpDown.Name = "自定义等级属性_MP_Max_NumericUpDown";
            this.自定义等级属性_MP_Max_NumericUpDown.Size = new System.Drawing.Size(66, 21);
            this.自定义等级属性_MP_Max_NumericUpDown.TabIndex = 113;
            this.自定义等级属性_MP_Max_NumericUpDown.Tag = "6";
            this.自定义等级属性_MP_Max_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(13, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 114;
            this.label30.Text = "物防:";
            // 
            // 自定义等级属性_AC_Min_NumericUpDown
            // 
            this.自定义等级属性_AC_Min_NumericUpDown.Location = new System.Drawing.Point(61, 12);
            this.自定义等级属性_AC_Min_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_AC_Min_NumericUpDown.Name = "自定义等级属性_AC_Min_NumericUpDown";
            this.自定义等级属性_AC_Min_NumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.自定义等级属性_AC_Min_NumericUpDown.TabIndex = 115;
            this.自定义等级属性_AC_Min_NumericUpDown.Tag = "0";
            this.自定义等级属性_AC_Min_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(13, 44);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 118;
            this.label42.Text = "魔防:";
            // 
            // 自定义等级属性_MAC_Min_NumericUpDown
            // 
            this.自定义等级属性_MAC_Min_NumericUpDown.Location = new System.Drawing.Point(61, 39);
            this.自定义等级属性_MAC_Min_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_MAC_Min_NumericUpDown.Name = "自定义等级属性_MAC_Min_NumericUpDown";
            this.自定义等级属性_MAC_Min_NumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.自定义等级属性_MAC_Min_NumericUpDown.TabIndex = 119;
            this.自定义等级属性_MAC_Min_NumericUpDown.Tag = "1";
            this.自定义等级属性_MAC_Min_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(13, 71);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 116;
            this.label28.Text = "物攻:";
            // 
            // 自定义等级属性_DC_Min_NumericUpDown
            // 
            this.自定义等级属性_DC_Min_NumericUpDown.Location = new System.Drawing.Point(61, 66);
            this.自定义等级属性_DC_Min_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_DC_Min_NumericUpDown.Name = "自定义等级属性_DC_Min_NumericUpDown";
            this.自定义等级属性_DC_Min_NumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.自定义等级属性_DC_Min_NumericUpDown.TabIndex = 117;
            this.自定义等级属性_DC_Min_NumericUpDown.Tag = "2";
            this.自定义等级属性_DC_Min_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // 自定义等级属性_SC_Min_NumericUpDown
            // 
            this.自定义等级属性_SC_Min_NumericUpDown.Location = new System.Drawing.Point(61, 120);
            this.自定义等级属性_SC_Min_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_SC_Min_NumericUpDown.Name = "自定义等级属性_SC_Min_NumericUpDown";
            this.自定义等级属性_SC_Min_NumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.自定义等级属性_SC_Min_NumericUpDown.TabIndex = 123;
            this.自定义等级属性_SC_Min_NumericUpDown.Tag = "4";
            this.自定义等级属性_SC_Min_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(13, 125);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 12);
            this.label60.TabIndex = 122;
            this.label60.Text = "道术:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.Location = new System.Drawing.Point(13, 98);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 12);
            this.label64.TabIndex = 120;
            this.label64.Text = "魔攻:";
            // 
            // 自定义等级属性_MC_Min_NumericUpDown
            // 
            this.自定义等级属性_MC_Min_NumericUpDown.Location = new System.Drawing.Point(61, 93);
            this.自定义等级属性_MC_Min_NumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.自定义等级属性_MC_Min_NumericUpDown.Name = "自定义等级属性_MC_Min_NumericUpDown";
            this.自定义等级属性_MC_Min_NumericUpDown.Size = new System.Drawing.Size(47, 21);
            this.自定义等级属性_MC_Min_NumericUpDown.TabIndex = 121;
            this.自定义等级属性_MC_Min_NumericUpDown.Tag = "3";
            this.自定义等级属性_MC_Min_NumericUpDown.ValueChanged += new System.EventHandler(this.自定义等级属性_Min_Max_NumericUpDown_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControl1.Controls.Add(tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(6, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(424, 539);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(416, 513);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Level1000";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(576, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(131, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "自定义等级属性";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Location = new System.Drawing.Point(12, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1006, 26);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // 人物等级属性
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 591);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "人物等级属性";
            this.Text = "人物等级属性";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.人物等级属性_FormClosed);
            this.Load += new System.EventHandler(this.人物等级属性_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HumMaxMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumMaxHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHMAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLMAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumHAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumLAC)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.默认等级属性_等级_NumericUpDown)).EndInit();
            this.默认等级属性_人物职业_GroupBox.ResumeLayout(false);
            this.默认等级属性_人物职业_GroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.自定义等级属性_等级_GroupBox.ResumeLayout(false);
            this.自定义等级属性_等级_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_等级_NumericUpDown)).EndInit();
            this.自定义等级属性_职业_GroupBox.ResumeLayout(false);
            this.自定义等级属性_职业_GroupBox.PerformLayout();
            this.自定义等级属性_每级属性_GroupBox.ResumeLayout(false);
            this.自定义等级属性_每级属性_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_AC_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MAC_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_DC_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_SC_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MC_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_HP_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MP_Max_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_AC_Min_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MAC_Min_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_DC_Min_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_SC_Min_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.自定义等级属性_MC_Min_NumericUpDown)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox 默认等级属性_人物职业_GroupBox;
        private System.Windows.Forms.GroupBox 自定义等级属性_等级_GroupBox;
        private System.Windows.Forms.GroupBox 自定义等级属性_每级属性_GroupBox;
        private System.Windows.Forms.GroupBox 自定义等级属性_职业_GroupBox;
        private System.Windows.Forms.RadioButton 默认等级属性_人物职业_道士_RadioBtn;
        private System.Windows.Forms.RadioButton 默认等级属性_人物职业_魔法师_RadioBtn;
        private System.Windows.Forms.RadioButton 默认等级属性_人物职业_武士_RadioBtn;
        private System.Windows.Forms.RadioButton 自定义等级属性_人物职业_道士_RadioBtn;
        private System.Windows.Forms.RadioButton 自定义等级属性_人物职业_魔法师_RadioBtn;
        private System.Windows.Forms.RadioButton 自定义等级属性_人物职业_武士_RadioBtn;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ListView 默认等级属性_人物属性_ListView;
        private System.Windows.Forms.ColumnHeader 属性;
        private System.Windows.Forms.ColumnHeader 数值;
        private System.Windows.Forms.NumericUpDown 默认等级属性_等级_NumericUpDown;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ListBox 默认等级属性_等级_ListBox;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_AC_Max_NumericUpDown;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_MAC_Max_NumericUpDown;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_DC_Max_NumericUpDown;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_SC_Max_NumericUpDown;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_MC_Max_NumericUpDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_HP_Max_NumericUpDown;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_MP_Max_NumericUpDown;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_AC_Min_NumericUpDown;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_MAC_Min_NumericUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_DC_Min_NumericUpDown;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_SC_Min_NumericUpDown;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_MC_Min_NumericUpDown;
        private System.Windows.Forms.ListView 自定义等级属性_等级_LlistView;
        private System.Windows.Forms.NumericUpDown 自定义等级属性_等级_NumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button 自定义等级属性_保存_Btn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown HumHAC;
        private System.Windows.Forms.NumericUpDown HumLAC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown HumHMAC;
        private System.Windows.Forms.NumericUpDown HumLMAC;
        private System.Windows.Forms.Label 攻击;
        private System.Windows.Forms.NumericUpDown HumHDC;
        private System.Windows.Forms.NumericUpDown HumLDC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown HumHSC;
        private System.Windows.Forms.NumericUpDown HumLSC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown HumHMC;
        private System.Windows.Forms.NumericUpDown HumLMC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown HumMaxMP;
        private System.Windows.Forms.NumericUpDown HumMaxHP;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
    }
}
