/*
 * Lets the user edit two integer values per magic entry for one equipment set, stored in a shared
 * text file of sets. The static constructor sets the file path. The form constructor builds a
 * three-column table with one row per entry of ZaldaliaTable.magicList, with zeros in the two
 * value columns. On load the whole file is parsed into the static item2SkillPowerdic, and the
 * entry for ListInfo2Form.taozhuangNo, if present, fills the grid. The button writes the grid back
 * into that entry and rewrites the whole file from every set in skillPowerNameList order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BravoRix.Forms
{
	public class TaoZhuangJiNengWeiLiForm : Form
	{
		/// <summary>
		/// Raw lines from the most recent successful read of the file.
		/// </summary>
		public static string[] lines;

		private static string skillPowerItemListFile;

		private DataTable skillPowerTable;

		/// <summary>
		/// Set names in the order their headers first appear in the file; saving writes sets in
		/// this order.
		/// </summary>
		public static List<string> skillPowerNameList;

		/// <summary>
		/// Maps a set name to its key-to-value pairs. Shared by every instance and refilled on each
		/// read.
		/// </summary>
		public static Dictionary<string, Dictionary<string, int>> item2SkillPowerdic;

		private IContainer components;

		private GroupBox skillPower_Details_groupBox;

		private DataGridView skillPowner_dataGridView;

		private Button button1;

		static TaoZhuangJiNengWeiLiForm()
		{
			skillPowerItemListFile = ConfigData.basePath + ("@指[rm娬㽳꛾끺\ud810\uded4☴<挿馣륁熗⽅ﵦ\ub7df㆐链\ue396廰ﱫ吓ﹻ彉ǎ㼒ꉾ쳱⨐ \ue0af⪍舊\udbad\uddc4┘") + (";Bꞟﳣ舍");
			lines = null;
			skillPowerNameList = new List<string>();
			item2SkillPowerdic = new Dictionary<string, Dictionary<string, int>>();
		}

		public TaoZhuangJiNengWeiLiForm()
		{
			skillPowerTable = new DataTable();
			components = null;
			InitializeComponent();
			// Assigns the same path the static constructor already set.
			skillPowerItemListFile = ConfigData.basePath + ("@指[rm娬㽳꛾끺\ud810\uded4☴<挿馣륁熗⽅ﵦ\ub7df㆐链\ue396廰ﱫ吓ﹻ彉ǎ㼒ꉾ쳱⨐ \ue0af⪍舊\udbad\uddc4┘") + (";Bꞟﳣ舍");
			// Only the first column, the magic name, is read-only; the two value columns stay
			// editable.
			skillPowerTable.Columns.Add(("]7黜\ued7eꣂ") + ("\x0010?轰\uf3ef몥") + ("甹뢶㍄㾗㭺\uf058㙈沑꥗妙ﰋꯦ屘뤞　猥玷")).ReadOnly = true;
			skillPowerTable.Columns.Add(("皯爂䯸팁"));
			skillPowerTable.Columns.Add(("皿爓䯪る"));
			// Adds a row for every list entry, including entries with MagID 0 or a blank name.
			// This keeps row index equal to list index, which the other loops rely on.
			int i = 0;
			while (i < ZaldaliaTable.magicList.Count)
			{
				string magicname = ZaldaliaTable.magicList[i];
				TableMagicRecord record = ZaldaliaTable.magicDic[magicname];
				DataRow dr = skillPowerTable.NewRow();
				dr.SetField(0, record.MagName);
				dr.SetField(1, 0);
				dr.SetField(2, 0);
				skillPowerTable.Rows.Add(dr);
				int num = i;
				i = num + 1;
			}
			skillPowner_dataGridView.DataSource = skillPowerTable;
			skillPowner_dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
			skillPowner_dataGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
			skillPowner_dataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			skillPowner_dataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
			skillPowner_dataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
		}

		private void TaoZhuangJiNengWeiLiForm_Load(object sender, EventArgs e)
		{
			// The file is re-read on each load, so edits saved by another instance are picked up
			// here.
			refreshSkillPower_PowerDetailsGrid_FromFile();
			string currItemID = ListInfo2Form.taozhuangNo;
			// A set with no header in the file keeps the zeros the constructor put in the grid.
			Dictionary<string, int> values;
			skillPower_Details_groupBox.Text = ("Ⓜ衕⠟垞Ȕ崑쐜囜\x002b۲") + currItemID + ("搒2");
			if (item2SkillPowerdic.TryGetValue(currItemID, out values))
			{
				refreshSkillPowerDetail(values);
			}
		}

		private void refreshSkillPowerDetail(Dictionary<string, int> values)
		{
			int i = 0;
			while (i < ZaldaliaTable.magicList.Count)
			{
				string magicname = ZaldaliaTable.magicList[i];
				TableMagicRecord record = ZaldaliaTable.magicDic[magicname];
				// Rows are addressed by position, so the table rows must stay in the same order
				// and count as ZaldaliaTable.magicList, as built in the constructor.
				DataRow dr = skillPowerTable.Rows[i];
				// The two keys differ only in their fixed text and both end in MagID. The same
				// construction appears again in skillPower_CurItem2DetailsDic and button1_Click
				// and must stay identical in all three places.
				string powerkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮷\uf058㚘沑") + (" ") + ("䯸䯺") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
				string govkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮺\uf058㚜沑") + (" ") + ("䯵䯸") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
				int value = 0;
				int value2 = 0;
				// A missing key leaves the out value at 0, so that cell shows 0.
				values.TryGetValue(powerkey, out value);
				values.TryGetValue(govkey, out value2);
				dr.SetField(1, value);
				dr.SetField(2, value2);
				int num = i;
				i = num + 1;
			}
		}

		public static void refreshSkillPower_PowerDetailsGrid_FromFile()
		{
			// If the file is missing, the dictionaries are not cleared and keep whatever an
			// earlier read put there.
			if (!File.Exists(skillPowerItemListFile))
			{
				MessageBox.Show(("Ԣ᳆᭸侊흍㧞ᄆ逬瘪溝Ḯ袢⥄⥦㞮㤰荴ﴼ삪檺Ｚ㩷ꋫU萖ﺮ") + skillPowerItemListFile);
			}
			else
			{
				TaoZhuangJiNengWeiLiForm.lines = FileUtil.ReadAllLines(skillPowerItemListFile);
				skillPowerNameList.Clear();
				item2SkillPowerdic.Clear();
				Dictionary<string, int> currentValues = null;
				int i = 0;
				while (i < TaoZhuangJiNengWeiLiForm.lines.Length)
				{
					// A line starting with the marker is a set header. The name drops the header's
					// first and last character, so a 10-character header gives an 8-character
					// name.
					if (TaoZhuangJiNengWeiLiForm.lines[i].StartsWith(("\x0011ʦఎﴊ")))
					{
						string itemName = TaoZhuangJiNengWeiLiForm.lines[i].Substring(1, TaoZhuangJiNengWeiLiForm.lines[i].Length - 2);
						currentValues = new Dictionary<string, int>();
						// For a repeated header, the lines under it fill a new dictionary that is
						// never stored, so the first block for a name wins.
						if (!item2SkillPowerdic.ContainsKey(itemName))
						{
							item2SkillPowerdic.Add(itemName, currentValues);
							skillPowerNameList.Add(itemName);
						}
						else
						{
							MessageBox.Show(skillPowerItemListFile + ("ƤƣǹǼ‌Ҽֺؑۻܫ്᝙⟸⤸⪁⟨㲱㣳㵸㤶㖸㖫乩أ۟ܚަవᲃᲱዀሓᎷՖݽ᭤Ῥ\u2006‰₅⚌㐸㥢㨠䚥䚦䎲ɪ魡ꆦﺫ") + itemName + ("\x0001"));
						}
					}
					else if (!(TaoZhuangJiNengWeiLiForm.lines[i].Equals("")) && !TaoZhuangJiNengWeiLiForm.lines[i].StartsWith(("幗")))
					{
						// Each line is split at '='. kv[1] must parse as an int; otherwise
						// int.Parse throws and the read stops with the dictionaries partly filled.
						string[] kv = TaoZhuangJiNengWeiLiForm.lines[i].Split(new char[]
						{
							'='
						});
						// A key repeated within one set overwrites the earlier value.
						if (currentValues.ContainsKey(kv[0]))
						{
							currentValues[kv[0]] = int.Parse(kv[1]);
						}
						else
						{
							currentValues.Add(kv[0], int.Parse(kv[1]));
						}
					}
					int num = i;
					i = num + 1;
				}
			}
		}

		private Dictionary<string, int> skillPower_CurItem2DetailsDic()
		{
			Dictionary<string, int> result = new Dictionary<string, int>();
			int i = 0;
			while (i < ZaldaliaTable.magicList.Count)
			{
				string magicname = ZaldaliaTable.magicList[i];
				TableMagicRecord record = ZaldaliaTable.magicDic[magicname];
				// Entries with MagID 0 or a blank name are skipped. The index i still advances, so
				// the table row used below stays aligned with the list.
				if (record.MagID != 0 && !string.IsNullOrEmpty(record.MagName) && !string.IsNullOrWhiteSpace(record.MagName))
				{
					string powerkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮷\uf058㚘沑") + (" ") + ("䯸䯺") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
					string govkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮺\uf058㚜沑") + (" ") + ("䯵䯸") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
					// A cell that is not a non-blank string is replaced by a fixed default text
					// before parsing.
					string cur_powerStr = skillPowerTable.Rows[i][1] as string;
					if (string.IsNullOrEmpty(cur_powerStr) || string.IsNullOrWhiteSpace(cur_powerStr))
					{
						cur_powerStr = ("\x0010");
					}
					string cur_govStr = skillPowerTable.Rows[i][2] as string;
					if (string.IsNullOrEmpty(cur_govStr) || string.IsNullOrWhiteSpace(cur_govStr))
					{
						cur_govStr = ("\x0010");
					}
					// If two records share a MagID, the first row's values are kept.
					if (!result.ContainsKey(powerkey))
					{
						result.Add(powerkey, int.Parse(cur_powerStr));
					}
					if (!result.ContainsKey(govkey))
					{
						result.Add(govkey, int.Parse(cur_govStr));
					}
				}
				int num = i;
				i = num + 1;
			}
			return result;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Grid edits are stored only when the current set already exists in the file.
			// Otherwise they are dropped, but the file is still rewritten from the other sets.
			if (item2SkillPowerdic.ContainsKey(ListInfo2Form.taozhuangNo))
			{
				item2SkillPowerdic[ListInfo2Form.taozhuangNo] = skillPower_CurItem2DetailsDic();
			}
			StringBuilder stringBuilder = new StringBuilder();
			foreach (string itemName in skillPowerNameList)
			{
				Dictionary<string, int> detail = item2SkillPowerdic[itemName];
				if (detail != null)
				{
					stringBuilder.Append(("\x0011") + itemName + ("\x0001")).Append(("\f"));
					int i = 0;
					while (i < ZaldaliaTable.magicList.Count)
					{
						string magname = ZaldaliaTable.magicList[i];
						TableMagicRecord record = ZaldaliaTable.magicDic[magname];
						if (!(record.MagID == 0 || string.IsNullOrEmpty(record.MagName) || string.IsNullOrWhiteSpace(record.MagName)))
						{
							string powerkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮷\uf058㚘沑") + (" ") + ("䯸䯺") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
							string govkey = ("]#黹\ueda9ꢳ") + ("\x0010<轮\uf3fb몥") + ("甹뢤㍅㾗㮺\uf058㚜沑") + (" ") + ("䯵䯸") + ("\x0010") + ("皯") + ("\x0010") + record.MagID;
							// If either key is missing from a set, both are written with a fixed
							// default text instead of the stored values.
							if (!detail.ContainsKey(powerkey) || !detail.ContainsKey(govkey))
							{
								stringBuilder.Append(powerkey).Append(("-")).Append(("\x0010")).Append(("\x0010"));
								stringBuilder.Append(govkey).Append(("-")).Append(("\x0010")).Append(("\x0010"));
							}
							else
							{
								int value = 0;
								int value2 = 0;
								if (detail.TryGetValue(powerkey, out value) && detail.TryGetValue(govkey, out value2))
								{
									stringBuilder.Append(powerkey).Append(("-")).Append(value.ToString()).Append(("\x0010"));
									stringBuilder.Append(govkey).Append(("-")).Append(value2.ToString()).Append(("\x0010"));
								}
							}
						}
						int num = i;
						i = num + 1;
					}
				}
			}
			// Replaces the whole file with the rebuilt text.
			FileUtil.WriteText2File(skillPowerItemListFile, stringBuilder.ToString());
			MessageBox.Show(("傴亂賵亊丞六ㆻ㯩㵜恔恠䦷䶹ᡡမᛰᛗᒺᒉԭ\u0591֜ނވސמӵΈ΅ʫʹǷ"));
		}

		private void TaoZhuangJiNengWeiLiForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the static reference ListInfo2Form keeps to this window.
			ListInfo2Form.taozhuangweiliForm = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			skillPower_Details_groupBox = new GroupBox();
			skillPowner_dataGridView = new DataGridView();
			button1 = new Button();
			skillPower_Details_groupBox.SuspendLayout();
			((ISupportInitialize)skillPowner_dataGridView).BeginInit();
			base.SuspendLayout();
			skillPower_Details_groupBox.Controls.Add(skillPowner_dataGridView);
			skillPower_Details_groupBox.Location = new Point(12, 12);
			skillPower_Details_groupBox.Name = ("$氒罆ﮬ趢ᶆ稖");
			skillPower_Details_groupBox.Size = new Size(482, 600);
			skillPower_Details_groupBox.TabIndex = 2;
			skillPower_Details_groupBox.TabStop = false;
			skillPower_Details_groupBox.Text = ("㝀䭎兔㍾媜⧊㑼畾楺歠դꖎĴ");
			skillPowner_dataGridView.AllowUserToAddRows = false;
			skillPowner_dataGridView.AllowUserToDeleteRows = false;
			skillPowner_dataGridView.AllowUserToResizeRows = false;
			skillPowner_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			skillPowner_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			skillPowner_dataGridView.Dock = DockStyle.Fill;
			skillPowner_dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
			skillPowner_dataGridView.Location = new Point(3, 17);
			skillPowner_dataGridView.Name = ("!j妯⥺⭼∾䜀㎂줄笆瀈鬊羌沎");
			skillPowner_dataGridView.RowTemplate.Height = 23;
			skillPowner_dataGridView.Size = new Size(476, 580);
			skillPowner_dataGridView.TabIndex = 0;
			button1.Location = new Point(416, 618);
			button1.Name = ("缀稆㠈䲊ꡌǎɐ");
			button1.Size = new Size(75, 23);
			button1.TabIndex = 3;
			button1.Text = ("뤔閖⽘ữത");
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(504, 649);
			base.Controls.Add(button1);
			base.Controls.Add(skillPower_Details_groupBox);
			base.Name = ("Ԙ᳞᝞侎흕㥎ᄚ逄瘸溜Ṓ袊⥚⥈㟌");
			this.Text = ("杊꩷罤衞䊄썯\uf51d羿㑬");
			this.FormClosed += new FormClosedEventHandler(TaoZhuangJiNengWeiLiForm_FormClosed);
			base.Load += new EventHandler(TaoZhuangJiNengWeiLiForm_Load);
			skillPower_Details_groupBox.ResumeLayout(false);
			((ISupportInitialize)skillPowner_dataGridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
