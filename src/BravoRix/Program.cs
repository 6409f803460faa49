/*
 * Starts the Windows Forms application and picks what runs. If the configuration check fails, only
 * a folder-selection form runs. If the remote and local version numbers differ, the external
 * AutoUpdate.exe is launched. Otherwise there is a single-instance check, the exception hooks are
 * set, the hot-update copy runs, config loads and the login or main form opens. Both exception
 * handlers share GetExceptionMsg, and each writes the report over error.txt before showing the
 * message. The file also declares plain table records, and TableMonsterRecord.load fills monster
 * records from a CSV by matching each header cell to a public field of the same name through
 * reflection and parsing the cell by that field's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravoRix.Tools;
using System.IO;
using System.Diagnostics;
using System.Text;
using BravoRix.Forms;
using System.Threading;
using System.Runtime.CompilerServices;

namespace BravoRix
{
    /// <summary>
    /// Every member is static: Main is the entry, the two exception handlers are callbacks that
    /// Main registers, and the other methods are helpers that Main calls in a fixed order.
    /// </summary>
    static class Program
    {

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main()
        {
            // When this check fails, the update, mutex and login steps below never run, and Main
            // returns once the folder-selection form closes.
            if (!ConfigData.checkConfig())
            {
                //启动选择游戏文件夹窗口
                Application.Run(new SelectFile("", false));
            }
            else
            {
                // The two numbers are only compared for inequality, so a local number higher than
                // the remote one also launches the updater.
                int newver = UpdateTools.getNewVersion();
                int currver = UpdateTools.getCurrVersion();

                if (newver != currver)
                {
                    // After the updater is started, this branch reaches the end of Main without
                    // running any form, so this process closes and leaves the work to that
                    // program.
                    var autoProcess = GetExeFloderPath() + "AutoUpdate.exe";
                    UpdateTools.StartProcess(autoProcess);
                }
                else {

                    //杀掉进程 AutoUpdate.exe
                    UpdateTools.KillProcess("AutoUpdate.exe");

                    //限制同时启动一次
                    bool result = false;
                    // The mutex is named after the product name, so every copy of the program asks
                    // for the same name; result is true only when this call created it, and it is
                    // false when another process already holds it.
                    Mutex mutex = new System.Threading.Mutex(true, Application.ProductName, out result);
                    if (result)
                    {
                        try
                        {
                        }
                        finally
                        {
                            mutex.ReleaseMutex();
                        }
                    }
                    else
                    {
                        // A second copy shows this warning and then ends the whole process with
                        // exit code 0, so none of the setup below runs for it.
                        MessageBox.Show(null, "程序已经在运行中，点击桌面图标后请等待程序启动", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                        Environment.Exit(0);

                    }

                    // CatchException sends exceptions from UI threads to the ThreadException
                    // event; this mode can only be set before any window exists, which is why it
                    // comes ahead of every Application.Run below.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    // Exceptions on other threads are reported through
                    // AppDomain.UnhandledException instead; both paths write the same report
                    // format.
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                    // Set the unhandled exception mode to force all Windows Forms errors to go through
                    // our handler.
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                    // Add the event handler for handling non-UI thread exceptions to the event. 


                    //20200728 处理热更新
                    handlerhotupdate();
                    // The isNoLogin and splitPatch values read further down are only read after
                    // these two calls and after the hot-update step.
                    ConfigData.init();
                    ConfigData.initPath("config.ini");

                    // Both calls must happen before the first form is created;
                    // SetCompatibleTextRenderingDefault throws once a window exists.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    string[] loginmsg = null;
                    // The saved-login file sits in the user's profile folder; when it is missing,
                    // loginmsg stays null and the login form receives null.
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"/tejiepf.tmp"))
                    {
                        string content = FileUtil.loadTxt(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"/tejiepf.tmp");

                        // The file holds an encrypted string; after decryption it is split on
                        // ConfigData.splitPatch with empty entries kept, so a text of the form A,
                        // separator, B, separator gives three items: A, B and an empty string.
                        content = Tools.MD5Util.DecryptString(content, Tools.MD5Util.key, Tools.MD5Util.iv);
                        loginmsg = content.Split(new string[] { ConfigData.splitPatch }, StringSplitOptions.None);

                    }
                    //是null,需要登录
                    if (ConfigData.isNoLogin == null || ConfigData.isNoLogin.Equals("0"))
                    {
                        //LoginForm
                        Application.Run(new LoginForm(loginmsg));
                    }
                    else
                    {
                        // Any isNoLogin value other than null or "0" goes straight to the main
                        // form, and the saved-login data read above is then not passed on.
                        Application.Run(new MainForm());
                    }
                }
            }

        }

        /// <summary>
        /// Receives exceptions that no thread handled; it writes error.txt in the current working
        /// directory and overwrites it each time, so only the latest report is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; the cast then gives null and
            // GetExceptionMsg falls back to the event args' ToString text.
            string errorMsg = GetExceptionMsg(e.ExceptionObject as Exception, e.ToString());

            //记录日志
            File.WriteAllText("error.txt", errorMsg);

            Exception ex = (e.ExceptionObject as Exception);
            MessageBox.Show(ex.Message, "程序发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Called for UI-thread exceptions because of the CatchException mode; after the message
        /// box closes, the message loop keeps running instead of the program ending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string errorMsg = GetExceptionMsg(e.Exception,e.ToString());
            File.WriteAllText("error.txt", errorMsg);
            MessageBox.Show(e.Exception.Message, "程序发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Builds the report between two banner lines: with an exception it records the type name,
        /// message, stack trace and target method, and with null it records backStr instead, so a
        /// report is always produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetExceptionMsg(Exception ex, string backStr)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("****************************异常文本****************************");
            // The time comes from the local clock in a 24-hour year-month-day format.
            sb.AppendLine("【出现时间】：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (ex != null)
            {
                sb.AppendLine("【异常类型】：" + ex.GetType().Name);
                sb.AppendLine("【异常信息】：" + ex.Message);
                sb.AppendLine("【堆栈调用】：" + ex.StackTrace);
                // TargetSite can be null, and concatenating null leaves this field empty.
                sb.AppendLine("【触发方法】：" + ex.TargetSite);
            }
            else
            {
                sb.AppendLine("【未处理异常】：" + backStr);
            }
            sb.AppendLine("***************************************************************");
            return sb.ToString();
        }


        /// <summary>
        /// Runs at every normal startup before config loads: it asks UpdateTools to end processes
        /// named BravoRix.exe, deletes a marker file, and copies a staged executable from the
        /// AutoUpdate subfolder over the one in the application folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void handlerhotupdate()
        {

            // This runs inside BravoRix.exe itself, so the kill has to happen before the copy
            // below; the copy overwrites BravoRix.exe from the AutoUpdate subfolder.
            UpdateTools.KillProcess("BravoRix.exe");

            string dn = GetExeFloderPath();
            //1 删除掉 AutoUpdate.exe的记录

            string f = "test_file";
            // The marker name is resolved against the current working directory, not against the
            // application folder held in dn.
            f = new System.IO.FileInfo(f).FullName;

            // Delete is only reached after the existence check, so a missing marker is not an
            // error.
            if (File.Exists(f)) { File.Delete(f); }

            //2 BravoRix.exe覆盖
            string oldexe = dn + "AutoUpdate\\BravoRix.exe";
            // dn has to end with a directory separator for these concatenations to point inside
            // the application folder and its AutoUpdate subfolder.
            string newexe = dn + "BravoRix.exe";
            try
            {
                // Only an update left in the AutoUpdate subfolder is copied; when the target is
                // locked, the copy throws and only a message is shown; startup still goes on.
                if (File.Exists(oldexe)) File.Copy(oldexe, newexe, true);
            }
            catch (Exception)
            {
                // The caught exception is discarded, so this message box is the only trace of why
                // the copy failed.
                MessageBox.Show("文件占用，无法更新exe");
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExeFloderPath()
        {
            // Returns the base directory the current AppDomain loads the program from; callers
            // append file names to it directly.
            return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        }

    }
    /// <summary>
    /// A plain record of public fields; the number at the end of each comment is the field's column
    /// index in the table, and declaration order differs from those indexes (L4Train, index 18, is
    /// declared after L6Train), so field order is not column order.
    /// </summary>
    public class TableMagicRecord
    {
        public int MagID; //魔法编号 ,0
        public string MagName; //魔法名称 (最大长度12字节),1
        public int EffectType; //魔法效果类型 ,2
        public int Effect; //魔法效果 ,3
        public int Spell; //魔法消耗 ,4
        public int Power; //基本威力 ,5
        public int MaxPower; //最大威力 ,6
        public int DefSpell; //技能消耗 ,7
        public int DefPower; //技能基本威力 ,8
        public int DefMaxPower; //技能最大威力 ,9
        public int Job; //职业需求 ,10
        public int NeedL1; //学习1的等级要求 ,11
        public int L1Train; //升级1的熟练度需求 ,12
        public int NeedL2; //学习2的等级要求 ,13
        public int L2Train; //升级2的熟练度需求 ,14
        public int NeedL3; //学习3的等级要求 ,15
        public int L3Train; //升级3的熟练度需求 ,16
        public int NeedL4; //学习4的等级要求 ,17
        public int NeedL5; //学习5的等级要求 ,19
        public int L5Train; //升级5的熟练度需求 ,20
        public int NeedL6; //学习6的等级要求 ,21
        public int L6Train; //升级6的熟练度需求 ,22
        public int L4Train; //升级4的熟练度需求 ,18
        public int NeedL7; //学习7的等级要求 ,23
        public int L7Train; //升级7的熟练度需求 ,24
        public int NeedL8; //学习8的等级要求 ,25
        public int L8Train; //升级8的熟练度需求 ,26
        public int NeedL9; //学习9的等级要求 ,27
        public int L9Train; //升级9的熟练度需求 ,28
        public int NeedL10; //学习10的等级要求 ,29
        public int L10Train; //升级10的熟练度需求 ,30
        public int NeedL11; //学习11的等级要求 ,31
        public int L11Train; //升级11的熟练度需求 ,32
        public int NeedL12; //学习12的等级要求 ,33
        public int L12Train; //升级12的熟练度需求 ,34
        public int NeedL13; //学习13的等级要求 ,35
        public int L13Train; //升级13的熟练度需求 ,36
        public int NeedL14; //学习14的等级要求 ,37
        public int L14Train; //升级14的熟练度需求 ,38
        public int NeedL15; //学习15的等级要求 ,39
        public int L15Train; //升级15的熟练度需求 ,40
        public int Delay; //动作延迟 ,41
        public string Descr; //魔法说明 (最大长度24字节),42
        /// <summary>
        /// Unlike the fields above it, MaxTrainLv has no column index.
        /// </summary>
        public int MaxTrainLv; //最大训练等级（客户端显示）
    }

    /// <summary>
    /// Holds only the number and name columns, under the same field names as TableMagicRecord.
    /// </summary>
    public class TableSkillRecord
    {
        public int MagID; //魔法编号 ,0
        public string MagName; //魔法名称 (最大长度12字节),1
    }

    public class TableMonsterSkillRecord
    {
        public int LevelId;
    }

    /// <summary>
    /// The column indexes in the comments jump from 61 to 66, so no field here maps columns 62 to
    /// 65; the attack, defence, HP and MP values use long, and the other numbers use int.
    /// </summary>
    public class TableItemRecord
    {
        public int Idx; //ID ,0
        public string Name; //物品名称 (最大长度13字节),1
        public int Stdmode; //类型 ,2
        public int Shape; //外观 ,3
        public int Weight; //负重 ,4
        public int Anicount; //动画 ,5
        public int Source; //穿戴[新建] ,6
        public int Reserved; //品质颜色 ,7
        public string Looks; //物品外观 (最大长度13字节),8
        public int DuraMax; //持久 ,9
        public long Ac; //Ac1 ,10
        public long Ac2; //Ac2 ,11
        public long Mac; //Mac1 ,12
        public long Mac2; //Mac2 ,13
        public long Dc; //Dc1 ,14
        public long Dc2; //Dc2 ,15
        public long Mc; //Mc1 ,16
        public long Mc2; //Mc2 ,17
        public long Sc; //Sc1 ,18
        public long Sc2; //Sc2 ,19
        public int Need; //Need ,20
        public int NeedLevel; //NeedLevel ,21
        public int Price; //价格 ,22
        public int Stock; //Stock ,23
        public int UniqueItem; //Unique Item ,24
        public int OverLap; //Overlap item ,25
        public int ItemType; //ItemType ,26
        public int ItemSet; //ItemSet ,27
        public int Smite; //必杀 ,28
        public int DropRate; //DropRate ,29
        public int IgnDef; //IgnDef 攻击无视防御 ,30
        public int DamAdd; //护甲增伤比例 ,31
        public int DamReb; //躯体反弹伤害值 ,32
        public int DcRedu; //麻痹术抗性+x(魔道防御力降低) ,33
        public int McRedu; //灵魂火符抗性+x(道道防御力降低 ,34
        public int ExpAdd; //经验增加% (武器副属性) ,35
        public int Bind; //绑定 ,36
        public int Shine; //物品外发光 ,37
        public long HP; //HP ,38
        public long MP; //MP ,39
        public int Reference; //Reference ,40
        public int Color; //颜色 ,41
        public int Value1; //NeedLevel ,42
        public int Value2; //Speed ,43
        public int Value3; //力量增加 ,44
        public int Value4; //HP增加 ,45
        public int Value5; //躲闪几率 ,46
        public int Value6; //回避几率 ,47
        public int Value7; //回避命中几率 ,48
        public int Value8; //30秒随机改变攻击模式 ,49
        public int Value9; //设置药水类型 ,50
        public int Value10; //设置药水功能 ,51
        public int Value11; //MP药水数量 ,52
        public int Value12; //HP药水数量 ,53
        public int Value13; //凝血术抗性+x(麻痹麻痹后解) ,54
        public int Value14; //虚弱抗性+x(道士召雷电术减少防) ,55
        public int Value15; //麻痹抗性+x(麻痹时间缩短x) ,56
        public int Value16; //灵魂火符抗性+x(魔法盾无效原) ,57
        public int Value17; //毒素抗性+x ,58
        public int Value18; //吸血(x%使用魔法HP回复 ,59
        public int Value19; //扣血 ,60
        public int Value20; //改变修练经验(乘1000) ,61
        public string Expand1; //附加属性1 (最大长度13字节),66
        public int Expand2; //附加属性1值 ,67
    }

    /// <summary>
    /// The field names serve as the CSV header names that load matches exactly (case included), and
    /// each field's type decides how a cell is parsed; SPEED is the only float field.
    /// </summary>
    public class TableMonsterRecord
    {
        public string Name;
        public int Race;
        public int RaceImg;
        public int Appr;
        public int Lvl;
        public int Undead;
        public int CoolEye;
        public long HP;
        public long MP;
        public long AC;
        public long MAC;
        public long DC;
        public long DCMAX;
        public long MC;
        public long SC;
        public float SPEED;
        public int HIT;
        public int WALK_SPD;
        public int WALKSTEP;
        public int WALKWAIT;
        public int ATTACK_SPD;
        public long Exp;
        public int ExpIoreItem;
        public int InLevel;
        public int IPExp;


        /// <summary>
        /// Fills the caller's list and dictionary from a UTF-8 CSV whose first row is the header;
        /// both collections are cleared only after the file exists and yields rows, so a missing
        /// file (silently) or an empty result (with a message) leaves the old contents untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void load(string fileName, Dictionary<string, TableMonsterRecord> monstercDic, List<string> monsterList)
        {

            if (!File.Exists(fileName))
            {

                return;
            }

            //加载怪物
            var csvList = BravoRix.Tools.CsvTutils.loadCsv(fileName, Encoding.GetEncoding("UTF-8"));
            if (csvList == null || csvList.Count == 0)
            {
                MessageBox.Show("加载怪物失败");
                return;
            }
            // A reload replaces what the table held, so its rows keep their own names.
            monsterList.Clear();
            monstercDic.Clear();
            var headLine = csvList[0];
            // Row 0 is the header, so data starts at index 1, and i also serves as the row number
            // in log messages and as the duplicate-name suffix.
            for (int i = 1; i < csvList.Count; i++)
            {
                // A failure anywhere in a row, for example a row with a single cell so that
                // reading lineCsv[1] throws, is logged and the row is skipped; later rows still
                // load.
                try
                {
                    List<string> lineCsv = csvList[i];
                    // A row is kept only when its first two cells are non-empty; other rows are
                    // skipped without logging.
                    if (lineCsv != null && lineCsv[0] != null && lineCsv[0].Length > 0 && lineCsv[1].Length > 0)
                    {
                        //数据
                        TableMonsterRecord rc = new TableMonsterRecord();
                        // Columns are walked by header position; a row shorter than the header
                        // gives empty strings for the missing cells, and cells beyond the header
                        // are ignored.
                        for (int p = 0; p < headLine.Count; p++)
                        {
                            string field = headLine[p].Trim();
                            string value = "";
                            if (p < lineCsv.Count)
                            {
                                value = lineCsv[p];
                            }
                            if (field.Length > 0)
                            {
                                // A header cell is trimmed before lookup but the value is not; a
                                // header with no matching field is skipped silently.
                                var fieldInfo = rc.GetType().GetField(field);
                                if (fieldInfo != null)
                                {
                                    try
                                    {
                                        //int
                                        if (fieldInfo.FieldType == typeof(Int32))
                                        {
                                            try
                                            {
                                                // An empty cell becomes 0; a cell that int.Parse
                                                // rejects, such as "12.5" or a number beyond the int
                                                // range, is swallowed and leaves the field at its
                                                // default of 0.
                                                int v = (value.Length > 0) ? int.Parse(value) : 0;
                                                fieldInfo.SetValue(rc, v);
                                            }
                                            catch
                                            {
                                            }

                                        }
                                        else if (fieldInfo.FieldType == typeof(Int64))
                                        {
                                            try
                                            {
                                                // The same rule as for int but over the long range,
                                                // so for example HP values above 2147483647 still
                                                // parse.
                                                long v = (value.Length > 0) ? long.Parse(value) : 0;
                                                fieldInfo.SetValue(rc, v);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        //float->[]
                                        else if (fieldInfo.FieldType == typeof(float))
                                        {
                                            try
                                            {
                                                // float.Parse follows the current culture's number
                                                // format; a value it rejects leaves the field at 0.
                                                float v = (value.Length > 0) ? float.Parse(value) : 0f;
                                                fieldInfo.SetValue(rc, v);
                                            }
                                            catch 
                                            {
                                            }
                                        }
                                        else if (fieldInfo.FieldType == typeof(float[]))
                                        {
                                            if (value.Length > 2)
                                            {
                                                string v = value.Substring(1, value.Length - 2);
                                                string[] vlist = v.Split(',');
                                                float[] av = new float[vlist.Length];
                                                for (int j = 0; j < av.Length; j++)
                                                {
                                                    av[j] = vlist[j].Length > 0 ? float.Parse(vlist[j]) : 0;
                                                }
                                                fieldInfo.SetValue(rc, av);
                                            }
                                        }
                                        else if (fieldInfo.FieldType == typeof(int[]))
                                        {
                                            if (value.Length > 2)
                                            {
                                                string v = value.Substring(1, value.Length - 2);
                                                string[] vlist = v.Split(',');
                                                int[] av = new int[vlist.Length];
                                                for (int j = 0; j < av.Length; j++)
                                                {
                                                    av[j] = vlist[j].Length > 0 ? int.Parse(vlist[j]) : 0;
                                                }
                                                fieldInfo.SetValue(rc, av);
                                            }

                                        }
                                        else
                                        {
                                            //string
                                            fieldInfo.SetValue(rc, value);
                                        }

                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Errors that reach this handler are logged with the row
                                        // number and the next column is processed; the int, long
                                        // and float branches already swallow their own parse
                                        // errors without logging.
                                        BravoRix.Tools.Debug.LogError("第" + i + "行的" + ex);
                                    }
                                }
                            }
                        }

                        // Duplicate names are kept apart by appending the row index: if rows 3 and
                        // 7 are both named Wolf, the list gets Wolf and then Wolf7, and the
                        // dictionary holds both records.
                        string name = rc.Name;
                        if (monsterList.Contains(name))
                        {
                            monsterList.Add(name + i);
                            monstercDic[name + i] = rc;
                        }
                        else
                        {
                            monsterList.Add(name);
                            //怪物名称----数据
                            monstercDic[name] = rc;
                        }
                    }
                }
                catch (Exception ex)
                {
                    BravoRix.Tools.Debug.LogError("第" + i + "行的" + ex);
                }


            }
            return;
        }
    }
}
