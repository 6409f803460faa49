using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : Form
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout here needs a matching EndInit and ResumeLayout.
        /// </summary>
        void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.SnowWindRange)).BeginInit();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SnowWindFrozenMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SnowWindFrozenRate)).BeginInit();
            this.groupBox36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SnowWindPowerRate)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tabPage34.SuspendLayout();
            this.groupBox97.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill83AttackRange)).BeginInit();
            this.groupBox89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill83FrozenMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skill83FrozenRate)).BeginInit();
            this.groupBox90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillPowerRates83)).BeginInit();
            this.groupBox91.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes83)).BeginInit();
            this.tabPage35.SuspendLayout();
            this.groupBox98.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill84AttackRange)).BeginInit();
            this.groupBox92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill84FrozenMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skill84FrozenRate)).BeginInit();
            this.groupBox93.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillPowerRates84)).BeginInit();
            this.groupBox94.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes84)).BeginInit();
            this.tabPage36.SuspendLayout();
            this.groupBox96.SuspendLayout();
            this.groupBox95.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FireDayPowerRate)).BeginInit();
            this.tabPage47.SuspendLayout();
            this.groupBox124.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterRoyaltyTime)).BeginInit();
            this.groupBox123.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MagTammingTargetHPRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagTammingTargetLevel)).BeginInit();
            this.groupBox122.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MagTammingCount)).BeginInit();
            this.groupBox121.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MagTammingLevel)).BeginInit();
            this.tabPage52.SuspendLayout();
            this.groupBox137.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MagTurnUndeadLevel)).BeginInit();
            //道士
            this.tabPage5.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupBox39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PerHealing)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.groupBox43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FireCharmPowerRate)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.groupBox37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill52AttackRange)).BeginInit();
            this.groupBox45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill52PowerRate)).BeginInit();
            this.tabPage17.SuspendLayout();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes51)).BeginInit();
            this.tabPage19.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmyOunsulMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmyOunsulTimeRate)).BeginInit();
            this.groupBox52.SuspendLayout();
            this.groupBox53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.tabPage20.SuspendLayout();
            this.groupBox38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.道士宠物_DataGridView)).BeginInit();
            this.groupBox56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DogzCount)).BeginInit();
            this.groupBox57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecallDogzWaiteTime)).BeginInit();
            this.tabPage21.SuspendLayout();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill57PowerRate)).BeginInit();
            this.groupBox61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill57AddHPRate)).BeginInit();
            this.tabPage26.SuspendLayout();
            this.groupBox71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill85SplitCount)).BeginInit();
            this.groupBox70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill85DecayPowerRate)).BeginInit();
            this.groupBox69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes85)).BeginInit();
            this.groupBox68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillPowerRates85)).BeginInit();
            this.tabPage40.SuspendLayout();
            this.groupBox107.SuspendLayout();
            this.tabPage41.SuspendLayout();
            this.groupBox111.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill86AmyOunsulMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skill86AmyOunsulTimeRate)).BeginInit();
            this.groupBox110.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill86FireCrossPowerRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Skill86FireCrossMaxTime)).BeginInit();
            this.groupBox109.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillPowerRates86)).BeginInit();
            this.groupBox108.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes86)).BeginInit();
            this.tabPage42.SuspendLayout();
            this.groupBox113.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElectrodelessPowerRate)).BeginInit();
            this.groupBox112.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElectrodelessWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElectrodelessBase)).BeginInit();
            this.tabPage43.SuspendLayout();
            this.groupBox115.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shengShouGridView)).BeginInit();
            this.groupBox114.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecallBigDogWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BigDogzCount)).BeginInit();
            this.tabPage44.SuspendLayout();
            this.groupBox117.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yueLingGridView)).BeginInit();
            this.groupBox116.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecallMonthSpiritWaiteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthSpiritCount)).BeginInit();
            this.tabPage45.SuspendLayout();
            this.groupBox118.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kulouGridView)).BeginInit();
            this.groupBox119.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecallBoneFammWaiteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoneFammCount)).BeginInit();
            this.tabPage37.SuspendLayout();
            this.魔法盾.SuspendLayout();
            this.tabPage38.SuspendLayout();
            this.groupBox101.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopySelfWaiteTime)).BeginInit();
            this.groupBox99.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopySelfExistTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopySelfMaxCount)).BeginInit();
            this.tabPage39.SuspendLayout();
            this.groupBox106.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseSuperShiledRate)).BeginInit();
            this.groupBox105.SuspendLayout();
            this.groupBox104.SuspendLayout();
            this.groupBox103.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpenSuperShiledRate)).BeginInit();
            this.groupBox102.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperShiledPowerRate)).BeginInit();
            this.groupBox100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LastSuperShiledTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuperShiledValidTime)).BeginInit();
            this.tabPage48.SuspendLayout();

            this.tabControl5.SuspendLayout();
            this.groupBox125.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill114AttackRange)).BeginInit();
            this.groupBox126.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Skill114PowerRate)).BeginInit();
            this.groupBox127.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillWaitTimes114)).BeginInit();

            #region 武藏
            this.tabPage55.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).BeginInit();
            this.groupBox47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            this.groupBox48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).BeginInit();
            this.groupBox54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).BeginInit();
            this.groupBox46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).BeginInit();
            this.tabPage22.SuspendLayout();
            this.groupBox60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown68)).BeginInit();
            this.groupBox59.SuspendLayout();
            this.groupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown67)).BeginInit();
            this.groupBox55.SuspendLayout();
            this.groupBox44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown66)).BeginInit();
            this.groupBox42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown63)).BeginInit();
            this.groupBox41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown62)).BeginInit();
            this.groupBox40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            this.tabPage46.SuspendLayout();
            this.groupBox120.SuspendLayout();
            this.tabPage49.SuspendLayout();
            this.groupBox131.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown80)).BeginInit();
            this.groupBox130.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown77)).BeginInit();
            this.groupBox129.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown75)).BeginInit();
            this.groupBox128.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.tabPage56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skill431time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skill431spdpct0)).BeginInit();
            #endregion
            this.SuspendLayout();
            // 
            // functionSetup_tabControl
            // 
            this.functionSetup_tabControl.Controls.Add(this.tabPage1);
            this.functionSetup_tabControl.Controls.Add(this.tabPage23);
            this.functionSetup_tabControl.Controls.Add(this.tabPage22);
            this.functionSetup_tabControl.Controls.Add(this.tabPage46);
            this.functionSetup_tabControl.Controls.Add(this.tabPage49);
            this.functionSetup_tabControl.Location = new System.Drawing.Point(-1, 0);
            this.functionSetup_tabControl.Name = "functionSetup_tabControl";
            this.functionSetup_tabControl.SelectedIndex = 0;
            this.functionSetup_tabControl.Size = new System.Drawing.Size(513, 563);
            this.functionSetup_tabControl.TabIndex = 0;
            this.functionSetup_tabControl.SelectedIndexChanged += new System.EventHandler(this.functionSetup_tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.functionSetup_SaveBtn);
            this.tabPage1.Controls.Add(this.SkillMagic_TabControl);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(505, 537);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "技能 魔法";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // functionSetup_SaveBtn
            // 
            this.functionSetup_SaveBtn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.functionSetup_SaveBtn.Location = new System.Drawing.Point(397, 505);
            this.functionSetup_SaveBtn.Name = "functionSetup_SaveBtn";
            this.functionSetup_SaveBtn.Size = new System.Drawing.Size(94, 29);
            this.functionSetup_SaveBtn.TabIndex = 1;
            this.functionSetup_SaveBtn.Text =  "保 存";
            this.functionSetup_SaveBtn.UseVisualStyleBackColor = true;
            this.functionSetup_SaveBtn.Click += new System.EventHandler(this.functionSetup_SaveBtn_Click);
            // 
            // SkillMagic_TabControl
            // 
            this.SkillMagic_TabControl.Controls.Add(this.tabPage2);
            this.SkillMagic_TabControl.Controls.Add(this.tabPage3);
            this.SkillMagic_TabControl.Controls.Add(this.tabPage4);
            this.SkillMagic_TabControl.Controls.Add(this.tabPage5);
            this.SkillMagic_TabControl.Controls.Add(this.tabPage37);
            this.SkillMagic_TabControl.Location = new System.Drawing.Point(0, 0);
            this.SkillMagic_TabControl.Multiline = true;
            this.SkillMagic_TabControl.Name = "SkillMagic_TabControl";
            this.SkillMagic_TabControl.SelectedIndex = 0;
            this.SkillMagic_TabControl.Size = new System.Drawing.Size(505, 505);
            this.SkillMagic_TabControl.TabIndex = 0;
            this.SkillMagic_TabControl.SelectedIndexChanged += new System.EventHandler(this.SkillMagic_TabControl_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(497, 479);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "战士";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.WarrAttackPower);
            this.groupBox10.Controls.Add(this.WarrAttackPowerLabel);
            this.groupBox10.Location = new System.Drawing.Point(194, 369);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(176, 63);
            this.groupBox10.TabIndex = 9;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text =  "攻杀";
            // 
            // WarrAttackPower
            // 
            this.WarrAttackPower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WarrAttackPower.Location = new System.Drawing.Point(69, 26);
            this.WarrAttackPower.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.WarrAttackPower.Name = "WarrAttackPower";
            this.WarrAttackPower.Size = new System.Drawing.Size(82, 21);
            this.WarrAttackPower.TabIndex = 1;
            this.WarrAttackPower.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // WarrAttackPowerLabel
            // 
            this.WarrAttackPowerLabel.AutoSize = true;
            this.WarrAttackPowerLabel.Location = new System.Drawing.Point(10, 30);
            this.WarrAttackPowerLabel.Name = "WarrAttackPowerLabel";
            this.WarrAttackPowerLabel.Size = new System.Drawing.Size(59, 12);
            this.WarrAttackPowerLabel.TabIndex = 0;
            this.WarrAttackPowerLabel.Text = "威力";
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(7, 369);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(177, 100);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text =  "转职技能";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.强化技能威力倍数值);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.强化技能等级组合框);
            this.groupBox8.Location = new System.Drawing.Point(194, 247);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(197, 105);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text =  "强化技能";
            // 
            // 强化技能威力倍数值
            // 
            this.强化技能威力倍数值.Location = new System.Drawing.Point(70, 66);
            this.强化技能威力倍数值.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.强化技能威力倍数值.Name = "强化技能威力倍数值";
            this.强化技能威力倍数值.Size = new System.Drawing.Size(120, 21);
            this.强化技能威力倍数值.TabIndex = 4;
            this.强化技能威力倍数值.ValueChanged += new System.EventHandler(this.技能威力倍数数字框_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "威力倍数";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 2;
            this.label5.Text =  "技能等级";
            // 
            // 强化技能等级组合框
            // 
            this.强化技能等级组合框.FormattingEnabled = true;
            this.强化技能等级组合框.Location = new System.Drawing.Point(70, 28);
            this.强化技能等级组合框.Name = "强化技能等级组合框";
            this.强化技能等级组合框.Size = new System.Drawing.Size(122, 20);
            this.强化技能等级组合框.TabIndex = 0;
            this.强化技能等级组合框.SelectedIndexChanged += new System.EventHandler(this.强化技能等级组合框_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(7, 248);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(177, 104);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text =  "技能";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox2);
            this.groupBox6.Location = new System.Drawing.Point(350, 130);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(133, 49);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text =  "回避";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(13, 21);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(84, 16);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text =  "启用 回避";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numericUpDown4);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(194, 130);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(149, 49);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text =  "金刚不坏";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Location = new System.Drawing.Point(85, 19);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(64, 21);
            this.numericUpDown4.TabIndex = 1;
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 0;
            this.label3.Text =  "间隔(毫秒·300)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(7, 130);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(177, 49);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text =  "攻速";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Enabled = false;
            this.numericUpDown5.Location = new System.Drawing.Point(52, 19);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(110, 21);
            this.numericUpDown5.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text =  "+4.5%";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.MagicLockRange);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(353, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 50);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text =  "锁行";
            // 
            // MagicLockRange
            // 
            this.MagicLockRange.Location = new System.Drawing.Point(42, 17);
            this.MagicLockRange.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.MagicLockRange.Name = "MagicLockRange";
            this.MagicLockRange.Size = new System.Drawing.Size(74, 21);
            this.MagicLockRange.TabIndex = 1;
            this.MagicLockRange.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text =  "格子";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(194, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(149, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text =  "忍耐 (未开启)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ViewRangeCanMagicAttack);
            this.groupBox1.Controls.Add(this.MagicAttackRage);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text =  "技能";
            // 
            // ViewRangeCanMagicAttack
            // 
            this.ViewRangeCanMagicAttack.AutoSize = true;
            this.ViewRangeCanMagicAttack.Location = new System.Drawing.Point(18, 47);
            this.ViewRangeCanMagicAttack.Name = "ViewRangeCanMagicAttack";
            this.ViewRangeCanMagicAttack.Size = new System.Drawing.Size(132, 16);
            this.ViewRangeCanMagicAttack.TabIndex = 2;
            this.ViewRangeCanMagicAttack.Text =  "可视敌人释放技能";
            this.ViewRangeCanMagicAttack.UseVisualStyleBackColor = true;
            this.ViewRangeCanMagicAttack.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // MagicAttackRage
            // 
            this.MagicAttackRage.Location = new System.Drawing.Point(76, 17);
            this.MagicAttackRage.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.MagicAttackRage.Name = "MagicAttackRage";
            this.MagicAttackRage.Size = new System.Drawing.Size(86, 21);
            this.MagicAttackRage.TabIndex = 1;
            this.MagicAttackRage.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text =  "攻击范围";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(497, 479);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text =  "法师";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage24);
            this.tabControl2.Controls.Add(this.tabPage25);
            this.tabControl2.Controls.Add(this.tabPage27);
            this.tabControl2.Controls.Add(this.tabPage28);
            this.tabControl2.Controls.Add(this.tabPage29);
            this.tabControl2.Controls.Add(this.tabPage30);
            this.tabControl2.Controls.Add(this.tabPage31);
            this.tabControl2.Controls.Add(this.tabPage32);
            this.tabControl2.Controls.Add(this.tabPage33);
            this.tabControl2.Controls.Add(this.tabPage50);
            this.tabControl2.Controls.Add(this.tabPage51);
            this.tabControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl2.Location = new System.Drawing.Point(12, 3);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(486, 480);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Location = new System.Drawing.Point(4, 48);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(478, 428);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "基本攻击魔法";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.Skill66HighPowerRate);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.Skill66HighAttackRate);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Location = new System.Drawing.Point(6, 124);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(253, 74);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text =  "攻击几率威力设置";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(208, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 17);
            this.label13.TabIndex = 4;
            this.label13.Text =  "倍数";
            // 
            // Skill66HighPowerRate
            // 
            this.Skill66HighPowerRate.Location = new System.Drawing.Point(110, 44);
            this.Skill66HighPowerRate.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.Skill66HighPowerRate.Name = "Skill66HighPowerRate";
            this.Skill66HighPowerRate.Size = new System.Drawing.Size(86, 23);
            this.Skill66HighPowerRate.TabIndex = 3;
            this.Skill66HighPowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 17);
            this.label10.TabIndex = 2;
            this.label10.Text =  "替换威力倍数";
            // 
            // Skill66HighAttackRate
            // 
            this.Skill66HighAttackRate.Location = new System.Drawing.Point(110, 17);
            this.Skill66HighAttackRate.Name = "Skill66HighAttackRate";
            this.Skill66HighAttackRate.Size = new System.Drawing.Size(86, 23);
            this.Skill66HighAttackRate.TabIndex = 1;
            this.Skill66HighAttackRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 17);
            this.label9.TabIndex = 0;
            this.label9.Text =  "替换几率设置";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.Skill66HitWaitTime);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Location = new System.Drawing.Point(6, 65);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(177, 53);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text =  "冷却时间";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 17);
            this.label12.TabIndex = 2;
            this.label12.Text =  "秒";
            // 
            // Skill66HitWaitTime
            // 
            this.Skill66HitWaitTime.Location = new System.Drawing.Point(46, 19);
            this.Skill66HitWaitTime.Name = "Skill66HitWaitTime";
            this.Skill66HitWaitTime.Size = new System.Drawing.Size(86, 23);
            this.Skill66HitWaitTime.TabIndex = 1;
            this.Skill66HitWaitTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 17);
            this.label8.TabIndex = 0;
            this.label8.Text =  "时间";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.Skill66PowerRate);
            this.groupBox11.Controls.Add(this.label7);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(177, 53);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text =  "威力倍数";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(136, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 17);
            this.label11.TabIndex = 2;
            this.label11.Text =  "倍数";
            // 
            // Skill66PowerRate
            // 
            this.Skill66PowerRate.Location = new System.Drawing.Point(45, 17);
            this.Skill66PowerRate.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.Skill66PowerRate.Name = "Skill66PowerRate";
            this.Skill66PowerRate.Size = new System.Drawing.Size(81, 23);
            this.Skill66PowerRate.TabIndex = 1;
            this.Skill66PowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 17);
            this.label7.TabIndex = 0;
            this.label7.Text =  "倍数";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox17);
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Controls.Add(this.groupBox14);
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Location = new System.Drawing.Point(4, 48);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(478, 428);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text =  "火电术";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.checkBox4);
            this.groupBox17.Location = new System.Drawing.Point(6, 130);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(133, 53);
            this.groupBox17.TabIndex = 6;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text =  "Skill-451";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(8, 21);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(87, 21);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text =  "已开启减速";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBox3);
            this.groupBox16.Location = new System.Drawing.Point(205, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(147, 53);
            this.groupBox16.TabIndex = 6;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text =  "烈火";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(10, 21);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(123, 21);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text =  "启用 烈火 效果";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label14);
            this.groupBox14.Controls.Add(this.FireHitWaitTime);
            this.groupBox14.Controls.Add(this.label15);
            this.groupBox14.Location = new System.Drawing.Point(6, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(177, 53);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text =  "冷却时间";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(136, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 17);
            this.label14.TabIndex = 2;
            this.label14.Text =  "秒";
            // 
            // FireHitWaitTime
            // 
            this.FireHitWaitTime.Location = new System.Drawing.Point(46, 19);
            this.FireHitWaitTime.Name = "FireHitWaitTime";
            this.FireHitWaitTime.Size = new System.Drawing.Size(86, 23);
            this.FireHitWaitTime.TabIndex = 1;
            this.FireHitWaitTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 17);
            this.label15.TabIndex = 0;
            this.label15.Text =  "时间";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label16);
            this.groupBox15.Controls.Add(this.FireHitPowerRate);
            this.groupBox15.Controls.Add(this.label17);
            this.groupBox15.Location = new System.Drawing.Point(6, 68);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(177, 53);
            this.groupBox15.TabIndex = 3;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text =  "威力倍数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(136, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 17);
            this.label16.TabIndex = 2;
            this.label16.Text =  "倍数";
            // 
            // FireHitPowerRate
            // 
            this.FireHitPowerRate.Location = new System.Drawing.Point(45, 17);
            this.FireHitPowerRate.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.FireHitPowerRate.Name = "FireHitPowerRate";
            this.FireHitPowerRate.Size = new System.Drawing.Size(81, 23);
            this.FireHitPowerRate.TabIndex = 1;
            this.FireHitPowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 17);
            this.label17.TabIndex = 0;
            this.label17.Text =  "倍数";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox18);
            this.tabPage8.Controls.Add(this.groupBox19);
            this.tabPage8.Location = new System.Drawing.Point(4, 48);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(478, 428);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "冰咆哮";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBox5);
            this.groupBox18.Location = new System.Drawing.Point(6, 7);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(133, 53);
            this.groupBox18.TabIndex = 8;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text =  "Skill-411";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(9, 21);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(99, 21);
            this.checkBox5.TabIndex = 0;
            this.checkBox5.Text =  "启用 冰咆哮";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label18);
            this.groupBox19.Controls.Add(this.SwordLongPowerRate);
            this.groupBox19.Controls.Add(this.label19);
            this.groupBox19.Location = new System.Drawing.Point(6, 66);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(177, 53);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text =  "威力倍数";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(136, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 17);
            this.label18.TabIndex = 2;
            this.label18.Text =  "倍数";
            // 
            // SwordLongPowerRate
            // 
            this.SwordLongPowerRate.Location = new System.Drawing.Point(45, 17);
            this.SwordLongPowerRate.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.SwordLongPowerRate.Name = "SwordLongPowerRate";
            this.SwordLongPowerRate.Size = new System.Drawing.Size(81, 23);
            this.SwordLongPowerRate.TabIndex = 1;
            this.SwordLongPowerRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 17);
            this.label19.TabIndex = 0;
            this.label19.Text =  "倍数";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox23);
            this.tabPage9.Controls.Add(this.groupBox20);
            this.tabPage9.Controls.Add(this.groupBox21);
            this.tabPage9.Controls.Add(this.groupBox22);
            this.tabPage9.Location = new System.Drawing.Point(4, 48);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(478, 428);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "魔法药";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.MotaeboMakePosion);
            this.groupBox23.Controls.Add(this.label22);
            this.groupBox23.Controls.Add(this.MotaeboMakePosionTime);
            this.groupBox23.Controls.Add(this.label23);
            this.groupBox23.Controls.Add(this.MotaeboMakePosionRate);
            this.groupBox23.Controls.Add(this.label24);
            this.groupBox23.Location = new System.Drawing.Point(176, 74);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(194, 106);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text =  "手动制造魔法药";
            // 
            // MotaeboMakePosion
            // 
            this.MotaeboMakePosion.AutoSize = true;
            this.MotaeboMakePosion.Location = new System.Drawing.Point(10, 23);
            this.MotaeboMakePosion.Name = "MotaeboMakePosion";
            this.MotaeboMakePosion.Size = new System.Drawing.Size(51, 21);
            this.MotaeboMakePosion.TabIndex = 5;
            this.MotaeboMakePosion.Text =  "启用";
            this.MotaeboMakePosion.UseVisualStyleBackColor = true;
            this.MotaeboMakePosion.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(150, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 17);
            this.label22.TabIndex = 4;
            this.label22.Text =  "秒";
            // 
            // MotaeboMakePosionTime
            // 
            this.MotaeboMakePosionTime.Location = new System.Drawing.Point(76, 73);
            this.MotaeboMakePosionTime.Name = "MotaeboMakePosionTime";
            this.MotaeboMakePosionTime.Size = new System.Drawing.Size(68, 23);
            this.MotaeboMakePosionTime.TabIndex = 3;
            this.MotaeboMakePosionTime.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 17);
            this.label23.TabIndex = 2;
            this.label23.Text =  "制作时间";
            // 
            // MotaeboMakePosionRate
            // 
            this.MotaeboMakePosionRate.Location = new System.Drawing.Point(76, 46);
            this.MotaeboMakePosionRate.Name = "MotaeboMakePosionRate";
            this.MotaeboMakePosionRate.Size = new System.Drawing.Size(68, 23);
            this.MotaeboMakePosionRate.TabIndex = 1;
            this.MotaeboMakePosionRate.ValueChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 17);
            this.label24.TabIndex = 0;
            this.label24.Text =  "制作几率";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.DisableSameLevelDoMotaebo);
            this.groupBox20.Location = new System.Drawing.Point(176, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(133, 53);
            this.groupBox20.TabIndex = 9;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text =  "制药高级";
            // 
            // DisableSameLevelDoMotaebo
            // 
            this.DisableSameLevelDoMotaebo.AutoSize = true;
            this.DisableSameLevelDoMotaebo.Checked = true;
            this.DisableSameLevelDoMotaebo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisableSameLevelDoMotaebo.Location = new System.Drawing.Point(10, 21);
            this.DisableSameLevelDoMotaebo.Name = "DisableSameLevelDoMotaebo";
            this.DisableSameLevelDoMotaebo.Size = new System.Drawing.Size(111, 21);
            this.DisableSameLevelDoMotaebo.TabIndex = 0;
            this.DisableSameLevelDoMotaebo.Text =  "禁止练级制药";
            this.DisableSameLevelDoMotaebo.UseVisualStyleBackColor = true;
            this.DisableSameLevelDoMotaebo.CheckedChanged += new System.EventHandler(this.Common_CheckBox_NumricUpDown_ValueChanged);
        }
    }
}
