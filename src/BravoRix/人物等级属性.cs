/*
 * Loads one level-attribute text file per career into nested dictionaries keyed by career index
 * and then level, and drives two panels from them. A file is a run of "[n]" header lines, each
 * followed by its lines such as "物理防御=3-5" or "基本MaxHP=40". The default panel ignores those lines
 * and computes its table from formulas, using the selected career, the selected level and values
 * in ConfigData.dic["Player"]. The custom panel shows the stored lines of one level in spinners
 * and rewrites a line in memory whenever a spinner changes; 自定义等级属性_保存_Btn then writes all three
 * files back. The Level1000 spinners and the mode radio buttons write straight into the shared
 * "Player" dictionary, which button1 hands to ConfigData.save. Load must finish parsing before
 * InitUI runs, because every refresh indexes 所有职业等级属性字典 by career.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class 人物等级属性 : Form
    {
        /// <summary>
        /// Array position is the career key: entry 0, 1 and 2 become keys 0, 1 and 2 in 所有职业等级属性字典,
        /// the same numbers the two career readers return, and the save handler writes the files
        /// back in this order.
        /// </summary>
        private string[] 各职业等级属性配置文件名 = { "职业等级属性_武士.txt", "职业等级属性_法师.txt", "职业等级属性_道士.txt" };
        // 成长属性： 连接数字
        private string[] 各属性名字 = { "物理防御", "魔法防御", "物理攻击", "魔法攻击", "道术", "基本MaxHP", "基本MaxMP", "基础头颅", "基础魂晶", "基础灰烬" };
        //自定义等级属性： 范围数字
        private string[] 自定义等级属性名字 = { "物理防御", "魔法防御", "物理攻击", "魔法攻击", "道术", "基本MaxHP", "基本MaxMP" };

        /// <summary>
        /// Scratch buffer for the default table. Slot i is shown in row i of 默认等级属性_人物属性_ListView,
        /// next to 各属性名字[i], and every refresh overwrites all ten slots.
        /// </summary>
        private string[] values = new string[10];

        //等级属性模式:  0 ： 默认方式； 1： level 1000 方式
        int levelAbilityType = 0;

        /// <summary>
        /// Outer key is the career index (0 to 2), inner key is the level number parsed from a
        /// "[n]" header, and the value holds the raw lines under that header in file order. The
        /// custom spinners edit these lists in place, and the save button serializes them.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<string>>> 所有职业等级属性字典 = new Dictionary<int, Dictionary<int, List<string>>>();

        private Dictionary<int, Dictionary<int, List<string>>> Level1000Abilitys = new Dictionary<int, Dictionary<int, List<string>>>();

        public 人物等级属性()
        {
            InitializeComponent();
        }

        private void 人物等级属性_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.instance.等技属性 = null;
        }

        private void 人物等级属性_Load(object sender, EventArgs e)
        {
            // Clearing first keeps the later Add calls from throwing on duplicate career keys if
            // Load runs again.
            所有职业等级属性字典.Clear();
            int key = 0;
            foreach (string fileName in 各职业等级属性配置文件名)
            {
                //开启文件
                string path = ConfigData.basePath + fileName;
                string[] lines = FileUtil.ReadAllLines(path);
                Dictionary<int, List<string>> dicTmp = new Dictionary<int, List<string>>();
                // The career entry is added before parsing, so an empty file still yields an empty
                // level dictionary under the right key.
                所有职业等级属性字典.Add(key, dicTmp);
                //遍历文件
                //检查“[“为新项开始
                int level = 1; List<string> tmpList;
                string levelStr;
                foreach (string str in lines)
                {
                    // A line beginning with "[" opens a new level. For "[12]", Substring(1, Length
                    // - 2) gives "12", so any character after the closing bracket makes int.Parse
                    // throw, and a repeated header makes Add throw.
                    if (str.StartsWith("["))
                    {
                        tmpList = new List<string>();
                        levelStr = str.Substring(1, str.Length - 2);
                        level = int.Parse(levelStr);
                        dicTmp.Add(level, tmpList);
                    }
                    else
                    {
                        // Every other line, blank ones included, is appended to the most recent
                        // level. A line that comes before any header targets level 1, which has no
                        // entry yet, so the indexer throws KeyNotFoundException.
                        dicTmp[level].Add(str);
                    }
                }
                key++;
            }


            //初始化UI
            InitUI();

        }

        private void InitUI()
        {
            Dictionary<string, string> dic = ConfigData.dic["Player"];
            // A stored "0" selects radioButton1 and any other number selects radioButton2. Both
            // buttons sit in groupBox3, so they exclude each other.
            if (int.Parse(dic["人物属性类型"]) == 0)
            {
                radioButton1.Checked = true;
                radioButton2.Checked = false;
            }
            else
            {
                radioButton1.Checked = false;
                radioButton2.Checked = true;
            }

            //默认方式
            //UI初始化
            //初始化人物属性信息
            for (int i = 0; i < 各属性名字.Length; i++)
            {
                // The ten rows are created once, with an empty value cell. 刷新默认等级_人物属性信息 later
                // fills column 1 by row index, so these rows must exist before it runs.
                默认等级属性_人物属性_ListView.Items.Add(new ListViewItem(new string[] { 各属性名字[i], "" }));
            }

            int Index = 默认等级属性_等级_ListBox.SelectedIndex;
            // On first load nothing is selected yet, so -1 becomes level 1.
            if (Index == -1)
            {
                Index = 0;
            }
            //获取当前职业
            int 职业 = 获取默认等级属性_人物职业();
            Dictionary<int, List<string>> 等技属性字典 = 所有职业等级属性字典[职业];
            //添加等级列表
            默认等级属性_等级_ListBox.Items.Clear();
            // One "n级" entry is listed per parsed level, numbered 1..Count. List position i
            // therefore stands for level i + 1 only when the file headers run consecutively from
            // 1.
            for (int i = 0; i < 等技属性字典.Count; i++)
            {
                默认等级属性_等级_ListBox.Items.Add((i + 1) + "级");
            }
            //选定等级
            if (Index < 默认等级属性_等级_ListBox.Items.Count)
            {
                // SetSelected raises SelectedIndexChanged, which already sets the spinner and
                // refreshes. Setting the spinner afterwards raises ValueChanged only if its value
                // actually differs.
                默认等级属性_等级_ListBox.SetSelected(Index, true);
            }
            默认等级属性_等级_NumericUpDown.Value = Index + 1;
            刷新默认等级_人物属性信息();

            // ------------------------------------------------------------------
            //自定义方式
            int Index2 = 0;
            //记录当前焦点在哪个等级上
            ListViewItem lvItem = 自定义等级属性_等级_LlistView.FocusedItem;
            if (lvItem == null)
            {
                Index2 = 0;
            }
            //每次加载先移除所有值
            自定义等级属性_等级_LlistView.Items.Clear();
            //获取当前职业
            int career = 获取自定义等级属性_人物职业();
            Dictionary<int, List<string>> 等技属性字典1 = 所有职业等级属性字典[career];
            for (int i = 0; i < 等技属性字典1.Count; i++)
            {
                自定义等级属性_等级_LlistView.Items.Add((i + 1) + "级");
            }
            //恢复原有焦点
            if (Index2 < 自定义等级属性_等级_LlistView.Items.Count)
            {
                // The row is selected and painted by hand, the same way
                // 自定义等级属性_等级_NumericUpDown_ValueChanged paints it, so the chosen level stays
                // marked when the list loses focus.
                ListViewItem item = 自定义等级属性_等级_LlistView.Items[Index2];
                Console.WriteLine("=============================================");
                自定义等级属性_等级_LlistView.FocusedItem = item;

                //背景颜色
                item.Selected = true;
                item.BackColor = System.Drawing.SystemColors.MenuHighlight;
                item.ForeColor = System.Drawing.Color.White;
            }
            自定义等级属性_等级_NumericUpDown.Value = Index2 + 1;
            // Loads level 1 of the selected custom career into the spinners. Each assignment also
            // fires the spinners' ValueChanged handlers.
            刷新自定义等级属性_人物属性信息();

        }

        //默认等级属性-->人物属性  刷新
        private void 刷新默认等级_人物属性信息()
        {
            //获取当前职业
            int 职业 = 获取默认等级属性_人物职业();
            Dictionary<int, List<string>> 等技属性字典 = 所有职业等级属性字典[职业];
            Console.WriteLine("刷新默认等级_人物属性信息===============================");
            //获取当前等级
            int Index = 默认等级属性_等级_ListBox.SelectedIndex;
            if (Index == -1)
            {
                Index = 0;
            }
            int 人物职业 = 职业;
            int 人物等级 = Index + 1;
            //获取当前属性
            Dictionary<string, string> dic = ConfigData.dic["Player"];
            // Both values are parsed on every refresh. A missing key throws KeyNotFoundException,
            // and bad text throws FormatException.
            int 人物等级上限 = int.Parse(dic["人物等级上限"]);
            float 蓝量附加系数 = float.Parse(dic["蓝量附加系数"]);
            int 大于升级的等级上限属性 = 0;


            // 道士
            if (人物职业 == 2)
            {

                // Math.Round rounds half to even. Example with 人物等级上限 100 and 蓝量附加系数 1.5 at level
                // 10: 10/100 + 1.5 = 1.6, times 10 gives 16, plus 14 gives 30.
                long gen = (long)(14 + System.Math.Round((人物等级 / (double)人物等级上限 + 蓝量附加系数) * 人物等级));
                if (大于升级的等级上限属性 != 0)
                {
                    values[5] = "" + System.Math.Min(大于升级的等级上限属性, gen);
                }
                else
                {
                    values[5] = "" + gen;
                }

                // The same config key is parsed as an int here, so in this branch it must hold a
                // whole number. Example with 2 at level 10: 10/2 = 5, times 2.2 gives 11, times 10
                // gives 110, plus 13 gives 123.
                int gfjiaozhengxishu = int.Parse(dic["蓝量附加系数"]);
                long mgfh = (long)(13 + System.Math.Round(人物等级 / (double)gfjiaozhengxishu * 2.2 * 人物等级));
                if (大于升级的等级上限属性 != 0)
                {
                    values[6] = "" + System.Math.Min(大于升级的等级上限属性, mgfh);
                }
                else
                {
                    values[6] = "" + mgfh;
                }

                // 计算物攻


                int chudian2 = 人物等级 / 7;

                // 人物等级 / 7 is integer division. Level 20 gives 2, shown as "1-2", and levels 1 to
                // 6 give 0, shown as "0-1". The same pair is used for 道术 below.
                int wuigongmin3 = System.Math.Max(chudian2 - 1, 0);
                int wuigongmax3 = System.Math.Max(1, chudian2);
                values[2] = "" + wuigongmin3 + "-" + wuigongmax3;
                // 计算法攻
                int mofagongmin3 = 0;
                int mofagongmax3 = 0;
                values[3] = "" + mofagongmin3 + "-" + mofagongmax3;

                int daogongmin3 = System.Math.Max(chudian2 - 1, 0);
                int daogongmax3 = System.Math.Max(1, chudian2);
                values[4] = "" + daogongmin3 + "-" + daogongmax3;

                // 计算物防
                int wufangmin3 = 0;
                int wufangmax3 = 0;
                values[0] = "" + wufangmin3 + "-" + wufangmax3;

                // 计算魔防
                chudian2 = (int)System.Math.Round((人物等级 / 6f));

                // Level 20: 20/6f ≈ 3.33 rounds to 3, so the result is min 1 (3/2 in integer
                // division) and max 4, shown as "1-4".
                int mofangmin3 = chudian2 / 2;
                int mofangmax3 = chudian2 + 1;
                values[1] = "" + mofangmin3 + "-" + mofangmax3;

                // 成长
                values[7] = "" + (50 + System.Math.Round(人物等级 / 4.000000 * 人物等级));
                values[8] = "" + (15 + System.Math.Round(人物等级 / 50.000000 * 人物等级));
                values[9] = "" + (12 + System.Math.Round(人物等级 / 42.000000 * 人物等级));

            }
            else if (人物职业 == 1)
            { // 法师
                int jiaozhengxishu = int.Parse(dic["蓝量附加系数"]);

                float gfjiaozhengxishu = float.Parse(dic["蓝量附加系数角标"]);
                // The divisor comes from the integer 蓝量附加系数 and the offset from the float
                // 蓝量附加系数角标. Example with 2 and 0.5 at level 10: (5 + 0.5) * 10 = 55, plus 14 gives
                // 69.
                long gen = (long)(14 + System.Math.Round((人物等级 / (double)jiaozhengxishu + gfjiaozhengxishu) * 人物等级));
                if (大于升级的等级上限属性 != 0)
                {
                    values[5] = "" + System.Math.Min(大于升级的等级上限属性, gen);
                }
                else
                {
                    values[5] = "" + gen;
                }

                // Level 10: 10/5 + 2 = 4, times 2.2 gives 8.8, times 10 gives 88, plus 13 gives
                // 101.
                long mgfh = (long)(13 + System.Math.Round((人物等级 / 5.000000 + 2) * 2.2 * 人物等级));
                if (大于升级的等级上限属性 != 0)
                {
                    values[6] = "" + System.Math.Min(大于升级的等级上限属性, mgfh);
                }
                else
                {
                    values[6] = "" + mgfh;
                }

                int chudian2 = 人物等级 / 7;
                // 计算物攻
                int wuigongmin3 = System.Math.Max(chudian2 - 1, 0);
                int wuigongmax3 = System.Math.Max(1, chudian2);
                values[2] = "" + wuigongmin3 + "-" + wuigongmax3;
                // 计算法攻
                int mofagongmin3 = System.Math.Max(chudian2 - 1, 0);
                int mofagongmax3 = System.Math.Max(1, chudian2);
                values[3] = "" + mofagongmin3 + "-" + mofagongmax3;
                // 计算道术
                int daogongmin3 = 0;
                int daogongmax3 = 0;
                values[4] = "" + daogongmin3 + "-" + daogongmax3;

                // 计算物防
                int wufangmin3 = 0;
                int wufangmax3 = 0;
                values[0] = "" + wufangmin3 + "-" + wufangmax3;

                // 计算魔防
                int mofangmin3 = 0;
                int mofangmax3 = 0;
                values[1] = "" + mofangmin3 + "-" + mofangmax3;

                // 成长 
                values[7] = "" + (50 + System.Math.Round(人物等级 / 5.000000 * 人物等级));
                values[8] = "" + (15 + System.Math.Round(人物等级 / 100.000000 * 人物等级));
                values[9] = "" + (12 + System.Math.Round(人物等级 / 90.000000 * 人物等级));

            }
            else if (人物职业 == 0)
            { // 战士
                int jiaozhengxishu = int.Parse(dic["蓝量附加系数"]);

                float gfjiaozhengxishu = float.Parse(dic["蓝量附加系数角标"]);
                // An extra level/20 term makes HP grow faster with level. Example with divisor 4
                // and offset 0.5 at level 20: 5 + 0.5 + 1 = 6.5, times 20 gives 130, plus 14 gives
                // 144.
                long gen = (long)(14 + System.Math.Round((人物等级 / (double)jiaozhengxishu + gfjiaozhengxishu + 人物等级 / 20.000000) * 人物等级));
                if (大于升级的等级上限属性 != 0)
                {
                    values[5] = "" + System.Math.Min(大于升级的等级上限属性, gen);
                }
                else
                {
                    values[5] = "" + gen;
                }

                // Grows linearly. Level 10: 10 * 3.5 = 35, plus 11 gives 46.
                long mgfh = (long)(11 + System.Math.Round(人物等级 * 3.5));
                if (大于升级的等级上限属性 != 0)
                {
                    values[6] = "" + System.Math.Min(大于升级的等级上限属性, mgfh);
                }
                else
                {
                    values[6] = "" + mgfh;
                }

                int chudian2 = 人物等级 / 5;
                // 计算物攻
                int wuigongmin3 = System.Math.Max(chudian2 - 1, 1);
                int wuigongmax3 = System.Math.Max(1, chudian2);
                values[2] = "" + wuigongmin3 + "-" + wuigongmax3;
                // 计算法攻
                int mofagongmin3 = 0;
                int mofagongmax3 = 0;
                values[3] = "" + mofagongmin3 + "-" + mofagongmax3;
                // 计算道术
                int daogongmin3 = 0;
                int daogongmax3 = 0;
                values[4] = "" + daogongmin3 + "-" + daogongmax3;

                // 计算物防
                int wufangmin3 = 0;
                // Level 20 gives a maximum of 2 (integer division), so the result is "0-2".
                int wufangmax3 = 人物等级 / 7;
                values[0] = "" + wufangmin3 + "-" + wufangmax3;

                // 计算魔防
                int mofangmin3 = 0;
                int mofangmax3 = 0;
                values[1] = "" + mofangmin3 + "-" + mofangmax3;

                // 成长
                values[7] = "" + (50 + System.Math.Round(人物等级 / 3.000000 * 人物等级));
                values[8] = "" + (15 + System.Math.Round(人物等级 / 20.000000 * 人物等级));
                values[9] = "" + (12 + System.Math.Round(人物等级 / 13.000000 * 人物等级));
            }
            //更新信息
            for (int ij = 0; ij < 各属性名字.Length; ij++)
            {
                // Copies all ten buffer slots into the rows made in InitUI. If those rows are
                // missing, Items[ij] throws.
                默认等级属性_人物属性_ListView.Items[ij].SubItems[1].Text = values[ij];
            }
        }


        //自定义等级属性-->人物属性  刷新
        private void 刷新自定义等级属性_人物属性信息()
        {

            //更新信息
            int idx = 0;
            //获取当前职业
            int 职业 = 获取自定义等级属性_人物职业();
            Dictionary<int, List<string>> 等技属性字典 = 所有职业等级属性字典[职业];

            //获取当前等级
            ListViewItem lvItem = 自定义等级属性_等级_LlistView.FocusedItem;
            // With no focused row the method falls back to level 1, the same rule the min/max
            // handler uses to choose which list it edits.
            if (lvItem == null)
            {
                idx = 0;
            }
            else
            {
                idx = lvItem.Index;
            }

            //{"物理防御","魔法防御","物理攻击","魔法攻击","道术","基本MaxHP", "基本MaxMP":
            List<string> property = 等技属性字典[idx + 1];

            //刷新数值
            string valueStr = property[0].Split('=')[1];
            // Expects each of the first five lines as "name=min-max". "物理防御=3-5" gives 3 and 5.
            // Setting Min fires the min/max handler, which rebuilds the line from the new Min and
            // the still-old Max; setting Max next corrects the line. A number outside 0..999999999
            // makes the Value setter throw.
            自定义等级属性_AC_Min_NumericUpDown.Value = int.Parse(valueStr.Split('-')[0]);
            自定义等级属性_AC_Max_NumericUpDown.Value = int.Parse(valueStr.Split('-')[1]);
            valueStr = property[1].Split('=')[1];
            自定义等级属性_MAC_Min_NumericUpDown.Value = int.Parse(valueStr.Split('-')[0]);
            自定义等级属性_MAC_Max_NumericUpDown.Value = int.Parse(valueStr.Split('-')[1]);
            valueStr = property[2].Split('=')[1];
            自定义等级属性_DC_Min_NumericUpDown.Value = int.Parse(valueStr.Split('-')[0]);
            自定义等级属性_DC_Max_NumericUpDown.Value = int.Parse(valueStr.Split('-')[1]);
            valueStr = property[3].Split('=')[1];
            自定义等级属性_MC_Min_NumericUpDown.Value = int.Parse(valueStr.Split('-')[0]);
            自定义等级属性_MC_Max_NumericUpDown.Value = int.Parse(valueStr.Split('-')[1]);
            valueStr = property[4].Split('=')[1];
            自定义等级属性_SC_Min_NumericUpDown.Value = int.Parse(valueStr.Split('-')[0]);
            自定义等级属性_SC_Max_NumericUpDown.Value = int.Parse(valueStr.Split('-')[1]);
            valueStr = property[5].Split('=')[1];
            // HP and MP lines hold a single number after "=", with no range.
            自定义等级属性_HP_Max_NumericUpDown.Value = int.Parse(valueStr);
            valueStr = property[6].Split('=')[1];
            自定义等级属性_MP_Max_NumericUpDown.Value = int.Parse(valueStr);

            //人物副属性!!!! Level1000方式
            {
                //获取INI已经存在的值
                Dictionary<string, string> dic = ConfigData.dic["Player"];

                // Keys are a label followed by the career digit, for example "人物物防最小值2" for 道士.
                // The labels equal the spinners' Name values, which Lv1000_ValueChanged uses to
                // build keys, so each assignment here also writes the value back. When a key is
                // missing, the spinner keeps whatever it showed before.
                if (dic.ContainsKey("人物物防最小值" + 获取自定义等级属性_人物职业()))
                {
                    HumLAC.Value = int.Parse(dic["人物物防最小值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物物防最大值" + 获取自定义等级属性_人物职业()))
                {
                    HumHAC.Value = int.Parse(dic["人物物防最大值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物魔防最小值" + 获取自定义等级属性_人物职业()))
                {
                    HumLMAC.Value = int.Parse(dic["人物魔防最小值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物魔防最大值" + 获取自定义等级属性_人物职业()))
                {
                    HumHMAC.Value = int.Parse(dic["人物魔防最大值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物物攻最小值" + 获取自定义等级属性_人物职业()))
                {
                    HumLDC.Value = int.Parse(dic["人物物攻最小值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物物攻最大值" + 获取自定义等级属性_人物职业()))
                {
                    HumHDC.Value = int.Parse(dic["人物物攻最大值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物魔法最小值" + 获取自定义等级属性_人物职业()))
                {
                    HumLMC.Value = int.Parse(dic["人物魔法最小值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物魔法最大值" + 获取自定义等级属性_人物职业()))
                {
                    HumHMC.Value = int.Parse(dic["人物魔法最大值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物道术最小值" + 获取自定义等级属性_人物职业()))
                {
                    HumLSC.Value = int.Parse(dic["人物道术最小值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("人物道术最大值" + 获取自定义等级属性_人物职业()))
                {
                    HumHSC.Value = int.Parse(dic["人物道术最大值" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("HumMaxHP" + 获取自定义等级属性_人物职业()))
                {
                    HumMaxHP.Value = int.Parse(dic["HumMaxHP" + 获取自定义等级属性_人物职业()]);
                }
                if (dic.ContainsKey("HumMaxMP" + 获取自定义等级属性_人物职业()))
                {
                    HumMaxMP.Value = int.Parse(dic["HumMaxMP" + 获取自定义等级属性_人物职业()]);
                }

                // radioButton3 and radioButton4 sit in different group boxes, so WinForms does not
                // make them exclude each other. Their own CheckedChanged handlers do that.
                if (dic.ContainsKey("人物等级属性模式"))
                {
                    if (dic["人物等级属性模式"].Equals("1"))
                    {
                        radioButton3.Checked = true;
                    }
                    else
                    {
                        radioButton4.Checked = true;
                    }
                }
            }
        }


        //默认等级属性-->人物职业 刷新
        private int 获取默认等级属性_人物职业()
        {
            // If none of the three buttons is checked, career 0 is returned.
            if (默认等级属性_人物职业_武士_RadioBtn.Checked)
            {
                return 0;
            }
            else if (默认等级属性_人物职业_魔法师_RadioBtn.Checked)
            {
                return 1;
            }
            else if (默认等级属性_人物职业_道士_RadioBtn.Checked)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        //自定义等级属性-->人物职业
        private int 获取自定义等级属性_人物职业()
        {
            // Reads the custom panel's own buttons, which are separate from the default panel's,
            // so the two panels can show different careers.
            if (自定义等级属性_人物职业_武士_RadioBtn.Checked)
            {
                return 0;
            }
            else if (自定义等级属性_人物职业_魔法师_RadioBtn.Checked)
            {
                return 1;
            }
            else if (自定义等级属性_人物职业_道士_RadioBtn.Checked)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }


        private void 默认等级属性_人物职业_RadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes the default table for the same list position under the new career. The
            // level list itself is not rebuilt here.
            刷新默认等级_人物属性信息();
        }

        private void 默认等级属性_等级_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //默认等级属性_等级_NumericUpDown
            默认等级属性_等级_NumericUpDown.Value = 默认等级属性_等级_ListBox.SelectedIndex + 1;
            刷新默认等级_人物属性信息();
        }

        private void 默认等级属性_等级_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The spinner allows up to 1000, but a value past the number of listed levels is
            // ignored and the current selection stays.
            if (默认等级属性_等级_NumericUpDown.Value <= 默认等级属性_等级_ListBox.Items.Count)
            {
                默认等级属性_等级_ListBox.SetSelected(decimal.ToInt32(默认等级属性_等级_NumericUpDown.Value) - 1, true);
                刷新默认等级_人物属性信息();
            }
        }

        private void 默认等级属性_等级_ListBox_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        //自定义等级属性

        private void 自定义等级属性_人物职业_RadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            刷新自定义等级属性_人物属性信息();
        }

        private void 自定义等级属性_等级_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //自定义等级属性_等级_LlistView
            int index = decimal.ToInt32(自定义等级属性_等级_NumericUpDown.Value - 1);
            // A level past the number of listed rows is ignored.
            if (index >= 自定义等级属性_等级_LlistView.Items.Count)
            {
                return;
            }
            自定义等级属性_等级_LlistView.FocusedItem = 自定义等级属性_等级_LlistView.Items[index];
            自定义等级属性_等级_LlistView.Items[index].Selected = true;
            // Every row is reset to normal colours and every other row is deselected, so only the
            // row for the spinner's level is painted highlighted.
            foreach (ListViewItem item in 自定义等级属性_等级_LlistView.Items)
            {
                item.BackColor = System.Drawing.SystemColors.Window;
                item.ForeColor = System.Drawing.Color.Black;
                if (item.Index != index)
                {
                    item.Selected = false;
                }
            }
            foreach (ListViewItem item in 自定义等级属性_等级_LlistView.SelectedItems)
            {
                item.BackColor = System.Drawing.SystemColors.MenuHighlight;
                item.ForeColor = System.Drawing.Color.White;
            }
            刷新自定义等级属性_人物属性信息();

        }

        private void 自定义等级属性_等级_LlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the spinner runs its ValueChanged handler, which repaints the row and
            // refreshes; the refresh after it runs again for the same level.
            自定义等级属性_等级_NumericUpDown.Value = 自定义等级属性_等级_LlistView.FocusedItem.Index + 1;
            刷新自定义等级属性_人物属性信息();
        }

        private void 自定义等级属性_保存_Btn_Click(object sender, EventArgs e)
        {
            int key = 0;
            foreach (string fileName in 各职业等级属性配置文件名)
            {
                StringBuilder tmpBuilder = new StringBuilder();
                Dictionary<int, List<string>> dicTmp = 所有职业等级属性字典[key];
                // Headers are written as [1]..[Count] and dicTmp[i] is looked up directly, so
                // levels must be numbered consecutively from 1, otherwise KeyNotFoundException.
                // Example output: "[1]\r\n物理防御=0-1\r\n...".
                for (int i = 1; i <= dicTmp.Count; i++)
                {
                    tmpBuilder.Append("["); tmpBuilder.Append(i); tmpBuilder.Append("]\r\n");
                    foreach (string str in dicTmp[i])
                    {
                        tmpBuilder.Append(str); tmpBuilder.Append("\r\n");
                    }
                }
                //写入
                FileUtil.WriteText2File(ConfigData.basePath + fileName, tmpBuilder.ToString());
                key++;
            }
        }

        private void 自定义等级属性_Min_Max_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown numericUpDown = sender as NumericUpDown;
                //获取职业
                int career = 获取自定义等级属性_人物职业();
                Dictionary<int, List<string>> 等技属性字典1 = 所有职业等级属性字典[career];
                // The level key comes from the focused list row (idx + 1), the same level used when
                // reading.
                ListViewItem lvItem = 自定义等级属性_等级_LlistView.FocusedItem;
                List<string> list = 等技属性字典1[(lvItem == null ? 0 : lvItem.Index) + 1];
                StringBuilder tmpBuilder = new StringBuilder();

                // The Tag is the line index within a level, following the order of 自定义等级属性名字. A
                // Min spinner and its Max spinner share a Tag, so either one rebuilds the whole
                // line from both. Example: AC min 3 and max 5 give "物理防御=3-5".
                switch (numericUpDown.Tag.ToString())
                {
                    case "0":
                        tmpBuilder.Append("物理防御=").Append(自定义等级属性_AC_Min_NumericUpDown.Value).Append("-").Append(自定义等级属性_AC_Max_NumericUpDown.Value);
                        break;
                    case "1":
                        tmpBuilder.Append("魔法防御=").Append(自定义等级属性_MAC_Min_NumericUpDown.Value).Append("-").Append(自定义等级属性_MAC_Max_NumericUpDown.Value);
                        break;
                    case "2":
                        tmpBuilder.Append("物理攻击=").Append(自定义等级属性_DC_Min_NumericUpDown.Value).Append("-").Append(自定义等级属性_DC_Max_NumericUpDown.Value);
                        break;
                    case "3":
                        tmpBuilder.Append("魔法攻击=").Append(自定义等级属性_MC_Min_NumericUpDown.Value).Append("-").Append(自定义等级属性_MC_Max_NumericUpDown.Value);
                        break;
                    case "4":
                        tmpBuilder.Append("道术=").Append(自定义等级属性_SC_Min_NumericUpDown.Value).Append("-").Append(自定义等级属性_SC_Max_NumericUpDown.Value);
                        break;
                    case "5":
                        tmpBuilder.Append("基本MaxHP=").Append(自定义等级属性_HP_Max_NumericUpDown.Value);
                        break;
                    case "6":
                        tmpBuilder.Append("基本MaxMP=").Append(自定义等级属性_MP_Max_NumericUpDown.Value);
                        break;
                    default:
                        break;
                }
                // Replaces the line at that index, so the file must list the seven attributes in
                // this order. The edit stays in memory until 自定义等级属性_保存_Btn writes the files.
                list[int.Parse(numericUpDown.Tag.ToString())] = tmpBuilder.ToString();
            }
        }

        // set 属性
        private void button1_Click(object sender, EventArgs e)
        {
            //获取INI已经存在的值
            Dictionary<string, string> dic = ConfigData.dic["Player"];

            // If neither radio button is checked, type 0 is stored.
            int 人物属性类型 = 0;
            if (radioButton1.Checked)
            {
                人物属性类型 = 0;
            }
            if (radioButton2.Checked)
            {
                人物属性类型 = 1;
            }

            if (radioButton3.Checked)
            {
                levelAbilityType = 1;
            }
            if (radioButton4.Checked)
            {
                levelAbilityType = 0;
            }
            dic["人物属性类型"] = 人物属性类型.ToString();
            dic["人物等级属性模式"] = levelAbilityType + "";
            // The section also holds the Level1000 keys that Lv1000_ValueChanged wrote, so this
            // save persists those edits as well.
            ConfigData.save();

            MessageBox.Show("保存成功");
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // The manual uncheck is needed because the two buttons live in different group boxes
            // and WinForms does not exclude them automatically.
            if (radioButton3.Checked)
            {
                levelAbilityType = 1;
                radioButton4.Checked = false;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                levelAbilityType = 0;
                radioButton3.Checked = false;
            }
        }

        private void Lv1000_ValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown numericUpDown = sender as NumericUpDown; //人物魔防最小值0
                                                                       //获取职业
                int career = 获取自定义等级属性_人物职业();

                //获取INI已经存在的值
                Dictionary<string, string> dic = ConfigData.dic["Player"];

                // The key is the spinner's Name plus the career digit, for example "人物道术最小值1" for
                // 法师. An existing key is overwritten with the integer text, and a missing key is
                // added using the decimal's text.
                if (dic.ContainsKey(numericUpDown.Name + career))
                {
                    int tag = decimal.ToInt32(numericUpDown.Value);
                    dic[numericUpDown.Name + career] = "" + tag;
                }
                else
                {
                    dic.Add(numericUpDown.Name + career, numericUpDown.Value + "");
                }
            }
        }

    }
}
