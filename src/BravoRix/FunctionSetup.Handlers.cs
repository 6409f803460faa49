/*
 * Loads stored configuration strings into form controls, writes control edits back into the shared
 * Setup store, and serializes every section to the configuration file. The store has two parts.
 * Setup.SetupDomainKeyDicDic maps each section name to a key/value dictionary.
 * Setup.SetupDomainKeyListDic holds each section's key list, and a control's Name serves as its
 * key. The load helpers turn a stored string into Text, Value or Checked, while the save helpers
 * and the ValueChanged and CellEndEdit handlers write strings back. The save button validates the
 * two data tables, then walks Setup.SetupDomainList to emit "[section]" headers followed by
 * "key=value" lines. Form load runs a fixed list of per-tab initializers, each guarded on its own.
 */
using AutocompleteMenuNS;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BravoRix
{
    //=================================----FunctionSetup----========================
    //这里理论上：WinForm类不用（不继承）WeifenLuo.WinFormsUI.Docking.DockContent。
    //但继承WeifenLuo.WinFormsUI.Docking.DockContent用来停靠显示也允许，
    //停靠窗口的奥秘在于WeifenLuo.WinFormsUI.Docking.DockContent的构造函数DockContent()中，
    //设置了this.Icon = null;，因此停靠窗体默认没有任何标题栏图标
    //使用 WeifenLuo.WinFormsUI.Docking.DockContent后会自带一个关闭按钮，关闭只是隐藏窗口（不会释放）
    //=================================----FunctionSetup----========================
    /// <summary>
    /// 功能设置（窗口类）
    /// </summary>
    public partial class FunctionSetup : Form
    {
        #region 一、公共UI绘制界面方法


        /// <summary>
        /// 公共配置加载方法，名称数据刷新界面控件拿数据绘制显示
        /// </summary>
        /// <param name="nud"></param>
        /// <param name="domainName">域名</param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Set_TextBoxNameValue(System.Windows.Forms.TextBox nud, String domainName = "Names")
        {
            // The default section applies only when domainName is null or empty. A non-empty name
            // is used as given, with no fallback if that section is absent from the store.
            string selDomainName =  Setup.DefSetupDomainNameForTextBoxName;
            if(!string.IsNullOrEmpty(domainName))
            {
                selDomainName = domainName;
            }

            // There are three outcomes. A non-blank stored string is shown. A key whose value is
            // empty or whitespace clears the box and logs to the console. A missing key clears the
            // box and shows a dialog owned by this form.
            if (Setup.SetupDomainKeyDicDic[selDomainName].ContainsKey(nud.Name))
            {
                // The Trim test treats a value such as "   " as empty, but a non-blank value is
                // assigned untrimmed, so " abc" is shown with its leading space.
                if (!string.IsNullOrEmpty(Setup.SetupDomainKeyDicDic[selDomainName][nud.Name]) &&  Setup.SetupDomainKeyDicDic[selDomainName][nud.Name].Trim().Length > 0)
                {
                    nud.Text = Setup.SetupDomainKeyDicDic[selDomainName][nud.Name];
                } 
                else
                { 
                    nud.Text = "";
                    Console.WriteLine("警告！配置中的域 " + selDomainName + " 存在配置内的键： " + nud.Name + "的值是空的");
                }
            }
            else
            {
                nud.Text = "" ;
                System.Windows.Forms.MessageBox.Show(this, "警告！配置中的域 " + selDomainName + " 不存在配置内的键： " + nud.Name + "！这是个BUG！");
            }
        }

        /// <summary>
        /// 公共配置加载方法，名称数据刷新界面控件拿数据绘制显示
        /// </summary>
        /// <param name="nud"></param>
        /// <param name="domainName">域名</param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Set_NumericUpDownValue(System.Windows.Forms.NumericUpDown nud, String domainName = "Setup")
        {
            // The fallback here is Setup.DefSetupDomainName rather than the name-section default
            // used for text boxes, and it applies only to a null or empty argument.
            string selDomainName = Setup.DefSetupDomainName;
            if (!string.IsNullOrEmpty(domainName))
            {
                selDomainName = domainName;
            }

            if (Setup.SetupDomainKeyDicDic[selDomainName].ContainsKey(nud.Name))
            {
                if (!string.IsNullOrEmpty(Setup.SetupDomainKeyDicDic[selDomainName][nud.Name]) && Setup.SetupDomainKeyDicDic[selDomainName][nud.Name].Trim().Length > 0)
                {
                    // decimal.Parse follows the current culture and throws FormatException on text
                    // such as "abc". The control then keeps its old value and the exception
                    // reaches the caller.
                    decimal v = decimal.Parse(Setup.SetupDomainKeyDicDic[selDomainName][nud.Name]);
                    // A value above Maximum or below Minimum shows a notice and leaves the control
                    // at its previous value, and the stored string stays unchanged.
                    if (v > nud.Maximum || v < nud.Minimum)
                    {
                        MessageBox.Show("温馨提示，配置中的的键： " + nud.Name + "的值保存的配置值超过确定范围，（设置范围" + nud.Minimum + "到" + nud.Maximum);
                    } 
                    else
                    {
                        // Assigning Value raises the control's ValueChanged event. If the save
                        // handler is wired to it, that handler writes the same number straight
                        // back into the store.
                        nud.Value = decimal.Parse(Setup.SetupDomainKeyDicDic[selDomainName][nud.Name]);
                    }
                }
                else
                {
                    // Zero must lie within the control's Minimum..Maximum range; for example, with
                    // Minimum 1 this assignment throws ArgumentOutOfRangeException.
                    nud.Value = 0;
                    Console.WriteLine("警告！配置中的域 " + selDomainName + " 存在配置内的键： " + nud.Name + "的值是空的");
                }
            }
            else
            {
                nud.Value = 0;
                System.Windows.Forms.MessageBox.Show(this, "警告！配置中的域 " + selDomainName + " 不存在配置内的键： " + nud.Name + "！这是个BUG！");
            }
        }

        /// <summary>
        /// 公共配置加载方法，勾选项数据刷新界面控件拿数据绘制显示
        /// </summary>
        /// <param name="cb">复选框</param>
        /// <param name="domainName">域名</param>

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Set_CheckBoxValue(System.Windows.Forms.CheckBox cb, String domainName)
        {
            // domainName has no default here, so callers must pass it. A null or empty value
            // selects the default section.
            String storeDomainName = Setup.DefSetupDomainName;
            if (!string.IsNullOrEmpty(domainName))
            {
                storeDomainName = domainName;
            }

            Dictionary<string,string> dicDic = Setup.SetupDomainKeyDicDic[storeDomainName];    
            if (dicDic.ContainsKey(cb.Name))
            {
                if ( !string.IsNullOrEmpty(dicDic[cb.Name]) && dicDic[cb.Name].Trim().Length > 0 )
                { 
                    // Only an integer equal to 1 checks the box. "1" gives true, while "0" or "2"
                    // give false, and non-integer text such as "true" makes int.Parse throw. This
                    // matches Common_Save_CheckBox, which stores "1" or "0".
                    cb.Checked = int.Parse(Setup.SetupDomainKeyDicDic[storeDomainName][cb.Name])==1? true: false;
                } 
                else
                {
                    cb.Checked = false; 
                    Console.WriteLine("警告！配置中的域 " + storeDomainName + " 存在配置内的键： " + cb.Name + "的值是空的");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "警告！配置中的域 " + storeDomainName + " 不存在配置内的键： " + cb.Name + "！这是个BUG！");
                // Setting Checked to false raises CheckedChanged only if the box was checked
                // before.
                cb.Checked = false;
            }
        }

        /// <summary>
        /// 控件加载值， domainName可以不传，下意识调用传入的 domainName 域字典，没有再取默认的 Setup域字典 的值进行加载
        /// </summary>
        /// <param name="ctrl">表格控件</param>
        /// <param name="domainName">表格控件绑定的域名</param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Set_ControlKV(System.Windows.Forms.Control ctrl, String domainName = "Setup")
        {
            // The requested section is used only if it exists in the key-list store and its list
            // contains the control's name; otherwise the lookup falls back to the default section.
            // For example, passing "Names" for a control not listed there sends the lookup to the
            // default section instead.
            string storeDomainName = Setup.DefSetupDomainName;
            if (!string.IsNullOrEmpty(domainName) && Setup.SetupDomainKeyListDic.ContainsKey(domainName))
            {
                if(Setup.SetupDomainKeyListDic[domainName].Contains(ctrl.Name))
                {
                    storeDomainName = domainName;
                }
            }

            // Membership is tested against the key list, while the value helpers test the value
            // dictionary, so a key can pass here and still be reported missing there. Controls
            // that are neither NumericUpDown nor CheckBox pass this test and are left untouched
            // without any message.
            if (Setup.SetupDomainKeyListDic[storeDomainName].Contains(ctrl.Name))
            {
                if (ctrl is System.Windows.Forms.NumericUpDown)
                {
                    Common_Set_NumericUpDownValue(ctrl as System.Windows.Forms.NumericUpDown, storeDomainName);
                }
                else if ( ctrl is System.Windows.Forms.CheckBox)
                {
                    Common_Set_CheckBoxValue(ctrl as System.Windows.Forms.CheckBox, storeDomainName);
                }
            }
            else
            {
                Console.WriteLine("自动绘制UI界面数据失败！  域" + storeDomainName + "中的键：" + ctrl.Name + " 不存在！");
            }
        }

        /// <summary>
        /// 控件名称写 配置文件的Names项中。 domainName可以不传
        /// </summary>
        /// <param name="ctrl">表格控件</param>
        /// <param name="domainName">表格控件绑定的域名</param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Set_ControlNameKV(System.Windows.Forms.Control ctrl, String domainName = "Names")
        {
            // This uses the same selection rule as Common_Set_ControlKV, but the fallback is the
            // name section Setup.DefSetupDomainNameForTextBoxName.
            string storeDomainName = Setup.DefSetupDomainNameForTextBoxName;
            if (!string.IsNullOrEmpty(domainName) && Setup.SetupDomainKeyListDic.ContainsKey(domainName))
            {
                if (Setup.SetupDomainKeyListDic[domainName].Contains(ctrl.Name))
                {
                    storeDomainName = domainName;
                }
            }

            if (Setup.SetupDomainKeyListDic[storeDomainName].Contains(ctrl.Name))
            {
                // Callers must pass a TextBox: any other control becomes null through this cast,
                // and the helper then throws NullReferenceException when it reads nud.Name.
                Common_Set_TextBoxNameValue(ctrl as System.Windows.Forms.TextBox, storeDomainName);
            }
            else
            {
                Console.WriteLine("自动绘制UI界面数据失败！  域" + storeDomainName + "中的键：" + ctrl.Name + " 不存在！");
            }
        }

        #endregion

        #region 二、公共UI保存数据方法



        /// <summary>
        /// 拿取控件的名称作为键 和 传入的值 ， 添加到SetupDomainKeyDicDic["Setup"]字典中，
        /// 然后自动构造在保存配置的键值对
        /// </summary>
        /// <param name="ctrl"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_SaveControlKV(System.Windows.Forms.Control ctrl, System.ValueType value)
        {
            // Writes only to the default section and only for keys already in its key list; an
            // unlisted name gets a dialog instead of being added. value.ToString() follows the
            // current culture, so 1.5m may become "1,5". A bool is stored as "True" or "False",
            // which the checkbox loader's int.Parse does not accept.
            if (Setup.SetupDomainKeyListDic[Setup.DefSetupDomainName].Contains(ctrl.Name))
            {
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName][ctrl.Name] = value.ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "保存错误提醒：\n" + ctrl.Name + " 配置键不在Setup配置列表集合中，请检查！！！");
            }
        }

        /// <summary>
        /// Performs an upsert into the default section. A listed key has its value overwritten. An
        /// unlisted name is appended to the key list and added to the dictionary, so the save loop
        /// writes it last in its section. Dictionary.Add throws if the key is already in the
        /// dictionary but missing from the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Save_NumericUpDown(System.Windows.Forms.NumericUpDown nud)
        {
            if (Setup.SetupDomainKeyListDic[Setup.DefSetupDomainName].Contains(nud.Name))
            {
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName][nud.Name] = nud.Value.ToString();
            }
            else
            {
                Setup.SetupDomainKeyListDic[Setup.DefSetupDomainName].Add(nud.Name);
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName].Add(nud.Name, nud.Value.ToString());
            }
        }

        /// <summary>
        /// Follows the same upsert rule as the numeric saver, storing "1" or "0" so that
        /// Common_Set_CheckBoxValue can parse the value back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Save_CheckBox(System.Windows.Forms.CheckBox cb)
        {
            if (Setup.SetupDomainKeyListDic[Setup.DefSetupDomainName].Contains(cb.Name))
            {
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName][cb.Name] = cb.Checked ? "1" : "0";
            }
            else
            {
                Setup.SetupDomainKeyListDic[Setup.DefSetupDomainName].Add(cb.Name);
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName].Add(cb.Name, cb.Checked ? "1" : "0");
            }
        }

        /// <summary>
        /// Follows the same upsert rule in the name section. Text is stored verbatim, even when it
        /// is empty; the loader later treats empty or blank text as an empty value, clears the box
        /// and logs a warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_Save_TextBox_Names(System.Windows.Forms.TextBox cb)
        {
            if (Setup.SetupDomainKeyListDic[Setup.DefSetupDomainNameForTextBoxName].Contains(cb.Name))
            {
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName][cb.Name] = cb.Text;
            }
            else
            {
                Setup.SetupDomainKeyListDic[Setup.DefSetupDomainNameForTextBoxName].Add(cb.Name);
                Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName].Add(cb.Name, cb.Text);
            }
        }

        /// <summary>
        /// 通用方法，勾选项和数值变化时会向 全局变量SetupDomainKeyDicDic["Setup"] 中自动更新对应值。并且会同步存入键列表SetupDomainKeyListDic["Setup"]中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_CheckBox_NumricUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The two checks are independent, and a sender of any other type is ignored.
            if (sender is System.Windows.Forms.NumericUpDown)
            {
                Common_Save_NumericUpDown(sender as System.Windows.Forms.NumericUpDown);
            }
            if (sender is System.Windows.Forms.CheckBox)
            {
                Common_Save_CheckBox(sender as System.Windows.Forms.CheckBox);
            }
        }

        /// <summary>
        /// 通用方法，名称文本变化时会向 全局变量SetupDomainKeyDicDic["Names"] 中自动更新对应值。并且会同步存入键列表SetupDomainKeyListDic["Names"]中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Common_CheckBox_NumricUpDown_TextBox_Names_ValueChanged(object sender, EventArgs e)
        {
            // Only TextBox senders are saved; events from any other sender do nothing.
            if (sender is System.Windows.Forms.TextBox)
            {
                Common_Save_TextBox_Names(sender as System.Windows.Forms.TextBox);
            } 
        }


        #endregion

        #region 三、基本属性的数据绘制界面和保存数据

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void Setup_SkillMagicBasic_Set()
        {
        }

 

        #region 保存功能设置数据

        /// <summary>
        ///  重新构建内容保存数据和显示说明信息（点击保存按钮时做出的回应）可以多次点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void functionSetup_SaveBtn_Click(object sender, EventArgs e)
        { 
            String msg;
            // Both table checks run before anything is written, so a failure leaves the file and
            // the skill data unsaved. The pet table is checked first, so its message is the one
            // shown when both tables fail.
            if (!VerifyUIDataValid(out msg))
            {
                System.Windows.Forms.MessageBox.Show(this, msg);
                return;
            }

            if (!VerifyUIDataValid2(out msg))
            {
                System.Windows.Forms.MessageBox.Show(this, msg);
                return;
            }

            // Sections are emitted in SetupDomainList order and keys in the order of each key
            // list. A section that has no key list is skipped entirely, header included. For
            // example, a section Setup with keys a=1 and b=x yields "[Setup]\r\na=1\r\nb=x\r\n".
            StringBuilder SetupAllDomainStrBuilder = new StringBuilder();
            for(int i=0;i < Setup.SetupDomainList.Count;i ++)
            {
                string domain = Setup.SetupDomainList[i];
                //如果当前域字典存入到域列表
                if (Setup.SetupDomainKeyListDic.ContainsKey(domain))
                {
                    SetupAllDomainStrBuilder.Append("[" + Setup.SetupDomainList[i] + "]\r\n");
                    for (int j = 0;j < Setup.SetupDomainKeyListDic[domain].Count;j++)
                    {
                        string key = Setup.SetupDomainKeyListDic[domain][j];
                        // Every listed key must also exist in the same section's value dictionary;
                        // otherwise this lookup throws KeyNotFoundException and the file is not
                        // written.
                        string value = Setup.SetupDomainKeyDicDic[domain][key];
                        // A value that fails the check is written as "key=" rather than dropped,
                        // so the key stays in the file. The in-memory value itself is left
                        // unchanged.
                        if (VerifyValueValid(key, value))
                        {
                            SetupAllDomainStrBuilder.Append(key).Append("=").Append(value).Append("\r\n");
                        }
                        else
                        {
                            SetupAllDomainStrBuilder.Append(key).Append("=").Append("").Append("\r\n");
                        }
                    }
                }
            }

            // The text is built entirely from the in-memory store. saveSkilldata runs only after
            // this write, and the success message appears only if neither call throws.
            FileUtil.WriteText2File(Setup.配置文件路径, SetupAllDomainStrBuilder.ToString());
         
            //保存功能配置（宠物，生兽，月灵，Boss）
            saveSkilldata();
            System.Windows.Forms.MessageBox.Show("保存成功，退出游戏生效。或者在打开游戏的情况下按快捷键 Ctrl + R 重启游戏以载入配置生效");
        }


        /// <summary>
        /// 等值验证
        /// </summary>
        /// <param name="k"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyValueValid(string k, string v)
        {
            // Empty values pass at once. A key starting with the prefix at index 0, 2 or 3 of
            // 道士宠物表头键值前缀数组 must hold text that int.TryParse accepts. Index 1 is the column the
            // grid handlers also copy to the name section, and it is not checked, nor is any other
            // key. For example, "12" passes under the index-0 prefix, but "1.5" fails.
            if(v == "")
            {
                return true;
            }
            if (k.StartsWith(道士宠物表头键值前缀数组[0]))
            {
                if (!int.TryParse(v, out int spell))
                {
                    return false;
                }
            }
            if (k.StartsWith(道士宠物表头键值前缀数组[2]))
            {
                if (!int.TryParse(v, out int spell))
                {
                    return false;
                }
            }
            if (k.StartsWith(道士宠物表头键值前缀数组[3]))
            {
                if (!int.TryParse(v, out int spell))
                {
                    return false;
                }
            }
            return true;
        } 



        /// <summary>
        /// 验证界面数据是否合法
        /// </summary>
        /// <param name="msg"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyUIDataValid2(out String msg)
        { 

                // Columns 0, 2 and 3 of every row in shengShouDataTable must parse as int, while
                // column 1 is not checked. The first failing row sets msg and returns false; msg
                // is "" on success. Empty cell text fails because int.TryParse rejects "".
                int rowCounter = 0;
                for (rowCounter = 0; rowCounter < shengShouDataTable.Rows.Count; rowCounter += 1)
                {
                    //ID是纯数字，类型是可以解析为数字的
                    if (!int.TryParse(shengShouDataTable.Rows[rowCounter][0].ToString(), out int spell))
                    {
                        msg = "保存失败！ 生兽ID必须是纯数字，请点击保存后重试"; 
                        return false;
                    }

                    if (!int.TryParse(shengShouDataTable.Rows[rowCounter][2].ToString(), out int spell2))
                    {
                        msg = "保存失败！ 生兽类型必须是纯数字，请点击保存后重试";
                        return false;
                    }

                    if (!int.TryParse(shengShouDataTable.Rows[rowCounter][3].ToString(), out int spell3))
                    {
                        msg = "保存失败！ 生兽招唤概率必须是纯数字，请点击保存后重试";
                        return false;
                    }
                }
            msg = "";
            return true;
        }

        /// <summary>
        /// 验证界面数据是否合法
        /// </summary>
        /// <param name="msg"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyUIDataValid(out String msg)
        {
             
            // This applies the same rule to 道士技能召唤宠物数据表: columns 0, 2 and 3 must parse as int, and
            // the first failure sets msg and returns false.
            int rowCounter = 0;
            for (rowCounter = 0; rowCounter < 道士技能召唤宠物数据表.Rows.Count; rowCounter += 1)
            {
                //ID是纯数字，宠物类型是可以解析为数字的
                if (!int.TryParse(道士技能召唤宠物数据表.Rows[rowCounter][0].ToString(), out int spell))
                {
                    msg = "保存失败！ 宠物ID必须是纯数字，请点击保存后重试";
                     return false;
                }
                
                if (!int.TryParse(道士技能召唤宠物数据表.Rows[rowCounter][2].ToString(), out int spell2))
                {
                    msg = "保存失败！ 宠物类型必须是纯数字，请点击保存后重试";
                    return false;
                }

                if (!int.TryParse(道士技能召唤宠物数据表.Rows[rowCounter][3].ToString(), out int spell3))
                {
                    msg = "保存失败！ 宠物召唤概率必须是纯数字，请点击保存后重试";
                    return false;
                }
            }
            msg = "";
            return true;
        }


        //============================--成长技能相关事件--===================================\\
        #region 道士技能界面相关数据联动方法

        //============================--技能威力倍数数值联动修改--===================================\\
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void 技能威力倍数数字框_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is stored while no level is selected, since SelectedIndex is -1. The key is
            // the prefix plus the index, so index 2 writes nImmediateGainRatiofSpell2. The indexer
            // adds a missing key to the dictionary but not to the key list.
            if (强化技能等级组合框.SelectedIndex < 0) return;
            Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName]["nImmediateGainRatiofSpell" + 强化技能等级组合框.SelectedIndex.ToString()] = 强化技能威力倍数值.Value.ToString();
        }


        /// <summary>
        /// 技能等级联动选项框
        /// 联动修改显示的配置数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void 强化技能等级组合框_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (强化技能等级组合框.SelectedIndex > -1)
            {
                // The stored key for the selected index must exist and hold decimal text, or this
                // line throws. Assigning Value raises the number box's ValueChanged event, which,
                // if wired to 技能威力倍数数字框_ValueChanged, writes the same value back under the same
                // index.
                强化技能威力倍数值.Value = decimal.Parse(Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName]["nImmediateGainRatiofSpell" + 强化技能等级组合框.SelectedIndex.ToString()]);
            }
        }


        #endregion
        #endregion

        #endregion

        #region 四、绑定控件及显示全局变量数据
        //============================--道士投掷宠物页面数据有变化时保存修改数据--===================================\\ 
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void 道士宠物_DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void 道士宠物_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A cell maps to the key prefix for its column plus the row index; for example, column
            // 2, row 3 gives 道士宠物表头键值前缀数组[2] + "3". The default section is updated only if that
            // key already exists, so an edit on a row with no stored key changes nothing there.
            // The cell's Value must be non-null for ToString to succeed.
            Dictionary<String, String> dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName];
            if (dic.ContainsKey(道士宠物表头键值前缀数组[e.ColumnIndex] + e.RowIndex))
            {
                dic[道士宠物表头键值前缀数组[e.ColumnIndex] + e.RowIndex] = 道士宠物_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() ;
            }

            // Column 1 holds the name, which is also written to the 道士技能设置 section that the
            // grids read it from. There the indexer adds the key if it is absent, but that does
            // not put it in the section's key list, and the save loop writes only listed keys.
            if(e.ColumnIndex == 1)
            {
                dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName];
                dic[道士宠物表头键值前缀数组[e.ColumnIndex] + e.RowIndex] = 道士宠物_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }

        //============================--建立召唤兽平台数据--===================================\\
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void shengShouGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void kulouGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void shengShouGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // This uses the same mapping and update rules as the pet grid, with prefixes from
            // shengShouArrays.
            Dictionary<String, String> dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName];
            if (dic.ContainsKey(shengShouArrays[e.ColumnIndex] + e.RowIndex))
            {
                dic[shengShouArrays[e.ColumnIndex] + e.RowIndex] = shengShouGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }

            if (e.ColumnIndex == 1)
            {
                dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName];
                dic[shengShouArrays[e.ColumnIndex] + e.RowIndex] = shengShouGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void kulouGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // This uses the same mapping and update rules, with prefixes from kulouArrays for the
            // kulou grid.
            Dictionary<String, String> dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName];
            if (dic.ContainsKey(kulouArrays[e.ColumnIndex] + e.RowIndex))
            {
                dic[kulouArrays[e.ColumnIndex] + e.RowIndex] = kulouGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }

            if (e.ColumnIndex == 1)
            {
                dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName];
                dic[kulouArrays[e.ColumnIndex] + e.RowIndex] = kulouGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }


        //============================--建立月灵平台数据--===================================\\
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void yueLingGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void yueLingGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // This uses the same mapping and update rules, with prefixes from yueLingArrays for
            // the yueLing grid.
            Dictionary<String, String> dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainName];
            if (dic.ContainsKey(yueLingArrays[e.ColumnIndex] + e.RowIndex))
            {
                dic[yueLingArrays[e.ColumnIndex] + e.RowIndex] = yueLingGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }

            if(e.ColumnIndex == 1)
            {
                dic = Setup.SetupDomainKeyDicDic[Setup.DefSetupDomainNameForTextBoxName];
                dic[yueLingArrays[e.ColumnIndex] + e.RowIndex] = yueLingGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }
        #endregion

        #region 五、窗体代码
        //=================================----FunctionSetup----========================
        //这里理论上：WinForm类不用（不继承）WeifenLuo.WinFormsUI.Docking.DockContent。
        //但继承WeifenLuo.WinFormsUI.Docking.DockContent用来停靠显示也允许，
        //停靠窗口的奥秘在于WeifenLuo.WinFormsUI.Docking.DockContent的构造函数DockContent()中，
        //设置了this.Icon = null;，因此停靠窗体默认没有任何标题栏图标
        //使用 WeifenLuo.WinFormsUI.Docking.DockContent后会自带一个关闭按钮，关闭只是隐藏窗口（不会释放）
        //=================================----FunctionSetup----========================
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void groupBox40_Enter(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Persists through SaveBaoBao and ConfigData.save, a different call from the FileUtil
            // write in functionSetup_SaveBtn_Click.
            SaveBaoBao();
            ConfigData.save();
            MessageBox.Show("保存成功");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Three SaveSectionValues calls each take four number boxes and two radio buttons, and
            // one takes numericUpDown45 alone. ConfigData.save runs once after all of them, so a
            // call that throws prevents the save.
            SaveNameViewColor();
            SaveSectionValues(this.numericUpDown44, this.numericUpDown43, this.numericUpDown42, this.numericUpDown41, this.radioButton12, this.radioButton11);
            SaveSectionValues(this.numericUpDown40, this.numericUpDown39, this.numericUpDown38, this.numericUpDown37, this.radioButton10, this.radioButton9);
            SaveSectionValues(this.numericUpDown36, this.numericUpDown35, this.numericUpDown34, this.numericUpDown33, this.radioButton8, this.radioButton7);
            SaveSectionValues(this.numericUpDown45);
            ConfigData.save();
            MessageBox.Show("保存成功");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only checkBox15 is collected before ConfigData.save runs.
            SaveSectionValues(this.checkBox15);
            ConfigData.save();
            MessageBox.Show("保存成功");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // SaveWuQiUpgrade collects the weapon values first; ConfigData.save then persists
            // them.
            SaveWuQiUpgrade();
            ConfigData.save();
            MessageBox.Show("保存成功");
        }

        //修改火神配置
        private void button5_Click(object sender, EventArgs e)
        {
            // This calls only saveSkilldata, without ConfigData.save, and button6_Click behaves
            // the same way.
            saveSkilldata();
            MessageBox.Show("保存成功");
        }

        //技能属性设置完成
        private void button6_Click(object sender, EventArgs e)
        {
            saveSkilldata();
            MessageBox.Show("保存成功");
        }

        // Wired by the designer; nothing is done on these tab events.
        private void functionSetup_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SkillMagic_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabPage22_Click_1(object sender, EventArgs e)
        {
        }

        private void tabPage26_Click(object sender, EventArgs e)
        {
        }

        private void tabPage50_Click(object sender, EventArgs e)
        {
        }

        // Weapon[2]Lim is written with the others by button4; radioButton6 is on no page.
        private void numericUpDown64_ValueChanged(object sender, EventArgs e)
        {
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void FunctionSetup_Load(object sender, EventArgs e)
        {   //设置界面初始化，按类别拆分的方法
            // Each tab loads on its own, so a missing section or key in one leaves the others loading.
            foreach (Action init in new Action[] { InitNameViewColor, InitHP, InitMP, InitMHP, InitLuck, InitOtherSet1, InitBaoBao, InitWuQiUpgrade, InitSkill208 })
            {
                // An exception from one initializer is logged to the console with only its
                // message, and the loop moves on to the next. Initializers run in array order, so
                // InitSkill208 runs last.
                try { init(); } catch (Exception err) { Console.WriteLine("自动绘制UI界面数据失败！ " + err.Message); }
            }
        }

        //===================================================================================

        #endregion

    }
}
