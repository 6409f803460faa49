namespace BravoRix {
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class ListInfo2Form : Form {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3() {


            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.suitMphuifuPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.suitHpMaxPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.suitMpMaxPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.suitWufangMinPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.suitMofangMinPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.suitGonjiMinPer_numericUpDown);
            this.tabPage1.Controls.Add(this.suitDaoshuMinPer_numericUpDown);
            this.tabPage1.Controls.Add(this.label60);
            this.tabPage1.Controls.Add(this.label64);
            this.tabPage1.Controls.Add(this.suitMofaMinPer_numericUpDown);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(416, 186);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本";


            // 
            // suitWufangMaxPer_numericUpDown
            // 
            this.suitWufangMaxPer_numericUpDown.Location = new System.Drawing.Point(293, 54);
            this.suitWufangMaxPer_numericUpDown.Name = "suitWufangMaxPer_numericUpDown";
            this.suitWufangMaxPer_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitWufangMaxPer_numericUpDown.TabIndex = 101;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(361, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 16);
            this.label1.TabIndex = 100;
            this.label1.Text = "%";
            // 
            // suitMofangMaxPer_numericUpDown
            // 
            this.suitMofangMaxPer_numericUpDown.Location = new System.Drawing.Point(293, 79);
            this.suitMofangMaxPer_numericUpDown.Name = "suitMofangMaxPer_numericUpDown";
            this.suitMofangMaxPer_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitMofangMaxPer_numericUpDown.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(361, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 16);
            this.label2.TabIndex = 104;
            this.label2.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(361, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 16);
            this.label3.TabIndex = 108;
            this.label3.Text = "%";
            // 
            // suitGonjiMaxPer_numericUpDown
            // 
            this.suitGonjiMaxPer_numericUpDown.Location = new System.Drawing.Point(293, 104);
            this.suitGonjiMaxPer_numericUpDown.Name = "suitGonjiMaxPer_numericUpDown";
            this.suitGonjiMaxPer_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitGonjiMaxPer_numericUpDown.TabIndex = 103;
            // 
            // suitDaoshuMaxPer_numericUpDown
            // 
            this.suitDaoshuMaxPer_numericUpDown.Location = new System.Drawing.Point(293, 157);
            this.suitDaoshuMaxPer_numericUpDown.Name = "suitDaoshuMaxPer_numericUpDown";
            this.suitDaoshuMaxPer_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitDaoshuMaxPer_numericUpDown.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(361, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 16);
            this.label4.TabIndex = 102;
            this.label4.Text = "%";
            // 
            // suitMofaMaxPer_numericUpDown
            // 
            this.suitMofaMaxPer_numericUpDown.Location = new System.Drawing.Point(293, 130);
            this.suitMofaMaxPer_numericUpDown.Name = "suitMofaMaxPer_numericUpDown";
            this.suitMofaMaxPer_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitMofaMaxPer_numericUpDown.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(361, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 16);
            this.label5.TabIndex = 106;
            this.label5.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(12, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 41;
            this.label19.Text = "准确率  ";
            // 
            // suitZhunquePer_numericUpDown
            // 
            this.suitZhunquePer_numericUpDown.Location = new System.Drawing.Point(66, 10);
            this.suitZhunquePer_numericUpDown.Name = "suitZhunquePer_numericUpDown";
            this.suitZhunquePer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitZhunquePer_numericUpDown.TabIndex = 42;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(125, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 16);
            this.label20.TabIndex = 41;
            this.label20.Text = "%";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(12, 39);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 65;
            this.label38.Text = "敏捷  ";
            // 
            // suitMinjiePer_numericUpDown
            // 
            this.suitMinjiePer_numericUpDown.Location = new System.Drawing.Point(66, 35);
            this.suitMinjiePer_numericUpDown.Name = "suitMinjiePer_numericUpDown";
            this.suitMinjiePer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitMinjiePer_numericUpDown.TabIndex = 66;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(125, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 16);
            this.label37.TabIndex = 64;
            this.label37.Text = "%";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(12, 64);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 62;
            this.label40.Text = "魔躲避";
            // 
            // suitModuobiPer_numericUpDown
            // 
            this.suitModuobiPer_numericUpDown.Location = new System.Drawing.Point(66, 60);
            this.suitModuobiPer_numericUpDown.Name = "suitModuobiPer_numericUpDown";
            this.suitModuobiPer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitModuobiPer_numericUpDown.TabIndex = 63;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(124, 65);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 16);
            this.label39.TabIndex = 61;
            this.label39.Text = "%";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(12, 113);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 74;
            this.label32.Text = "回魔法";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(12, 89);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 68;
            this.label36.Text = "毒躲避";
            // 
            // suitDuduobiPer_numericUpDown
            // 
            this.suitDuduobiPer_numericUpDown.Location = new System.Drawing.Point(66, 84);
            this.suitDuduobiPer_numericUpDown.Name = "suitDuduobiPer_numericUpDown";
            this.suitDuduobiPer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitDuduobiPer_numericUpDown.TabIndex = 69;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(124, 89);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 16);
            this.label35.TabIndex = 67;
            this.label35.Text = "%";
            // 
            // suitDuhuifuPer_numericUpDown
            // 
            this.suitDuhuifuPer_numericUpDown.Location = new System.Drawing.Point(66, 108);
            this.suitDuhuifuPer_numericUpDown.Name = "suitDuhuifuPer_numericUpDown";
            this.suitDuhuifuPer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitDuhuifuPer_numericUpDown.TabIndex = 75;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(124, 113);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 16);
            this.label31.TabIndex = 73;
            this.label31.Text = "%";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(12, 134);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 92;
            this.label56.Text = "回气血";
            // 
            // suitHphuifuPer_numericUpDown
            // 
            this.suitHphuifuPer_numericUpDown.Location = new System.Drawing.Point(66, 131);
            this.suitHphuifuPer_numericUpDown.Name = "suitHphuifuPer_numericUpDown";
            this.suitHphuifuPer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitHphuifuPer_numericUpDown.TabIndex = 93;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(124, 134);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(17, 16);
            this.label55.TabIndex = 91;
            this.label55.Text = "%";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(12, 159);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 12);
            this.label52.TabIndex = 98;
            this.label52.Text = "回魔法";
            // 
            // suitMphuifuPer_numericUpDown
            // 
            this.suitMphuifuPer_numericUpDown.Location = new System.Drawing.Point(66, 155);
            this.suitMphuifuPer_numericUpDown.Name = "suitMphuifuPer_numericUpDown";
            this.suitMphuifuPer_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitMphuifuPer_numericUpDown.TabIndex = 99;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(124, 159);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(17, 16);
            this.label51.TabIndex = 97;
            this.label51.Text = "%";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(170, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 44;
            this.label22.Text = "气血上限";
            // 
            // suitHpMaxPer_numericUpDown
            // 
            this.suitHpMaxPer_numericUpDown.Location = new System.Drawing.Point(230, 7);
            this.suitHpMaxPer_numericUpDown.Name = "suitHpMaxPer_numericUpDown";
            this.suitHpMaxPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitHpMaxPer_numericUpDown.TabIndex = 45;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(290, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 16);
            this.label21.TabIndex = 43;
            this.label21.Text = "%";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(171, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "魔法上限";
            // 
            // suitMpMaxPer_numericUpDown
            // 
            this.suitMpMaxPer_numericUpDown.Location = new System.Drawing.Point(230, 31);
            this.suitMpMaxPer_numericUpDown.Name = "suitMpMaxPer_numericUpDown";
            this.suitMpMaxPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMpMaxPer_numericUpDown.TabIndex = 51;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(290, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 16);
            this.label23.TabIndex = 49;
            this.label23.Text = "%";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(171, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 53;
            this.label30.Text = "物防下限";
            // 
            // suitWufangMinPer_numericUpDown
            // 
            this.suitWufangMinPer_numericUpDown.Location = new System.Drawing.Point(230, 55);
            this.suitWufangMinPer_numericUpDown.Name = "suitWufangMinPer_numericUpDown";
            this.suitWufangMinPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitWufangMinPer_numericUpDown.TabIndex = 54;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(171, 85);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 58;
            this.label42.Text = "魔防下限";
            // 
            // suitMofangMinPer_numericUpDown
            // 
            this.suitMofangMinPer_numericUpDown.Location = new System.Drawing.Point(230, 79);
            this.suitMofangMinPer_numericUpDown.Name = "suitMofangMinPer_numericUpDown";
            this.suitMofangMinPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMofangMinPer_numericUpDown.TabIndex = 60;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(170, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 56;
            this.label28.Text = "攻击下限";
            // 
            // suitGonjiMinPer_numericUpDown
            // 
            this.suitGonjiMinPer_numericUpDown.Location = new System.Drawing.Point(230, 104);
            this.suitGonjiMinPer_numericUpDown.Name = "suitGonjiMinPer_numericUpDown";
            this.suitGonjiMinPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitGonjiMinPer_numericUpDown.TabIndex = 57;
            // 
            // suitDaoshuMinPer_numericUpDown
            // 
            this.suitDaoshuMinPer_numericUpDown.Location = new System.Drawing.Point(230, 157);
            this.suitDaoshuMinPer_numericUpDown.Name = "suitDaoshuMinPer_numericUpDown";
            this.suitDaoshuMinPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitDaoshuMinPer_numericUpDown.TabIndex = 87;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(170, 162);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(53, 12);
            this.label60.TabIndex = 86;
            this.label60.Text = "刀术下限";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.Location = new System.Drawing.Point(170, 134);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(53, 12);
            this.label64.TabIndex = 80;
            this.label64.Text = "法术下限";
            // 
            // suitMofaMinPer_numericUpDown
            // 
            this.suitMofaMinPer_numericUpDown.Location = new System.Drawing.Point(230, 130);
            this.suitMofaMinPer_numericUpDown.Name = "suitMofaMinPer_numericUpDown";
            this.suitMofaMinPer_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMofaMinPer_numericUpDown.TabIndex = 81;
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.suitWufangMax_numericUpDown);
            this.tabPage2.Controls.Add(this.suitMofangMax_numericUpDown);
            this.tabPage2.Controls.Add(this.suitGonjiMax_numericUpDown);
            this.tabPage2.Controls.Add(this.suitDaoshuMax_numericUpDown);
            this.tabPage2.Controls.Add(this.suitMofaMax_numericUpDown);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.suitZhunque_numericUpDown);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.suitMinjie_numericUpDown);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.suitModuobi_numericUpDown);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.suitDuduobi_numericUpDown);
            this.tabPage2.Controls.Add(this.suitDuhuifu_numericUpDown);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.suitHphuifu_numericUpDown);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.suitMphuifu_numericUpDown);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.suitHpMax_numericUpDown);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.suitMpMax_numericUpDown);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.suitWufangMin_numericUpDown);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.suitMofangMin_numericUpDown);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.suitGonjiMin_numericUpDown);
            this.tabPage2.Controls.Add(this.suitDaoshuMin_numericUpDown);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.suitMofaMin_numericUpDown);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(416, 186);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "高级";


            // 
            // suitWufangMax_numericUpDown
            // 
            this.suitWufangMax_numericUpDown.Location = new System.Drawing.Point(293, 54);
            this.suitWufangMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitWufangMax_numericUpDown.Name = "suitWufangMax_numericUpDown";
            this.suitWufangMax_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitWufangMax_numericUpDown.TabIndex = 148;
            // 
            // suitMofangMax_numericUpDown
            // 
            this.suitMofangMax_numericUpDown.Location = new System.Drawing.Point(293, 79);
            this.suitMofangMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMofangMax_numericUpDown.Name = "suitMofangMax_numericUpDown";
            this.suitMofangMax_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitMofangMax_numericUpDown.TabIndex = 152;
            // 
            // suitGonjiMax_numericUpDown
            // 
            this.suitGonjiMax_numericUpDown.Location = new System.Drawing.Point(293, 104);
            this.suitGonjiMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitGonjiMax_numericUpDown.Name = "suitGonjiMax_numericUpDown";
            this.suitGonjiMax_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitGonjiMax_numericUpDown.TabIndex = 150;
            // 
            // suitDaoshuMax_numericUpDown
            // 
            this.suitDaoshuMax_numericUpDown.Location = new System.Drawing.Point(293, 157);
            this.suitDaoshuMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitDaoshuMax_numericUpDown.Name = "suitDaoshuMax_numericUpDown";
            this.suitDaoshuMax_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitDaoshuMax_numericUpDown.TabIndex = 156;
            // 
            // suitMofaMax_numericUpDown
            // 
            this.suitMofaMax_numericUpDown.Location = new System.Drawing.Point(293, 130);
            this.suitMofaMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMofaMax_numericUpDown.Name = "suitMofaMax_numericUpDown";
            this.suitMofaMax_numericUpDown.Size = new System.Drawing.Size(62, 21);
            this.suitMofaMax_numericUpDown.TabIndex = 154;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(12, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 111;
            this.label11.Text = "准确率  ";
            // 
            // suitZhunque_numericUpDown
            // 
            this.suitZhunque_numericUpDown.Location = new System.Drawing.Point(66, 10);
            this.suitZhunque_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitZhunque_numericUpDown.Name = "suitZhunque_numericUpDown";
            this.suitZhunque_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitZhunque_numericUpDown.TabIndex = 112;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(12, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 129;
            this.label13.Text = "敏捷  ";
            // 
            // suitMinjie_numericUpDown
            // 
            this.suitMinjie_numericUpDown.Location = new System.Drawing.Point(66, 35);
            this.suitMinjie_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMinjie_numericUpDown.Name = "suitMinjie_numericUpDown";
            this.suitMinjie_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitMinjie_numericUpDown.TabIndex = 130;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(12, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 126;
            this.label18.Text = "魔躲避";
            // 
            // suitModuobi_numericUpDown
            // 
            this.suitModuobi_numericUpDown.Location = new System.Drawing.Point(66, 60);
            this.suitModuobi_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitModuobi_numericUpDown.Name = "suitModuobi_numericUpDown";
            this.suitModuobi_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitModuobi_numericUpDown.TabIndex = 127;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(12, 113);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 135;
            this.label26.Text = "回魔法";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(12, 89);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 132;
            this.label27.Text = "毒躲避";
            // 
            // suitDuduobi_numericUpDown
            // 
            this.suitDuduobi_numericUpDown.Location = new System.Drawing.Point(66, 84);
            this.suitDuduobi_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitDuduobi_numericUpDown.Name = "suitDuduobi_numericUpDown";
            this.suitDuduobi_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitDuduobi_numericUpDown.TabIndex = 133;
            // 
            // suitDuhuifu_numericUpDown
            // 
            this.suitDuhuifu_numericUpDown.Location = new System.Drawing.Point(66, 108);
            this.suitDuhuifu_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitDuhuifu_numericUpDown.Name = "suitDuhuifu_numericUpDown";
            this.suitDuhuifu_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitDuhuifu_numericUpDown.TabIndex = 136;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(12, 134);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 142;
            this.label34.Text = "回气血";
            // 
            // suitHphuifu_numericUpDown
            // 
            this.suitHphuifu_numericUpDown.Location = new System.Drawing.Point(66, 131);
            this.suitHphuifu_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitHphuifu_numericUpDown.Name = "suitHphuifu_numericUpDown";
            this.suitHphuifu_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitHphuifu_numericUpDown.TabIndex = 143;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(12, 159);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 145;
            this.label43.Text = "回魔法";
            // 
            // suitMphuifu_numericUpDown
            // 
            this.suitMphuifu_numericUpDown.Location = new System.Drawing.Point(66, 155);
            this.suitMphuifu_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMphuifu_numericUpDown.Name = "suitMphuifu_numericUpDown";
            this.suitMphuifu_numericUpDown.Size = new System.Drawing.Size(53, 21);
            this.suitMphuifu_numericUpDown.TabIndex = 146;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(170, 12);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 114;
            this.label45.Text = "气血上限";
            // 
            // suitHpMax_numericUpDown
            // 
            this.suitHpMax_numericUpDown.Location = new System.Drawing.Point(230, 7);
            this.suitHpMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitHpMax_numericUpDown.Name = "suitHpMax_numericUpDown";
            this.suitHpMax_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitHpMax_numericUpDown.TabIndex = 115;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(171, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 117;
            this.label47.Text = "魔法上限";
            // 
            // suitMpMax_numericUpDown
            // 
            this.suitMpMax_numericUpDown.Location = new System.Drawing.Point(230, 31);
            this.suitMpMax_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMpMax_numericUpDown.Name = "suitMpMax_numericUpDown";
            this.suitMpMax_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMpMax_numericUpDown.TabIndex = 118;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(171, 60);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 119;
            this.label49.Text = "物防下限";
            // 
            // suitWufangMin_numericUpDown
            // 
            this.suitWufangMin_numericUpDown.Location = new System.Drawing.Point(230, 55);
            this.suitWufangMin_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitWufangMin_numericUpDown.Name = "suitWufangMin_numericUpDown";
            this.suitWufangMin_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitWufangMin_numericUpDown.TabIndex = 120;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(171, 85);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 123;
            this.label50.Text = "魔防下限";
            // 
            // suitMofangMin_numericUpDown
            // 
            this.suitMofangMin_numericUpDown.Location = new System.Drawing.Point(230, 79);
            this.suitMofangMin_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMofangMin_numericUpDown.Name = "suitMofangMin_numericUpDown";
            this.suitMofangMin_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMofangMin_numericUpDown.TabIndex = 124;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(170, 111);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 121;
            this.label53.Text = "攻击下限";
            // 
            // suitGonjiMin_numericUpDown
            // 
            this.suitGonjiMin_numericUpDown.Location = new System.Drawing.Point(230, 104);
            this.suitGonjiMin_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitGonjiMin_numericUpDown.Name = "suitGonjiMin_numericUpDown";
            this.suitGonjiMin_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitGonjiMin_numericUpDown.TabIndex = 122;
            // 
            // suitDaoshuMin_numericUpDown
            // 
            this.suitDaoshuMin_numericUpDown.Location = new System.Drawing.Point(230, 157);
            this.suitDaoshuMin_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitDaoshuMin_numericUpDown.Name = "suitDaoshuMin_numericUpDown";
            this.suitDaoshuMin_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitDaoshuMin_numericUpDown.TabIndex = 140;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(170, 162);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 139;
            this.label54.Text = "刀术下限";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(170, 134);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 137;
            this.label57.Text = "法术下限";
            // 
            // suitMofaMin_numericUpDown
            // 
            this.suitMofaMin_numericUpDown.Location = new System.Drawing.Point(230, 130);
            this.suitMofaMin_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.suitMofaMin_numericUpDown.Name = "suitMofaMin_numericUpDown";
            this.suitMofaMin_numericUpDown.Size = new System.Drawing.Size(57, 21);
            this.suitMofaMin_numericUpDown.TabIndex = 138;
            this.suitPohushen_checkBox.AutoSize = true;
            this.suitPohushen_checkBox.Location = new System.Drawing.Point(92, 327);
            this.suitPohushen_checkBox.Name = "suitPohushen_checkBox";
            this.suitPohushen_checkBox.Size = new System.Drawing.Size(60, 16);
            this.suitPohushen_checkBox.TabIndex = 125;
            this.suitPohushen_checkBox.Text = "破护身";
            this.suitPohushen_checkBox.UseVisualStyleBackColor = true;
            this.suit_PerFirst_radioButton.AutoSize = true;
            this.suit_PerFirst_radioButton.Location = new System.Drawing.Point(27, 416);
            this.suit_PerFirst_radioButton.Name = "suit_PerFirst_radioButton";
            this.suit_PerFirst_radioButton.Size = new System.Drawing.Size(167, 16);
            this.suit_PerFirst_radioButton.TabIndex = 126;
            this.suit_PerFirst_radioButton.TabStop = true;
            this.suit_PerFirst_radioButton.Text = "战斗开始时，先手出手";
            this.suit_PerFirst_radioButton.UseVisualStyleBackColor = true;
            this.suitMabi_checkBox.AutoSize = true;
            this.suitMabi_checkBox.Location = new System.Drawing.Point(27, 239);
            this.suitMabi_checkBox.Name = "suitMabi_checkBox";
            this.suitMabi_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitMabi_checkBox.TabIndex = 116;
            this.suitMabi_checkBox.Text = "毒免";
            this.suitMabi_checkBox.UseVisualStyleBackColor = true;
            this.suitHushen_checkBox.AutoSize = true;
            this.suitHushen_checkBox.Location = new System.Drawing.Point(27, 261);
            this.suitHushen_checkBox.Name = "suitHushen_checkBox";
            this.suitHushen_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitHushen_checkBox.TabIndex = 117;
            this.suitHushen_checkBox.Text = "护身";
            this.suitHushen_checkBox.UseVisualStyleBackColor = true;
            this.suitTance_checkBox.AutoSize = true;
            this.suitTance_checkBox.Location = new System.Drawing.Point(27, 371);
            this.suitTance_checkBox.Name = "suitTance_checkBox";
            this.suitTance_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitTance_checkBox.TabIndex = 41;
            this.suitTance_checkBox.Text = "探测";
            this.suitTance_checkBox.UseVisualStyleBackColor = true;
            this.suitJiqiao_checkBox.AutoSize = true;
            this.suitJiqiao_checkBox.Location = new System.Drawing.Point(27, 349);
            this.suitJiqiao_checkBox.Name = "suitJiqiao_checkBox";
            this.suitJiqiao_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitJiqiao_checkBox.TabIndex = 113;
            this.suitJiqiao_checkBox.Text = "技巧";
            this.suitJiqiao_checkBox.UseVisualStyleBackColor = true;
            this.suitJiyishuxing_checkBox.AutoCheck = false;
            this.suitJiyishuxing_checkBox.AutoSize = true;
            this.suitJiyishuxing_checkBox.Enabled = false;
            this.suitJiyishuxing_checkBox.Location = new System.Drawing.Point(92, 349);
            this.suitJiyishuxing_checkBox.Name = "suitJiyishuxing_checkBox";
            this.suitJiyishuxing_checkBox.Size = new System.Drawing.Size(72, 16);
            this.suitJiyishuxing_checkBox.TabIndex = 125;
            this.suitJiyishuxing_checkBox.Text = "集疑血星";
            this.suitJiyishuxing_checkBox.UseVisualStyleBackColor = true;
            this.suitFuhuo_checkBox.AutoSize = true;
            this.suitFuhuo_checkBox.Location = new System.Drawing.Point(27, 305);
            this.suitFuhuo_checkBox.Name = "suitFuhuo_checkBox";
            this.suitFuhuo_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitFuhuo_checkBox.TabIndex = 119;
            this.suitFuhuo_checkBox.Text = "复活";
            this.suitFuhuo_checkBox.UseVisualStyleBackColor = true;
            this.suitChuansong_checkBox.AutoSize = true;
            this.suitChuansong_checkBox.Location = new System.Drawing.Point(27, 283);
            this.suitChuansong_checkBox.Name = "suitChuansong_checkBox";
            this.suitChuansong_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitChuansong_checkBox.TabIndex = 121;
            this.suitChuansong_checkBox.Text = "传送";
            this.suitChuansong_checkBox.UseVisualStyleBackColor = true;
            this.suitPofuhuo_checkBox.AutoSize = true;
            this.suitPofuhuo_checkBox.Location = new System.Drawing.Point(92, 305);
            this.suitPofuhuo_checkBox.Name = "suitPofuhuo_checkBox";
            this.suitPofuhuo_checkBox.Size = new System.Drawing.Size(60, 16);
            this.suitPofuhuo_checkBox.TabIndex = 124;
            this.suitPofuhuo_checkBox.Text = "破复活";
            this.suitPofuhuo_checkBox.UseVisualStyleBackColor = true;
            this.suitYinshen_checkBox.AutoSize = true;
            this.suitYinshen_checkBox.Location = new System.Drawing.Point(92, 239);
            this.suitYinshen_checkBox.Name = "suitYinshen_checkBox";
            this.suitYinshen_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitYinshen_checkBox.TabIndex = 112;
            this.suitYinshen_checkBox.Text = "隐身";
            this.suitYinshen_checkBox.UseVisualStyleBackColor = true;
            this.suitFuzai_checkBox.AutoSize = true;
            this.suitFuzai_checkBox.Location = new System.Drawing.Point(27, 327);
            this.suitFuzai_checkBox.Name = "suitFuzai_checkBox";
            this.suitFuzai_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitFuzai_checkBox.TabIndex = 120;
            this.suitFuzai_checkBox.Text = "附体";
            this.suitFuzai_checkBox.UseVisualStyleBackColor = true;
            this.suitBudiaoshenshang_checkBox.AutoSize = true;
            this.suitBudiaoshenshang_checkBox.Location = new System.Drawing.Point(92, 393);
            this.suitBudiaoshenshang_checkBox.Name = "suitBudiaoshenshang_checkBox";
            this.suitBudiaoshenshang_checkBox.Size = new System.Drawing.Size(96, 16);
            this.suitBudiaoshenshang_checkBox.TabIndex = 114;
            this.suitBudiaoshenshang_checkBox.Text = "不掉身上物品";
            this.suitBudiaoshenshang_checkBox.UseVisualStyleBackColor = true;
            this.suitXixue_checkBox.AutoSize = true;
            this.suitXixue_checkBox.Enabled = false;
            this.suitXixue_checkBox.Location = new System.Drawing.Point(27, 393);
            this.suitXixue_checkBox.Name = "suitXixue_checkBox";
            this.suitXixue_checkBox.Size = new System.Drawing.Size(48, 16);
            this.suitXixue_checkBox.TabIndex = 118;
            this.suitXixue_checkBox.Text = "吸血";
            this.suitXixue_checkBox.UseVisualStyleBackColor = true;
            this.suitFangmabi_checkBox.AutoSize = true;
            this.suitFangmabi_checkBox.Location = new System.Drawing.Point(92, 261);
            this.suitFangmabi_checkBox.Name = "suitFangmabi_checkBox";
            this.suitFangmabi_checkBox.Size = new System.Drawing.Size(60, 16);
            this.suitFangmabi_checkBox.TabIndex = 122;
            this.suitFangmabi_checkBox.Text = "防毒免";
            this.suitFangmabi_checkBox.UseVisualStyleBackColor = true;
            this.suitBudiaobeibao_checkBox.AutoSize = true;
            this.suitBudiaobeibao_checkBox.Location = new System.Drawing.Point(92, 371);
            this.suitBudiaobeibao_checkBox.Name = "suitBudiaobeibao_checkBox";
            this.suitBudiaobeibao_checkBox.Size = new System.Drawing.Size(96, 16);
            this.suitBudiaobeibao_checkBox.TabIndex = 115;
            this.suitBudiaobeibao_checkBox.Text = "不掉包裹物品";
            this.suitBudiaobeibao_checkBox.UseVisualStyleBackColor = true;
            this.suitFangquandu_checkBox.AutoSize = true;
            this.suitFangquandu_checkBox.Location = new System.Drawing.Point(92, 283);
            this.suitFangquandu_checkBox.Name = "suitFangquandu_checkBox";
            this.suitFangquandu_checkBox.Size = new System.Drawing.Size(60, 16);
            this.suitFangquandu_checkBox.TabIndex = 123;
            this.suitFangquandu_checkBox.Text = "防圈毒";
            this.suitFangquandu_checkBox.UseVisualStyleBackColor = true;
            this.suitItem_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.suitItem_textBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.suitItem_textBox.Location = new System.Drawing.Point(72, 509);
            this.suitItem_textBox.MaxLength = 11000;
            this.suitItem_textBox.Name = "suitItem_textBox";
            this.suitItem_textBox.Size = new System.Drawing.Size(404, 21);
            this.suitItem_textBox.TabIndex = 45;
            this.suitItem_textBox.TextChanged += new System.EventHandler(this.suitItem_textBox_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(6, 510);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 12);
            this.label67.TabIndex = 44;
            this.label67.Text = "累计物品：";
            // 
            // suitDesc_textBox
            // 
            this.suitDesc_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.suitDesc_textBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.suitDesc_textBox.Location = new System.Drawing.Point(309, 477);
            this.suitDesc_textBox.MaxLength = 11000;
            this.suitDesc_textBox.Name = "suitDesc_textBox";
            this.suitDesc_textBox.Size = new System.Drawing.Size(167, 21);
            this.suitDesc_textBox.TabIndex = 43;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(246, 480);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(65, 12);
            this.label68.TabIndex = 42;
            this.label68.Text = "附加属性：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(6, 480);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 39;
            this.label17.Text = "满足属性：";
            // 
            // suitAttr_SaveBtn
            // 
            this.suitAttr_SaveBtn.Enabled = false;
            this.suitAttr_SaveBtn.Location = new System.Drawing.Point(750, 512);
            this.suitAttr_SaveBtn.Name = "suitAttr_SaveBtn";
            this.suitAttr_SaveBtn.Size = new System.Drawing.Size(67, 23);
            this.suitAttr_SaveBtn.TabIndex = 37;
            this.suitAttr_SaveBtn.Text = "保存";
            this.suitAttr_SaveBtn.UseVisualStyleBackColor = true;
            this.suitAttr_SaveBtn.Click += new System.EventHandler(this.suitAttr_SaveBtn_Click);
            this.suitAttr_ModifyBtn.Enabled = false;
            this.suitAttr_ModifyBtn.Location = new System.Drawing.Point(675, 512);
            this.suitAttr_ModifyBtn.Name = "suitAttr_ModifyBtn";
            this.suitAttr_ModifyBtn.Size = new System.Drawing.Size(66, 23);
            this.suitAttr_ModifyBtn.TabIndex = 36;

        }



    }
}
