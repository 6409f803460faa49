namespace BravoRix
{
    partial class FunctionSetup
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this large setup step into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart7()
        {
            this.skill31HP8.Name = StringLookup.MessageTable.GetString(26054);
            this.skill31HP8.Size = new System.Drawing.Size(100, 21);
            this.skill31HP8.TabIndex = 17;
            this.skill31HP8.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Location = new System.Drawing.Point(20, 294);
            this.label297.Name = StringLookup.MessageTable.GetString(48208);
            this.label297.Size = new System.Drawing.Size(41, 12);
            this.label297.TabIndex = 16;
            this.label297.Text = StringLookup.MessageTable.GetString(48228);
            // 
            // skill31HP9
            // 
            this.skill31HP9.Location = new System.Drawing.Point(67, 291);
            this.skill31HP9.Name = StringLookup.MessageTable.GetString(26078);
            this.skill31HP9.Size = new System.Drawing.Size(100, 21);
            this.skill31HP9.TabIndex = 15;
            this.skill31HP9.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Location = new System.Drawing.Point(20, 240);
            this.label296.Name = StringLookup.MessageTable.GetString(48238);
            this.label296.Size = new System.Drawing.Size(41, 12);
            this.label296.TabIndex = 14;
            this.label296.Text = StringLookup.MessageTable.GetString(48258);
            // 
            // skill31HP7
            // 
            this.skill31HP7.Location = new System.Drawing.Point(67, 237);
            this.skill31HP7.Name = StringLookup.MessageTable.GetString(26030);
            this.skill31HP7.Size = new System.Drawing.Size(100, 21);
            this.skill31HP7.TabIndex = 13;
            this.skill31HP7.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.Location = new System.Drawing.Point(22, 181);
            this.label295.Name = StringLookup.MessageTable.GetString(48268);
            this.label295.Size = new System.Drawing.Size(41, 12);
            this.label295.TabIndex = 12;
            this.label295.Text = StringLookup.MessageTable.GetString(48288);
            // 
            // skill31HP5
            // 
            this.skill31HP5.Location = new System.Drawing.Point(69, 178);
            this.skill31HP5.Name = StringLookup.MessageTable.GetString(25982);
            this.skill31HP5.Size = new System.Drawing.Size(100, 21);
            this.skill31HP5.TabIndex = 11;
            this.skill31HP5.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Location = new System.Drawing.Point(20, 211);
            this.label294.Name = StringLookup.MessageTable.GetString(48298);
            this.label294.Size = new System.Drawing.Size(41, 12);
            this.label294.TabIndex = 10;
            this.label294.Text = StringLookup.MessageTable.GetString(48318);
            // 
            // skill31HP6
            // 
            this.skill31HP6.Location = new System.Drawing.Point(67, 208);
            this.skill31HP6.Name = StringLookup.MessageTable.GetString(26006);
            this.skill31HP6.Size = new System.Drawing.Size(100, 21);
            this.skill31HP6.TabIndex = 9;
            this.skill31HP6.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(22, 154);
            this.label293.Name = StringLookup.MessageTable.GetString(48328);
            this.label293.Size = new System.Drawing.Size(41, 12);
            this.label293.TabIndex = 8;
            this.label293.Text = StringLookup.MessageTable.GetString(48348);
            // 
            // skill31HP4
            // 
            this.skill31HP4.Location = new System.Drawing.Point(69, 151);
            this.skill31HP4.Name = StringLookup.MessageTable.GetString(25958);
            this.skill31HP4.Size = new System.Drawing.Size(100, 21);
            this.skill31HP4.TabIndex = 7;
            this.skill31HP4.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(22, 126);
            this.label292.Name = StringLookup.MessageTable.GetString(48358);
            this.label292.Size = new System.Drawing.Size(41, 12);
            this.label292.TabIndex = 6;
            this.label292.Text = StringLookup.MessageTable.GetString(48378);
            // 
            // skill31HP3
            // 
            this.skill31HP3.Location = new System.Drawing.Point(69, 123);
            this.skill31HP3.Name = StringLookup.MessageTable.GetString(25934);
            this.skill31HP3.Size = new System.Drawing.Size(100, 21);
            this.skill31HP3.TabIndex = 5;
            this.skill31HP3.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(23, 96);
            this.label291.Name = StringLookup.MessageTable.GetString(48388);
            this.label291.Size = new System.Drawing.Size(41, 12);
            this.label291.TabIndex = 4;
            this.label291.Text = StringLookup.MessageTable.GetString(48408);
            // 
            // skill31HP2
            // 
            this.skill31HP2.Location = new System.Drawing.Point(70, 93);
            this.skill31HP2.Name = StringLookup.MessageTable.GetString(25910);
            this.skill31HP2.Size = new System.Drawing.Size(100, 21);
            this.skill31HP2.TabIndex = 3;
            this.skill31HP2.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(23, 66);
            this.label290.Name = StringLookup.MessageTable.GetString(48418);
            this.label290.Size = new System.Drawing.Size(41, 12);
            this.label290.TabIndex = 2;
            this.label290.Text = StringLookup.MessageTable.GetString(48438);
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Location = new System.Drawing.Point(20, 18);
            this.label289.Name = StringLookup.MessageTable.GetString(48448);
            this.label289.Size = new System.Drawing.Size(71, 12);
            this.label289.TabIndex = 1;
            this.label289.Text = StringLookup.MessageTable.GetString(48468);
            // 
            // skill31HP1
            // 
            this.skill31HP1.Location = new System.Drawing.Point(70, 63);
            this.skill31HP1.Name = StringLookup.MessageTable.GetString(25886);
            this.skill31HP1.Size = new System.Drawing.Size(100, 21);
            this.skill31HP1.TabIndex = 0;
            this.skill31HP1.TextChanged += new System.EventHandler(this.skilldataValueChange);
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.button2);
            this.tabPage23.Controls.Add(this.label135);
            this.tabPage23.Controls.Add(this.numericUpDown45);
            this.tabPage23.Controls.Add(this.groupBox47);
            this.tabPage23.Controls.Add(this.groupBox48);
            this.tabPage23.Controls.Add(this.groupBox54);
            this.tabPage23.Controls.Add(this.groupBox46);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = StringLookup.MessageTable.GetString(48484);
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(505, 537);
            this.tabPage23.TabIndex = 1;
            this.tabPage23.Text = StringLookup.MessageTable.GetString(48506);
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(412, 369);
            this.button2.Name = StringLookup.MessageTable.GetString(4580);
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = StringLookup.MessageTable.GetString(4214);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(239, 374);
            this.label135.Name = StringLookup.MessageTable.GetString(48518);
            this.label135.Size = new System.Drawing.Size(149, 12);
            this.label135.TabIndex = 17;
            this.label135.Text = StringLookup.MessageTable.GetString(48538);
            // 
            // numericUpDown45
            // 
            this.numericUpDown45.Location = new System.Drawing.Point(180, 369);
            this.numericUpDown45.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown45.Name = StringLookup.MessageTable.GetString(48566);
            this.numericUpDown45.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown45.TabIndex = 16;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.label117);
            this.groupBox47.Controls.Add(this.numericUpDown33);
            this.groupBox47.Controls.Add(this.label118);
            this.groupBox47.Controls.Add(this.label119);
            this.groupBox47.Controls.Add(this.numericUpDown34);
            this.groupBox47.Controls.Add(this.radioButton7);
            this.groupBox47.Controls.Add(this.label120);
            this.groupBox47.Controls.Add(this.numericUpDown35);
            this.groupBox47.Controls.Add(this.label121);
            this.groupBox47.Controls.Add(this.numericUpDown36);
            this.groupBox47.Controls.Add(this.label122);
            this.groupBox47.Controls.Add(this.radioButton8);
            this.groupBox47.Location = new System.Drawing.Point(180, 243);
            this.groupBox47.Name = StringLookup.MessageTable.GetString(48600);
            this.groupBox47.Size = new System.Drawing.Size(306, 109);
            this.groupBox47.TabIndex = 6;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = StringLookup.MessageTable.GetString(48624);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(157, 88);
            this.label117.Name = StringLookup.MessageTable.GetString(48634);
            this.label117.Size = new System.Drawing.Size(17, 12);
            this.label117.TabIndex = 13;
            this.label117.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown33
            // 
            this.numericUpDown33.Location = new System.Drawing.Point(98, 83);
            this.numericUpDown33.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown33.Name = StringLookup.MessageTable.GetString(48654);
            this.numericUpDown33.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown33.TabIndex = 12;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(7, 87);
            this.label118.Name = StringLookup.MessageTable.GetString(48688);
            this.label118.Size = new System.Drawing.Size(89, 12);
            this.label118.TabIndex = 11;
            this.label118.Text = StringLookup.MessageTable.GetString(48708);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(266, 55);
            this.label119.Name = StringLookup.MessageTable.GetString(48726);
            this.label119.Size = new System.Drawing.Size(17, 12);
            this.label119.TabIndex = 10;
            this.label119.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown34
            // 
            this.numericUpDown34.Location = new System.Drawing.Point(206, 50);
            this.numericUpDown34.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown34.Name = StringLookup.MessageTable.GetString(24210);
            this.numericUpDown34.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown34.TabIndex = 9;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(7, 63);
            this.radioButton7.Name = StringLookup.MessageTable.GetString(48746);
            this.radioButton7.Size = new System.Drawing.Size(173, 16);
            this.radioButton7.TabIndex = 8;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = StringLookup.MessageTable.GetString(48774);
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(269, 23);
            this.label120.Name = StringLookup.MessageTable.GetString(48806);
            this.label120.Size = new System.Drawing.Size(29, 12);
            this.label120.TabIndex = 6;
            this.label120.Text = StringLookup.MessageTable.GetString(48826);
            // 
            // numericUpDown35
            // 
            this.numericUpDown35.Location = new System.Drawing.Point(207, 18);
            this.numericUpDown35.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown35.Name = StringLookup.MessageTable.GetString(24244);
            this.numericUpDown35.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown35.TabIndex = 5;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(113, 22);
            this.label121.Name = StringLookup.MessageTable.GetString(48834);
            this.label121.Size = new System.Drawing.Size(89, 12);
            this.label121.TabIndex = 4;
            this.label121.Text = StringLookup.MessageTable.GetString(48854);
            // 
            // numericUpDown36
            // 
            this.numericUpDown36.Location = new System.Drawing.Point(64, 18);
            this.numericUpDown36.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown36.Name = StringLookup.MessageTable.GetString(24278);
            this.numericUpDown36.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown36.TabIndex = 3;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(6, 22);
            this.label122.Name = StringLookup.MessageTable.GetString(48874);
            this.label122.Size = new System.Drawing.Size(59, 12);
            this.label122.TabIndex = 2;
            this.label122.Text = StringLookup.MessageTable.GetString(48894);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(7, 43);
            this.radioButton8.Name = StringLookup.MessageTable.GetString(48910);
            this.radioButton8.Size = new System.Drawing.Size(77, 16);
            this.radioButton8.TabIndex = 7;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = StringLookup.MessageTable.GetString(48938);
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label123);
            this.groupBox48.Controls.Add(this.numericUpDown37);
            this.groupBox48.Controls.Add(this.label124);
            this.groupBox48.Controls.Add(this.label125);
            this.groupBox48.Controls.Add(this.numericUpDown38);
            this.groupBox48.Controls.Add(this.radioButton9);
            this.groupBox48.Controls.Add(this.radioButton10);
            this.groupBox48.Controls.Add(this.label126);
            this.groupBox48.Controls.Add(this.numericUpDown39);
            this.groupBox48.Controls.Add(this.label127);
            this.groupBox48.Controls.Add(this.numericUpDown40);
            this.groupBox48.Controls.Add(this.label128);
            this.groupBox48.Location = new System.Drawing.Point(180, 131);
            this.groupBox48.Name = StringLookup.MessageTable.GetString(48954);
            this.groupBox48.Size = new System.Drawing.Size(306, 109);
            this.groupBox48.TabIndex = 5;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = StringLookup.MessageTable.GetString(48978);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(157, 88);
            this.label123.Name = StringLookup.MessageTable.GetString(48988);
            this.label123.Size = new System.Drawing.Size(17, 12);
            this.label123.TabIndex = 13;
            this.label123.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown37
            // 
            this.numericUpDown37.Location = new System.Drawing.Point(98, 83);
            this.numericUpDown37.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown37.Name = StringLookup.MessageTable.GetString(24312);
            this.numericUpDown37.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown37.TabIndex = 12;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(7, 87);
            this.label124.Name = StringLookup.MessageTable.GetString(49008);
            this.label124.Size = new System.Drawing.Size(89, 12);
            this.label124.TabIndex = 11;
            this.label124.Text = StringLookup.MessageTable.GetString(49028);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(266, 55);
            this.label125.Name = StringLookup.MessageTable.GetString(49046);
            this.label125.Size = new System.Drawing.Size(17, 12);
            this.label125.TabIndex = 10;
            this.label125.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown38
            // 
            this.numericUpDown38.Location = new System.Drawing.Point(206, 50);
            this.numericUpDown38.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown38.Name = StringLookup.MessageTable.GetString(24346);
            this.numericUpDown38.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown38.TabIndex = 9;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(7, 63);
            this.radioButton9.Name = StringLookup.MessageTable.GetString(49066);
            this.radioButton9.Size = new System.Drawing.Size(167, 16);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = StringLookup.MessageTable.GetString(49094);
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(7, 43);
            this.radioButton10.Name = StringLookup.MessageTable.GetString(49124);
            this.radioButton10.Size = new System.Drawing.Size(71, 16);
            this.radioButton10.TabIndex = 7;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = StringLookup.MessageTable.GetString(49154);
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(269, 23);
            this.label126.Name = StringLookup.MessageTable.GetString(49168);
            this.label126.Size = new System.Drawing.Size(29, 12);
            this.label126.TabIndex = 6;
            this.label126.Text = StringLookup.MessageTable.GetString(48826);
            // 
            // numericUpDown39
            // 
            this.numericUpDown39.Location = new System.Drawing.Point(207, 18);
            this.numericUpDown39.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown39.Name = StringLookup.MessageTable.GetString(24380);
            this.numericUpDown39.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown39.TabIndex = 5;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(113, 22);
            this.label127.Name = StringLookup.MessageTable.GetString(49188);
            this.label127.Size = new System.Drawing.Size(89, 12);
            this.label127.TabIndex = 4;
            this.label127.Text = StringLookup.MessageTable.GetString(48854);
            // 
            // numericUpDown40
            // 
            this.numericUpDown40.Location = new System.Drawing.Point(64, 18);
            this.numericUpDown40.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown40.Name = StringLookup.MessageTable.GetString(49208);
            this.numericUpDown40.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown40.TabIndex = 3;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 22);
            this.label128.Name = StringLookup.MessageTable.GetString(49242);
            this.label128.Size = new System.Drawing.Size(53, 12);
            this.label128.TabIndex = 2;
            this.label128.Text = StringLookup.MessageTable.GetString(49262);
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.label129);
            this.groupBox54.Controls.Add(this.numericUpDown41);
            this.groupBox54.Controls.Add(this.label130);
            this.groupBox54.Controls.Add(this.label131);
            this.groupBox54.Controls.Add(this.numericUpDown42);
            this.groupBox54.Controls.Add(this.radioButton11);
            this.groupBox54.Controls.Add(this.radioButton12);
            this.groupBox54.Controls.Add(this.label132);
            this.groupBox54.Controls.Add(this.numericUpDown43);
            this.groupBox54.Controls.Add(this.label133);
            this.groupBox54.Controls.Add(this.numericUpDown44);
            this.groupBox54.Controls.Add(this.label134);
            this.groupBox54.Location = new System.Drawing.Point(180, 17);
            this.groupBox54.Name = StringLookup.MessageTable.GetString(49276);
            this.groupBox54.Size = new System.Drawing.Size(306, 109);
            this.groupBox54.TabIndex = 4;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = StringLookup.MessageTable.GetString(49300);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(157, 88);
            this.label129.Name = StringLookup.MessageTable.GetString(49310);
            this.label129.Size = new System.Drawing.Size(17, 12);
            this.label129.TabIndex = 13;
            this.label129.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown41
            // 
            this.numericUpDown41.Location = new System.Drawing.Point(98, 83);
            this.numericUpDown41.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown41.Name = StringLookup.MessageTable.GetString(49330);
            this.numericUpDown41.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown41.TabIndex = 12;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(7, 87);
            this.label130.Name = StringLookup.MessageTable.GetString(49364);
            this.label130.Size = new System.Drawing.Size(89, 12);
            this.label130.TabIndex = 11;
            this.label130.Text = StringLookup.MessageTable.GetString(49384);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(266, 55);
            this.label131.Name = StringLookup.MessageTable.GetString(49402);
            this.label131.Size = new System.Drawing.Size(17, 12);
            this.label131.TabIndex = 10;
            this.label131.Text = StringLookup.MessageTable.GetString(23288);
            // 
            // numericUpDown42
            // 
            this.numericUpDown42.Location = new System.Drawing.Point(206, 50);
            this.numericUpDown42.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown42.Name = StringLookup.MessageTable.GetString(49422);
            this.numericUpDown42.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown42.TabIndex = 9;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(7, 63);
            this.radioButton11.Name = StringLookup.MessageTable.GetString(49456);
            this.radioButton11.Size = new System.Drawing.Size(167, 16);
            this.radioButton11.TabIndex = 8;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = StringLookup.MessageTable.GetString(49486);
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(7, 43);
            this.radioButton12.Name = StringLookup.MessageTable.GetString(49516);
            this.radioButton12.Size = new System.Drawing.Size(71, 16);
            this.radioButton12.TabIndex = 7;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = StringLookup.MessageTable.GetString(49546);
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(269, 23);
            this.label132.Name = StringLookup.MessageTable.GetString(49560);
            this.label132.Size = new System.Drawing.Size(29, 12);
            this.label132.TabIndex = 6;
            this.label132.Text = StringLookup.MessageTable.GetString(48826);
            // 
            // numericUpDown43
            // 
            this.numericUpDown43.Location = new System.Drawing.Point(207, 18);
            this.numericUpDown43.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown43.Name = StringLookup.MessageTable.GetString(49580);
            this.numericUpDown43.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown43.TabIndex = 5;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(113, 22);
            this.label133.Name = StringLookup.MessageTable.GetString(49614);
            this.label133.Size = new System.Drawing.Size(89, 12);
            this.label133.TabIndex = 4;
            this.label133.Text = StringLookup.MessageTable.GetString(48854);
            // 
            // numericUpDown44
            // 
            this.numericUpDown44.Location = new System.Drawing.Point(64, 18);
            this.numericUpDown44.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown44.Name = StringLookup.MessageTable.GetString(49634);
            this.numericUpDown44.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown44.TabIndex = 3;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 22);
            this.label134.Name = StringLookup.MessageTable.GetString(49668);
            this.label134.Size = new System.Drawing.Size(53, 12);
            this.label134.TabIndex = 2;
            this.label134.Text = StringLookup.MessageTable.GetString(49688);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.numericUpDown26);
            this.groupBox46.Controls.Add(this.label103);
            this.groupBox46.Controls.Add(this.numericUpDown27);
            this.groupBox46.Controls.Add(this.label105);
            this.groupBox46.Controls.Add(this.numericUpDown28);
            this.groupBox46.Controls.Add(this.label107);
            this.groupBox46.Controls.Add(this.numericUpDown29);
            this.groupBox46.Controls.Add(this.label109);
            this.groupBox46.Controls.Add(this.numericUpDown30);
            this.groupBox46.Controls.Add(this.label111);
            this.groupBox46.Controls.Add(this.numericUpDown31);
            this.groupBox46.Controls.Add(this.label113);
            this.groupBox46.Controls.Add(this.label115);
            this.groupBox46.Controls.Add(this.numericUpDown32);
            this.groupBox46.Controls.Add(this.label116);
            this.groupBox46.Location = new System.Drawing.Point(3, 17);
            this.groupBox46.Name = StringLookup.MessageTable.GetString(49702);
            this.groupBox46.Size = new System.Drawing.Size(160, 236);
            this.groupBox46.TabIndex = 1;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = StringLookup.MessageTable.GetString(49726);
            // 
            // numericUpDown26
            // 
            this.numericUpDown26.Location = new System.Drawing.Point(84, 199);
            this.numericUpDown26.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown26.Name = StringLookup.MessageTable.GetString(23658);
            this.numericUpDown26.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown26.TabIndex = 20;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(17, 202);
            this.label103.Name = StringLookup.MessageTable.GetString(49742);
            this.label103.Size = new System.Drawing.Size(59, 12);
            this.label103.TabIndex = 19;
            this.label103.Text = StringLookup.MessageTable.GetString(49762);
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.Location = new System.Drawing.Point(84, 169);
            this.numericUpDown27.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown27.Name = StringLookup.MessageTable.GetString(23960);
            this.numericUpDown27.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown27.TabIndex = 17;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(17, 172);
            this.label105.Name = StringLookup.MessageTable.GetString(49778);
            this.label105.Size = new System.Drawing.Size(65, 12);
            this.label105.TabIndex = 16;
            this.label105.Text = StringLookup.MessageTable.GetString(49798);
            // 
            // numericUpDown28
            // 
            this.numericUpDown28.Location = new System.Drawing.Point(84, 139);
            this.numericUpDown28.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown28.Name = StringLookup.MessageTable.GetString(49812);
            this.numericUpDown28.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown28.TabIndex = 14;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(17, 142);
            this.label107.Name = StringLookup.MessageTable.GetString(49846);
            this.label107.Size = new System.Drawing.Size(65, 12);
            this.label107.TabIndex = 13;
            this.label107.Text = StringLookup.MessageTable.GetString(49866);
            // 
            // numericUpDown29
            // 
            this.numericUpDown29.Location = new System.Drawing.Point(84, 110);
            this.numericUpDown29.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown29.Name = StringLookup.MessageTable.GetString(49880);
            this.numericUpDown29.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown29.TabIndex = 11;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(17, 113);
            this.label109.Name = StringLookup.MessageTable.GetString(49914);
            this.label109.Size = new System.Drawing.Size(65, 12);
            this.label109.TabIndex = 10;
            this.label109.Text = StringLookup.MessageTable.GetString(49934);
            // 
            // numericUpDown30
            // 
            this.numericUpDown30.Location = new System.Drawing.Point(84, 81);
            this.numericUpDown30.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown30.Name = StringLookup.MessageTable.GetString(49948);
            this.numericUpDown30.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown30.TabIndex = 8;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(17, 84);
            this.label111.Name = StringLookup.MessageTable.GetString(49982);
            this.label111.Size = new System.Drawing.Size(65, 12);
            this.label111.TabIndex = 7;
            this.label111.Text = StringLookup.MessageTable.GetString(50002);
            // 
            // numericUpDown31
            // 
            this.numericUpDown31.Location = new System.Drawing.Point(85, 54);
            this.numericUpDown31.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown31.Name = StringLookup.MessageTable.GetString(50016);
            this.numericUpDown31.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown31.TabIndex = 5;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(18, 57);
            this.label113.Name = StringLookup.MessageTable.GetString(50050);
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 4;
            this.label113.Text = StringLookup.MessageTable.GetString(50070);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.Sienna;
            this.label115.Location = new System.Drawing.Point(70, 121);
            this.label115.Name = StringLookup.MessageTable.GetString(50084);
            this.label115.Size = new System.Drawing.Size(0, 12);
            this.label115.TabIndex = 2;
            // 
            // numericUpDown32
            // 
            this.numericUpDown32.Location = new System.Drawing.Point(85, 26);
            this.numericUpDown32.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown32.Name = StringLookup.MessageTable.GetString(50104);
            this.numericUpDown32.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown32.TabIndex = 1;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(18, 29);
            this.label116.Name = StringLookup.MessageTable.GetString(50138);
            this.label116.Size = new System.Drawing.Size(65, 12);
            this.label116.TabIndex = 0;
            this.label116.Text = StringLookup.MessageTable.GetString(50158);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.button1);
            this.tabPage22.Controls.Add(this.groupBox60);
            this.tabPage22.Controls.Add(this.groupBox59);
            this.tabPage22.Controls.Add(this.groupBox58);
            this.tabPage22.Controls.Add(this.groupBox55);
            this.tabPage22.Controls.Add(this.groupBox44);
            this.tabPage22.Controls.Add(this.groupBox42);
            this.tabPage22.Controls.Add(this.groupBox41);
            this.tabPage22.Controls.Add(this.groupBox40);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = StringLookup.MessageTable.GetString(50172);
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(505, 537);
            this.tabPage22.TabIndex = 2;
            this.tabPage22.Text = StringLookup.MessageTable.GetString(50194);
            this.tabPage22.UseVisualStyleBackColor = true;
            this.tabPage22.Click += new System.EventHandler(this.tabPage22_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(420, 428);
            this.button1.Name = StringLookup.MessageTable.GetString(4392);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = StringLookup.MessageTable.GetString(4214);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.numericUpDown68);
            this.groupBox60.Controls.Add(this.label152);
            this.groupBox60.Location = new System.Drawing.Point(9, 396);
            this.groupBox60.Name = StringLookup.MessageTable.GetString(50206);
            this.groupBox60.Size = new System.Drawing.Size(153, 61);
            this.groupBox60.TabIndex = 24;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = StringLookup.MessageTable.GetString(50230);
            // 
            // numericUpDown68
            // 
            this.numericUpDown68.Location = new System.Drawing.Point(78, 21);
            this.numericUpDown68.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown68.Name = StringLookup.MessageTable.GetString(50246);
            this.numericUpDown68.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown68.TabIndex = 28;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(11, 26);
            this.label152.Name = StringLookup.MessageTable.GetString(50280);
            this.label152.Size = new System.Drawing.Size(65, 12);
            this.label152.TabIndex = 27;
            this.label152.Text = StringLookup.MessageTable.GetString(50300);
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.checkBox14);
            this.groupBox59.Location = new System.Drawing.Point(176, 319);
            this.groupBox59.Name = StringLookup.MessageTable.GetString(50314);
            this.groupBox59.Size = new System.Drawing.Size(153, 59);
            this.groupBox59.TabIndex = 23;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = StringLookup.MessageTable.GetString(50338);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(12, 24);
            this.checkBox14.Name = StringLookup.MessageTable.GetString(5348);
            this.checkBox14.Size = new System.Drawing.Size(96, 16);
            this.checkBox14.TabIndex = 25;
            this.checkBox14.Text = StringLookup.MessageTable.GetString(50350);
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.numericUpDown67);
            this.groupBox58.Controls.Add(this.label151);
            this.groupBox58.Location = new System.Drawing.Point(9, 317);
            this.groupBox58.Name = StringLookup.MessageTable.GetString(50366);
            this.groupBox58.Size = new System.Drawing.Size(153, 61);
            this.groupBox58.TabIndex = 22;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = StringLookup.MessageTable.GetString(50390);
            // 
            // numericUpDown67
            // 
            this.numericUpDown67.Location = new System.Drawing.Point(78, 21);
            this.numericUpDown67.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown67.Name = StringLookup.MessageTable.GetString(50410);
            this.numericUpDown67.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown67.TabIndex = 28;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(11, 26);
            this.label151.Name = StringLookup.MessageTable.GetString(50444);
            this.label151.Size = new System.Drawing.Size(65, 12);
            this.label151.TabIndex = 27;
            this.label151.Text = StringLookup.MessageTable.GetString(37746);
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.checkBox13);
            this.groupBox55.Location = new System.Drawing.Point(285, 244);
            this.groupBox55.Name = StringLookup.MessageTable.GetString(50464);
            this.groupBox55.Size = new System.Drawing.Size(153, 50);
            this.groupBox55.TabIndex = 21;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = StringLookup.MessageTable.GetString(50488);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(12, 24);
            this.checkBox13.Name = StringLookup.MessageTable.GetString(5312);
            this.checkBox13.Size = new System.Drawing.Size(120, 16);
            this.checkBox13.TabIndex = 25;
            this.checkBox13.Text = StringLookup.MessageTable.GetString(50504);
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.numericUpDown66);
            this.groupBox44.Controls.Add(this.label150);
            this.groupBox44.Controls.Add(this.checkBox11);
            this.groupBox44.Location = new System.Drawing.Point(285, 152);
            this.groupBox44.Name = StringLookup.MessageTable.GetString(50524);
            this.groupBox44.Size = new System.Drawing.Size(153, 80);
            this.groupBox44.TabIndex = 20;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = StringLookup.MessageTable.GetString(50548);
            // 
            // numericUpDown66
            // 
            this.numericUpDown66.Location = new System.Drawing.Point(81, 47);
            this.numericUpDown66.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown66.Name = StringLookup.MessageTable.GetString(50560);
            this.numericUpDown66.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown66.TabIndex = 26;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(14, 52);
            this.label150.Name = StringLookup.MessageTable.GetString(50594);
            this.label150.Size = new System.Drawing.Size(65, 12);
            this.label150.TabIndex = 25;
            this.label150.Text = StringLookup.MessageTable.GetString(50614);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(12, 23);
            this.checkBox11.Name = StringLookup.MessageTable.GetString(5738);
            this.checkBox11.Size = new System.Drawing.Size(96, 16);
            this.checkBox11.TabIndex = 24;
            this.checkBox11.Text = StringLookup.MessageTable.GetString(50628);
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.numericUpDown65);
            this.groupBox42.Controls.Add(this.label149);
            this.groupBox42.Controls.Add(this.numericUpDown63);
            this.groupBox42.Controls.Add(this.label147);
            this.groupBox42.Controls.Add(this.checkBox9);
            this.groupBox42.Location = new System.Drawing.Point(285, 20);
            this.groupBox42.Name = StringLookup.MessageTable.GetString(50644);
            this.groupBox42.Size = new System.Drawing.Size(153, 118);
            this.groupBox42.TabIndex = 19;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = StringLookup.MessageTable.GetString(50668);
            // 
            // numericUpDown65
            // 
            this.numericUpDown65.Location = new System.Drawing.Point(80, 89);
            this.numericUpDown65.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown65.Name = StringLookup.MessageTable.GetString(50684);
            this.numericUpDown65.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown65.TabIndex = 23;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(13, 94);
            this.label149.Name = StringLookup.MessageTable.GetString(50718);
            this.label149.Size = new System.Drawing.Size(65, 12);
            this.label149.TabIndex = 22;
            this.label149.Text = StringLookup.MessageTable.GetString(50738);
            // 
            // numericUpDown63
            // 
            this.numericUpDown63.Location = new System.Drawing.Point(79, 39);
            this.numericUpDown63.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown63.Name = StringLookup.MessageTable.GetString(50752);
            this.numericUpDown63.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown63.TabIndex = 19;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(12, 44);
            this.label147.Name = StringLookup.MessageTable.GetString(50786);
            this.label147.Size = new System.Drawing.Size(65, 12);
            this.label147.TabIndex = 1;
            this.label147.Text = StringLookup.MessageTable.GetString(50806);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(12, 17);
            this.checkBox9.Name = StringLookup.MessageTable.GetString(5658);
            this.checkBox9.Size = new System.Drawing.Size(108, 16);
            this.checkBox9.TabIndex = 0;
            this.checkBox9.Text = StringLookup.MessageTable.GetString(50820);
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.label146);
            this.groupBox41.Controls.Add(this.numericUpDown54);
            this.groupBox41.Controls.Add(this.label137);
            this.groupBox41.Controls.Add(this.numericUpDown55);
            this.groupBox41.Controls.Add(this.label138);
            this.groupBox41.Controls.Add(this.numericUpDown56);
            this.groupBox41.Controls.Add(this.label139);
            this.groupBox41.Controls.Add(this.numericUpDown57);
            this.groupBox41.Controls.Add(this.label140);
            this.groupBox41.Controls.Add(this.numericUpDown58);
            this.groupBox41.Controls.Add(this.label141);
            this.groupBox41.Controls.Add(this.numericUpDown59);
            this.groupBox41.Controls.Add(this.label142);
            this.groupBox41.Controls.Add(this.numericUpDown60);
            this.groupBox41.Controls.Add(this.label143);
            this.groupBox41.Controls.Add(this.numericUpDown61);
            this.groupBox41.Controls.Add(this.label144);
            this.groupBox41.Controls.Add(this.numericUpDown62);
            this.groupBox41.Controls.Add(this.label145);
            this.groupBox41.Location = new System.Drawing.Point(145, 20);
            this.groupBox41.Name = StringLookup.MessageTable.GetString(50838);
            this.groupBox41.Size = new System.Drawing.Size(108, 274);
            this.groupBox41.TabIndex = 18;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = StringLookup.MessageTable.GetString(50862);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(156, 46);
            this.label146.Name = StringLookup.MessageTable.GetString(50876);
            this.label146.Size = new System.Drawing.Size(29, 12);
            this.label146.TabIndex = 18;
            this.label146.Text = StringLookup.MessageTable.GetString(50896);
            // 
            // numericUpDown54
            // 
            this.numericUpDown54.Location = new System.Drawing.Point(43, 240);
            this.numericUpDown54.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown54.Name = StringLookup.MessageTable.GetString(50904);
            this.numericUpDown54.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown54.TabIndex = 17;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(1, 244);
            this.label137.Name = StringLookup.MessageTable.GetString(50938);
            this.label137.Size = new System.Drawing.Size(41, 12);
            this.label137.TabIndex = 16;
            this.label137.Text = StringLookup.MessageTable.GetString(50958);
            // 
            // numericUpDown55
            // 
            this.numericUpDown55.Location = new System.Drawing.Point(43, 213);
            this.numericUpDown55.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown55.Name = StringLookup.MessageTable.GetString(50968);
            this.numericUpDown55.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown55.TabIndex = 15;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(1, 217);
            this.label138.Name = StringLookup.MessageTable.GetString(51002);
            this.label138.Size = new System.Drawing.Size(41, 12);
            this.label138.TabIndex = 14;
            this.label138.Text = StringLookup.MessageTable.GetString(41564);
            // 
            // numericUpDown56
            // 
            this.numericUpDown56.Location = new System.Drawing.Point(43, 185);
            this.numericUpDown56.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown56.Name = StringLookup.MessageTable.GetString(51022);
            this.numericUpDown56.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown56.TabIndex = 13;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(11, 189);
            this.label139.Name = StringLookup.MessageTable.GetString(51056);
            this.label139.Size = new System.Drawing.Size(29, 12);
            this.label139.TabIndex = 12;
            this.label139.Text = StringLookup.MessageTable.GetString(51076);
            // 
            // numericUpDown57
            // 
            this.numericUpDown57.Location = new System.Drawing.Point(42, 157);
            this.numericUpDown57.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown57.Name = StringLookup.MessageTable.GetString(51084);
            this.numericUpDown57.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown57.TabIndex = 11;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 161);
            this.label140.Name = StringLookup.MessageTable.GetString(51118);
            this.label140.Size = new System.Drawing.Size(29, 12);
            this.label140.TabIndex = 10;
            this.label140.Text = StringLookup.MessageTable.GetString(51138);
            // 
            // numericUpDown58
            // 
            this.numericUpDown58.Location = new System.Drawing.Point(43, 129);
            this.numericUpDown58.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown58.Name = StringLookup.MessageTable.GetString(51146);
            this.numericUpDown58.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown58.TabIndex = 9;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(11, 133);
            this.label141.Name = StringLookup.MessageTable.GetString(51180);
            this.label141.Size = new System.Drawing.Size(29, 12);
            this.label141.TabIndex = 8;
            this.label141.Text = StringLookup.MessageTable.GetString(51200);
            // 
            // numericUpDown59
            // 
            this.numericUpDown59.Location = new System.Drawing.Point(42, 102);
            this.numericUpDown59.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown59.Name = StringLookup.MessageTable.GetString(51208);
            this.numericUpDown59.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown59.TabIndex = 7;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(10, 106);
            this.label142.Name = StringLookup.MessageTable.GetString(51242);
            this.label142.Size = new System.Drawing.Size(29, 12);
            this.label142.TabIndex = 6;
            this.label142.Text = StringLookup.MessageTable.GetString(51262);
            // 
            // numericUpDown60
            // 
            this.numericUpDown60.Location = new System.Drawing.Point(42, 74);
            this.numericUpDown60.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown60.Name = StringLookup.MessageTable.GetString(51270);
            this.numericUpDown60.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown60.TabIndex = 5;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 78);
            this.label143.Name = StringLookup.MessageTable.GetString(51304);
            this.label143.Size = new System.Drawing.Size(29, 12);
            this.label143.TabIndex = 4;
            this.label143.Text = StringLookup.MessageTable.GetString(51324);
            // 
            // numericUpDown61
            // 
            this.numericUpDown61.Location = new System.Drawing.Point(42, 47);
            this.numericUpDown61.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown61.Name = StringLookup.MessageTable.GetString(51332);
            this.numericUpDown61.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown61.TabIndex = 3;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(10, 51);
            this.label144.Name = StringLookup.MessageTable.GetString(51366);
            this.label144.Size = new System.Drawing.Size(29, 12);
            this.label144.TabIndex = 2;
            this.label144.Text = StringLookup.MessageTable.GetString(51386);
            // 
            // numericUpDown62
            // 
            this.numericUpDown62.Location = new System.Drawing.Point(42, 21);
            this.numericUpDown62.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown62.Name = StringLookup.MessageTable.GetString(51394);
            this.numericUpDown62.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown62.TabIndex = 1;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 25);
            this.label145.Name = StringLookup.MessageTable.GetString(51428);
            this.label145.Size = new System.Drawing.Size(29, 12);
            this.label145.TabIndex = 0;
            this.label145.Text = StringLookup.MessageTable.GetString(50896);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.numericUpDown53);
            this.groupBox40.Controls.Add(this.label136);
            this.groupBox40.Controls.Add(this.numericUpDown52);
            this.groupBox40.Controls.Add(this.label114);
            this.groupBox40.Controls.Add(this.numericUpDown51);
            this.groupBox40.Controls.Add(this.label112);
            this.groupBox40.Controls.Add(this.numericUpDown50);
            this.groupBox40.Controls.Add(this.label110);
            this.groupBox40.Controls.Add(this.numericUpDown49);
            this.groupBox40.Controls.Add(this.label108);
            this.groupBox40.Controls.Add(this.numericUpDown48);
            this.groupBox40.Controls.Add(this.label106);
            this.groupBox40.Controls.Add(this.numericUpDown47);
            this.groupBox40.Controls.Add(this.label104);
            this.groupBox40.Controls.Add(this.numericUpDown46);
            this.groupBox40.Controls.Add(this.label102);
            this.groupBox40.Controls.Add(this.numericUpDown25);
            this.groupBox40.Controls.Add(this.label101);
            this.groupBox40.Location = new System.Drawing.Point(9, 20);
            this.groupBox40.Name = StringLookup.MessageTable.GetString(51448);
            this.groupBox40.Size = new System.Drawing.Size(108, 274);
            this.groupBox40.TabIndex = 0;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = StringLookup.MessageTable.GetString(51472);
            // 
            // numericUpDown53
            // 
            this.numericUpDown53.Location = new System.Drawing.Point(43, 240);
            this.numericUpDown53.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown53.Name = StringLookup.MessageTable.GetString(51484);
            this.numericUpDown53.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown53.TabIndex = 17;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(11, 244);
            this.label136.Name = StringLookup.MessageTable.GetString(51518);
            this.label136.Size = new System.Drawing.Size(29, 12);
            this.label136.TabIndex = 16;
            this.label136.Text = StringLookup.MessageTable.GetString(51538);
            // 
            // numericUpDown52
            // 
            this.numericUpDown52.Location = new System.Drawing.Point(43, 213);
            this.numericUpDown52.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown52.Name = StringLookup.MessageTable.GetString(51546);
            this.numericUpDown52.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown52.TabIndex = 15;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(11, 217);
            this.label114.Name = StringLookup.MessageTable.GetString(51580);
            this.label114.Size = new System.Drawing.Size(29, 12);
            this.label114.TabIndex = 14;
            this.label114.Text = StringLookup.MessageTable.GetString(51600);
            // 
            // numericUpDown51
            // 
            this.numericUpDown51.Location = new System.Drawing.Point(43, 185);
            this.numericUpDown51.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown51.Name = StringLookup.MessageTable.GetString(51608);
            this.numericUpDown51.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown51.TabIndex = 13;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(11, 189);
            this.label112.Name = StringLookup.MessageTable.GetString(51642);
            this.label112.Size = new System.Drawing.Size(29, 12);
            this.label112.TabIndex = 12;
            this.label112.Text = StringLookup.MessageTable.GetString(51076);
            // 
            // numericUpDown50
            // 
            this.numericUpDown50.Location = new System.Drawing.Point(42, 157);
            this.numericUpDown50.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown50.Name = StringLookup.MessageTable.GetString(51662);
            this.numericUpDown50.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown50.TabIndex = 11;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 161);
            this.label110.Name = StringLookup.MessageTable.GetString(51696);
            this.label110.Size = new System.Drawing.Size(29, 12);
            this.label110.TabIndex = 10;
            this.label110.Text = StringLookup.MessageTable.GetString(51138);
            // 
            // numericUpDown49
            // 
            this.numericUpDown49.Location = new System.Drawing.Point(43, 129);
            this.numericUpDown49.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown49.Name = StringLookup.MessageTable.GetString(51716);
            this.numericUpDown49.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown49.TabIndex = 9;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(11, 133);
            this.label108.Name = StringLookup.MessageTable.GetString(51750);
            this.label108.Size = new System.Drawing.Size(29, 12);
            this.label108.TabIndex = 8;
            this.label108.Text = StringLookup.MessageTable.GetString(51200);
            // 
            // numericUpDown48
            // 
            this.numericUpDown48.Location = new System.Drawing.Point(42, 102);
            this.numericUpDown48.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown48.Name = StringLookup.MessageTable.GetString(51770);
        }
    }
}
