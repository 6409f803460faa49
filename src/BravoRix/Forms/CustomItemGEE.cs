/*
 * Builds sixty CustomItemProperty rows on the first tab when the window loads, each filled from
 * the bind name and check state stored in ConfigData. The second tab holds a rich text box for a
 * line-by-line code list. Switching tabs swaps the hint label's text, and opening the text tab
 * reloads the box from ConfigData.customItemPropertyText when that is not null. The one save
 * button writes only the selected tab: either the text lines or every row's values, followed by
 * ConfigData.save. A second label shows the caret's line number in the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// Window for the sixty custom item attributes and the free-text code list. Each attribute row
    /// has an on/off switch keyed "CustomItemPropertyCheckN" and a bound name keyed
    /// "CustomItemPropertyBindNameN", the keys ConfigData.ReloadSetUp reads back.
    /// </summary>
    public class CustomItemGEE : Form
    {
        /// <summary>
        /// Two hint texts for label1: index 0 while the attribute tab is shown, index 1 while the
        /// text-list tab is shown.
        /// </summary>
        private readonly string[] textInfo;
        private IContainer components;
        private CustomItemProperty currentProperty;
        private CustomItemProperty cust;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage CustomItemPropertyTextVarList;
        private Label label1;
        private Button button1;
        private RichTextBox richTextBox1;
        private Label label2;

        public CustomItemGEE()
        {
            textInfo = new string[2];
            components = null;
            InitializeComponent();
            textInfo[0] = "提示！\r\n        相关的任务参数已经硬性编码在代码中，设置界面无法更新代码中的编码，请监测代码更新情况。";
            textInfo[1] = "提示！\r\n        当左侧复选框选中时候，右侧配置的内容会默认加入到武器属性的词条中。请勿修改道具属性文件自动产生的相关编码。相关文本的的格式是一行一条配置。";
        }

        private void CustomItemGEE_Load(object sender, EventArgs e)
        {
            var array = ConfigData.GEECustomItemPropertyNames;
            var num = 0;
            // Layout is suspended while the sixty rows are added so the form lays out once, at the
            // ResumeLayout below.
            SuspendLayout();
            var num2 = 5;
            var num3 = 0;
            for (var i = 1; i < 61; i++)
            {
                // Rows fill columns of twenty: at num 20 and 40 the x offset moves right by 270
                // and the row counter restarts, so i=21 (num 20) lands at (275, 0) and i=20 (num3
                // 19) at (5, 532).
                if (num > 0 && num % 20 == 0)
                {
                    num2 += 270;
                    num3 = 0;
                }

                var customItemProperty = new CustomItemProperty();
                // The names array is indexed by num from 0 to 59, so GEECustomItemPropertyNames
                // needs at least sixty entries.
                var text = array[num];
                customItemProperty.InitProperty("CustomItemPropertyCheck" + i,text,"CustomItemPropertyBindName"+ i);
                customItemProperty.Location = new Point(num2, 28 * num3);
                customItemProperty.Size = new Size(261, 32);
                customItemProperty.TabIndex = num;
                customItemProperty.Name = "CustomItemProperty" + i;
                // Stored values are looked up by the same numbered keys the row is given, which is
                // how a saved row is matched back on the next load.
                customItemProperty.setTextBoxText(ConfigData.getCustomItemPropertyBindNames("CustomItemPropertyBindName" + i));
                customItemProperty.setCheckBoxChecked(ConfigData.getCustomItemPropertyChecks("CustomItemPropertyCheck" + i));
                tabControl1.TabPages[0].Controls.Add(customItemProperty);
                num++;
                num3++;
            }

            label1.Text = textInfo[0];
            ResumeLayout(false);
            Refresh();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab is recognised by its Name, so renaming the CustomItemPropertyTextVarList
            // page would stop this branch from running.
            if (tabControl1.SelectedTab.Name.Equals("CustomItemPropertyTextVarList"))
            {
                label1.Text = textInfo[1];
                var tabPage = tabControl1.TabPages[1];
                if (ConfigData.customItemPropertyText != null)
                {
                    // Assumes the rich text box is the first control on the second tab page, as
                    // InitializeComponent sets it up.
                    var richTextBox = (RichTextBox) tabPage.Controls[0];
                    richTextBox.Lines = ConfigData.customItemPropertyText;
                }
            }
            else
            {
                label1.Text = textInfo[0];
            }

            Refresh();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name.Equals("CustomItemPropertyTextVarList"))
            {
                var tabPage = tabControl1.TabPages[1];
                var richTextBox = (RichTextBox) tabPage.Controls[0];

                ConfigData.customItemPropertyText = richTextBox.Lines;
                ConfigData.saveCustomItemPropertyText();
            }
            else
            {
                var tabPage2 = tabControl1.TabPages[0];
                // Only CustomItemProperty controls are saved; each value goes both to ConfigData's
                // in-memory setter and to saveGEECustomItem, and the check state is stored as the
                // bool's string ("True" or "False").
                foreach (var obj in tabPage2.Controls)
                {
                    if (obj is CustomItemProperty customItemProperty)
                    {
                        ConfigData.setCustomItemPropertyBindName(customItemProperty.getTextBoxId(),
                            customItemProperty.getTextBoxText());

                        ConfigData.saveGEECustomItem(customItemProperty.getTextBoxId(),
                            customItemProperty.getTextBoxText());

                        ConfigData.setCustomItemPropertyChecks(customItemProperty.getCheckBoxId(),
                            customItemProperty.getCheckBoxChecked() + "");

                        ConfigData.saveGEECustomItem(customItemProperty.getCheckBoxId(),
                            customItemProperty.getCheckBoxChecked() + "");
                    }
                }

                // Written once after the loop so that all sixty rows are saved together.
                ConfigData.save();
            }
        }

        private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            changeLine();
        }

        private void richTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
            changeLine();
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            changeLine();
        }

        private void changeLine()
        {
            var lineFromCharIndex = richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart) + 1;
            label2.Text = string.Format("光标位置:{0}行", lineFromCharIndex);
        }

        private void richTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Up and Down move the caret between lines without changing the text, so the line
            // label is refreshed here.
            if (e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.Down)) changeLine();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both set to 835×651, which fixes the window size; the hint
        /// label and save button sit below the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            CustomItemPropertyTextVarList = new TabPage();
            richTextBox1 = new RichTextBox();
            label1 = new Label();
            button1 = new Button();
            label2 = new Label();
            tabControl1.SuspendLayout();
            CustomItemPropertyTextVarList.SuspendLayout();
            SuspendLayout();
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(CustomItemPropertyTextVarList);
            tabControl1.Location = new Point(1, -2);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(820, 590);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            tabPage1.BackColor = Color.Silver;
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(812, 564);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "形态属性";
            CustomItemPropertyTextVarList.Controls.Add(richTextBox1);
            CustomItemPropertyTextVarList.Location = new Point(4, 22);
            CustomItemPropertyTextVarList.Name = "CustomItemPropertyTextVarList";
            CustomItemPropertyTextVarList.Padding = new Padding(3);
            CustomItemPropertyTextVarList.Size = new Size(812, 564);
            CustomItemPropertyTextVarList.TabIndex = 1;
            CustomItemPropertyTextVarList.Text = "文件自定义属性编码";
            CustomItemPropertyTextVarList.UseVisualStyleBackColor = true;
            richTextBox1.Location = new Point(0, 0);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(812, 564);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            richTextBox1.TextChanged += richTextBox1_TextChanged;
            richTextBox1.KeyUp += richTextBox1_KeyUp;
            richTextBox1.MouseDown += richTextBox1_MouseDown;
            richTextBox1.MouseMove += richTextBox1_MouseMove;
            label1.Font = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label1.Location = new Point(61, 593);
            label1.Name = "label1";
            label1.Size = new Size(690, 20);
            label1.TabIndex = 1;
            label1.Text = "新道具界面信息";
            button1.Location = new Point(749, 588);
            button1.Name = "button1";
            button1.Size = new Size(68, 23);
            button1.TabIndex = 2;
            button1.Text = "保存";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            label2.AutoSize = true;
            label2.Location = new Point(5, 591);
            label2.Name = "label2";
            label2.Size = new Size(0, 12);
            label2.TabIndex = 3;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(819, 612);
            Controls.Add(label2);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(tabControl1);
            MaximizeBox = false;
            MaximumSize = new Size(835, 651);
            MinimumSize = new Size(835, 651);
            Name = "CustomItemGEE";
            Text = "道具自定义配置";
            Load += CustomItemGEE_Load;
            tabControl1.ResumeLayout(false);
            CustomItemPropertyTextVarList.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
