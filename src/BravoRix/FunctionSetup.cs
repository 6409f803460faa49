/*
 * Loads the skill and pet settings for a settings window from the sections already parsed into
 * Setup.SetupDomainKeyListDic, then calls InitUIData to show them. LoadFunctionSetupFromFile scans
 * the Skill.ini section and sorts keys into per-category level lists by prefix, then scans the
 * ItemMove.ini section for pet names. The constructor must load before InitUIData runs. On close,
 * the form clears its reference held by the main form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : Form
    {
        /// <summary>
        /// Each category's array has the same layout: index 0 is the level-key prefix and index 1
        /// is the name-key prefix. The shown code reads only those two indexes.
        /// </summary>
        private string[] 道士宠物表头键值前缀数组 = new string[] { "人物等级", "宠物名称", "宠物类型", "召唤概率" };
        private string[] shengShouArrays = new string[] { "神兽人物等级", "神兽名称", "神兽类型", "神兽召唤概率" };
        private string[] yueLingArrays = new string[] { "月灵人物等级", "月灵名称", "月灵类型", "月灵召唤概率" };
        private string[] kulouArrays = new string[] { "骷髅人物等级", "骷髅名称", "骷髅类型", "骷髅召唤概率" };

        /// <summary>
        /// The level lists hold whole key names, while the name lists hold the values after '='.
        /// </summary>
        private List<string> 强化技能威力倍数列表 = new List<string>();
        private List<string> 道士宠物设置人物等级Key列表 = new List<string>();
        private List<string> shengShouHumLevelList = new List<string>();
        private List<string> yueLingHumLevelList = new List<string>();
        private List<string> kulouHumLevelList = new List<string>();
        private List<string> 道士宠物名称列表 = new List<string>();
        private List<string> shengShouNameList = new List<string>();
        private List<string> yueLingNameList = new List<string>();
        private List<string> kulouNameList = new List<string>();

        private DataTable 道士技能召唤宠物数据表 = new DataTable();
        private DataTable shengShouDataTable = new DataTable();
        private DataTable yueLingDataTable = new DataTable();
        private DataTable kulouDataTable = new DataTable();

        private string skil208path = ConfigData.basePath + "/config/Skill208.cfg";
        private Dictionary<string, string> skill208data = new Dictionary<string, string>();

        public FunctionSetup()
        {
            InitializeComponent();

            // Any exception from loading or display is shown in a message box and swallowed, so
            // the window still opens, possibly with partly filled lists.
            try
            {
                LoadFunctionSetupFromFile();

                //显示表格数据
                InitUIData();

            }catch(Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }


        /// <summary>
        /// 加载功能配置
        /// </summary>
        private void LoadFunctionSetupFromFile()
        {
            // If the section is missing, the method returns before reading the ItemMove.ini
            // section, so every list stays empty.
            if (!Setup.SetupDomainKeyListDic.ContainsKey("法术界面参数设置(Skill.ini):")) { MessageBox.Show("配置文件中未找到对应的节点【法术界面参数设置(Skill.ini):】"); return; }
            foreach (string l in Setup.SetupDomainKeyListDic["法术界面参数设置(Skill.ini):"])
            {
                // A line without '=' becomes the key plus an empty value, so temp[1] always
                // exists. With "a=b=c", the key is "a" and the value is "b", and "c" is ignored.
                string[] temp = l.Split('=');
                if (temp.Length == 1) { string key = temp[0]; temp = new string[] { key, "" }; }


                // Because this is an else-if chain, each key goes into at most one list, and the
                // first matching prefix wins.
                if (temp[0].StartsWith("强化技能威力倍数-"))
                {
                    强化技能威力倍数列表.Add(temp[0]);
                }else if (temp[0].StartsWith(道士宠物表头键值前缀数组[0]))
                {
                    道士宠物设置人物等级Key列表.Add(temp[0]);
                }else if (temp[0].StartsWith(shengShouArrays[0]))
                {
                    shengShouHumLevelList.Add(temp[0]);
                } else if (temp[0].StartsWith(yueLingArrays[0]))
                {
                    yueLingHumLevelList.Add(temp[0]);
                } else if (temp[0].StartsWith(kulouArrays[0]))
                {
                    kulouHumLevelList.Add(temp[0]);
                }
            }

            foreach (string l in Setup.SetupDomainKeyListDic["不可移动物品(ItemMove.ini):"])
            {
                string[] temp = l.Split('=');
                if (temp.Length == 1) { string key = temp[0]; temp = new string[] { key, "" }; }

                // These checks are separate ifs, so one key can feed several name lists. Blank
                // values are skipped, so the name lists hold only non-empty names.
                if (temp[0].StartsWith(道士宠物表头键值前缀数组[1]))
                {
                    if (!string.IsNullOrEmpty(temp[1]))
                    {
                        道士宠物名称列表.Add(temp[1]);
                    }
                }

                if (temp[0].StartsWith(shengShouArrays[1]))
                {
                    if (!string.IsNullOrEmpty(temp[1]))
                    {
                        shengShouNameList.Add(temp[1]);
                    }
                }
                if (temp[0].StartsWith(yueLingArrays[1]))
                {
                    if (!string.IsNullOrEmpty(temp[1]))
                    {
                        yueLingNameList.Add(temp[1]);
                    }
                }
                if (temp[0].StartsWith(kulouArrays[1]))
                {
                    if (!string.IsNullOrEmpty(temp[1]))
                    {
                        kulouNameList.Add(temp[1]);
                    }
                }
            }
        }




        /// <summary>
        /// Clearing the main form's reference lets it tell that this window is closed.
        /// </summary>
        private void FunctionSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.instance.funcSetupForm = null;
        }

    }
}
