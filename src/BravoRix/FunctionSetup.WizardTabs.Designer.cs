namespace BravoRix
{
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using ICSharpCode.SharpZipLib.Zip;
    using JsonFx.Json;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class FunctionSetup : Form
    {
        /// <summary>
        /// Control Name strings often differ from field names; tabPage50's power and range boxes
        /// use skilldataValueChange instead of the common handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            //
            // groupBox21
            //
            groupBox21.Controls.Add(checkBox7);
            groupBox21.Location = new Point(6, 6);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new Size(154, 53);
            groupBox21.TabIndex = 8;
            groupBox21.TabStop = false;
            groupBox21.Text = "幽冥火咒";
            //
            // checkBox7
            //
            checkBox7.AutoSize = true;
            checkBox7.Enabled = false;
            checkBox7.Location = new Point(8, 21);
            checkBox7.Name = "CheckBoxSkill27ShootFireBall";
            checkBox7.Size = new Size(135, 21);
            checkBox7.TabIndex = 0;
            checkBox7.Text = "可使用（固定开启）";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // groupBox22
            //
            groupBox22.Controls.Add(label20);
            groupBox22.Controls.Add(Skill27HitWaitTime);
            groupBox22.Controls.Add(label21);
            groupBox22.Location = new Point(6, 74);
            groupBox22.Name = "groupBox22";
            groupBox22.Size = new Size(154, 53);
            groupBox22.TabIndex = 7;
            groupBox22.TabStop = false;
            groupBox22.Text = "命中间隔";
            //
            // label20
            //
            label20.AutoSize = true;
            label20.Location = new Point(136, 23);
            label20.Name = "label20";
            label20.Size = new Size(20, 17);
            label20.TabIndex = 2;
            label20.Text = "秒";
            //
            // Skill27HitWaitTime
            //
            Skill27HitWaitTime.Location = new Point(46, 19);
            Skill27HitWaitTime.Name = "MinKillTimeInterval27";
            Skill27HitWaitTime.Size = new Size(86, 23);
            Skill27HitWaitTime.TabIndex = 1;
            Skill27HitWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label21
            //
            label21.AutoSize = true;
            label21.Location = new Point(8, 23);
            label21.Name = "label21";
            label21.Size = new Size(35, 17);
            label21.TabIndex = 0;
            label21.Text = "时间";
            //
            // tabPage24
            //
            tabPage24.Controls.Add(groupBox65);
            tabPage24.Controls.Add(groupBox64);
            tabPage24.Controls.Add(groupBox63);
            tabPage24.Controls.Add(groupBox62);
            tabPage24.Location = new Point(4, 48);
            tabPage24.Name = "tabPage24";
            tabPage24.Padding = new Padding(3);
            tabPage24.Size = new Size(478, 428);
            tabPage24.TabIndex = 4;
            tabPage24.Text = "点燃玉符";
            tabPage24.UseVisualStyleBackColor = true;
            //
            // groupBox65
            //
            groupBox65.Controls.Add(DedingAllowPK);
            groupBox65.Location = new Point(181, 17);
            groupBox65.Name = "groupBox65";
            groupBox65.Size = new Size(147, 63);
            groupBox65.TabIndex = 3;
            groupBox65.TabStop = false;
            groupBox65.Text = "能否PK";
            //
            // DedingAllowPK
            //
            DedingAllowPK.AutoSize = true;
            DedingAllowPK.Location = new Point(19, 31);
            DedingAllowPK.Name = "DedingAllowPK";
            DedingAllowPK.Size = new Size(65, 21);
            DedingAllowPK.TabIndex = 0;
            DedingAllowPK.Text = "能否PK";
            DedingAllowPK.UseVisualStyleBackColor = true;
            DedingAllowPK.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // groupBox64
            //
            groupBox64.Controls.Add(DedingMagicPowerRate);
            groupBox64.Controls.Add(label156);
            groupBox64.Controls.Add(label157);
            groupBox64.Location = new Point(181, 100);
            groupBox64.Name = "groupBox64";
            groupBox64.Size = new Size(147, 63);
            groupBox64.TabIndex = 2;
            groupBox64.TabStop = false;
            groupBox64.Text = "威力";
            //
            // DedingMagicPowerRate
            //
            DedingMagicPowerRate.Location = new Point(47, 30);
            DedingMagicPowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            DedingMagicPowerRate.Name = "DedingMagicPowerRate";
            DedingMagicPowerRate.Size = new Size(62, 23);
            DedingMagicPowerRate.TabIndex = 2;
            DedingMagicPowerRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label156
            //
            label156.AutoSize = true;
            label156.Location = new Point(112, 34);
            label156.Name = "label156";
            label156.Size = new Size(32, 17);
            label156.TabIndex = 1;
            label156.Text = "倍%";
            //
            // label157
            //
            label157.AutoSize = true;
            label157.Location = new Point(9, 32);
            label157.Name = "label157";
            label157.Size = new Size(44, 17);
            label157.TabIndex = 0;
            label157.Text = "攻击力";
            //
            // groupBox63
            //
            groupBox63.Controls.Add(DedingMagicAttackRange);
            groupBox63.Controls.Add(label155);
            groupBox63.Location = new Point(6, 100);
            groupBox63.Name = "groupBox63";
            groupBox63.Size = new Size(147, 63);
            groupBox63.TabIndex = 1;
            groupBox63.TabStop = false;
            groupBox63.Text = "攻击范围";
            //
            // DedingMagicAttackRange
            //
            DedingMagicAttackRange.Location = new Point(47, 30);
            DedingMagicAttackRange.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            DedingMagicAttackRange.Name = "DedingMagicAttackRange";
            DedingMagicAttackRange.Size = new Size(62, 23);
            DedingMagicAttackRange.TabIndex = 2;
            DedingMagicAttackRange.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label155
            //
            label155.AutoSize = true;
            label155.Location = new Point(9, 32);
            label155.Name = "label155";
            label155.Size = new Size(44, 17);
            label155.TabIndex = 0;
            label155.Text = "格子";
            //
            // groupBox62
            //
            groupBox62.Controls.Add(DedingMagicWaitTime);
            groupBox62.Controls.Add(label153);
            groupBox62.Controls.Add(label148);
            groupBox62.Location = new Point(6, 17);
            groupBox62.Name = "groupBox62";
            groupBox62.Size = new Size(147, 63);
            groupBox62.TabIndex = 0;
            groupBox62.TabStop = false;
            groupBox62.Text = "命中间隔";
            //
            // DedingMagicWaitTime
            //
            DedingMagicWaitTime.Location = new Point(47, 30);
            DedingMagicWaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            DedingMagicWaitTime.Name = "DedingMagicWaitTime";
            DedingMagicWaitTime.Size = new Size(62, 23);
            DedingMagicWaitTime.TabIndex = 2;
            DedingMagicWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;
            //
            // label153
            //
            label153.AutoSize = true;
            label153.Location = new Point(117, 34);
            label153.Name = "label153";
            label153.Size = new Size(20, 17);
            label153.TabIndex = 1;
            label153.Text = "秒";
            //
            // label148
            //
            label148.AutoSize = true;
            label148.Location = new Point(9, 32);
            label148.Name = "label148";
            label148.Size = new Size(44, 17);
            label148.TabIndex = 0;
            label148.Text = "时间";
            //
            // tabPage25
            //
            tabPage25.Controls.Add(groupBox67);
            tabPage25.Controls.Add(groupBox66);
            tabPage25.Location = new Point(4, 48);
            tabPage25.Name = "tabPage25";
            tabPage25.Padding = new Padding(3);
            tabPage25.Size = new Size(478, 428);
            tabPage25.TabIndex = 5;
            tabPage25.Text = "魔法盾";
            tabPage25.UseVisualStyleBackColor = true;
            //
            // groupBox67
            //
            groupBox67.Controls.Add(Skill41WaitTime);
            groupBox67.Controls.Add(label159);
            groupBox67.Controls.Add(label160);
            groupBox67.Location = new Point(193, 22);
            groupBox67.Name = "groupBox67";
            groupBox67.Size = new Size(147, 63);
            groupBox67.TabIndex = 2;
            groupBox67.TabStop = false;
            groupBox67.Text = "命中间隔";
            //
            // Skill41WaitTime
            //
            Skill41WaitTime.Location = new Point(47, 30);
            Skill41WaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill41WaitTime.Name = "Skill41WaitTime";
            Skill41WaitTime.Size = new Size(62, 23);
            Skill41WaitTime.TabIndex = 2;
            Skill41WaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label159
            //
            label159.AutoSize = true;
            label159.Location = new Point(117, 34);
            label159.Name = "label159";
            label159.Size = new Size(20, 17);
            label159.TabIndex = 1;
            label159.Text = "秒";
            //
            // label160
            //
            label160.AutoSize = true;
            label160.Location = new Point(9, 32);
            label160.Name = "label160";
            label160.Size = new Size(44, 17);
            label160.TabIndex = 0;
            label160.Text = "时间";
            //
            // groupBox66
            //
            groupBox66.Controls.Add(GroupMbAttackPlayObject);
            groupBox66.Controls.Add(GroupMbAttackSlave);
            groupBox66.Controls.Add(GroupMbSameLevelUnParalysis);
            groupBox66.Controls.Add(GroupMbParalysisMaxTime);
            groupBox66.Controls.Add(label154);
            groupBox66.Controls.Add(GroupMbRange);
            groupBox66.Controls.Add(label158);
            groupBox66.Location = new Point(6, 20);
            groupBox66.Name = "groupBox66";
            groupBox66.Size = new Size(147, 159);
            groupBox66.TabIndex = 1;
            groupBox66.TabStop = false;
            groupBox66.Text = "魔法盾";
            //
            // GroupMbAttackPlayObject
            //
            GroupMbAttackPlayObject.AutoSize = true;
            GroupMbAttackPlayObject.Location = new Point(9, 129);
            GroupMbAttackPlayObject.Name = "CheckBoxMbAttackPlayObject";
            GroupMbAttackPlayObject.Size = new Size(99, 21);
            GroupMbAttackPlayObject.TabIndex = 7;
            GroupMbAttackPlayObject.Text = "攻击玩家开启";
            GroupMbAttackPlayObject.UseVisualStyleBackColor = true;
            GroupMbAttackPlayObject.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // GroupMbAttackSlave
            //
            GroupMbAttackSlave.AutoSize = true;
            GroupMbAttackSlave.Location = new Point(9, 106);
            GroupMbAttackSlave.Name = "CheckBoxMbAttackSlave";
            GroupMbAttackSlave.Size = new Size(99, 21);
            GroupMbAttackSlave.TabIndex = 6;
            GroupMbAttackSlave.Text = "攻击宝宝开启";
            GroupMbAttackSlave.UseVisualStyleBackColor = true;
            GroupMbAttackSlave.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // GroupMbSameLevelUnParalysis
            //
            GroupMbSameLevelUnParalysis.AutoSize = true;
            GroupMbSameLevelUnParalysis.Location = new Point(9, 83);
            GroupMbSameLevelUnParalysis.Name = "CheckBoxMbSameLevelUnParalysis";
            GroupMbSameLevelUnParalysis.Size = new Size(111, 21);
            GroupMbSameLevelUnParalysis.TabIndex = 5;
            GroupMbSameLevelUnParalysis.Text = "同级不会麻痹";
            GroupMbSameLevelUnParalysis.UseVisualStyleBackColor = true;
            GroupMbSameLevelUnParalysis.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // GroupMbParalysisMaxTime
            //
            GroupMbParalysisMaxTime.Location = new Point(73, 53);
            GroupMbParalysisMaxTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            GroupMbParalysisMaxTime.Name = "GroupMbParalysisMaxTime";
            GroupMbParalysisMaxTime.Size = new Size(62, 23);
            GroupMbParalysisMaxTime.TabIndex = 4;
            GroupMbParalysisMaxTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label154
            //
            label154.AutoSize = true;
            label154.Location = new Point(6, 56);
            label154.Name = "label154";
            label154.Size = new Size(68, 17);
            label154.TabIndex = 3;
            label154.Text = "麻痹时间";
            //
            // GroupMbRange
            //
            GroupMbRange.Location = new Point(73, 26);
            GroupMbRange.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            GroupMbRange.Name = "MbRange";
            GroupMbRange.Size = new Size(62, 23);
            GroupMbRange.TabIndex = 2;
            GroupMbRange.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label158
            //
            label158.AutoSize = true;
            label158.Location = new Point(6, 29);
            label158.Name = "label158";
            label158.Size = new Size(68, 17);
            label158.TabIndex = 0;
            label158.Text = "麻痹几率";
            //
            // tabPage27
            //
            tabPage27.Controls.Add(groupBox73);
            tabPage27.Controls.Add(groupBox72);
            tabPage27.Location = new Point(4, 48);
            tabPage27.Name = "tabPage27";
            tabPage27.Padding = new Padding(3);
            tabPage27.Size = new Size(478, 428);
            tabPage27.TabIndex = 6;
            tabPage27.Text = "圣言术";
            tabPage27.UseVisualStyleBackColor = true;
            //
            // groupBox73
            //
            groupBox73.Controls.Add(label171);
            groupBox73.Controls.Add(SWordHitWaitTime);
            groupBox73.Controls.Add(label172);
            groupBox73.Location = new Point(209, 18);
            groupBox73.Name = "groupBox73";
            groupBox73.Size = new Size(165, 55);
            groupBox73.TabIndex = 1;
            groupBox73.TabStop = false;
            groupBox73.Text = "召唤间隔";
            //
            // label171
            //
            label171.AutoSize = true;
            label171.Location = new Point(121, 26);
            label171.Name = "label171";
            label171.Size = new Size(20, 17);
            label171.TabIndex = 2;
            label171.Text = "秒";
            //
            // SWordHitWaitTime
            //
            SWordHitWaitTime.Location = new Point(53, 22);
            SWordHitWaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            SWordHitWaitTime.Name = "SWordHitWaitTime";
            SWordHitWaitTime.Size = new Size(65, 23);
            SWordHitWaitTime.TabIndex = 1;
            SWordHitWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label172
            //
            label172.AutoSize = true;
            label172.Location = new Point(15, 27);
            label172.Name = "label172";
            label172.Size = new Size(44, 17);
            label172.TabIndex = 0;
            label172.Text = "时间";
            //
            // groupBox72
            //
            groupBox72.Controls.Add(label170);
            groupBox72.Controls.Add(Skill56PowerRate);
            groupBox72.Controls.Add(label169);
            groupBox72.Location = new Point(6, 18);
            groupBox72.Name = "groupBox72";
            groupBox72.Size = new Size(165, 55);
            groupBox72.TabIndex = 0;
            groupBox72.TabStop = false;
            groupBox72.Text = "威力";
            //
            // label170
            //
            label170.AutoSize = true;
            label170.Location = new Point(121, 26);
            label170.Name = "label170";
            label170.Size = new Size(32, 17);
            label170.TabIndex = 2;
            label170.Text = "倍%";
            //
            // Skill56PowerRate
            //
            Skill56PowerRate.Location = new Point(53, 22);
            Skill56PowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill56PowerRate.Name = "Skill56PowerRate";
            Skill56PowerRate.Size = new Size(65, 23);
            Skill56PowerRate.TabIndex = 1;
            Skill56PowerRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label169
            //
            label169.AutoSize = true;
            label169.Location = new Point(15, 27);
            label169.Name = "label169";
            label169.Size = new Size(44, 17);
            label169.TabIndex = 0;
            label169.Text = "攻击力";
            //
            // tabPage28
            //
            tabPage28.Controls.Add(groupBox76);
            tabPage28.Controls.Add(groupBox75);
            tabPage28.Controls.Add(groupBox74);
            tabPage28.Location = new Point(4, 48);
            tabPage28.Name = "tabPage28";
            tabPage28.Padding = new Padding(3);
            tabPage28.Size = new Size(478, 428);
            tabPage28.TabIndex = 7;
            tabPage28.Text = "怪物陷阱";
            tabPage28.UseVisualStyleBackColor = true;
            //
            // groupBox76
            //
            groupBox76.Controls.Add(Skill42AttackRange);
            groupBox76.Controls.Add(label178);
            groupBox76.Location = new Point(22, 181);
            groupBox76.Name = "groupBox76";
            groupBox76.Size = new Size(168, 62);
            groupBox76.TabIndex = 2;
            groupBox76.TabStop = false;
            groupBox76.Text = "攻击范围";
            //
            // Skill42AttackRange
            //
            Skill42AttackRange.Location = new Point(49, 22);
            Skill42AttackRange.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill42AttackRange.Name = "Skill42AttackRange";
            Skill42AttackRange.Size = new Size(69, 23);
            Skill42AttackRange.TabIndex = 1;
            Skill42AttackRange.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label178
            //
            label178.AutoSize = true;
            label178.Location = new Point(6, 26);
            label178.Name = "label178";
            label178.Size = new Size(44, 17);
            label178.TabIndex = 0;
            label178.Text = "格子";
            //
            // groupBox75
            //
            groupBox75.Controls.Add(label175);
            groupBox75.Controls.Add(Skill42HitWaitTime);
            groupBox75.Controls.Add(label176);
            groupBox75.Location = new Point(22, 106);
            groupBox75.Name = "groupBox75";
            groupBox75.Size = new Size(168, 62);
            groupBox75.TabIndex = 1;
            groupBox75.TabStop = false;
            groupBox75.Text = "命中间隔";
            //
            // label175
            //
            label175.AutoSize = true;
            label175.Location = new Point(120, 26);
            label175.Name = "label175";
            label175.Size = new Size(20, 17);
            label175.TabIndex = 2;
            label175.Text = "秒";
            //
            // Skill42HitWaitTime
            //
            Skill42HitWaitTime.Location = new Point(49, 22);
            Skill42HitWaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill42HitWaitTime.Name = "MinKillTimeInterval42";
            Skill42HitWaitTime.Size = new Size(69, 23);
            Skill42HitWaitTime.TabIndex = 1;
            Skill42HitWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label176
            //
            label176.AutoSize = true;
            label176.Location = new Point(6, 26);
            label176.Name = "label176";
            label176.Size = new Size(44, 17);
            label176.TabIndex = 0;
            label176.Text = "时间";
            //
            // groupBox74
            //
            groupBox74.Controls.Add(label174);
            groupBox74.Controls.Add(Skill42PowerRate);
            groupBox74.Controls.Add(label173);
            groupBox74.Location = new Point(22, 29);
            groupBox74.Name = "groupBox74";
            groupBox74.Size = new Size(168, 62);
            groupBox74.TabIndex = 0;
            groupBox74.TabStop = false;
            groupBox74.Text = "威力";
            //
            // label174
            //
            label174.AutoSize = true;
            label174.Location = new Point(120, 26);
            label174.Name = "label174";
            label174.Size = new Size(32, 17);
            label174.TabIndex = 2;
            label174.Text = "倍%";
            //
            // Skill42PowerRate
            //
            Skill42PowerRate.Location = new Point(49, 22);
            Skill42PowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill42PowerRate.Name = "Skill42PowerRate";
            Skill42PowerRate.Size = new Size(69, 23);
            Skill42PowerRate.TabIndex = 1;
            Skill42PowerRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label173
            //
            label173.AutoSize = true;
            label173.Location = new Point(6, 26);
            label173.Name = "label173";
            label173.Size = new Size(44, 17);
            label173.TabIndex = 0;
            label173.Text = "攻击力";
            //
            // tabPage29
            //
            tabPage29.Controls.Add(groupBox79);
            tabPage29.Controls.Add(groupBox78);
            tabPage29.Controls.Add(groupBox77);
            tabPage29.Location = new Point(4, 48);
            tabPage29.Name = "tabPage29";
            tabPage29.Padding = new Padding(3);
            tabPage29.Size = new Size(478, 428);
            tabPage29.TabIndex = 8;
            tabPage29.Text = "神兽武斗派";
            tabPage29.UseVisualStyleBackColor = true;
            //
            // groupBox79
            //
            groupBox79.Controls.Add(label179);
            groupBox79.Controls.Add(Skill71HitWaitTime);
            groupBox79.Controls.Add(label177);
            groupBox79.Location = new Point(9, 105);
            groupBox79.Name = "groupBox79";
            groupBox79.Size = new Size(148, 60);
            groupBox79.TabIndex = 2;
            groupBox79.TabStop = false;
            groupBox79.Text = "命中间隔";
            //
            // label179
            //
            label179.AutoSize = true;
            label179.Location = new Point(119, 30);
            label179.Name = "label179";
            label179.Size = new Size(20, 17);
            label179.TabIndex = 2;
            label179.Text = "秒";
            //
            // Skill71HitWaitTime
            //
            Skill71HitWaitTime.Location = new Point(45, 26);
            Skill71HitWaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill71HitWaitTime.Name = "Skill71HitWaitTime";
            Skill71HitWaitTime.Size = new Size(68, 23);
            Skill71HitWaitTime.TabIndex = 1;
            Skill71HitWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label177
            //
            label177.AutoSize = true;
            label177.Location = new Point(3, 30);
            label177.Name = "label177";
            label177.Size = new Size(44, 17);
            label177.TabIndex = 0;
            label177.Text = "时间";
            //
            // groupBox78
            //
            groupBox78.Controls.Add(SameLevelPullPlayObject);
            groupBox78.Location = new Point(172, 14);
            groupBox78.Name = "groupBox78";
            groupBox78.Size = new Size(133, 60);
            groupBox78.TabIndex = 1;
            groupBox78.TabStop = false;
            groupBox78.Text = "战斗类型";
            //
            // SameLevelPullPlayObject
            //
            SameLevelPullPlayObject.AutoSize = true;
            SameLevelPullPlayObject.Location = new Point(15, 26);
            SameLevelPullPlayObject.Name = "SameLevelPullPlayObject";
            SameLevelPullPlayObject.Size = new Size(111, 21);
            SameLevelPullPlayObject.TabIndex = 0;
            SameLevelPullPlayObject.Text = "战斗类型";
            SameLevelPullPlayObject.UseVisualStyleBackColor = true;
            SameLevelPullPlayObject.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // groupBox77
            //
            groupBox77.Controls.Add(PullPlayObject);
            groupBox77.Location = new Point(6, 15);
            groupBox77.Name = "groupBox77";
            groupBox77.Size = new Size(133, 60);
            groupBox77.TabIndex = 0;
            groupBox77.TabStop = false;
            groupBox77.Text = "自动拉人";
            //
            // PullPlayObject
            //
            PullPlayObject.AutoSize = true;
            PullPlayObject.Location = new Point(15, 26);
            PullPlayObject.Name = "CheckBoxPullPlayObject";
            PullPlayObject.Size = new Size(87, 21);
            PullPlayObject.TabIndex = 0;
            PullPlayObject.Text = "Enable(启用)";
            PullPlayObject.UseVisualStyleBackColor = true;
            PullPlayObject.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // tabPage30
            //
            tabPage30.Controls.Add(groupBox82);
            tabPage30.Controls.Add(groupBox81);
            tabPage30.Controls.Add(groupBox80);
            tabPage30.Location = new Point(4, 48);
            tabPage30.Name = "tabPage30";
            tabPage30.Padding = new Padding(3);
            tabPage30.Size = new Size(478, 428);
            tabPage30.TabIndex = 9;
            tabPage30.Text = "雪月";
            tabPage30.UseVisualStyleBackColor = true;

            //
            // groupBox82
            //
            groupBox82.Controls.Add(Skill81SameLevelUnPushed);
            groupBox82.Controls.Add(Skill81PushedMaxCount);
            groupBox82.Controls.Add(label184);
            groupBox82.Controls.Add(Skill81PushedRate);
            groupBox82.Controls.Add(label185);
            groupBox82.Location = new Point(206, 18);
            groupBox82.Name = "groupBox82";
            groupBox82.Size = new Size(177, 118);
            groupBox82.TabIndex = 5;
            groupBox82.TabStop = false;
            groupBox82.Text = "攻击方式";
            //
            // Skill81SameLevelUnPushed
            //
            Skill81SameLevelUnPushed.AutoSize = true;
            Skill81SameLevelUnPushed.Location = new Point(7, 85);
            Skill81SameLevelUnPushed.Name = "Skill81SameLevelUnPushed";
            Skill81SameLevelUnPushed.Size = new Size(111, 21);
            Skill81SameLevelUnPushed.TabIndex = 4;
            Skill81SameLevelUnPushed.Text = "同级不会击退";
            Skill81SameLevelUnPushed.UseVisualStyleBackColor = true;
            Skill81SameLevelUnPushed.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // Skill81PushedMaxCount
            //
            Skill81PushedMaxCount.Location = new Point(97, 55);
            Skill81PushedMaxCount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill81PushedMaxCount.Name = "SkillPushedMaxCount81";
            Skill81PushedMaxCount.Size = new Size(68, 23);
            Skill81PushedMaxCount.TabIndex = 3;
            Skill81PushedMaxCount.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label184
            //
            label184.AutoSize = true;
            label184.Location = new Point(3, 59);
            label184.Name = "label184";
            label184.Size = new Size(92, 17);
            label184.TabIndex = 2;
            label184.Text = "最大击退个数";
            //
            // Skill81PushedRate
            //
            Skill81PushedRate.Location = new Point(50, 26);
            Skill81PushedRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill81PushedRate.Name = "SkillPushedRate81";
            Skill81PushedRate.Size = new Size(68, 23);
            Skill81PushedRate.TabIndex = 1;
            Skill81PushedRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label185
            //
            label185.AutoSize = true;
            label185.Location = new Point(3, 30);
            label185.Name = "label185";
            label185.Size = new Size(44, 17);
            label185.TabIndex = 0;
            label185.Text = "击退几率";
            //
            // groupBox81
            //
            groupBox81.Controls.Add(label182);
            groupBox81.Controls.Add(SkillWaitTimes81);
            groupBox81.Controls.Add(label183);
            groupBox81.Location = new Point(11, 94);
            groupBox81.Name = "groupBox81";
            groupBox81.Size = new Size(149, 60);
            groupBox81.TabIndex = 4;
            groupBox81.TabStop = false;
            groupBox81.Text = "命中间隔";
            //
            // label182
            //
            label182.AutoSize = true;
            label182.Location = new Point(118, 30);
            label182.Name = "label182";
            label182.Size = new Size(20, 17);
            label182.TabIndex = 2;
            label182.Text = "秒";
            //
            // SkillWaitTimes81
            //
            SkillWaitTimes81.Location = new Point(44, 26);
            SkillWaitTimes81.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            SkillWaitTimes81.Name = "SkillWaitTimes81";
            SkillWaitTimes81.Size = new Size(68, 23);
            SkillWaitTimes81.TabIndex = 1;
            SkillWaitTimes81.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label183
            //
            label183.AutoSize = true;
            label183.Location = new Point(3, 30);
            label183.Name = "label183";
            label183.Size = new Size(44, 17);
            label183.TabIndex = 0;
            label183.Text = "时间";
            //
            // groupBox80
            //
            groupBox80.Controls.Add(label180);
            groupBox80.Controls.Add(SkillPowerRates81);
            groupBox80.Controls.Add(label181);
            groupBox80.Location = new Point(6, 18);
            groupBox80.Name = "groupBox80";
            groupBox80.Size = new Size(177, 60);
            groupBox80.TabIndex = 3;
            groupBox80.TabStop = false;
            groupBox80.Text = "威力";
            //
            // label180
            //
            label180.AutoSize = true;
            label180.Location = new Point(142, 30);
            label180.Name = "label180";
            label180.Size = new Size(32, 17);
            label180.TabIndex = 2;
            label180.Text = "倍%";
            //
            // SkillPowerRates81
            //
            SkillPowerRates81.Location = new Point(68, 26);
            SkillPowerRates81.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            SkillPowerRates81.Name = "SkillPowerRates81";
            SkillPowerRates81.Size = new Size(68, 23);
            SkillPowerRates81.TabIndex = 1;
            SkillPowerRates81.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label181
            //
            label181.AutoSize = true;
            label181.Location = new Point(3, 30);
            label181.Name = "label181";
            label181.Size = new Size(68, 17);
            label181.TabIndex = 0;
            label181.Text = "增加攻击力";
            //
            // tabPage31
            //
            tabPage31.Controls.Add(groupBox84);
            tabPage31.Controls.Add(groupBox83);
            tabPage31.Location = new Point(4, 48);
            tabPage31.Name = "tabPage31";
            tabPage31.Padding = new Padding(3);
            tabPage31.Size = new Size(478, 428);
            tabPage31.TabIndex = 10;
            tabPage31.Text = "雪挥";
            tabPage31.UseVisualStyleBackColor = true;

            //
            // groupBox84
            //
            groupBox84.Controls.Add(label188);
            groupBox84.Controls.Add(Skill43HitWaitTime);
            groupBox84.Controls.Add(label189);
            groupBox84.Location = new Point(6, 92);
            groupBox84.Name = "groupBox84";
            groupBox84.Size = new Size(149, 60);
            groupBox84.TabIndex = 5;
            groupBox84.TabStop = false;
            groupBox84.Text = "命中间隔";
            //
            // label188
            //
            label188.AutoSize = true;
            label188.Location = new Point(118, 30);
            label188.Name = "label188";
            label188.Size = new Size(20, 17);
            label188.TabIndex = 2;
            label188.Text = "秒";
            //
            // Skill43HitWaitTime
            //
            Skill43HitWaitTime.Location = new Point(44, 26);
            Skill43HitWaitTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill43HitWaitTime.Name = "MinKillTimeInterval43";
            Skill43HitWaitTime.Size = new Size(68, 23);
            Skill43HitWaitTime.TabIndex = 1;
            Skill43HitWaitTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label189
            //
            label189.AutoSize = true;
            label189.Location = new Point(3, 30);
            label189.Name = "label189";
            label189.Size = new Size(44, 17);
            label189.TabIndex = 0;
            label189.Text = "时间";
            //
            // groupBox83
            //
            groupBox83.Controls.Add(label186);
            groupBox83.Controls.Add(Skill43PowerRate);
            groupBox83.Controls.Add(label187);
            groupBox83.Location = new Point(6, 16);
            groupBox83.Name = "groupBox83";
            groupBox83.Size = new Size(177, 60);
            groupBox83.TabIndex = 4;
            groupBox83.TabStop = false;
            groupBox83.Text = "威力";
            //
            // label186
            //
            label186.AutoSize = true;
            label186.Location = new Point(120, 30);
            label186.Name = "label186";
            label186.Size = new Size(32, 17);
            label186.TabIndex = 2;
            label186.Text = "倍%";
            //
            // Skill43PowerRate
            //
            Skill43PowerRate.Location = new Point(46, 26);
            Skill43PowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill43PowerRate.Name = "Skill43PowerRate";
            Skill43PowerRate.Size = new Size(68, 23);
            Skill43PowerRate.TabIndex = 1;
            Skill43PowerRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label187
            //
            label187.AutoSize = true;
            label187.Location = new Point(3, 30);
            label187.Name = "label187";
            label187.Size = new Size(44, 17);
            label187.TabIndex = 0;
            label187.Text = "攻击力";
            //
            // tabPage32
            //
            tabPage32.Controls.Add(groupBox85);
            tabPage32.Location = new Point(4, 48);
            tabPage32.Name = "tabPage32";
            tabPage32.Padding = new Padding(3);
            tabPage32.Size = new Size(478, 428);
            tabPage32.TabIndex = 11;
            tabPage32.Text = "神兽冰灭";
            tabPage32.UseVisualStyleBackColor = true;
            //
            // groupBox85
            //
            groupBox85.Controls.Add(label190);
            groupBox85.Controls.Add(Skill40PowerRate);
            groupBox85.Controls.Add(label191);
            groupBox85.Location = new Point(6, 16);
            groupBox85.Name = "groupBox85";
            groupBox85.Size = new Size(177, 60);
            groupBox85.TabIndex = 5;
            groupBox85.TabStop = false;
            groupBox85.Text = "威力";
            //
            // label190
            //
            label190.AutoSize = true;
            label190.Location = new Point(120, 30);
            label190.Name = "label190";
            label190.Size = new Size(32, 17);
            label190.TabIndex = 2;
            label190.Text = "倍%";
            //
            // Skill40PowerRate
            //
            Skill40PowerRate.Location = new Point(46, 26);
            Skill40PowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill40PowerRate.Name = "Skill40PowerRate";
            Skill40PowerRate.Size = new Size(68, 23);
            Skill40PowerRate.TabIndex = 1;
            Skill40PowerRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label191
            //
            label191.AutoSize = true;
            label191.Location = new Point(3, 30);
            label191.Name = "label191";
            label191.Size = new Size(44, 17);
            label191.TabIndex = 0;
            label191.Text = "攻击力";
            //
            // tabPage33
            //
            tabPage33.Controls.Add(groupBox86);
            tabPage33.Controls.Add(groupBox87);
            tabPage33.Controls.Add(groupBox88);
            tabPage33.Location = new Point(4, 48);
            tabPage33.Name = "tabPage33";
            tabPage33.Padding = new Padding(3);
            tabPage33.Size = new Size(478, 428);
            tabPage33.TabIndex = 12;
            tabPage33.Text = "寒玉掌";
            tabPage33.UseVisualStyleBackColor = true;
            //
            // groupBox86
            //
            groupBox86.Controls.Add(Skill82SameLevelUnParalysis);
            groupBox86.Controls.Add(Skill82ParalysisMaxTime);
            groupBox86.Controls.Add(label192);
            groupBox86.Controls.Add(Skill82ParalysisRate);
            groupBox86.Controls.Add(label193);
            groupBox86.Location = new Point(206, 22);
            groupBox86.Name = "groupBox86";
            groupBox86.Size = new Size(177, 118);
            groupBox86.TabIndex = 8;
            groupBox86.TabStop = false;
            groupBox86.Text = "魔法盾";
            //
            // Skill82SameLevelUnParalysis
            //
            Skill82SameLevelUnParalysis.AutoSize = true;
            Skill82SameLevelUnParalysis.Location = new Point(7, 85);
            Skill82SameLevelUnParalysis.Name = "CheckBoxSkill82SameLevelUnParalysis";
            Skill82SameLevelUnParalysis.Size = new Size(111, 21);
            Skill82SameLevelUnParalysis.TabIndex = 4;
            Skill82SameLevelUnParalysis.Text = "同级不会麻痹";
            Skill82SameLevelUnParalysis.UseVisualStyleBackColor = true;
            Skill82SameLevelUnParalysis.CheckedChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // Skill82ParalysisMaxTime
            //
            Skill82ParalysisMaxTime.Location = new Point(68, 55);
            Skill82ParalysisMaxTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill82ParalysisMaxTime.Name = "Skill82ParalysisMaxTime";
            Skill82ParalysisMaxTime.Size = new Size(68, 23);
            Skill82ParalysisMaxTime.TabIndex = 3;
            Skill82ParalysisMaxTime.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label192
            //
            label192.AutoSize = true;
            label192.Location = new Point(3, 59);
            label192.Name = "label192";
            label192.Size = new Size(68, 17);
            label192.TabIndex = 2;
            label192.Text = "麻痹时间";
            //
            // Skill82ParalysisRate
            //
            Skill82ParalysisRate.Location = new Point(50, 26);
            Skill82ParalysisRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill82ParalysisRate.Name = "Skill82ParalysisRate";
            Skill82ParalysisRate.Size = new Size(68, 23);
            Skill82ParalysisRate.TabIndex = 1;
            Skill82ParalysisRate.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label193
            //
            label193.AutoSize = true;
            label193.Location = new Point(3, 30);
            label193.Name = "label193";
            label193.Size = new Size(44, 17);
            label193.TabIndex = 0;
            label193.Text = "击退几率";
            //
            // groupBox87
            //
            groupBox87.Controls.Add(label194);
            groupBox87.Controls.Add(SkillWaitTimes82);
            groupBox87.Controls.Add(label195);
            groupBox87.Location = new Point(11, 98);
            groupBox87.Name = "groupBox87";
            groupBox87.Size = new Size(149, 60);
            groupBox87.TabIndex = 7;
            groupBox87.TabStop = false;
            groupBox87.Text = "命中间隔";
            //
            // label194
            //
            label194.AutoSize = true;
            label194.Location = new Point(118, 30);
            label194.Name = "label194";
            label194.Size = new Size(20, 17);
            label194.TabIndex = 2;
            label194.Text = "秒";
            //
            // SkillWaitTimes82
            //
            SkillWaitTimes82.Location = new Point(44, 26);
            SkillWaitTimes82.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            SkillWaitTimes82.Name = "SkillWaitTimes82";
            SkillWaitTimes82.Size = new Size(68, 23);
            SkillWaitTimes82.TabIndex = 1;
            SkillWaitTimes82.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label195
            //
            label195.AutoSize = true;
            label195.Location = new Point(3, 30);
            label195.Name = "label195";
            label195.Size = new Size(44, 17);
            label195.TabIndex = 0;
            label195.Text = "时间";
            //
            // groupBox88
            //
            groupBox88.Controls.Add(label196);
            groupBox88.Controls.Add(SkillPowerRates82);
            groupBox88.Controls.Add(label197);
            groupBox88.Location = new Point(6, 22);
            groupBox88.Name = "groupBox88";
            groupBox88.Size = new Size(177, 60);
            groupBox88.TabIndex = 6;
            groupBox88.TabStop = false;
            groupBox88.Text = "威力";
            //
            // label196
            //
            label196.AutoSize = true;
            label196.Location = new Point(142, 30);
            label196.Name = "label196";
            label196.Size = new Size(32, 17);
            label196.TabIndex = 2;
            label196.Text = "倍%";
            //
            // SkillPowerRates82
            //
            SkillPowerRates82.Location = new Point(68, 26);
            SkillPowerRates82.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            SkillPowerRates82.Name = "SkillPowerRates82";
            SkillPowerRates82.Size = new Size(68, 23);
            SkillPowerRates82.TabIndex = 1;
            SkillPowerRates82.ValueChanged += Common_CheckBox_NumricUpDown_ValueChanged;

            //
            // label197
            //
            label197.AutoSize = true;
            label197.Location = new Point(3, 30);
            label197.Name = "label197";
            label197.Size = new Size(68, 17);
            label197.TabIndex = 0;
            label197.Text = "增加攻击力";
            //
            // tabPage50
            //
            tabPage50.Controls.Add(button5);
            tabPage50.Controls.Add(groupBox134);
            tabPage50.Controls.Add(groupBox133);
            tabPage50.Controls.Add(groupBox132);
            tabPage50.Location = new Point(4, 48);
            tabPage50.Name = "tabPage50";
            tabPage50.Padding = new Padding(3);
            tabPage50.Size = new Size(478, 428);
            tabPage50.TabIndex = 13;
            tabPage50.Text = "火神";
            tabPage50.UseVisualStyleBackColor = true;
            tabPage50.Click += new EventHandler(tabPage50_Click);
            //
            // button5
            //
            button5.ForeColor = Color.Red;
            button5.Location = new Point(215, 143);
            button5.Name = "button5";
            button5.Size = new Size(116, 34);
            button5.TabIndex = 4;
            button5.Text = "修改火神配置";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new EventHandler(button5_Click);
            //
            // groupBox134
            //
            groupBox134.Controls.Add(Skill208PowerRate);
            groupBox134.Controls.Add(label282);
            groupBox134.Controls.Add(label283);
            groupBox134.Location = new Point(6, 120);
            groupBox134.Name = "groupBox134";
            groupBox134.Size = new Size(147, 63);
            groupBox134.TabIndex = 3;
            groupBox134.TabStop = false;
            groupBox134.Text = "威力";
            //
            // Skill208PowerRate
            //
            Skill208PowerRate.Location = new Point(47, 30);
            Skill208PowerRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill208PowerRate.Name = "DkSkill208PowerRate";
            Skill208PowerRate.Size = new Size(62, 23);
            Skill208PowerRate.TabIndex = 2;
            Skill208PowerRate.ValueChanged += new EventHandler(skilldataValueChange);
            //
            // label282
            //
            label282.AutoSize = true;
            label282.Location = new Point(112, 34);
            label282.Name = "label282";
            label282.Size = new Size(32, 17);
            label282.TabIndex = 1;
            label282.Text = "倍%";
            //
            // label283
            //
            label283.AutoSize = true;
            label283.Location = new Point(9, 32);
            label283.Name = "label283";
            label283.Size = new Size(44, 17);
            label283.TabIndex = 0;
            label283.Text = "攻击力";
            //
            // groupBox133
            //
            groupBox133.Controls.Add(Skill208Rage);
            groupBox133.Controls.Add(label281);
            groupBox133.Location = new Point(204, 23);
            groupBox133.Name = "groupBox133";
            groupBox133.Size = new Size(147, 63);
            groupBox133.TabIndex = 2;
            groupBox133.TabStop = false;
            groupBox133.Text = "攻击范围";
            //
            // Skill208Rage
            //
            Skill208Rage.Location = new Point(47, 30);
            Skill208Rage.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            Skill208Rage.Name = "DkSkill208Rage";
            Skill208Rage.Size = new Size(62, 23);
            Skill208Rage.TabIndex = 2;
            Skill208Rage.ValueChanged += new EventHandler(skilldataValueChange);
            //
            // label281
            //
            label281.AutoSize = true;
            label281.Location = new Point(9, 32);
            label281.Name = "label281";
            label281.Size = new Size(44, 17);
            label281.TabIndex = 0;
            label281.Text = "格子";
            //
            // groupBox132
            //
            groupBox132.Controls.Add(Skill208CD);
            groupBox132.Controls.Add(label279);
            groupBox132.Controls.Add(label280);
            groupBox132.Location = new Point(6, 23);
            groupBox132.Name = "groupBox132";
            groupBox132.Size = new Size(147, 63);
            groupBox132.TabIndex = 1;
            groupBox132.TabStop = false;
            groupBox132.Text = "命中间隔";

        }
    }
}
