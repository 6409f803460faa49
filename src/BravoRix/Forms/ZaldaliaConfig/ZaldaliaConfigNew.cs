/*
 * Shows the "tjconfig" section in a grid and writes edits back into the shared collections filled
 * by ZaldaliaConfigData.setConfigInfo, then rebuilds the config file from them on save. The
 * constructor takes rows from the key18n resource file, read as line pairs: the second line of
 * each pair is the key and the first is shown beside it. The value column comes from the
 * lowercased key's entry in the section map. Editing a cell stores the edited text under that
 * row's lowercased key, and the search button selects the first row whose key matches ignoring
 * case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static BravoRix.Tools.Constants;
using BravoRix.Tools;
using System.Text;

namespace BravoRix.Forms.ZaldaliaConfig
{
    /// <summary>
    /// Grid editor for the keys of one configuration section. The static fields alias the
    /// collections in ZaldaliaConfigData, so edits made here change the shared data directly, and
    /// setConfigInfo must run before this form is built.
    /// </summary>
    public class ZaldaliaConfigNew : Form
    {
        public static List<string> TjconfigDomainList = ZaldaliaConfigData.TjconfigDomainList;

        public static Dictionary<String, List<String>> TjconfigDomainKeyListDic = ZaldaliaConfigData.TjconfigDomainKeyListDic;

        public static Dictionary<String, Dictionary<string, String>> TeconfigDomainKeyDicDic = ZaldaliaConfigData.TeconfigDomainKeyDicDic;

        private String configpath = ZaldaliaConfigData.configpath;

        private IContainer components = null;
        private DataGridView dataGridView1;
        private TextBox KeyWord;
        private Button button1;
        private Button button2;

        public ZaldaliaConfigNew()
        {
            InitializeComponent();

            string path = UpdateTools.GetExeFloderPath() + "/resource/language/key18n";
            if (!File.Exists(path))
            {
                // Without the key18n file the form opens with no columns or rows.
                return;
            }
            List<Object> rownames = new List<object>();


            // The indexer throws KeyNotFoundException when the loaded file had no "tjconfig"
            // section.
            Dictionary<string, string> domainDic = TeconfigDomainKeyDicDic[TeconfigDomainKey.tjconfig.ToString()];
            dataGridView1.Columns.Add("key", "原始key");
            dataGridView1.Columns.Add("value", "原始值");
            dataGridView1.Columns.Add("key18n", "未知");


            string[] lines = FileUtil.ReadAllLines(path);
            // Lines come in pairs; for the pair "Server address", "ServerIp" the row holds key
            // "ServerIp", the value domainDic["serverip"] or "" if absent, and "Server address" in
            // the third column.
            for (int i = 0; i < lines.Length; i += 2)
            {

                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewTextBoxCell valueCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell nameCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell nameCell2 = new DataGridViewTextBoxCell();
                nameCell.Value = "";
                string key18 = lines[i + 1];
                if (domainDic.ContainsKey(key18.ToLower()))
                {
                    nameCell.Value = domainDic[key18.ToLower()];
                }
                valueCell.Value = key18;

                nameCell2.Value = lines[i];

                dr.Cells.Add(valueCell);
                dr.Cells.Add(nameCell);
                dr.Cells.Add(nameCell2);
                // The key column is read-only, so its text stays usable as the lookup key when
                // other cells change.
                valueCell.ReadOnly = true;
                dataGridView1.Rows.Add(dr);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (KeyWord.Text.Equals(""))
            {
                return;
            }
            // Cleared first so that a search with no match leaves no cell selected.
            dataGridView1.CurrentCell = null;
            // Matches on the key column's displayed text with both sides lowercased, so "serverip"
            // finds "ServerIp".
            IEnumerable<DataGridViewRow> a = from DataGridViewRow item in dataGridView1.Rows where item.Cells[0].FormattedValue.ToString().ToLower().Equals(KeyWord.Text.ToLower()) select item;
            List<DataGridViewRow> list = a.ToList();
            if (list.Count > 0)
            {
               int aa = list[0].Index;
               dataGridView1.CurrentCell = dataGridView1.Rows[aa].Cells[0];
            }
        }



        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            // The row's key, not the edited column, decides which entry changes; the new text is
            // read from the grid's editing control.
            string aa3 = (String)dataGridView1.Rows[e.RowIndex].Cells[0].FormattedValue;
            Dictionary<string, string> domainDic = TeconfigDomainKeyDicDic[TeconfigDomainKey.tjconfig.ToString()];
            List<string> keylist = TjconfigDomainKeyListDic[TeconfigDomainKey.tjconfig.ToString()];
            if (domainDic.ContainsKey(aa3.ToLower()))
            {
                domainDic[aa3.ToLower()] = dataGridView.EditingControl.Text;
            }
            else
            {
                domainDic.Add(aa3.ToLower(), dataGridView.EditingControl.Text);
                // Keys new to the section are appended to its key list, so save writes them after
                // the keys loaded from the file.
                keylist.Add(aa3.ToLower());
            }
        }




        /// <summary>
        /// Rebuilds the whole file from the in-memory data in section order. Only the "tjconfig"
        /// section is written as key=value; every other section is written back as its raw lines.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            StringBuilder a = new StringBuilder();
            // Sections are written in the order they were read; a section with no key list entry
            // is skipped.
            for (int i = 0; i < TjconfigDomainList.Count; i++)
            {
                string key_domain = TjconfigDomainList[i];


                switch (key_domain)
                {
                    case nameof(TeconfigDomainKey.tjconfig):
                        if (TjconfigDomainKeyListDic.ContainsKey(key_domain))
                        {
                            a.Append("[").Append(TjconfigDomainList[i]).Append("]\r\n");
                            for (int j = 0; j < TjconfigDomainKeyListDic[key_domain].Count; j++)
                            {
                                string key = TjconfigDomainKeyListDic[key_domain][j];
                                string value = TeconfigDomainKeyDicDic[key_domain][key];
                                // "//" comment lines and blank keys were stored with empty values,
                                // so they are written back alone, e.g. "//note" rather than
                                // "//note=".
                                if (value != null && !key.StartsWith("//") && !key.Equals(""))
                                {
                                    a.Append(key).Append("=").Append(value).Append("\r\n");
                                }
                                else
                                {
                                    a.AppendLine(key);
                                }
                            }
                        }
                        break;
                    default:
                        if (TjconfigDomainKeyListDic.ContainsKey(key_domain))
                        {
                            a.Append("[").Append(TjconfigDomainList[i]).Append("]\r\n");
                            for (int j = 0; j < TjconfigDomainKeyListDic[key_domain].Count; j++)
                            {
                               string key = TjconfigDomainKeyListDic[key_domain][j];
                                // Other sections stored each whole line as its key, so writing the
                                // keys reproduces those lines.
                                a.AppendLine(key);
                            }
                        }
                    break;


                }


            }

            // Lines that stood before the first section header were never loaded, so they are
            // absent from this text.
            FileUtil.WriteText2File(configpath, 
                a.ToString());
        }





        #region 代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null because the designer code adds none, so only the base form
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.KeyWord = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(-1, 53);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(847, 460);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // KeyWord
            // 
            this.KeyWord.Location = new System.Drawing.Point(126, 10);
            this.KeyWord.Name = "KeyWord";
            this.KeyWord.Size = new System.Drawing.Size(236, 21);
            this.KeyWord.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(421, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(690, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "保存";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ZaldaliaConfigNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 512);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.KeyWord);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ZaldaliaConfigNew";
            this.Text = "ZaldaliaConfigNew";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
