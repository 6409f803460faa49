using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart6()
        {
            this.label227.Text = global::StringLookup.MessageTable.GetString(0x87ba);
            this.tabPage42.Controls.Add((System.Windows.Forms.Control)this.groupBox113);
            this.tabPage42.Controls.Add((System.Windows.Forms.Control)this.groupBox112);
            this.tabPage42.Location = new System.Drawing.Point(4, 40);
            this.tabPage42.Name = global::StringLookup.MessageTable.GetString(0xaf2a);
            this.tabPage42.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage42.Size = new System.Drawing.Size(478, 423);
            this.tabPage42.TabIndex = 10;
            this.tabPage42.Text = global::StringLookup.MessageTable.GetString(0x2004);
            this.tabPage42.UseVisualStyleBackColor = true;
            // 
            // groupBox113
            // 
            this.groupBox113.Controls.Add((System.Windows.Forms.Control)this.label241);
            this.groupBox113.Controls.Add((System.Windows.Forms.Control)this.ElectrodelessPowerRate);
            this.groupBox113.Controls.Add((System.Windows.Forms.Control)this.label240);
            this.groupBox113.Location = new System.Drawing.Point(239, 20);
            this.groupBox113.Name = global::StringLookup.MessageTable.GetString(0xaf40);
            this.groupBox113.Size = new System.Drawing.Size(200, 65);
            this.groupBox113.TabIndex = 1;
            this.groupBox113.TabStop = false;
            this.groupBox113.Text = global::StringLookup.MessageTable.GetString(0x9318);
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(148, 30);
            this.label241.Name = global::StringLookup.MessageTable.GetString(0xaf5a);
            this.label241.Size = new System.Drawing.Size(29, 12);
            this.label241.TabIndex = 4;
            this.label241.Text = global::StringLookup.MessageTable.GetString(0x86fa);
            // 
            // ElectrodelessPowerRate
            // 
            this.ElectrodelessPowerRate.Location = new System.Drawing.Point(72, 25);
            this.ElectrodelessPowerRate.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.ElectrodelessPowerRate.Name = global::StringLookup.MessageTable.GetString(0xaf6e);
            this.ElectrodelessPowerRate.Size = new System.Drawing.Size(73, 21);
            this.ElectrodelessPowerRate.TabIndex = 3;
            this.ElectrodelessPowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(6, 29);
            this.label240.Name = global::StringLookup.MessageTable.GetString(0xaf9e);
            this.label240.Size = new System.Drawing.Size(65, 12);
            this.label240.TabIndex = 2;
            this.label240.Text = global::StringLookup.MessageTable.GetString(0x9372);
            // 
            // groupBox112
            // 
            this.groupBox112.Controls.Add((System.Windows.Forms.Control)this.ElectrodelessWaitTime);
            this.groupBox112.Controls.Add((System.Windows.Forms.Control)this.label239);
            this.groupBox112.Controls.Add((System.Windows.Forms.Control)this.ElectrodelessBase);
            this.groupBox112.Controls.Add((System.Windows.Forms.Control)this.label238);
            this.groupBox112.Location = new System.Drawing.Point(11, 18);
            this.groupBox112.Name = global::StringLookup.MessageTable.GetString(0xafb2);
            this.groupBox112.Size = new System.Drawing.Size(200, 100);
            this.groupBox112.TabIndex = 0;
            this.groupBox112.TabStop = false;
            this.groupBox112.Text = global::StringLookup.MessageTable.GetString(0xafcc);
            // 
            // ElectrodelessWaitTime
            // 
            this.ElectrodelessWaitTime.Location = new System.Drawing.Point(101, 51);
            this.ElectrodelessWaitTime.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.ElectrodelessWaitTime.Name = global::StringLookup.MessageTable.GetString(0xafdc);
            this.ElectrodelessWaitTime.Size = new System.Drawing.Size(73, 21);
            this.ElectrodelessWaitTime.TabIndex = 3;
            this.ElectrodelessWaitTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(6, 55);
            this.label239.Name = global::StringLookup.MessageTable.GetString(0xb00a);
            this.label239.Size = new System.Drawing.Size(89, 12);
            this.label239.TabIndex = 2;
            this.label239.Text = global::StringLookup.MessageTable.GetString(0xb01e);
            // 
            // ElectrodelessBase
            // 
            this.ElectrodelessBase.Location = new System.Drawing.Point(101, 22);
            this.ElectrodelessBase.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.ElectrodelessBase.Name = global::StringLookup.MessageTable.GetString(0xb030);
            this.ElectrodelessBase.Size = new System.Drawing.Size(73, 21);
            this.ElectrodelessBase.TabIndex = 1;
            this.ElectrodelessBase.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(6, 26);
            this.label238.Name = global::StringLookup.MessageTable.GetString(0xb056);
            this.label238.Size = new System.Drawing.Size(89, 12);
            this.label238.TabIndex = 0;
            this.label238.Text = global::StringLookup.MessageTable.GetString(0xb06a);
            // 
            // tabPage43
            // 
            this.tabPage43.Controls.Add((System.Windows.Forms.Control)this.groupBox115);
            this.tabPage43.Controls.Add((System.Windows.Forms.Control)this.label245);
            this.tabPage43.Controls.Add((System.Windows.Forms.Control)this.groupBox114);
            this.tabPage43.Location = new System.Drawing.Point(4, 40);
            this.tabPage43.Name = global::StringLookup.MessageTable.GetString(0xb07c);
            this.tabPage43.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage43.Size = new System.Drawing.Size(478, 423);
            this.tabPage43.TabIndex = 11;
            this.tabPage43.Text = global::StringLookup.MessageTable.GetString(0x20d0);
            this.tabPage43.UseVisualStyleBackColor = true;
            // 
            // groupBox115
            // 
            this.groupBox115.Controls.Add((System.Windows.Forms.Control)this.shengShouGridView);
            this.groupBox115.Location = new System.Drawing.Point(6, 144);
            this.groupBox115.Name = global::StringLookup.MessageTable.GetString(0xb092);
            this.groupBox115.Size = new System.Drawing.Size(427, 168);
            this.groupBox115.TabIndex = 7;
            this.groupBox115.TabStop = false;
            this.groupBox115.Text = global::StringLookup.MessageTable.GetString(0xa808);
            // 
            // shengShouGridView
            // 
            this.shengShouGridView.AllowUserToAddRows = false;
            this.shengShouGridView.AllowUserToDeleteRows = false;
            this.shengShouGridView.AllowUserToResizeRows = false;
            this.shengShouGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shengShouGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.shengShouGridView.Location = new System.Drawing.Point(6, 18);
            this.shengShouGridView.MultiSelect = false;
            this.shengShouGridView.Name = global::StringLookup.MessageTable.GetString(0xb0ac);
            this.shengShouGridView.RowHeadersVisible = false;
            this.shengShouGridView.RowTemplate.Height = 23;
            this.shengShouGridView.Size = new System.Drawing.Size(418, 144);
            this.shengShouGridView.TabIndex = 0;
            this.shengShouGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.shengShouGridView_CellContentClick);
            this.shengShouGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.shengShouGridView_CellEndEdit);
            this.shengShouGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.shengShouGridView_CellEndEdit);
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(156, 97);
            this.label245.Name = global::StringLookup.MessageTable.GetString(0xb0d2);
            this.label245.Size = new System.Drawing.Size(17, 12);
            this.label245.TabIndex = 6;
            this.label245.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // groupBox114
            // 
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.RecallBigDogWaitTime);
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.label244);
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.BigDogzCount);
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.label243);
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.BigDogz);
            this.groupBox114.Controls.Add((System.Windows.Forms.Control)this.label242);
            this.groupBox114.Location = new System.Drawing.Point(11, 15);
            this.groupBox114.Name = global::StringLookup.MessageTable.GetString(0xb0e6);
            this.groupBox114.Size = new System.Drawing.Size(181, 111);
            this.groupBox114.TabIndex = 0;
            this.groupBox114.TabStop = false;
            this.groupBox114.Text = global::StringLookup.MessageTable.GetString(0xa872);
            // 
            // RecallBigDogWaitTime
            // 
            this.RecallBigDogWaitTime.Location = new System.Drawing.Point(73, 76);
            this.RecallBigDogWaitTime.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.RecallBigDogWaitTime.Name = global::StringLookup.MessageTable.GetString(0xb100);
            this.RecallBigDogWaitTime.Size = new System.Drawing.Size(66, 21);
            this.RecallBigDogWaitTime.TabIndex = 5;
            this.RecallBigDogWaitTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(4, 80);
            this.label244.Name = global::StringLookup.MessageTable.GetString(0xb12c);
            this.label244.Size = new System.Drawing.Size(65, 12);
            this.label244.TabIndex = 4;
            this.label244.Text = global::StringLookup.MessageTable.GetString(0xb140);
            // 
            // BigDogzCount
            // 
            this.BigDogzCount.Location = new System.Drawing.Point(73, 51);
            this.BigDogzCount.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.BigDogzCount.Name = global::StringLookup.MessageTable.GetString(0x6056);
            this.BigDogzCount.Size = new System.Drawing.Size(89, 21);
            this.BigDogzCount.TabIndex = 3;
            this.BigDogzCount.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(4, 55);
            this.label243.Name = global::StringLookup.MessageTable.GetString(0xb14e);
            this.label243.Size = new System.Drawing.Size(65, 12);
            this.label243.TabIndex = 2;
            this.label243.Text = global::StringLookup.MessageTable.GetString(0xb162);
            // 
            // BigDogz
            // 
            this.BigDogz.Location = new System.Drawing.Point(70, 18);
            this.BigDogz.Name = global::StringLookup.MessageTable.GetString(0x6044);
            this.BigDogz.Size = new System.Drawing.Size(100, 21);
            this.BigDogz.TabIndex = 1;
            this.BigDogz.TextChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_TextBox_Names_ValueChanged);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(4, 22);
            this.label242.Name = global::StringLookup.MessageTable.GetString(0xb170);
            this.label242.Size = new System.Drawing.Size(65, 12);
            this.label242.TabIndex = 0;
            this.label242.Text = global::StringLookup.MessageTable.GetString(0xb184);
            // 
            // tabPage44
            // 
            this.tabPage44.Controls.Add((System.Windows.Forms.Control)this.groupBox117);
            this.tabPage44.Controls.Add((System.Windows.Forms.Control)this.groupBox116);
            this.tabPage44.Location = new System.Drawing.Point(4, 40);
            this.tabPage44.Name = global::StringLookup.MessageTable.GetString(0xb192);
            this.tabPage44.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage44.Size = new System.Drawing.Size(478, 423);
            this.tabPage44.TabIndex = 12;
            this.tabPage44.Text = global::StringLookup.MessageTable.GetString(0x204e);
            this.tabPage44.UseVisualStyleBackColor = true;
            // 
            // groupBox117
            // 
            this.groupBox117.Controls.Add((System.Windows.Forms.Control)this.yueLingGridView);
            this.groupBox117.Location = new System.Drawing.Point(6, 145);
            this.groupBox117.Name = global::StringLookup.MessageTable.GetString(0xb1a8);
            this.groupBox117.Size = new System.Drawing.Size(427, 168);
            this.groupBox117.TabIndex = 8;
            this.groupBox117.TabStop = false;
            this.groupBox117.Text = global::StringLookup.MessageTable.GetString(0xa808);
            // 
            // yueLingGridView
            // 
            this.yueLingGridView.AllowUserToAddRows = false;
            this.yueLingGridView.AllowUserToDeleteRows = false;
            this.yueLingGridView.AllowUserToResizeRows = false;
            this.yueLingGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.yueLingGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.yueLingGridView.Location = new System.Drawing.Point(6, 18);
            this.yueLingGridView.MultiSelect = false;
            this.yueLingGridView.Name = global::StringLookup.MessageTable.GetString(0xb1c2);
            this.yueLingGridView.RowHeadersVisible = false;
            this.yueLingGridView.RowTemplate.Height = 23;
            this.yueLingGridView.Size = new System.Drawing.Size(418, 144);
            this.yueLingGridView.TabIndex = 0;
            this.yueLingGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.yueLingGridView_CellContentClick);
            this.yueLingGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.yueLingGridView_CellEndEdit);
            this.yueLingGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.yueLingGridView_CellEndEdit);
            // 
            // groupBox116
            // 
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.label249);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.RecallMonthSpiritWaiteTime);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.label246);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.MonthSpiritCount);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.label247);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.MonthSpirit);
            this.groupBox116.Controls.Add((System.Windows.Forms.Control)this.label248);
            this.groupBox116.Location = new System.Drawing.Point(6, 6);
            this.groupBox116.Name = global::StringLookup.MessageTable.GetString(0xb1e4);
            this.groupBox116.Size = new System.Drawing.Size(181, 111);
            this.groupBox116.TabIndex = 1;
            this.groupBox116.TabStop = false;
            this.groupBox116.Text = global::StringLookup.MessageTable.GetString(0xa872);
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(141, 80);
            this.label249.Name = global::StringLookup.MessageTable.GetString(0xb1fe);
            this.label249.Size = new System.Drawing.Size(17, 12);
            this.label249.TabIndex = 6;
            this.label249.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // RecallMonthSpiritWaiteTime
            // 
            this.RecallMonthSpiritWaiteTime.Location = new System.Drawing.Point(73, 76);
            this.RecallMonthSpiritWaiteTime.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.RecallMonthSpiritWaiteTime.Name = global::StringLookup.MessageTable.GetString(0xb212);
            this.RecallMonthSpiritWaiteTime.Size = new System.Drawing.Size(66, 21);
            this.RecallMonthSpiritWaiteTime.TabIndex = 5;
            this.RecallMonthSpiritWaiteTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(4, 80);
            this.label246.Name = global::StringLookup.MessageTable.GetString(0xb24a);
            this.label246.Size = new System.Drawing.Size(65, 12);
            this.label246.TabIndex = 4;
            this.label246.Text = global::StringLookup.MessageTable.GetString(0xb140);
            // 
            // MonthSpiritCount
            // 
            this.MonthSpiritCount.Location = new System.Drawing.Point(73, 51);
            this.MonthSpiritCount.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.MonthSpiritCount.Name = global::StringLookup.MessageTable.GetString(0x60d2);
            this.MonthSpiritCount.Size = new System.Drawing.Size(89, 21);
            this.MonthSpiritCount.TabIndex = 3;
            this.MonthSpiritCount.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(4, 55);
            this.label247.Name = global::StringLookup.MessageTable.GetString(0xb25e);
            this.label247.Size = new System.Drawing.Size(65, 12);
            this.label247.TabIndex = 2;
            this.label247.Text = global::StringLookup.MessageTable.GetString(0xb162);
            // 
            // MonthSpirit
            // 
            this.MonthSpirit.Location = new System.Drawing.Point(70, 18);
            this.MonthSpirit.Name = global::StringLookup.MessageTable.GetString(0x60b8);
            this.MonthSpirit.Size = new System.Drawing.Size(100, 21);
            this.MonthSpirit.TabIndex = 1;
            this.MonthSpirit.TextChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_TextBox_Names_ValueChanged);
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(4, 22);
            this.label248.Name = global::StringLookup.MessageTable.GetString(0xb272);
            this.label248.Size = new System.Drawing.Size(65, 12);
            this.label248.TabIndex = 0;
            this.label248.Text = global::StringLookup.MessageTable.GetString(0xb184);
            // 
            // tabPage45
            // 
            this.tabPage45.Controls.Add((System.Windows.Forms.Control)this.groupBox118);
            this.tabPage45.Controls.Add((System.Windows.Forms.Control)this.groupBox119);
            this.tabPage45.Location = new System.Drawing.Point(4, 40);
            this.tabPage45.Name = global::StringLookup.MessageTable.GetString(0xb286);
            this.tabPage45.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage45.Size = new System.Drawing.Size(478, 423);
            this.tabPage45.TabIndex = 13;
            this.tabPage45.Text = global::StringLookup.MessageTable.GetString(0x1e20);
            this.tabPage45.UseVisualStyleBackColor = true;
            // 
            // groupBox118
            // 
            this.groupBox118.Controls.Add((System.Windows.Forms.Control)this.kulouGridView);
            this.groupBox118.Location = new System.Drawing.Point(26, 165);
            this.groupBox118.Name = global::StringLookup.MessageTable.GetString(0xb29c);
            this.groupBox118.Size = new System.Drawing.Size(427, 168);
            this.groupBox118.TabIndex = 10;
            this.groupBox118.TabStop = false;
            this.groupBox118.Text = global::StringLookup.MessageTable.GetString(0xa808);
            // 
            // kulouGridView
            // 
            this.kulouGridView.AllowUserToAddRows = false;
            this.kulouGridView.AllowUserToDeleteRows = false;
            this.kulouGridView.AllowUserToResizeRows = false;
            this.kulouGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kulouGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.kulouGridView.Location = new System.Drawing.Point(6, 18);
            this.kulouGridView.MultiSelect = false;
            this.kulouGridView.Name = global::StringLookup.MessageTable.GetString(0xb2b6);
            this.kulouGridView.RowHeadersVisible = false;
            this.kulouGridView.RowTemplate.Height = 23;
            this.kulouGridView.Size = new System.Drawing.Size(418, 144);
            this.kulouGridView.TabIndex = 0;
            this.kulouGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.kulouGridView_CellContentClick);
            this.kulouGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.kulouGridView_CellEndEdit);
            this.kulouGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.kulouGridView_CellEndEdit);
            // 
            // groupBox119
            // 
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.label250);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.RecallBoneFammWaiteTime);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.label251);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.BoneFammCount);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.label252);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.BoneFamm);
            this.groupBox119.Controls.Add((System.Windows.Forms.Control)this.label253);
            this.groupBox119.Location = new System.Drawing.Point(26, 17);
            this.groupBox119.Name = global::StringLookup.MessageTable.GetString(0xb2d4);
            this.groupBox119.Size = new System.Drawing.Size(181, 111);
            this.groupBox119.TabIndex = 9;
            this.groupBox119.TabStop = false;
            this.groupBox119.Text = global::StringLookup.MessageTable.GetString(0xa872);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(141, 80);
            this.label250.Name = global::StringLookup.MessageTable.GetString(0xb2ee);
            this.label250.Size = new System.Drawing.Size(17, 12);
            this.label250.TabIndex = 6;
            this.label250.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // RecallBoneFammWaiteTime
            // 
            this.RecallBoneFammWaiteTime.Location = new System.Drawing.Point(73, 76);
            this.RecallBoneFammWaiteTime.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.RecallBoneFammWaiteTime.Name = global::StringLookup.MessageTable.GetString(0xb302);
            this.RecallBoneFammWaiteTime.Size = new System.Drawing.Size(66, 21);
            this.RecallBoneFammWaiteTime.TabIndex = 5;
            this.RecallBoneFammWaiteTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(4, 80);
            this.label251.Name = global::StringLookup.MessageTable.GetString(0xb334);
            this.label251.Size = new System.Drawing.Size(65, 12);
            this.label251.TabIndex = 4;
            this.label251.Text = global::StringLookup.MessageTable.GetString(0xb140);
            // 
            // BoneFammCount
            // 
            this.BoneFammCount.Location = new System.Drawing.Point(73, 51);
            this.BoneFammCount.Maximum = new decimal(new int[4] {
             100000000,
             0,
             0,
             0});
            this.BoneFammCount.Name = global::StringLookup.MessageTable.GetString(0x6152);
            this.BoneFammCount.Size = new System.Drawing.Size(89, 21);
            this.BoneFammCount.TabIndex = 3;
            this.BoneFammCount.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(4, 55);
            this.label252.Name = global::StringLookup.MessageTable.GetString(0xb348);
            this.label252.Size = new System.Drawing.Size(65, 12);
            this.label252.TabIndex = 2;
            this.label252.Text = global::StringLookup.MessageTable.GetString(0xb162);
            // 
            // BoneFamm
            // 
            this.BoneFamm.Location = new System.Drawing.Point(70, 18);
            this.BoneFamm.Name = global::StringLookup.MessageTable.GetString(0x613e);
            this.BoneFamm.Size = new System.Drawing.Size(100, 21);
            this.BoneFamm.TabIndex = 1;
            this.BoneFamm.TextChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_TextBox_Names_ValueChanged);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(4, 22);
            this.label253.Name = global::StringLookup.MessageTable.GetString(0xb35c);
            this.label253.Size = new System.Drawing.Size(65, 12);
            this.label253.TabIndex = 0;
            this.label253.Text = global::StringLookup.MessageTable.GetString(0xb184);
            // 
            // tabPage37
            // 
            this.tabPage37.Controls.Add((System.Windows.Forms.Control)this.魔法盾);
            this.tabPage37.Location = new System.Drawing.Point(4, 22);
            this.tabPage37.Name = global::StringLookup.MessageTable.GetString(0xb370);
            this.tabPage37.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage37.Size = new System.Drawing.Size(497, 479);
            this.tabPage37.TabIndex = 4;
            this.tabPage37.Text = global::StringLookup.MessageTable.GetString(0xb386);
            this.tabPage37.UseVisualStyleBackColor = true;
            // 
            // 魔法盾
            // 
            this.魔法盾.Controls.Add((System.Windows.Forms.Control)this.tabPage38);
            this.魔法盾.Controls.Add((System.Windows.Forms.Control)this.tabPage39);
            this.魔法盾.Controls.Add((System.Windows.Forms.Control)this.tabPage48);
            this.魔法盾.Controls.Add((System.Windows.Forms.Control)this.tabPage55);
            this.魔法盾.Controls.Add((System.Windows.Forms.Control)this.tabPage56);
            this.魔法盾.Location = new System.Drawing.Point(0, 0);
            this.魔法盾.Name = global::StringLookup.MessageTable.GetString(0x1f3a);
            this.魔法盾.SelectedIndex = 0;
            this.魔法盾.Size = new System.Drawing.Size(498, 473);
            this.魔法盾.TabIndex = 0;
            // 
            // tabPage38
            // 
            this.tabPage38.Controls.Add((System.Windows.Forms.Control)this.groupBox101);
            this.tabPage38.Controls.Add((System.Windows.Forms.Control)this.groupBox99);
            this.tabPage38.Location = new System.Drawing.Point(4, 22);
            this.tabPage38.Name = global::StringLookup.MessageTable.GetString(0xb392);
            this.tabPage38.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage38.Size = new System.Drawing.Size(490, 447);
            this.tabPage38.TabIndex = 0;
            this.tabPage38.Text = global::StringLookup.MessageTable.GetString(0xb3a8);
            this.tabPage38.UseVisualStyleBackColor = true;
            // 
            // groupBox101
            // 
            this.groupBox101.Controls.Add((System.Windows.Forms.Control)this.label216);
            this.groupBox101.Controls.Add((System.Windows.Forms.Control)this.CopySelfWaiteTime);
            this.groupBox101.Controls.Add((System.Windows.Forms.Control)this.label217);
            this.groupBox101.Location = new System.Drawing.Point(215, 19);
            this.groupBox101.Name = global::StringLookup.MessageTable.GetString(0xb3b2);
            this.groupBox101.Size = new System.Drawing.Size(171, 52);
            this.groupBox101.TabIndex = 2;
            this.groupBox101.TabStop = false;
            this.groupBox101.Text = global::StringLookup.MessageTable.GetString(0x8e54);
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(133, 23);
            this.label216.Name = global::StringLookup.MessageTable.GetString(0xb3cc);
            this.label216.Size = new System.Drawing.Size(17, 12);
            this.label216.TabIndex = 2;
            this.label216.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // CopySelfWaiteTime
            // 
            this.CopySelfWaiteTime.Location = new System.Drawing.Point(74, 19);
            this.CopySelfWaiteTime.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.CopySelfWaiteTime.Name = global::StringLookup.MessageTable.GetString(0xb3e0);
            this.CopySelfWaiteTime.Size = new System.Drawing.Size(53, 21);
            this.CopySelfWaiteTime.TabIndex = 1;
            this.CopySelfWaiteTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(26, 23);
            this.label217.Name = global::StringLookup.MessageTable.GetString(0xb406);
            this.label217.Size = new System.Drawing.Size(41, 12);
            this.label217.TabIndex = 0;
            this.label217.Text = global::StringLookup.MessageTable.GetString(0x59ee);
            // 
            // groupBox99
            // 
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.CopySelfShowMasterName);
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.OpenMapEvent);
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.CopySelfExistTime);
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.label215);
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.CopySelfMaxCount);
            this.groupBox99.Controls.Add((System.Windows.Forms.Control)this.label214);
            this.groupBox99.Location = new System.Drawing.Point(6, 16);
            this.groupBox99.Name = global::StringLookup.MessageTable.GetString(0xb41a);
            this.groupBox99.Size = new System.Drawing.Size(176, 133);
            this.groupBox99.TabIndex = 0;
            this.groupBox99.TabStop = false;
            this.groupBox99.Text = global::StringLookup.MessageTable.GetString(0xa872);
            // 
            // CopySelfShowMasterName
            // 
            this.CopySelfShowMasterName.AutoSize = true;
            this.CopySelfShowMasterName.Location = new System.Drawing.Point(83, 104);
            this.CopySelfShowMasterName.Name = global::StringLookup.MessageTable.GetString(0xb432);
            this.CopySelfShowMasterName.Size = new System.Drawing.Size(72, 16);
            this.CopySelfShowMasterName.TabIndex = 5;
            this.CopySelfShowMasterName.Text = global::StringLookup.MessageTable.GetString(0xb462);
            this.CopySelfShowMasterName.UseVisualStyleBackColor = true;
            this.CopySelfShowMasterName.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // OpenMapEvent
            // 
            this.OpenMapEvent.AutoSize = true;
            this.OpenMapEvent.Location = new System.Drawing.Point(83, 82);
            this.OpenMapEvent.Name = global::StringLookup.MessageTable.GetString(0xb46e);
            this.OpenMapEvent.Size = new System.Drawing.Size(72, 16);
            this.OpenMapEvent.TabIndex = 4;
            this.OpenMapEvent.Text = global::StringLookup.MessageTable.GetString(0xb48a);
            this.OpenMapEvent.UseVisualStyleBackColor = true;
            this.OpenMapEvent.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // CopySelfExistTime
            // 
            this.CopySelfExistTime.Location = new System.Drawing.Point(98, 45);
            this.CopySelfExistTime.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.CopySelfExistTime.Name = global::StringLookup.MessageTable.GetString(0xb496);
            this.CopySelfExistTime.Size = new System.Drawing.Size(57, 21);
            this.CopySelfExistTime.TabIndex = 3;
            this.CopySelfExistTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(9, 49);
            this.label215.Name = global::StringLookup.MessageTable.GetString(0xb4bc);
            this.label215.Size = new System.Drawing.Size(89, 12);
            this.label215.TabIndex = 2;
            this.label215.Text = global::StringLookup.MessageTable.GetString(0xb4d0);
            // 
            // CopySelfMaxCount
            // 
            this.CopySelfMaxCount.Location = new System.Drawing.Point(98, 20);
            this.CopySelfMaxCount.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.CopySelfMaxCount.Name = global::StringLookup.MessageTable.GetString(0xb4e2);
            this.CopySelfMaxCount.Size = new System.Drawing.Size(57, 21);
            this.CopySelfMaxCount.TabIndex = 1;
            this.CopySelfMaxCount.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(9, 24);
            this.label214.Name = global::StringLookup.MessageTable.GetString(0xb506);
            this.label214.Size = new System.Drawing.Size(89, 12);
            this.label214.TabIndex = 0;
            this.label214.Text = global::StringLookup.MessageTable.GetString(0xb51a);
            // 
            // tabPage39
            // 
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox106);
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox105);
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox104);
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox103);
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox102);
            this.tabPage39.Controls.Add((System.Windows.Forms.Control)this.groupBox100);
            this.tabPage39.Location = new System.Drawing.Point(4, 22);
            this.tabPage39.Name = global::StringLookup.MessageTable.GetString(0xb52c);
            this.tabPage39.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage39.Size = new System.Drawing.Size(490, 447);
            this.tabPage39.TabIndex = 1;
            this.tabPage39.Text = global::StringLookup.MessageTable.GetString(0x20ba);
            this.tabPage39.UseVisualStyleBackColor = true;
            // 
            // groupBox106
            // 
            this.groupBox106.Controls.Add((System.Windows.Forms.Control)this.CloseSuperShiledRate);
            this.groupBox106.Controls.Add((System.Windows.Forms.Control)this.label222);
            this.groupBox106.Location = new System.Drawing.Point(6, 263);
            this.groupBox106.Name = global::StringLookup.MessageTable.GetString(0xb542);
            this.groupBox106.Size = new System.Drawing.Size(200, 60);
            this.groupBox106.TabIndex = 5;
            this.groupBox106.TabStop = false;
            this.groupBox106.Text = global::StringLookup.MessageTable.GetString(0xb55c);
            // 
            // CloseSuperShiledRate
            // 
            this.CloseSuperShiledRate.Location = new System.Drawing.Point(53, 23);
            this.CloseSuperShiledRate.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.CloseSuperShiledRate.Name = global::StringLookup.MessageTable.GetString(0xb56c);
            this.CloseSuperShiledRate.Size = new System.Drawing.Size(57, 21);
            this.CloseSuperShiledRate.TabIndex = 2;
            this.CloseSuperShiledRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(9, 26);
            this.label222.Name = global::StringLookup.MessageTable.GetString(0xb598);
            this.label222.Size = new System.Drawing.Size(41, 12);
            this.label222.TabIndex = 0;
            this.label222.Text = global::StringLookup.MessageTable.GetString(0x9292);
            // 
            // groupBox105
            // 
            this.groupBox105.Controls.Add((System.Windows.Forms.Control)this.DefenseSuperShiledPlaySound);
            this.groupBox105.Controls.Add((System.Windows.Forms.Control)this.PlaySuperShiledSound);
            this.groupBox105.Controls.Add((System.Windows.Forms.Control)this.ShowDefenseSuperShiledEffect);
            this.groupBox105.Controls.Add((System.Windows.Forms.Control)this.ShowSuperShiledEffect);
            this.groupBox105.Controls.Add((System.Windows.Forms.Control)this.AutoOpenSuperShiled);
            this.groupBox105.Location = new System.Drawing.Point(237, 179);
            this.groupBox105.Name = global::StringLookup.MessageTable.GetString(0xb5ac);
            this.groupBox105.Size = new System.Drawing.Size(200, 144);
            this.groupBox105.TabIndex = 4;
            this.groupBox105.TabStop = false;
            this.groupBox105.Text = global::StringLookup.MessageTable.GetString(0xb5c6);
            // 
            // DefenseSuperShiledPlaySound
            // 
            this.DefenseSuperShiledPlaySound.AutoSize = true;
            this.DefenseSuperShiledPlaySound.Location = new System.Drawing.Point(24, 111);
            this.DefenseSuperShiledPlaySound.Name = global::StringLookup.MessageTable.GetString(0xb5d2);
            this.DefenseSuperShiledPlaySound.Size = new System.Drawing.Size(108, 16);
            this.DefenseSuperShiledPlaySound.TabIndex = 5;
            this.DefenseSuperShiledPlaySound.Text = global::StringLookup.MessageTable.GetString(0xb60c);
            this.DefenseSuperShiledPlaySound.UseVisualStyleBackColor = true;
            this.DefenseSuperShiledPlaySound.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // PlaySuperShiledSound
            // 
            this.PlaySuperShiledSound.AutoSize = true;
            this.PlaySuperShiledSound.Location = new System.Drawing.Point(24, 89);
            this.PlaySuperShiledSound.Name = global::StringLookup.MessageTable.GetString(0xb61e);
            this.PlaySuperShiledSound.Size = new System.Drawing.Size(108, 16);
            this.PlaySuperShiledSound.TabIndex = 4;
            this.PlaySuperShiledSound.Text = global::StringLookup.MessageTable.GetString(0xb64a);
            this.PlaySuperShiledSound.UseVisualStyleBackColor = true;
            this.PlaySuperShiledSound.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // ShowDefenseSuperShiledEffect
            // 
            this.ShowDefenseSuperShiledEffect.AutoSize = true;
            this.ShowDefenseSuperShiledEffect.Location = new System.Drawing.Point(24, 67);
            this.ShowDefenseSuperShiledEffect.Name = global::StringLookup.MessageTable.GetString(0xb65c);
            this.ShowDefenseSuperShiledEffect.Size = new System.Drawing.Size(120, 16);
            this.ShowDefenseSuperShiledEffect.TabIndex = 3;
            this.ShowDefenseSuperShiledEffect.Text = global::StringLookup.MessageTable.GetString(0xb698);
            this.ShowDefenseSuperShiledEffect.UseVisualStyleBackColor = true;
            this.ShowDefenseSuperShiledEffect.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // ShowSuperShiledEffect
            // 
            this.ShowSuperShiledEffect.AutoSize = true;
            this.ShowSuperShiledEffect.Location = new System.Drawing.Point(24, 45);
            this.ShowSuperShiledEffect.Name = global::StringLookup.MessageTable.GetString(0xb6ac);
            this.ShowSuperShiledEffect.Size = new System.Drawing.Size(96, 16);
            this.ShowSuperShiledEffect.TabIndex = 2;
            this.ShowSuperShiledEffect.Text = global::StringLookup.MessageTable.GetString(0xb6da);
            this.ShowSuperShiledEffect.UseVisualStyleBackColor = true;
            this.ShowSuperShiledEffect.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // AutoOpenSuperShiled
            // 
            this.AutoOpenSuperShiled.AutoSize = true;
            this.AutoOpenSuperShiled.Location = new System.Drawing.Point(24, 23);
            this.AutoOpenSuperShiled.Name = global::StringLookup.MessageTable.GetString(0xb6ea);
            this.AutoOpenSuperShiled.Size = new System.Drawing.Size(96, 16);
            this.AutoOpenSuperShiled.TabIndex = 1;
            this.AutoOpenSuperShiled.Text = global::StringLookup.MessageTable.GetString(0xb714);
            this.AutoOpenSuperShiled.UseVisualStyleBackColor = true;
            this.AutoOpenSuperShiled.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // groupBox104
            // 
            this.groupBox104.Controls.Add((System.Windows.Forms.Control)this.UseSkillCloseSuperShileds4);
            this.groupBox104.Controls.Add((System.Windows.Forms.Control)this.UseSkillCloseSuperShileds3);
            this.groupBox104.Controls.Add((System.Windows.Forms.Control)this.UseSkillCloseSuperShileds2);
            this.groupBox104.Controls.Add((System.Windows.Forms.Control)this.UseSkillCloseSuperShileds1);
            this.groupBox104.Controls.Add((System.Windows.Forms.Control)this.UseSkillCloseSuperShileds0);
            this.groupBox104.Location = new System.Drawing.Point(237, 6);
            this.groupBox104.Name = global::StringLookup.MessageTable.GetString(0xb724);
            this.groupBox104.Size = new System.Drawing.Size(200, 149);
            this.groupBox104.TabIndex = 3;
            this.groupBox104.TabStop = false;
            this.groupBox104.Text = global::StringLookup.MessageTable.GetString(0xb73e);
            // 
            // UseSkillCloseSuperShileds4
            // 
            this.UseSkillCloseSuperShileds4.AutoSize = true;
            this.UseSkillCloseSuperShileds4.Location = new System.Drawing.Point(20, 123);
            this.UseSkillCloseSuperShileds4.Name = global::StringLookup.MessageTable.GetString(0xb74a);
            this.UseSkillCloseSuperShileds4.Size = new System.Drawing.Size(72, 16);
            this.UseSkillCloseSuperShileds4.TabIndex = 4;
            this.UseSkillCloseSuperShileds4.Text = global::StringLookup.MessageTable.GetString(0xb782);
            this.UseSkillCloseSuperShileds4.UseVisualStyleBackColor = true;
            this.UseSkillCloseSuperShileds4.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // UseSkillCloseSuperShileds3
            // 
            this.UseSkillCloseSuperShileds3.AutoSize = true;
            this.UseSkillCloseSuperShileds3.Location = new System.Drawing.Point(20, 99);
            this.UseSkillCloseSuperShileds3.Name = global::StringLookup.MessageTable.GetString(0xb78e);
            this.UseSkillCloseSuperShileds3.Size = new System.Drawing.Size(96, 16);
            this.UseSkillCloseSuperShileds3.TabIndex = 3;
            this.UseSkillCloseSuperShileds3.Text = global::StringLookup.MessageTable.GetString(0xb7c6);
            this.UseSkillCloseSuperShileds3.UseVisualStyleBackColor = true;
            this.UseSkillCloseSuperShileds3.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // UseSkillCloseSuperShileds2
            // 
            this.UseSkillCloseSuperShileds2.AutoSize = true;
            this.UseSkillCloseSuperShileds2.Location = new System.Drawing.Point(20, 75);
            this.UseSkillCloseSuperShileds2.Name = global::StringLookup.MessageTable.GetString(0xb7d6);
            this.UseSkillCloseSuperShileds2.Size = new System.Drawing.Size(72, 16);
            this.UseSkillCloseSuperShileds2.TabIndex = 2;
            this.UseSkillCloseSuperShileds2.Text = global::StringLookup.MessageTable.GetString(0xb80e);
            this.UseSkillCloseSuperShileds2.UseVisualStyleBackColor = true;
            this.UseSkillCloseSuperShileds2.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // UseSkillCloseSuperShileds1
            // 
            this.UseSkillCloseSuperShileds1.AutoSize = true;
            this.UseSkillCloseSuperShileds1.Location = new System.Drawing.Point(20, 51);
            this.UseSkillCloseSuperShileds1.Name = global::StringLookup.MessageTable.GetString(0xb81a);
            this.UseSkillCloseSuperShileds1.Size = new System.Drawing.Size(72, 16);
            this.UseSkillCloseSuperShileds1.TabIndex = 1;
            this.UseSkillCloseSuperShileds1.Text = global::StringLookup.MessageTable.GetString(0xb852);
            this.UseSkillCloseSuperShileds1.UseVisualStyleBackColor = true;
            this.UseSkillCloseSuperShileds1.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // UseSkillCloseSuperShileds0
            // 
            this.UseSkillCloseSuperShileds0.AutoSize = true;
            this.UseSkillCloseSuperShileds0.Location = new System.Drawing.Point(20, 26);
            this.UseSkillCloseSuperShileds0.Name = global::StringLookup.MessageTable.GetString(0xb85e);
            this.UseSkillCloseSuperShileds0.Size = new System.Drawing.Size(72, 16);
            this.UseSkillCloseSuperShileds0.TabIndex = 0;
            this.UseSkillCloseSuperShileds0.Text = global::StringLookup.MessageTable.GetString(0xb896);
            this.UseSkillCloseSuperShileds0.UseVisualStyleBackColor = true;
            this.UseSkillCloseSuperShileds0.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // groupBox103
            // 
            this.groupBox103.Controls.Add((System.Windows.Forms.Control)this.OpenSuperShiledRate);
            this.groupBox103.Controls.Add((System.Windows.Forms.Control)this.label223);
            this.groupBox103.Location = new System.Drawing.Point(6, 187);
            this.groupBox103.Name = global::StringLookup.MessageTable.GetString(0xb8a2);
            this.groupBox103.Size = new System.Drawing.Size(200, 60);
            this.groupBox103.TabIndex = 2;
            this.groupBox103.TabStop = false;
            this.groupBox103.Text = global::StringLookup.MessageTable.GetString(0xb8bc);
            // 
            // OpenSuperShiledRate
            // 
            this.OpenSuperShiledRate.Location = new System.Drawing.Point(53, 23);
            this.OpenSuperShiledRate.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.OpenSuperShiledRate.Name = global::StringLookup.MessageTable.GetString(0xb8c8);
            this.OpenSuperShiledRate.Size = new System.Drawing.Size(57, 21);
            this.OpenSuperShiledRate.TabIndex = 2;
            this.OpenSuperShiledRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(9, 26);
            this.label223.Name = global::StringLookup.MessageTable.GetString(0xb8f2);
            this.label223.Size = new System.Drawing.Size(41, 12);
            this.label223.TabIndex = 0;
            this.label223.Text = global::StringLookup.MessageTable.GetString(0x9292);
            // 
            // groupBox102
            // 
            this.groupBox102.Controls.Add((System.Windows.Forms.Control)this.label224);
            this.groupBox102.Controls.Add((System.Windows.Forms.Control)this.SuperShiledPowerRate);
            this.groupBox102.Controls.Add((System.Windows.Forms.Control)this.label225);
            this.groupBox102.Location = new System.Drawing.Point(6, 111);
            this.groupBox102.Name = global::StringLookup.MessageTable.GetString(0xb906);
            this.groupBox102.Size = new System.Drawing.Size(200, 60);
            this.groupBox102.TabIndex = 1;
            this.groupBox102.TabStop = false;
            this.groupBox102.Text = global::StringLookup.MessageTable.GetString(0xb920);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(114, 28);
            this.label224.Name = global::StringLookup.MessageTable.GetString(0xb934);
            this.label224.Size = new System.Drawing.Size(11, 12);
            this.label224.TabIndex = 3;
            this.label224.Text = global::StringLookup.MessageTable.GetString(0xa9c8);
            // 
            // SuperShiledPowerRate
            // 
            this.SuperShiledPowerRate.Location = new System.Drawing.Point(53, 23);
            this.SuperShiledPowerRate.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.SuperShiledPowerRate.Name = global::StringLookup.MessageTable.GetString(0xb948);
            this.SuperShiledPowerRate.Size = new System.Drawing.Size(57, 21);
            this.SuperShiledPowerRate.TabIndex = 2;
            this.SuperShiledPowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(9, 26);
            this.label225.Name = global::StringLookup.MessageTable.GetString(0xb974);
            this.label225.Size = new System.Drawing.Size(41, 12);
            this.label225.TabIndex = 0;
            this.label225.Text = global::StringLookup.MessageTable.GetString(0xb988);
            // 
            // groupBox100
            // 
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.label220);
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.LastSuperShiledTime);
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.label221);
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.label219);
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.SuperShiledValidTime);
            this.groupBox100.Controls.Add((System.Windows.Forms.Control)this.label218);
            this.groupBox100.Location = new System.Drawing.Point(6, 6);
            this.groupBox100.Name = global::StringLookup.MessageTable.GetString(0xb992);
            this.groupBox100.Size = new System.Drawing.Size(200, 88);
            this.groupBox100.TabIndex = 0;
            this.groupBox100.TabStop = false;
            this.groupBox100.Text = global::StringLookup.MessageTable.GetString(0x597c);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(138, 59);
            this.label220.Name = global::StringLookup.MessageTable.GetString(0xb9ac);
            this.label220.Size = new System.Drawing.Size(17, 12);
            this.label220.TabIndex = 6;
            this.label220.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // LastSuperShiledTime
            // 
            this.LastSuperShiledTime.Location = new System.Drawing.Point(75, 54);
            this.LastSuperShiledTime.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.LastSuperShiledTime.Name = global::StringLookup.MessageTable.GetString(0xb9c0);
            this.LastSuperShiledTime.Size = new System.Drawing.Size(57, 21);
            this.LastSuperShiledTime.TabIndex = 5;
            this.LastSuperShiledTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(9, 57);
            this.label221.Name = global::StringLookup.MessageTable.GetString(0xb9ea);
            this.label221.Size = new System.Drawing.Size(65, 12);
            this.label221.TabIndex = 4;
            this.label221.Text = global::StringLookup.MessageTable.GetString(0xb9fe);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(138, 28);
            this.label219.Name = global::StringLookup.MessageTable.GetString(0xba0c);
            this.label219.Size = new System.Drawing.Size(17, 12);
            this.label219.TabIndex = 3;
            this.label219.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // SuperShiledValidTime
            // 
            this.SuperShiledValidTime.Location = new System.Drawing.Point(75, 23);
            this.SuperShiledValidTime.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.SuperShiledValidTime.Name = global::StringLookup.MessageTable.GetString(0xba20);
            this.SuperShiledValidTime.Size = new System.Drawing.Size(57, 21);
            this.SuperShiledValidTime.TabIndex = 2;
            this.SuperShiledValidTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(9, 26);
            this.label218.Name = global::StringLookup.MessageTable.GetString(0xba4c);
            this.label218.Size = new System.Drawing.Size(65, 12);
            this.label218.TabIndex = 0;
            this.label218.Text = global::StringLookup.MessageTable.GetString(0xba60);
            // 
            // tabPage48
            // 
            this.tabPage48.Controls.Add((System.Windows.Forms.Control)this.tabControl5);
            this.tabPage48.Controls.Add((System.Windows.Forms.Control)this.groupBox125);
            this.tabPage48.Controls.Add((System.Windows.Forms.Control)this.groupBox126);
            this.tabPage48.Controls.Add((System.Windows.Forms.Control)this.groupBox127);
            this.tabPage48.Location = new System.Drawing.Point(4, 22);
            this.tabPage48.Name = global::StringLookup.MessageTable.GetString(0xba6e);
            this.tabPage48.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage48.Size = new System.Drawing.Size(490, 447);
            this.tabPage48.TabIndex = 2;
            this.tabPage48.Text = global::StringLookup.MessageTable.GetString(0xba84);
            this.tabPage48.UseVisualStyleBackColor = true;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add((System.Windows.Forms.Control)this.tabPage53);
            this.tabControl5.Controls.Add((System.Windows.Forms.Control)this.tabPage54);
            this.tabControl5.Location = new System.Drawing.Point(263, 63);
            this.tabControl5.Name = global::StringLookup.MessageTable.GetString(0xba90);
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(8, 8);
            this.tabControl5.TabIndex = 6;
            // 
            // tabPage53
            // 
            this.tabPage53.Location = new System.Drawing.Point(4, 22);
            this.tabPage53.Name = global::StringLookup.MessageTable.GetString(0xbaaa);
            this.tabPage53.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage53.Size = new System.Drawing.Size(0, 0);
            this.tabPage53.TabIndex = 0;
            this.tabPage53.Text = global::StringLookup.MessageTable.GetString(0xbaaa);
            this.tabPage53.UseVisualStyleBackColor = true;
            // 
            // tabPage54
            // 
            this.tabPage54.Location = new System.Drawing.Point(4, 22);
            this.tabPage54.Name = global::StringLookup.MessageTable.GetString(0xbac0);
            this.tabPage54.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage54.Size = new System.Drawing.Size(0, 0);
            this.tabPage54.TabIndex = 1;
            this.tabPage54.Text = global::StringLookup.MessageTable.GetString(0xbac0);
            this.tabPage54.UseVisualStyleBackColor = true;
            // 
            // groupBox125
            // 
            this.groupBox125.Controls.Add((System.Windows.Forms.Control)this.Skill114AttackRange);
            this.groupBox125.Controls.Add((System.Windows.Forms.Control)this.label259);
            this.groupBox125.Location = new System.Drawing.Point(24, 183);
            this.groupBox125.Name = global::StringLookup.MessageTable.GetString(0xbad6);
            this.groupBox125.Size = new System.Drawing.Size(200, 60);
            this.groupBox125.TabIndex = 5;
            this.groupBox125.TabStop = false;
            this.groupBox125.Text = global::StringLookup.MessageTable.GetString(0x8b72);
            // 
            // Skill114AttackRange
            // 
            this.Skill114AttackRange.Location = new System.Drawing.Point(53, 23);
            this.Skill114AttackRange.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.Skill114AttackRange.Name = global::StringLookup.MessageTable.GetString(0xbaf0);
            this.Skill114AttackRange.Size = new System.Drawing.Size(57, 21);
            this.Skill114AttackRange.TabIndex = 2;
            this.Skill114AttackRange.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(9, 26);
            this.label259.Name = global::StringLookup.MessageTable.GetString(0xbb1a);
            this.label259.Size = new System.Drawing.Size(41, 12);
            this.label259.TabIndex = 0;
            this.label259.Text = global::StringLookup.MessageTable.GetString(0x8bc2);
            // 
            // groupBox126
            // 
            this.groupBox126.Controls.Add((System.Windows.Forms.Control)this.label260);
            this.groupBox126.Controls.Add((System.Windows.Forms.Control)this.Skill114PowerRate);
            this.groupBox126.Controls.Add((System.Windows.Forms.Control)this.label261);
            this.groupBox126.Location = new System.Drawing.Point(24, 105);
            this.groupBox126.Name = global::StringLookup.MessageTable.GetString(0xbb2e);
            this.groupBox126.Size = new System.Drawing.Size(200, 60);
            this.groupBox126.TabIndex = 4;
            this.groupBox126.TabStop = false;
            this.groupBox126.Text = global::StringLookup.MessageTable.GetString(0x87c4);
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Location = new System.Drawing.Point(114, 28);
            this.label260.Name = global::StringLookup.MessageTable.GetString(0xbb48);
            this.label260.Size = new System.Drawing.Size(29, 12);
            this.label260.TabIndex = 3;
            this.label260.Text = global::StringLookup.MessageTable.GetString(0x86fa);
            // 
            // Skill114PowerRate
            // 
            this.Skill114PowerRate.Location = new System.Drawing.Point(53, 23);
            this.Skill114PowerRate.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.Skill114PowerRate.Name = global::StringLookup.MessageTable.GetString(0xbb5c);
            this.Skill114PowerRate.Size = new System.Drawing.Size(57, 21);
            this.Skill114PowerRate.TabIndex = 2;
            this.Skill114PowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Location = new System.Drawing.Point(9, 26);
            this.label261.Name = global::StringLookup.MessageTable.GetString(0xbb82);
            this.label261.Size = new System.Drawing.Size(41, 12);
            this.label261.TabIndex = 0;
            this.label261.Text = global::StringLookup.MessageTable.GetString(0x8b50);
            // 
            // groupBox127
            // 
            this.groupBox127.Controls.Add((System.Windows.Forms.Control)this.label262);
            this.groupBox127.Controls.Add((System.Windows.Forms.Control)this.SkillWaitTimes114);
            this.groupBox127.Controls.Add((System.Windows.Forms.Control)this.label263);
            this.groupBox127.Location = new System.Drawing.Point(24, 24);
            this.groupBox127.Name = global::StringLookup.MessageTable.GetString(0xbb96);
            this.groupBox127.Size = new System.Drawing.Size(200, 64);
            this.groupBox127.TabIndex = 3;
            this.groupBox127.TabStop = false;
            this.groupBox127.Text = global::StringLookup.MessageTable.GetString(0x8782);
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(114, 30);
            this.label262.Name = global::StringLookup.MessageTable.GetString(0xbbb0);
            this.label262.Size = new System.Drawing.Size(17, 12);
            this.label262.TabIndex = 6;
            this.label262.Text = global::StringLookup.MessageTable.GetString(0x59c6);
            // 
            // SkillWaitTimes114
            // 
            this.SkillWaitTimes114.Location = new System.Drawing.Point(51, 25);
            this.SkillWaitTimes114.Maximum = new decimal(new int[4] {
             1000000,
             0,
             0,
             0});
            this.SkillWaitTimes114.Name = global::StringLookup.MessageTable.GetString(0xbbc4);
            this.SkillWaitTimes114.Size = new System.Drawing.Size(57, 21);
            this.SkillWaitTimes114.TabIndex = 5;
            this.SkillWaitTimes114.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Location = new System.Drawing.Point(9, 28);
            this.label263.Name = global::StringLookup.MessageTable.GetString(0xbbea);
            this.label263.Size = new System.Drawing.Size(41, 12);
            this.label263.TabIndex = 4;
            this.label263.Text = global::StringLookup.MessageTable.GetString(0x59ee);
            // 
            // tabPage55
            // 
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label299);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP0);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label298);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP8);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label297);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP9);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label296);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP7);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label295);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP5);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label294);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP6);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label293);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP4);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label292);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP3);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label291);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP2);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label290);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.label289);
            this.tabPage55.Controls.Add((System.Windows.Forms.Control)this.skill31HP1);
            this.tabPage55.Location = new System.Drawing.Point(4, 22);
            this.tabPage55.Name = global::StringLookup.MessageTable.GetString(0xbbfe);
            this.tabPage55.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage55.Size = new System.Drawing.Size(490, 447);
            this.tabPage55.TabIndex = 3;
            this.tabPage55.Text = global::StringLookup.MessageTable.GetString(0x1f3a);
            this.tabPage55.UseVisualStyleBackColor = true;
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(23, 39);
            this.label299.Name = global::StringLookup.MessageTable.GetString(0xbc14);
            this.label299.Size = new System.Drawing.Size(41, 12);
            this.label299.TabIndex = 20;
            this.label299.Text = global::StringLookup.MessageTable.GetString(0xbc28);
            // 
            // skill31HP0
            // 
            this.skill31HP0.Location = new System.Drawing.Point(70, 36);
            this.skill31HP0.Name = global::StringLookup.MessageTable.GetString(0x6506);
            this.skill31HP0.Size = new System.Drawing.Size(100, 21);
            this.skill31HP0.TabIndex = 19;
            this.skill31HP0.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Location = new System.Drawing.Point(20, 267);
            this.label298.Name = global::StringLookup.MessageTable.GetString(0xbc32);
            this.label298.Size = new System.Drawing.Size(41, 12);
            this.label298.TabIndex = 18;
            this.label298.Text = global::StringLookup.MessageTable.GetString(0xbc46);
            // 
            // skill31HP8
            // 
            this.skill31HP8.Location = new System.Drawing.Point(67, 264);
        }
    }
}
