using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using JsonFx.Json;
using ScintillaNET;
using AutocompleteMenuNS;
using WeifenLuo.WinFormsUI.Docking;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace BravoRix
{
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// Every control field must already be constructed before this runs; NoInlining keeps this
        /// a separate method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart4()
        {
            this.suitAttr_ModifyBtn.Text = "修改";
            this.suitAttr_ModifyBtn.UseVisualStyleBackColor = true;
            this.suitAttr_ModifyBtn.Click += new System.EventHandler(this.suitAttr_ModifyBtn_Click);

            this.suitAttr_DelBtn.Enabled = false;
            this.suitAttr_DelBtn.FlatAppearance.BorderSize = 2;
            this.suitAttr_DelBtn.Location = new System.Drawing.Point(603, 512);
            this.suitAttr_DelBtn.Name = "suitAttr_DelBtn";
            this.suitAttr_DelBtn.Size = new System.Drawing.Size(66, 23);
            this.suitAttr_DelBtn.TabIndex = 35;
            this.suitAttr_DelBtn.Text = "删除";
            this.suitAttr_DelBtn.UseVisualStyleBackColor = true;
            this.suitAttr_DelBtn.Click += new System.EventHandler(this.suitAttr_DelBtn_Click);

            this.suitAttr_AddBtn.Location = new System.Drawing.Point(518, 512);
            this.suitAttr_AddBtn.Name = "suitAttr_AddBtn";
            this.suitAttr_AddBtn.Size = new System.Drawing.Size(76, 23);
            this.suitAttr_AddBtn.TabIndex = 34;
            this.suitAttr_AddBtn.Text = "新建属性";
            this.suitAttr_AddBtn.UseVisualStyleBackColor = true;
            this.suitAttr_AddBtn.Click += new System.EventHandler(this.suitAttr_AddBtn_Click);

            this.textBox14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox14.Location = new System.Drawing.Point(72, 539);
            this.textBox14.MaxLength = 11000;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(404, 21);
            this.textBox14.TabIndex = 26;

            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(6, 542);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 33;
            this.label16.Text = "激活效果";

            this.suitCount_numericUpDown.Location = new System.Drawing.Point(192, 477);
            this.suitCount_numericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.suitCount_numericUpDown.Name = "suitCount_numericUpDown";
            this.suitCount_numericUpDown.Size = new System.Drawing.Size(48, 21);
            this.suitCount_numericUpDown.TabIndex = 30;

            this.suitId_numericUpDown.Location = new System.Drawing.Point(72, 476);
            this.suitId_numericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.suitId_numericUpDown.Name = "suitId_numericUpDown";
            this.suitId_numericUpDown.Size = new System.Drawing.Size(43, 21);
            this.suitId_numericUpDown.TabIndex = 27;

            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(130, 480);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "技能总数量:";

            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.suitAttrListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 468);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "属性列表";

            this.suitAttrListView.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.suitAttrListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suitAttrListView.FullRowSelect = true;
            this.suitAttrListView.GridLines = true;
            this.suitAttrListView.Location = new System.Drawing.Point(3, 17);
            this.suitAttrListView.MultiSelect = false;
            this.suitAttrListView.Name = "suitAttrListView";
            this.suitAttrListView.Size = new System.Drawing.Size(470, 448);
            this.suitAttrListView.TabIndex = 1;
            this.suitAttrListView.UseCompatibleStateImageBehavior = false;
            this.suitAttrListView.View = System.Windows.Forms.View.Tile;
            this.suitAttrListView.SelectedIndexChanged += new System.EventHandler(this.suitAttrListView_SelectedIndexChanged);

            this.tabPage_suitRemark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_suitRemark.Controls.Add(this.suitAttr_Desc_SaveBtn);
            this.tabPage_suitRemark.Controls.Add(this.suitAttr_Desc_TextBox);
            this.tabPage_suitRemark.Location = new System.Drawing.Point(4, 22);
            this.tabPage_suitRemark.Name = "tabPage_suitRemark";
            this.tabPage_suitRemark.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_suitRemark.Size = new System.Drawing.Size(922, 586);
            this.tabPage_suitRemark.TabIndex = 1;
            this.tabPage_suitRemark.Text = "备注";

            this.suitAttr_Desc_SaveBtn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.suitAttr_Desc_SaveBtn.Location = new System.Drawing.Point(659, 536);
            this.suitAttr_Desc_SaveBtn.Name = "suitAttr_Desc_SaveBtn";
            this.suitAttr_Desc_SaveBtn.Size = new System.Drawing.Size(87, 36);
            this.suitAttr_Desc_SaveBtn.TabIndex = 2;
            this.suitAttr_Desc_SaveBtn.Text = "保存";
            this.suitAttr_Desc_SaveBtn.UseVisualStyleBackColor = true;
            this.suitAttr_Desc_SaveBtn.Click += new System.EventHandler(this.suitAttr_Desc_SaveBtn_Click);

            this.suitAttr_Desc_TextBox.Location = new System.Drawing.Point(10, 9);
            this.suitAttr_Desc_TextBox.Multiline = true;
            this.suitAttr_Desc_TextBox.Name = "suitAttr_Desc_TextBox";
            this.suitAttr_Desc_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.suitAttr_Desc_TextBox.Size = new System.Drawing.Size(900, 521);
            this.suitAttr_Desc_TextBox.TabIndex = 0;
            this.suitAttr_Desc_TextBox.WordWrap = false;
            this.suitAttr_Desc_TextBox.TextChanged += new System.EventHandler(this.suitAttr_Desc_TextBox_TextChanged);

            this.tabPage_ItemEffect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_ItemEffect.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ItemEffect.Name = "tabPage_ItemEffect";
            this.tabPage_ItemEffect.Size = new System.Drawing.Size(930, 612);
            this.tabPage_ItemEffect.TabIndex = 4;
            this.tabPage_ItemEffect.Text = "物品属性";

            this.tabPage_ItemRemark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_ItemRemark.Controls.Add(this.ItemDesc_TextBox);
            this.tabPage_ItemRemark.Controls.Add(this.ItemDesc_SaveBtn);
            this.tabPage_ItemRemark.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ItemRemark.Name = "tabPage_ItemRemark";
            this.tabPage_ItemRemark.Size = new System.Drawing.Size(930, 612);
            this.tabPage_ItemRemark.TabIndex = 3;
            this.tabPage_ItemRemark.Text = "备注";

            this.ItemDesc_TextBox.Location = new System.Drawing.Point(7, 3);
            this.ItemDesc_TextBox.MaxLength = 32767000;
            this.ItemDesc_TextBox.Multiline = true;
            this.ItemDesc_TextBox.Name = "ItemDesc_TextBox";
            this.ItemDesc_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ItemDesc_TextBox.Size = new System.Drawing.Size(923, 562);
            this.ItemDesc_TextBox.TabIndex = 3;

            this.ItemDesc_SaveBtn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ItemDesc_SaveBtn.Location = new System.Drawing.Point(429, 571);
            this.ItemDesc_SaveBtn.Name = "ItemDesc_SaveBtn";
            this.ItemDesc_SaveBtn.Size = new System.Drawing.Size(87, 36);
            this.ItemDesc_SaveBtn.TabIndex = 1;
            this.ItemDesc_SaveBtn.Text = "保存";
            this.ItemDesc_SaveBtn.UseVisualStyleBackColor = true;
            this.ItemDesc_SaveBtn.Click += new System.EventHandler(this.ItemDesc_SaveBtn_Click);

            this.装备技能威力.BackColor = System.Drawing.Color.WhiteSmoke;
            this.装备技能威力.Controls.Add(this.skillpower_SaveBtn);
            this.装备技能威力.Controls.Add(this.skillpower_DelBtn);
            this.装备技能威力.Controls.Add(this.skillpower_ModifyBtn);
            this.装备技能威力.Controls.Add(this.skillpower_AddBtn);
            this.装备技能威力.Controls.Add(this.groupBox5);
            this.装备技能威力.Controls.Add(this.skillPower_Details_groupBox);
            this.装备技能威力.Controls.Add(this.groupBox3);
            this.装备技能威力.Location = new System.Drawing.Point(4, 22);
            this.装备技能威力.Name = "装备技能威力";
            this.装备技能威力.Padding = new System.Windows.Forms.Padding(3);
            this.装备技能威力.Size = new System.Drawing.Size(930, 612);
            this.装备技能威力.TabIndex = 5;
            this.装备技能威力.Text = "装备技能威力";

            this.skillpower_SaveBtn.Location = new System.Drawing.Point(808, 580);
            this.skillpower_SaveBtn.Name = "skillpower_SaveBtn";
            this.skillpower_SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.skillpower_SaveBtn.TabIndex = 6;
            this.skillpower_SaveBtn.Text = "保存";
            this.skillpower_SaveBtn.UseVisualStyleBackColor = true;
            this.skillpower_SaveBtn.Click += new System.EventHandler(this.skillpower_SaveBtn_Click);

            this.skillpower_DelBtn.Location = new System.Drawing.Point(717, 581);
            this.skillpower_DelBtn.Name = "skillpower_DelBtn";
            this.skillpower_DelBtn.Size = new System.Drawing.Size(75, 23);
            this.skillpower_DelBtn.TabIndex = 5;
            this.skillpower_DelBtn.Text = "删除";
            this.skillpower_DelBtn.UseVisualStyleBackColor = true;
            this.skillpower_DelBtn.Click += new System.EventHandler(this.skillpower_DelBtn_Click);

            this.skillpower_ModifyBtn.Location = new System.Drawing.Point(808, 552);
            this.skillpower_ModifyBtn.Name = "skillpower_ModifyBtn";
            this.skillpower_ModifyBtn.Size = new System.Drawing.Size(75, 23);
            this.skillpower_ModifyBtn.TabIndex = 4;
            this.skillpower_ModifyBtn.Text = "修改";
            this.skillpower_ModifyBtn.UseVisualStyleBackColor = true;
            this.skillpower_ModifyBtn.Click += new System.EventHandler(this.skillpower_ModifyBtn_Click);

            this.skillpower_AddBtn.Location = new System.Drawing.Point(717, 552);
            this.skillpower_AddBtn.Name = "skillpower_AddBtn";
            this.skillpower_AddBtn.Size = new System.Drawing.Size(75, 23);
            this.skillpower_AddBtn.TabIndex = 3;
            this.skillpower_AddBtn.Text = "新建属性";
            this.skillpower_AddBtn.UseVisualStyleBackColor = true;
            this.skillpower_AddBtn.Click += new System.EventHandler(this.skillpower_AddBtn_Click);

            this.groupBox5.Controls.Add(this.skillPower_powList_ListView);
            this.groupBox5.Location = new System.Drawing.Point(701, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 539);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "装备现有效果(双击参数编辑,点击技能点展开技能)";

            this.skillPower_powList_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skillPower_powList_ListView.FullRowSelect = true;
            this.skillPower_powList_ListView.Location = new System.Drawing.Point(3, 17);
            this.skillPower_powList_ListView.Name = "skillPower_powList_ListView";
            this.skillPower_powList_ListView.Size = new System.Drawing.Size(217, 519);
            this.skillPower_powList_ListView.TabIndex = 0;
            this.skillPower_powList_ListView.UseCompatibleStateImageBehavior = false;
            this.skillPower_powList_ListView.SelectedIndexChanged += new System.EventHandler(this.skillPower_powList_ListView_SelectedIndexChanged);

            this.skillPower_Details_groupBox.Controls.Add(this.skillPowner_dataGridView);
            this.skillPower_Details_groupBox.Location = new System.Drawing.Point(213, 6);
            this.skillPower_Details_groupBox.Name = "skillPower_Details_groupBox";
            this.skillPower_Details_groupBox.Size = new System.Drawing.Size(482, 600);
            this.skillPower_Details_groupBox.TabIndex = 1;
            this.skillPower_Details_groupBox.TabStop = false;
            this.skillPower_Details_groupBox.Text = "添加技能威力";

            this.skillPowner_dataGridView.AllowUserToAddRows = false;
            this.skillPowner_dataGridView.AllowUserToDeleteRows = false;
            this.skillPowner_dataGridView.AllowUserToResizeRows = false;
            this.skillPowner_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.skillPowner_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.skillPowner_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skillPowner_dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.skillPowner_dataGridView.Location = new System.Drawing.Point(3, 17);
            this.skillPowner_dataGridView.Name = "skillPowner_dataGridView";
            this.skillPowner_dataGridView.RowTemplate.Height = 23;
            this.skillPowner_dataGridView.Size = new System.Drawing.Size(476, 580);
            this.skillPowner_dataGridView.TabIndex = 0;
            this.skillPowner_dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.skillPowner_dataGridView_CellBeginEdit);
            this.skillPowner_dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skillPowner_dataGridView_CellContentClick);
            this.skillPowner_dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.skillPowner_dataGridView_CellValueChanged);
            this.skillPowner_dataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.skillPowner_dataGridView_CellValueChanged);
            this.skillPowner_dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.skillPowner_dataGridView_CellValueChanged);

            this.groupBox3.Controls.Add(this.skillPower_ItemList_ListView);
            this.groupBox3.Location = new System.Drawing.Point(3, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 600);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "物品列表(双击编辑,右键添加装备)";

            this.skillPower_ItemList_ListView.ContextMenuStrip = this.skillPowerItem_contextMenuStrip;
            this.skillPower_ItemList_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skillPower_ItemList_ListView.Location = new System.Drawing.Point(3, 17);
            this.skillPower_ItemList_ListView.MultiSelect = false;
            this.skillPower_ItemList_ListView.Name = "skillPower_ItemList_ListView";
            this.skillPower_ItemList_ListView.Size = new System.Drawing.Size(198, 580);
            this.skillPower_ItemList_ListView.TabIndex = 0;
            this.skillPower_ItemList_ListView.UseCompatibleStateImageBehavior = false;
            this.skillPower_ItemList_ListView.SelectedIndexChanged += new System.EventHandler(this.skillPower_ItemList_ListView_SelectedIndexChanged);
            this.skillPower_ItemList_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skillPower_ItemList_ListView_KeyDown);
            this.skillPower_ItemList_ListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skillPower_ItemList_ListView_MouseDown);
            this.skillPower_ItemList_ListView.MouseEnter += new System.EventHandler(this.skillPower_ItemList_ListView_MouseEnter);

            this.内挂捡取.Controls.Add(this.filterItem_ModifyType_ComboBox);
            this.内挂捡取.Controls.Add(this.label29);
            this.内挂捡取.Controls.Add(this.filterItem_DelAll_Button);
            this.内挂捡取.Controls.Add(this.filterItem_AddAll_Button);
            this.内挂捡取.Controls.Add(this.button5);
            this.内挂捡取.Controls.Add(this.checkBox6);
            this.内挂捡取.Controls.Add(this.checkBox5);
            this.内挂捡取.Controls.Add(this.filterItem_Save_Button);
            this.内挂捡取.Controls.Add(this.filterItem_Del_Button);
            this.内挂捡取.Controls.Add(this.filterItem_Modify_Button);
            this.内挂捡取.Controls.Add(this.filterItem_Add_Button);
            this.内挂捡取.Controls.Add(this.groupBox11);
            this.内挂捡取.Controls.Add(this.filterItem_Name_TextBox);
            this.内挂捡取.Controls.Add(this.label15);
            this.内挂捡取.Controls.Add(this.filterItem_TypeName_ComboBox);
            this.内挂捡取.Controls.Add(this.label25);
            this.内挂捡取.Controls.Add(this.内挂捡取_捡取列表_ListView);
            this.内挂捡取.Controls.Add(this.groupBox10);
            this.内挂捡取.Location = new System.Drawing.Point(4, 22);
            this.内挂捡取.Name = "内挂捡取";
            this.内挂捡取.Size = new System.Drawing.Size(930, 612);
            this.内挂捡取.TabIndex = 6;
            this.内挂捡取.Text = "内挂捡取";
            this.内挂捡取.UseVisualStyleBackColor = true;

            this.filterItem_ModifyType_ComboBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.filterItem_ModifyType_ComboBox.FormattingEnabled = true;
            this.filterItem_ModifyType_ComboBox.Items.AddRange(new object[] {
            "白",
            "蓝",
            "紫",
            "橙",
            "金",
            "绿",
            "粉",
            "红"});
            this.filterItem_ModifyType_ComboBox.Location = new System.Drawing.Point(91, 527);
            this.filterItem_ModifyType_ComboBox.Name = "filterItem_ModifyType_ComboBox";
            this.filterItem_ModifyType_ComboBox.Size = new System.Drawing.Size(117, 24);
            this.filterItem_ModifyType_ComboBox.TabIndex = 27;
            this.filterItem_ModifyType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.filterItem_Attr_CheckedChanged);

            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(12, 531);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 16);
            this.label29.TabIndex = 26;
            this.label29.Text = "修改道具灵光";

            this.filterItem_DelAll_Button.Location = new System.Drawing.Point(655, 566);
            this.filterItem_DelAll_Button.Name = "filterItem_DelAll_Button";
            this.filterItem_DelAll_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_DelAll_Button.TabIndex = 25;
            this.filterItem_DelAll_Button.Text = "删除全部";
            this.filterItem_DelAll_Button.UseVisualStyleBackColor = true;
            this.filterItem_DelAll_Button.Click += new System.EventHandler(this.filterItem_DelAll_Button_Click);

            this.filterItem_AddAll_Button.Location = new System.Drawing.Point(571, 567);
            this.filterItem_AddAll_Button.Name = "filterItem_AddAll_Button";
            this.filterItem_AddAll_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_AddAll_Button.TabIndex = 24;
            this.filterItem_AddAll_Button.Text = "添加全部";
            this.filterItem_AddAll_Button.UseVisualStyleBackColor = true;
            this.filterItem_AddAll_Button.Click += new System.EventHandler(this.filterItem_AddAll_Button_Click);

            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(384, 565);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(183, 32);
            this.button5.TabIndex = 23;
            this.button5.Text = "加强装备捡取";
            this.button5.UseVisualStyleBackColor = true;

            this.checkBox6.AutoSize = true;
            this.checkBox6.Enabled = false;
            this.checkBox6.Location = new System.Drawing.Point(13, 577);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(168, 16);
            this.checkBox6.TabIndex = 22;
            this.checkBox6.Text = "披风巨云 捡取技能威力装备";
            this.checkBox6.UseVisualStyleBackColor = true;

            this.checkBox5.AutoSize = true;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(13, 555);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(216, 16);
            this.checkBox5.TabIndex = 21;
            this.checkBox5.Text = "血盟军盔(血战盟魂) 捡取限量白药设置";
            this.checkBox5.UseVisualStyleBackColor = true;

            this.filterItem_Save_Button.Location = new System.Drawing.Point(655, 525);
            this.filterItem_Save_Button.Name = "filterItem_Save_Button";
            this.filterItem_Save_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_Save_Button.TabIndex = 20;
            this.filterItem_Save_Button.Text = "保存";
            this.filterItem_Save_Button.UseVisualStyleBackColor = true;
            this.filterItem_Save_Button.Click += new System.EventHandler(this.filterItem_Save_Button_Click);

            this.filterItem_Del_Button.Location = new System.Drawing.Point(655, 493);
            this.filterItem_Del_Button.Name = "filterItem_Del_Button";
            this.filterItem_Del_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_Del_Button.TabIndex = 19;
            this.filterItem_Del_Button.Text = "删除";
            this.filterItem_Del_Button.UseVisualStyleBackColor = true;
            this.filterItem_Del_Button.Click += new System.EventHandler(this.filterItem_Del_Button_Click);

            this.filterItem_Modify_Button.Location = new System.Drawing.Point(571, 525);
            this.filterItem_Modify_Button.Name = "filterItem_Modify_Button";
            this.filterItem_Modify_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_Modify_Button.TabIndex = 18;
            this.filterItem_Modify_Button.Text = "修改";
            this.filterItem_Modify_Button.UseVisualStyleBackColor = true;
            this.filterItem_Modify_Button.Click += new System.EventHandler(this.filterItem_Modify_Button_Click);

            this.filterItem_Add_Button.Location = new System.Drawing.Point(571, 494);
            this.filterItem_Add_Button.Name = "filterItem_Add_Button";
            this.filterItem_Add_Button.Size = new System.Drawing.Size(78, 28);
            this.filterItem_Add_Button.TabIndex = 17;
            this.filterItem_Add_Button.Text = "添加";
            this.filterItem_Add_Button.UseVisualStyleBackColor = true;
            this.filterItem_Add_Button.Click += new System.EventHandler(this.filterItem_Add_Button_Click);

            this.groupBox11.Controls.Add(this.filterItem_Attr_内挂隐藏_CheckBox);
            this.groupBox11.Controls.Add(this.filterItem_Attr_显示名称_CheckBox);
            this.groupBox11.Controls.Add(this.filterItem_Attr_自动捡取_CheckBox);
            this.groupBox11.Controls.Add(this.filterItem_Attr_极品提示_CheckBox);
            this.groupBox11.Location = new System.Drawing.Point(214, 495);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(351, 52);
            this.groupBox11.TabIndex = 16;
            this.groupBox11.TabStop = false;

            this.filterItem_Attr_内挂隐藏_CheckBox.AutoSize = true;
            this.filterItem_Attr_内挂隐藏_CheckBox.Location = new System.Drawing.Point(256, 24);
            this.filterItem_Attr_内挂隐藏_CheckBox.Name = "filterItem_Attr_内挂隐藏_CheckBox";
            this.filterItem_Attr_内挂隐藏_CheckBox.Size = new System.Drawing.Size(72, 16);
            this.filterItem_Attr_内挂隐藏_CheckBox.TabIndex = 3;
            this.filterItem_Attr_内挂隐藏_CheckBox.Text = "内挂隐藏";
            this.filterItem_Attr_内挂隐藏_CheckBox.UseVisualStyleBackColor = true;
            this.filterItem_Attr_内挂隐藏_CheckBox.CheckedChanged += new System.EventHandler(this.filterItem_Attr_CheckedChanged);

            this.filterItem_Attr_显示名称_CheckBox.AutoSize = true;
            this.filterItem_Attr_显示名称_CheckBox.Location = new System.Drawing.Point(175, 24);
            this.filterItem_Attr_显示名称_CheckBox.Name = "filterItem_Attr_显示名称_CheckBox";
            this.filterItem_Attr_显示名称_CheckBox.Size = new System.Drawing.Size(72, 16);
            this.filterItem_Attr_显示名称_CheckBox.TabIndex = 2;
            this.filterItem_Attr_显示名称_CheckBox.Text = "显示名称";
            this.filterItem_Attr_显示名称_CheckBox.UseVisualStyleBackColor = true;
            this.filterItem_Attr_显示名称_CheckBox.CheckedChanged += new System.EventHandler(this.filterItem_Attr_CheckedChanged);

            this.filterItem_Attr_自动捡取_CheckBox.AutoSize = true;
            this.filterItem_Attr_自动捡取_CheckBox.Location = new System.Drawing.Point(94, 24);
            this.filterItem_Attr_自动捡取_CheckBox.Name = "filterItem_Attr_自动捡取_CheckBox";
            this.filterItem_Attr_自动捡取_CheckBox.Size = new System.Drawing.Size(72, 16);
            this.filterItem_Attr_自动捡取_CheckBox.TabIndex = 1;
            this.filterItem_Attr_自动捡取_CheckBox.Text = "自动捡取";
            this.filterItem_Attr_自动捡取_CheckBox.UseVisualStyleBackColor = true;
            this.filterItem_Attr_自动捡取_CheckBox.CheckedChanged += new System.EventHandler(this.filterItem_Attr_CheckedChanged);

            this.filterItem_Attr_极品提示_CheckBox.AutoSize = true;
            this.filterItem_Attr_极品提示_CheckBox.Location = new System.Drawing.Point(13, 24);
            this.filterItem_Attr_极品提示_CheckBox.Name = "filterItem_Attr_极品提示_CheckBox";
            this.filterItem_Attr_极品提示_CheckBox.Size = new System.Drawing.Size(72, 16);
            this.filterItem_Attr_极品提示_CheckBox.TabIndex = 0;
            this.filterItem_Attr_极品提示_CheckBox.Text = "极品提示";
            this.filterItem_Attr_极品提示_CheckBox.UseVisualStyleBackColor = true;
            this.filterItem_Attr_极品提示_CheckBox.CheckedChanged += new System.EventHandler(this.filterItem_Attr_CheckedChanged);

            this.filterItem_Name_TextBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.filterItem_Name_TextBox.Location = new System.Drawing.Point(91, 495);
            this.filterItem_Name_TextBox.Name = "filterItem_Name_TextBox";
            this.filterItem_Name_TextBox.ReadOnly = true;
            this.filterItem_Name_TextBox.Size = new System.Drawing.Size(117, 26);
            this.filterItem_Name_TextBox.TabIndex = 15;

            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(13, 501);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 14;
            this.label15.Text = "物品名称";

            this.filterItem_TypeName_ComboBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.filterItem_TypeName_ComboBox.FormattingEnabled = true;
            this.filterItem_TypeName_ComboBox.Items.AddRange(new object[] {
            "白",
            "蓝",
            "紫",
            "橙",
            "金",
            "绿",
            "粉",
            "红"});
            this.filterItem_TypeName_ComboBox.Location = new System.Drawing.Point(265, 572);
            this.filterItem_TypeName_ComboBox.Name = "filterItem_TypeName_ComboBox";
            this.filterItem_TypeName_ComboBox.Size = new System.Drawing.Size(117, 24);
            this.filterItem_TypeName_ComboBox.TabIndex = 13;
            this.filterItem_TypeName_ComboBox.SelectedIndexChanged += new System.EventHandler(this.filterItem_TypeName_ComboBox_SelectedIndexChanged);
            this.filterItem_TypeName_ComboBox.SelectionChangeCommitted += new System.EventHandler(this.filterItem_TypeName_ComboBox_SelectionChangeCommitted);
            this.filterItem_TypeName_ComboBox.SelectedValueChanged += new System.EventHandler(this.filterItem_TypeName_ComboBox_SelectedValueChanged);

            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(187, 576);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 16);
            this.label25.TabIndex = 12;
            this.label25.Text = "道具灵光:";

            this.内挂捡取_捡取列表_ListView.FullRowSelect = true;
            this.内挂捡取_捡取列表_ListView.GridLines = true;
            this.内挂捡取_捡取列表_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.内挂捡取_捡取列表_ListView.Location = new System.Drawing.Point(3, 3);
            this.内挂捡取_捡取列表_ListView.MultiSelect = false;
            this.内挂捡取_捡取列表_ListView.Name = "内挂捡取_捡取列表_ListView";
            this.内挂捡取_捡取列表_ListView.Size = new System.Drawing.Size(730, 486);
            this.内挂捡取_捡取列表_ListView.TabIndex = 11;
            this.内挂捡取_捡取列表_ListView.UseCompatibleStateImageBehavior = false;
            this.内挂捡取_捡取列表_ListView.SelectedIndexChanged += new System.EventHandler(this.内挂捡取_捡取列表_ListView_SelectedIndexChanged);

            this.groupBox10.Controls.Add(this.内挂捡取_物品_ListView);
            this.groupBox10.Location = new System.Drawing.Point(741, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(186, 600);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "物品列表(双击编辑,右键添加装备)";

            this.内挂捡取_物品_ListView.ContextMenuStrip = this.skillPowerItem_contextMenuStrip;
            this.内挂捡取_物品_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.内挂捡取_物品_ListView.FullRowSelect = true;
            this.内挂捡取_物品_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.内挂捡取_物品_ListView.Location = new System.Drawing.Point(3, 17);
            this.内挂捡取_物品_ListView.MultiSelect = false;
            this.内挂捡取_物品_ListView.Name = "内挂捡取_物品_ListView";
            this.内挂捡取_物品_ListView.ShowItemToolTips = true;
            this.内挂捡取_物品_ListView.Size = new System.Drawing.Size(180, 580);
            this.内挂捡取_物品_ListView.TabIndex = 0;
            this.内挂捡取_物品_ListView.UseCompatibleStateImageBehavior = false;
            this.内挂捡取_物品_ListView.View = System.Windows.Forms.View.Details;
            this.内挂捡取_物品_ListView.SelectedIndexChanged += new System.EventHandler(this.内挂捡取_物品_ListView_SelectedIndexChanged);
            this.内挂捡取_物品_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.内挂捡取_物品_ListView_KeyDown);
            this.内挂捡取_物品_ListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.内挂捡取_物品_ListView_MouseDown);
            this.内挂捡取_物品_ListView.MouseEnter += new System.EventHandler(this.内挂捡取_物品_ListView_MouseEnter);

            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.skillNameTextbox);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(930, 612);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "技能书模板";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Red;
            this.checkBox1.Location = new System.Drawing.Point(278, 112);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(246, 16);
            this.checkBox1.TabIndex = 49;
            this.checkBox1.Text = "技能书模板为装备道具技能威力模板设置";
            this.checkBox1.UseVisualStyleBackColor = true;

            this.groupBox13.Controls.Add(this.skilltemplatelistView);
            this.groupBox13.Location = new System.Drawing.Point(574, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(213, 595);
            this.groupBox13.TabIndex = 47;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "技能书模板列表(左击预览)";

            this.skilltemplatelistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skilltemplatelistView.FullRowSelect = true;
            this.skilltemplatelistView.Location = new System.Drawing.Point(3, 17);
            this.skilltemplatelistView.MultiSelect = false;
            this.skilltemplatelistView.Name = "skilltemplatelistView";
            this.skilltemplatelistView.Size = new System.Drawing.Size(207, 575);
            this.skilltemplatelistView.TabIndex = 1;
            this.skilltemplatelistView.UseCompatibleStateImageBehavior = false;
            this.skilltemplatelistView.View = System.Windows.Forms.View.Details;
            this.skilltemplatelistView.SelectedIndexChanged += new System.EventHandler(this.skilltemplatelistView_SelectedIndexChanged);

            this.button3.Location = new System.Drawing.Point(414, 137);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 46;
            this.button3.Text = "保存";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.button2.Location = new System.Drawing.Point(333, 137);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 45;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.button1.Location = new System.Drawing.Point(252, 137);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 44;
            this.button1.Text = "添加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.skillNameTextbox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.skillNameTextbox.Location = new System.Drawing.Point(342, 76);
            this.skillNameTextbox.Name = "skillNameTextbox";
            this.skillNameTextbox.Size = new System.Drawing.Size(117, 26);
            this.skillNameTextbox.TabIndex = 16;

            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(273, 81);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 2;
            this.label33.Text = "添加新名称";

            this.groupBox12.Controls.Add(this.customListView);
            this.groupBox12.Location = new System.Drawing.Point(7, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(213, 595);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "自定义查询(左击预览)";

            this.customListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customListView.FullRowSelect = true;
            this.customListView.Location = new System.Drawing.Point(3, 17);
            this.customListView.MultiSelect = false;
            this.customListView.Name = "customListView";
            this.customListView.Size = new System.Drawing.Size(207, 575);
            this.customListView.TabIndex = 1;
            this.customListView.UseCompatibleStateImageBehavior = false;
            this.customListView.View = System.Windows.Forms.View.Details;

            this.tabPage4.Controls.Add(this.numericUpDown19);
            this.tabPage4.Controls.Add(this.label92);
            this.tabPage4.Controls.Add(this.numericUpDown18);
            this.tabPage4.Controls.Add(this.label91);
            this.tabPage4.Controls.Add(this.label85);
            this.tabPage4.Controls.Add(this.numericUpDown2);
            this.tabPage4.Controls.Add(this.label62);
            this.tabPage4.Controls.Add(this.label61);
            this.tabPage4.Controls.Add(this.button7);
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.numericUpDown1);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.textBox1);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(930, 612);
            this.tabPage4.TabIndex = 8;
            this.tabPage4.Text = "制衣";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);

            this.numericUpDown19.Location = new System.Drawing.Point(793, 529);
            this.numericUpDown19.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown19.TabIndex = 20;
            this.numericUpDown19.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_ValueChanged);

            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(731, 533);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(53, 12);
            this.label92.TabIndex = 19;
            this.label92.Text = "靴子等级";

            this.numericUpDown18.Location = new System.Drawing.Point(793, 504);
            this.numericUpDown18.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown18.TabIndex = 18;
            this.numericUpDown18.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown18.ValueChanged += new System.EventHandler(this.numericUpDown18_ValueChanged);

            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(726, 507);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(65, 12);
            this.label91.TabIndex = 17;
            this.label91.Text = "腰带等级：";

            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.Red;
            this.label85.Location = new System.Drawing.Point(12, 594);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(179, 12);
            this.label85.TabIndex = 16;
            this.label85.Text = "衣服的数量 统一为生成的药水的10倍";
            this.label85.Click += new System.EventHandler(this.label85_Click);

            this.numericUpDown2.Location = new System.Drawing.Point(558, 504);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown2.TabIndex = 15;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);

            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(489, 507);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 14;
            this.label62.Text = "帽子等级：";

            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Red;
            this.label61.Location = new System.Drawing.Point(618, 588);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(299, 12);
            this.label61.TabIndex = 13;
            this.label61.Text = "选中列表里 衣服或者药剂的 名称 双击即可自动添加到右侧列表";

            this.button7.Location = new System.Drawing.Point(839, 557);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 12;
            this.button7.Text = "保存";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);

            this.button6.Location = new System.Drawing.Point(741, 557);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 11;
            this.button6.Text = "删除";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);

            this.button4.Location = new System.Drawing.Point(649, 557);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 10;
            this.button4.Text = "添加";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);

            this.numericUpDown1.Location = new System.Drawing.Point(558, 529);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown1.TabIndex = 9;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);

            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(489, 533);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 8;
            this.label59.Text = "衣服等级：";

            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(558, 478);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(175, 21);
            this.textBox1.TabIndex = 7;

            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(489, 482);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 6;
            this.label58.Text = "搜索名称：";

            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "帽子：",
            "靴子：",
            "腰带："});
            this.comboBox1.Location = new System.Drawing.Point(558, 452);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(175, 20);
            this.comboBox1.TabIndex = 5;

            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(489, 456);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 4;
            this.label48.Text = "药水类型：";

            this.groupBox16.Controls.Add(this.label46);
            this.groupBox16.Controls.Add(this.label44);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Controls.Add(this.thirdlistView);
            this.groupBox16.Controls.Add(this.secondlistView);
            this.groupBox16.Controls.Add(this.firstlistView);
            this.groupBox16.Location = new System.Drawing.Point(471, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(453, 432);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "选择对应的衣服";

            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(338, 18);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 12);
            this.label46.TabIndex = 5;
            this.label46.Text = "腰带：";

            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(188, 18);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "靴子：";

            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(36, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 3;
            this.label41.Text = "帽子：";

            this.thirdlistView.Location = new System.Drawing.Point(299, 37);
            this.thirdlistView.Name = "thirdlistView";
            this.thirdlistView.Size = new System.Drawing.Size(143, 389);
            this.thirdlistView.TabIndex = 2;
            this.thirdlistView.UseCompatibleStateImageBehavior = false;
            this.thirdlistView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.thirdlistView_ItemSelectionChanged);
            this.thirdlistView.SelectedIndexChanged += new System.EventHandler(this.thirdlistView_SelectedIndexChanged);
            this.thirdlistView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thirdlistView_MouseClick);

            this.secondlistView.Location = new System.Drawing.Point(145, 37);
            this.secondlistView.Name = "secondlistView";
            this.secondlistView.Size = new System.Drawing.Size(144, 389);
            this.secondlistView.TabIndex = 1;
            this.secondlistView.UseCompatibleStateImageBehavior = false;
            this.secondlistView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.secondlistView_ItemSelectionChanged);
            this.secondlistView.SelectedIndexChanged += new System.EventHandler(this.secondlistView_SelectedIndexChanged);
            this.secondlistView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.secondlistView_MouseClick);

            this.firstlistView.ForeColor = System.Drawing.Color.Black;
            this.firstlistView.Location = new System.Drawing.Point(8, 37);
            this.firstlistView.Name = "firstlistView";
            this.firstlistView.Size = new System.Drawing.Size(130, 389);
            this.firstlistView.TabIndex = 0;
            this.firstlistView.UseCompatibleStateImageBehavior = false;
            this.firstlistView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.firstlistView_ItemSelectionChanged);
            this.firstlistView.SelectedIndexChanged += new System.EventHandler(this.firstlistView_SelectedIndexChanged);
            this.firstlistView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.firstlistView_MouseClick);

            this.groupBox15.Controls.Add(this.box_listView);
            this.groupBox15.Location = new System.Drawing.Point(234, 4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(213, 585);
            this.groupBox15.TabIndex = 2;
        }
    }
}
