/*
 * Holds the tool's settings as static fields and loads them from several text files at start-up.
 * init reads config.ini for the engine base path, derives the setup.dat path, and parses setup.dat
 * into named sections of key/value pairs (dic, keyNameDic, areaNameList); forms read these through
 * getValue and change them through the setters, and save writes them back in the order they were
 * loaded. Filter words, highlight keywords, colour settings, key explanations and the
 * keyword-check switch come from further files. The keyword check scans story files under basePath
 * and writes any matches to Filter.txt. initPath separately reads a platform config for server
 * addresses and ports, and basePath must be set before any method that builds paths from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravoRix.Forms;
using BravoRix.Tools;
using System.Collections.Generic;
using JsonFx.Json;
using System.Text;

namespace BravoRix
{
    /// <summary>
    /// Every member is static, so all forms share one copy of whatever init and initPath have
    /// loaded.
    /// </summary>
    class ConfigData
    {
        /// <summary>
        /// 后端下载文件路径
        /// </summary>
        public static string baseUrl = "https://192.168.1.15:8080/";
        /// <summary>
        /// 选择文件夹的目录
        /// </summary>
        public static string basePath;
        /// <summary>
        /// 选择文件的setup.dat
        /// </summary>
        public static string setupFile;
        /// <summary>
        /// scpmsvr的ip
        /// </summary>
        public static string reloadIp;
        /// <summary>
        /// scpmsvr的port
        /// </summary>
        public static ushort reloadPort;
        /// <summary>
        /// gmtool的ip
        /// </summary>
        public static string gmIp;
        /// <summary>
        /// gmtool的port
        /// </summary>
        public static ushort gmPort;
        /// <summary>
        /// ctrlserver的ip
        /// </summary>
        public static string ctrlserverIp;
        /// <summary>
        /// ctrlserver的端口
        /// </summary>
        public static ushort ctrlserverPort;
        /// <summary>
        /// node服务器端口
        /// </summary>
        public static ushort nodeserverPort;

        /// <summary>
        /// 游戏入口版本号
        /// </summary>
        public static string gamevesion;

        /// <summary>
        /// 账号名
        /// </summary>
        public static string realAccountName;

        /// <summary>
        /// Raw "RefIp" text from the platform config; initPath splits it into refipMap.
        /// </summary>
        public static string refip;

        public static string open_login_url;

        public static string open_getPhoneNo_url;

        public static string open_phoneNoLogin_url;

        public static string open_checkServerStart_url;

        public static string dbIp;
        public static int dbPort;
        public static string balance;
        //此处serverId主要用于平台自己的相关url调用
        // 目前全局只有两处 分别是登陆时验证登陆信息和 取得serverlist 
        public static int serverId = 1;

        /// <summary>
        /// 控制服务器是否登陆
        /// </summary>
        public static int keytap = 0;
        /// <summary>
        /// Filled by initPath from refip, with '#' between entries and '-' between key and value:
        /// "a-1#b-2" gives a→1 and b→2.
        /// </summary>
        public static Dictionary<string, string> refipMap = new Dictionary<string, string>();
        /// <summary>
        /// 是否是登录切换服务器,判断服务器开启则为登录状态否则离线
        /// 公司内部为0 开启上传管理
        /// </summary>
        public static string isNoLogin;
        /// <summary>
        /// serverList
        /// </summary>
        public static string serverlistUrl;

        /// <summary>
        /// Section name to that section's key/value pairs, as parsed from setup.dat by ReloadSetUp
        /// and written back by save.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> dic = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// ReloadAllFile replaces this with "fileNames" and "userdf" entries; the filter checks
        /// only make sure it is not null.
        /// </summary>
        public static  Dictionary<string, object> reload;
        /// <summary>
        /// Section names in the order their headers appear in setup.dat; save writes sections in
        /// this order.
        /// </summary>
        private static List<string> areaNameList = new List<string>();
        /// <summary>
        /// Section name to its key names in file order, so save reproduces the order that keys were
        /// read or added in.
        /// </summary>
        public static Dictionary<string, List<string>> keyNameDic = new Dictionary<string, List<string>>();

        /// <summary>
        /// Section in which ReloadSetUp last saw an ICustomItemValue key; setCustomItemValueName
        /// writes new values back into that section.
        /// </summary>
        private static string customItemValueAreaName;
        /// <summary>
        /// Indexed by the number that follows "ICustomItemValue" in a setup.dat key, so only
        /// numbers 0 to 26 fit.
        /// </summary>
        private static string[] customItemValueNames = new string[27];

        /// <summary>
        /// Keys starting with "CustomItemPropertyBindName" and their values; when a key repeats in
        /// setup.dat, the later value wins.
        /// </summary>
        private static Dictionary<string, string> CustomItemPropertyBindName = new Dictionary<string, string>();
        /// <summary>
        /// Keys starting with "CustomItemPropertyCheck"; getCustomItemPropertyChecks parses the
        /// values as integers.
        /// </summary>
        private static Dictionary<string, string> CustomItemPropertyCheck = new Dictionary<string, string>();
        /// <summary>
        /// Lines of Gene/系统/CustomItemTextEdit.txt under basePath; this stays null when that file
        /// is absent at init.
        /// </summary>
        public static string[] customItemPropertyText;

        /// <summary>
        /// save writes setup.dat with this encoding.
        /// </summary>
        public static Encoding gb2312 = Encoding.GetEncoding("gb2312");


        public static Encoding utf8 = Encoding.GetEncoding("utf-8");

        /// <summary>
        /// init sets this to basePath + "K.txt".
        /// </summary>
        public static string keywordspath;//过滤词路径
        /// <summary>
        /// Lower-cased words from K.txt and Filter.txt, duplicates kept; string.Contains compares
        /// ordinally and case-sensitively, so a word matches only where the scanned text has it in
        /// lower case.
        /// </summary>
        public static List<string> fileterList = new List<string>();

        /// <summary>
        /// Relative path, so it resolves against the process working directory.
        /// </summary>
        public static string saveFilterPath;//保存结果路径

        //新建服务器
        public static string newServerIp;
        public static int newServerPort;
        //列表显示
        public static int serverInt;
        public static string serverListURL = "";
        private static string[] serverList;
        public static int currSelectServerId = 0;
        public static string serverUsername = "";
        public static string serverPassword = "";
        /// <summary>
        /// 保存的登录信息各字段之间的分隔符
        /// </summary>
        public static string splitPatch = "|";
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string AppPath = UpdateTools.GetExeFloderPath();
        public static int userId;
        public static int rebootTimes = -1;
        public static ServerInfo currentServer = null;
        public static List<ServerInfo> serverInfos = new List<ServerInfo>();
        
        /// <summary>
        /// Token to display text, filled by initReplaceName.
        /// </summary>
        public static Dictionary<string, string> skillNameReplace = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of skillNameReplace: display text back to token.
        /// </summary>
        public static Dictionary<string, string> skillNameReplace2 = new Dictionary<string, string>();

        public static string checkFileRet = "";


        //高亮关键字表及配置
        public static Dictionary<string, List<string>> keyWord;
        /// <summary>
        /// Parsed from WarningConfig.txt by initColor.
        /// </summary>
        public static ConfigTools ColorConfigData;

        //2016-10-31
        public static Dictionary<string, FileCache> allFileCache = new Dictionary<string, FileCache>();

        //2016-11-7
        //历史关键字
        public static List<string> findHistoryStr = new List<string>();
        public static List<string> replaceHistoryStr = new List<string>();

        public static List<string> upLoadpatch;

        public static List<string> delLoadpatch = new List<string>();

        /// <summary>
        /// Lower-cased key to "meaning&lt;TAB&gt;detail", built by InitKeyWordInstructed from
        /// keyExplanation.txt.
        /// </summary>
        public static Dictionary<string, string> keyWordInstructed;

        //게임 시스템 토큰
        public static string[] GEECustomItemPropertyNames = new string[60];//角色属性显示设定 
        
        /// <summary>
        /// JSON array of five elements: a map of colour names to rgb() strings, an empty array, two
        /// one-entry maps and a number.
        /// </summary>
        public static string classStr = "[{\"black\":\"rgb(0, 0, 0)\"," +
            "\"blue\":\"rgb(2, 48, 148)\"," +
            "\"brown\":\"rgb(204, 102, 51)\"," +
            "\"green\":\"rgb(0, 121, 0)\"," +
            "\"lightblue\":\"rgb(9, 119, 216)\"," +
            "\"pink\":\"rgb(255, 133, 255)\"," +
            "\"purple\":\"rgb(147, 56, 189)\"," +
            "\"red\":\"rgb(168, 0, 0)\"," +
            "\"violet\":\"rgb(113, 113, 202)\"," +
            "\"teal\":\"rgb(0, 102, 102)\"," +
            "\"white\":\"rgb(255, 255, 255)\"," +
            "\"yellow\":\"rgb(153, 153, 0)\"," +
            "\"gray\":\"rgb(119, 119, 119)\"," +
            "\"darkbrown\":\"rgb(102, 51, 0)\"," +
            "\"darkgreen\":\"rgb(0, 51, 0)\"," +
            "\"darkteal\":\"rgb(0, 51, 51)\"}," +
            "[],"+
            "{\"black\":222222}," +
            "{\"white\":222222},17]";

        /// <summary>
        /// Same text as classStr, character for character.
        /// </summary>
        public static string classStr1 = "[{\"black\":\"rgb(0, 0, 0)\"," +
            "\"blue\":\"rgb(2, 48, 148)\"," +
            "\"brown\":\"rgb(204, 102, 51)\"," +
            "\"green\":\"rgb(0, 121, 0)\"," +
            "\"lightblue\":\"rgb(9, 119, 216)\"," +
            "\"pink\":\"rgb(255, 133, 255)\"," +
            "\"purple\":\"rgb(147, 56, 189)\"," +
            "\"red\":\"rgb(168, 0, 0)\"," +
            "\"violet\":\"rgb(113, 113, 202)\"," +
            "\"teal\":\"rgb(0, 102, 102)\"," +
            "\"white\":\"rgb(255, 255, 255)\"," +
            "\"yellow\":\"rgb(153, 153, 0)\"," +
            "\"gray\":\"rgb(119, 119, 119)\"," +
            "\"darkbrown\":\"rgb(102, 51, 0)\"," +
            "\"darkgreen\":\"rgb(0, 51, 0)\"," +
            "\"darkteal\":\"rgb(0, 51, 51)\"}," +
            "[],"+
            "{\"black\":222222}," +
            "{\"white\":222222},17]";


        /// <summary>
        /// 读取配置初始化路径
        /// </summary>
        /// <param name="configPath0">初始化路径</param>
        public static void initPath(String configPath0)
        {
            // A relative path resolves against the process working directory, not the program
            // folder.
            configPath0 = new FileInfo(configPath0).FullName;
            // When the file is missing, a message is shown and every field keeps its previous
            // value.
            if (!File.Exists(configPath0))
            {
                MessageBox.Show("找不到平台配置文件:" + configPath0, "文件不存在");
                return;
            }
            ConfigTools configTools = new ConfigTools(File.ReadAllText(configPath0));
            reloadIp = configTools["ServerIp"];
            // UInt16.Parse accepts the port range 0 to 65535. A missing key throws.
            reloadPort = UInt16.Parse(configTools["ServerPort"]);
            gmIp = configTools["GMServerIp"];
            gmPort = UInt16.Parse(configTools["GMServerPort"]);
            refip = configTools["RefIp"];
            // Worked example: "a-1#b-2" splits into "a-1" and "b-2", and each of these splits
            // again on '-'.
            string[] refs = refip.Split('#');
            foreach (string refstr in refs)
            {
                string[] refstrs = refstr.Split('-');
                // An entry with no '-' throws IndexOutOfRangeException, text after a second '-' is
                // dropped, and a repeated key throws ArgumentException; a second call to initPath
                // re-adds the same keys, so it throws as well.
                refipMap.Add(refstrs[0], refstrs[1]);
            }
            ctrlserverIp = configTools["ctrlserverIp"];
            ctrlserverPort = UInt16.Parse(configTools["ctrlserverPort"]);
            // Parsed the same way as the other ports, so a value outside 0 to 65535 throws
            // OverflowException.
            nodeserverPort = UInt16.Parse(configTools["nodeserverPort"]);


            isNoLogin = configTools["isNoLogin"];
            serverlistUrl = configTools["serverlist"];

            //入口http
            open_login_url = configTools["open.login.url"];
            open_getPhoneNo_url = configTools["open.loginByPhoneNo.getPhoneNo"];
            open_phoneNoLogin_url = configTools["open.loginByPhoneNo.login"];
            open_checkServerStart_url = configTools["open.checkServerStart"];
        }


        /// <summary>
        /// 初始化关键字
        /// </summary>
        public static void initKeyWords()
        {
            // Read from the working directory; the file is optional.
            string keywpp = "K.txt";
            keywpp = new FileInfo(keywpp).FullName;
            if (File.Exists(keywpp))
            {
                string[] con = FileUtil.ReadAllLines(keywpp);
                foreach (string tt in con)
                {
                    // Blank lines are skipped, but lines are not trimmed, so a line of spaces is
                    // kept as a filter word.
                    if (tt != null && tt.Length > 0)
                        fileterList.Add(tt.ToLower());
                }
            }
            // A second word source, appended after the K.txt words; the list is never cleared, so
            // each call adds the words again.
            string saveFilterPath1 = "Filter.txt";
            saveFilterPath1 = new FileInfo(saveFilterPath1).FullName;
            if (File.Exists(saveFilterPath1))
            {
                string[] con = FileUtil.ReadAllLines(saveFilterPath1);
                foreach (string tt in con)
                {
                    if (tt != null && tt.Length > 0)
                        fileterList.Add(tt.ToLower());
                }
            }
        }
        /// <summary>
        /// 初始化替身教中文释义
        /// </summary>
        public static void initReplaceName()
        { 
            // Dictionary.Add throws on a key that is already present, so this method can run only
            // once per process; init calls it first.
            skillNameReplace.Add("G", "物理伤害");
            skillNameReplace.Add("J", "回力击");
            skillNameReplace.Add("W", "群体治疗术");
            skillNameReplace.Add("Z", "强力担架挥");
            skillNameReplace.Add("[123]", "序号");
            skillNameReplace.Add("[124]", "攻击");
            skillNameReplace.Add("[135]", "防御");
            skillNameReplace.Add("[256]", "塔防");
            skillNameReplace.Add("[257]", "transform_buff.txt");
            skillNameReplace.Add("[258]", "transform_state.txt");
            skillNameReplace.Add("[259]", "Entropy/WaterP.dat");
            skillNameReplace.Add("[260]", "Entropy/WindP.dat");
            skillNameReplace.Add("[261]", "Entropy/FireP.dat");
            skillNameReplace.Add("[262]", "Entropy/EarthP.dat");
            skillNameReplace.Add("[263]", "大地轰击");
            skillNameReplace.Add("[264]", "铁甲战车");
            skillNameReplace.Add("[265]", "沙暴#R149");
            skillNameReplace.Add("[266]", "风行水上");
            skillNameReplace.Add("[267]", "#R253冰川怒冲");
            skillNameReplace.Add("[268]", "大狮子吼");
            skillNameReplace.Add("[269]", "拳破苍穹");
            skillNameReplace.Add("[270]", "烈火焚神");
            skillNameReplace.Add("[271]", "天崩地裂");
            skillNameReplace.Add("[272]", "#R130小顽皮");
            skillNameReplace.Add("[273]", "勇往无前");
            skillNameReplace.Add("[274]", "颜色");
            skillNameReplace.Add("[275]", "就让为师送送你吧");
            skillNameReplace.Add("[5276]", "天魔解体");
            skillNameReplace.Add("[277]", "横刀立马");
            skillNameReplace.Add("[278]", "虚空猎手");
            skillNameReplace.Add("[279]", "金蝉脱壳");
            skillNameReplace.Add("[280]", "针扎");
            skillNameReplace.Add("[281]", "#R1399flag");
            skillNameReplace.Add("[282]", "毁灭/8");
            skillNameReplace.Add("[283]", "回春/8");
            skillNameReplace.Add("[284]", "丰饶/8");
            skillNameReplace.Add("[285]", "#R165燎原/8");
            skillNameReplace.Add("[286]", "01");
            skillNameReplace.Add("[287]", "地脉");
            skillNameReplace.Add("[288]", "水脉");
            skillNameReplace.Add("[289]", "火脉");
            skillNameReplace.Add("[290]", "风脉");
            skillNameReplace.Add("[291]", "[291]");
            skillNameReplace.Add("[292]", "#R255强壮");
            skillNameReplace.Add("[293]", "弱小");
            skillNameReplace.Add("[294]", "精通");
            skillNameReplace.Add("[295]", "乖巧");
            skillNameReplace.Add("[296]", "调皮");
            skillNameReplace.Add("[297]", "敏捷");
            skillNameReplace.Add("[298]", "笨拙");
            // Builds the reverse map; Add throws if two tokens share the same display text, so the
            // values above must stay distinct.
            foreach (string ss in skillNameReplace.Keys)
            {
                skillNameReplace2.Add(skillNameReplace[ss], ss);
            }
        }

        /// <summary>
        /// 初始化配置
        /// </summary>
        public static void init()
        {
            //初始化替身教名称
            initReplaceName();
            // Resolved against the working directory.
            String configPath0 = "config.ini";

            configPath0 = new FileInfo(configPath0).FullName;

            if (!File.Exists(configPath0))
            {
                // Application.Run starts a message loop on the calling thread and blocks until the
                // SelectFile form closes; init then returns with nothing else loaded.
                Application.Run(new SelectFile("找不到配置文件config.ini，请重新选择引擎路径！！", false));
                return ;
            }
            ConfigTools configTools = new ConfigTools(File.ReadAllText(configPath0));
            ConfigData.basePath = configTools["BasePath"];
            // Worked example: "D:/game/Engine/Resource" becomes "D:\game\Engine\Resource\", so the
            // paths built below can be joined by plain concatenation.
            ConfigData.basePath = ConfigData.basePath.Replace("/", @"\");
            if (!ConfigData.basePath.EndsWith(@"\"))
            {
                ConfigData.basePath += @"\";
            }
            // Mixes '\' and '/'; Windows file APIs accept both separators.
            ConfigData.setupFile = ConfigData.basePath + "Gene/setup.dat";
            ConfigData.keywordspath = ConfigData.basePath + "K.txt";
            ConfigData.saveFilterPath = "Filter.txt";
            if (!System.IO.File.Exists(ConfigData.setupFile))
            {
                Application.Run(new SelectFile("找不到配置文件config.ini，请重新选择引擎路径！！" + ConfigData.setupFile, false));
                return ;
            }
            // setup.dat must parse before anything below runs, because a format error throws out
            // of init at this point.
            ConfigData.ReloadSetUp();
            ConfigData.initKeyWords();
            // basePath must contain "Engine\Resource", or IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException. Example: "D:\game\Engine\Resource\" gives
            // "D:\game\ABnormal\".
            string basePathABnormal = ConfigData.basePath.Substring(0, ConfigData.basePath.IndexOf(@"Engine\Resource")) + @"ABnormal\";
            ZaldaliaTable.loadTable(basePathABnormal + @"Monster\MonsterData.xls");
            ZaldaliaTable.loadTable(basePathABnormal + @"Horse\HorseData.txt");
            ZaldaliaTable.loadTable(basePathABnormal + @"Equip\Shop.txt");
            // These two paths are relative to the working directory, not to basePathABnormal.
            ZaldaliaTable.loadTable(@"./Reward.txt");
            ZaldaliaTable.loadMonsterNewSkill(@"Monster\NewSkill.txt");
            ZaldaliaTable.loadTable();
            // Needs basePath, which was set above.
            ConfigData.ReloadAllFile();
            ConfigData.reloadKeyWords();
            // WarningConfig.txt has no existence check, so a missing file throws out of init here.
            ConfigData.initColor();
            InitKeyWordInstructed();
           
            //游戏系统项解释
            InitGEECustomItemNames();
            //初始化角色属性设定的显示界面文本
            InitCustomItemPropertyText();
            // keytap stays 0 until this runs, and while it is 0 the filter checks return at once.
            InitKeytap();
        }

        /// <summary>
        /// Returns false only when BasePath is null; an empty BasePath still counts as found. Also
        /// replaces baseUrl with the config's UpdateUrl value.
        /// </summary>
        public static bool checkConfig()
        {
			String configPath0 = "config.ini";

            configPath0 = new FileInfo(configPath0).FullName;

            if (!File.Exists(configPath0))
            {
                Application.Run(new SelectFile("找不到配置文件config.ini，请重新选择引擎路径！！", false));
                // Returns true once the SelectFile form closes, even though no config was read.
                return true;
            }
            ConfigTools configTools = new ConfigTools(File.ReadAllText(configPath0));
            ConfigData.basePath = configTools["BasePath"];
            ConfigData.baseUrl = configTools["UpdateUrl"];
            if (ConfigData.basePath == null)
            {

                return false;
            }
            
            return true;
            
        }

        public static void ReloadSetUp()
        {

            // Only these three collections are cleared; customItemValueNames and the two
            // CustomItemProperty dictionaries keep entries that the new file does not overwrite.
            areaNameList.Clear();
            keyNameDic.Clear();
            dic.Clear();
            string[] setupConfig = FileUtil.ReadAllLines(ConfigData.setupFile);//读取所有行
            Dictionary<string,string> currentArea = null;
            List<string> currentAreaKeyNameList = null;
            string areaName = null;
            for (int i = 0; i < setupConfig.Length; i++)
            {
                // Trimming lets headers and keys be indented and strips trailing spaces from
                // values.
                string currentLine = setupConfig[i].Trim();
                if (currentLine.Equals(""))
                {
                    continue;
                }
                if (currentLine.StartsWith("#"))
                {
                    continue;
                }
                if (currentLine.StartsWith("[")) //是域名
                {
                    // i counts from 0, so the line number in the message is one less than an
                    // editor shows.
                    if (!currentLine.EndsWith("]"))
                    {
                        throw new Exception("setup文件域名格式不对，请检查！行数:" + i);
                    }
                    // Worked example: "[游戏系统项]" gives the section name 游戏系统项.
                    areaName = currentLine.Substring(1, currentLine.Length - 2);//去除前后几个字符,域名字符数组
                    currentArea = new Dictionary<string, string>();
                    areaNameList.Add(areaName);//把域名加入列表
                    currentAreaKeyNameList = new List<string>();
                    // Only the first header with a given name is registered; keys under a later
                    // header with the same name go into a new dictionary that dic does not
                    // reference.
                    if (!ConfigData.keyNameDic.ContainsKey(areaName))
                    {
                        ConfigData.keyNameDic.Add(areaName, currentAreaKeyNameList);//建立、关联索引
                        ConfigData.dic.Add(areaName, currentArea);
                    }
                    
                }
                else
                {
                    // Rejects lines with no '=' (-1) and lines starting with '=' (0). Only the
                    // first '=' splits, so "a=b=c" gives key "a" and value "b=c".
                    int index = currentLine.IndexOf("=");
                    if (index <= 0)
                    {
                        MessageBox.Show("setup文件值格式不对，请检查！行数:" + i);
                        throw new Exception("setup文件值格式不对，请检查！行数:" + i);
                    }
                    string currentKey = currentLine.Substring(0, index);
                    string currentValue = currentLine.Substring(index + 1);

                    try
                    {
                        // A repeated key is removed and added again, so the later value wins and
                        // the key moves to the end of the order list. A key before any header
                        // meets a null currentArea, and the exception is caught and shown here.
                        if (currentArea.ContainsKey(currentKey))
                        {
                            currentArea.Remove(currentKey);
                            currentAreaKeyNameList.Remove(currentKey);
                        }
                        currentAreaKeyNameList.Add(currentKey);
                        currentArea.Add(currentKey, currentValue);
                    }
                    catch(Exception e1)
                    {
                        MessageBox.Show(e1 + "||||" + currentKey);
                    }
                    // The line starts with its key, so this is a test on the key's prefix.
                    if (currentLine.StartsWith("ICustomItemValue"))
                    {

                        customItemValueAreaName = areaName;
                        // Worked example: in "ICustomItemValue5=abc" the prefix is 16 characters
                        // and '=' is at index 17, so Substring(16, 1) gives "5" and slot 5 becomes
                        // "abc". A non-numeric suffix or a number above 26 throws outside the try
                        // and stops the reload.
                        int tt = Int32.Parse(currentLine.Substring("ICustomItemValue".Length, index - "ICustomItemValue".Length));
                        ConfigData.customItemValueNames[tt] = currentValue;
                    }
                    // Kept in a separate dictionary as well as in dic, for
                    // getCustomItemPropertyBindNames.
                    if (currentLine.StartsWith("CustomItemPropertyBindName"))
                    {
                        if (CustomItemPropertyBindName.ContainsKey(currentKey))
                        {
                            ConfigData.CustomItemPropertyBindName.Remove(currentKey);
                        }
                        CustomItemPropertyBindName.Add(currentKey, currentValue);
                    }
                    if (currentLine.StartsWith("CustomItemPropertyCheck"))
                    {
                        if (CustomItemPropertyCheck.ContainsKey(currentKey))
                        {
                            ConfigData.CustomItemPropertyCheck.Remove(currentKey);
                        }
                        CustomItemPropertyCheck.Add(currentKey, currentValue);
                    }
                }
            }
        }

        /// <summary>
        /// 判断脚本文件里是否包含关键字
        /// </summary>
        /// <returns></returns>
        public static bool isHaveFilterContent()
        {
            // Every exception inside is caught and reported as false.
            try
            {
                // 0 means the keyword check is switched off (see InitKeytap).
                if (keytap == 0)//勾选控制关键字
                {
                    return false;
                }
                if (fileterList == null || fileterList.Count <= 0)//关键字为空
                {
                    return false;
                }
                ConfigData.reload = ConfigData.reload ?? new Dictionary<string, object>();
                List<string> paths = new List<string>();
                // paths is filled by FileUtil.getAllFilePath starting at basePath; three ABnormal
                // data files are then added by hand.
                FileUtil.getAllFilePath(ConfigData.basePath, paths);
                // Needs "Engine\Resource" in basePath, as init does; if it is missing, the
                // exception is caught and false is returned.
                string basePathABnormal = ConfigData.basePath.Substring(0, ConfigData.basePath.IndexOf(@"Engine\Resource")) + @"ABnormal\";
                paths.Add(basePathABnormal + @"Monster\MonsterData.xls");
                paths.Add(basePathABnormal + @"Horse\HorseData.txt");
                paths.Add(basePathABnormal + @"Equip\Shop.txt");


                StringBuilder sb1 = new StringBuilder();
                for (int i = 0, max = paths.Count; i < max; i++) //
                {
                    string path = paths[i];
                    // Excluded names are matched anywhere in the full path, so a folder or a file
                    // name containing them is skipped.
                    if (path.Contains(@".git"))
                    {
                        continue;
                    }
                    else if (path.Contains(@"node_modules"))
                    {
                        continue;
                    }

                    else if (path.Contains(@"galmerel"))
                    {
                        continue;
                    }
                    else if (path.Contains(@"EXCLUDED_FOLDER"))
                    {
                        continue;
                    }
                    bool isstoryfile = false;
                    //xml播报 话语处理
                    //xml话语的处理
                    if (path.EndsWith("_Story.xml"))
                    {
                        isstoryfile = true;
                    }
                    else if (path.EndsWith("_Story_") || path.EndsWith("_xml"))
                    {
                        isstoryfile = true;
                    }

                    if (!isstoryfile)
                    {
                        continue;
                    }
                    if (!File.Exists(path))
                    {
                        continue;
                    }
                    // Lines are joined back with CRLF, so a word broken across two lines does not
                    // match.
                    string[] lines = FileUtil.ReadAllLines(path); //读取文件所有行
                    StringBuilder sbtemp = new StringBuilder();
                    for (int j = 0; j < lines.Length; j++)
                    {
                        string str = lines[j];
                        sbtemp.Append(str + "\r\n");
                    }
                    string filecontent = sbtemp.ToString();

                    // Adds one result line per matching word per file; a word listed twice in
                    // fileterList is reported twice.
                    foreach (string kk in fileterList)
                    {
                        if (filecontent.Contains(kk))//如果包含关键字，记录路径、关键字
                        {
                            sb1.Append("文件路径：").Append(path).Append("匹配到敏感词:").Append(kk).Append("\r\n");
                        }
                    }
                }
                // A non-empty result means at least one match, and it is persisted before true is
                // returned.
                if (sb1.ToString().Length > 0)//包含关键字
                {
                    if (!File.Exists(ConfigData.saveFilterPath))
                    {
                        // The handle is closed at once, so the file is not held open when
                        // WriteText2File runs.
                        File.Create(ConfigData.saveFilterPath).Close();
                    }
                    FileUtil.WriteText2File(ConfigData.saveFilterPath, sb1.ToString());
                    return true;
                }
            }
            catch (Exception e1)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Checks a single path and appends matches to the caller's StringBuilder instead of
        /// writing a file. Exceptions are swallowed, so sb may hold partial results. Unlike the
        /// scanning overload, it skips only three excluded names.
        /// </summary>
        public static void isHaveFilterContent(string path, StringBuilder sb)
        {
            try
            {
                if (keytap == 0)//勾选控制关键字
                {
                    return ;
                }
                if (fileterList == null || fileterList.Count <= 0)//关键字为空
                {
                    return ;
                }
                ConfigData.reload = ConfigData.reload ?? new Dictionary<string, object>();              
                if (path.Contains(@".git"))
                {
                    return;
                }
                else if (path.Contains(@"node_modules"))
                {
                    return;
                }

                else if (path.Contains(@"galmerel"))
                {
                    return;
                }
                bool isstoryfile = false;
                //xml播报 话语处理
                //xml话语的处理
                if (path.EndsWith("_Story.xml"))
                {
                    isstoryfile = true;
                }
                else if (path.EndsWith("_Story_") || path.EndsWith("_xml"))
                {
                    isstoryfile = true;
                }

                if (!isstoryfile)
                {
                    return ;
                }
                if (!File.Exists(path))
                {
                    return;
                }
                string[] lines = FileUtil.ReadAllLines(path); //读取文件所有行
                StringBuilder sbtemp = new StringBuilder();
                for (int j = 0; j < lines.Length; j++)
                {
                    string str = lines[j];
                    sbtemp.Append(str + "\r\n");
                }
                string filecontent = sbtemp.ToString();

                foreach (string kk in fileterList)
                {
                    if (filecontent.Contains(kk))//如果包含关键字，记录路径、关键字
                    {
                        sb.Append("文件路径：").Append(path).Append("匹配到敏感词:").Append(kk).Append("\r\n");
                    }
                }

            }
            catch (Exception e1)
            {
                
            }
            return;
        }
        //cheaker载入全部文件
        public static void ReloadAllFile()
        {
			// Used only in the error message below.
			String path = "config.ini";
            path = new FileInfo(path).FullName;
            string temp = "";
            try
            {
                // Replaced wholesale, so entries from an earlier call do not survive.
                ConfigData.reload = new Dictionary<string, object>();
                List<string> paths = new List<string>();
                List<string> files = new List<string>();
                FileUtil.getAllFilePath(ConfigData.basePath, paths);
                for (int j = 0, max = paths.Count; j < max; j++)
                {
                    String fileName = null;
                    if (paths[j].Contains(@"Engine\Resource"))
                    {
                        // Keeps what follows the first "Engine\Resource". Example:
                        // "D:\g\Engine\Resource\Gene\setup.dat" splits into "D:\g\" and
                        // "\Gene\setup.dat", and Substring(1) gives "Gene\setup.dat". If a path
                        // begins with the marker, RemoveEmptyEntries leaves one piece and [1]
                        // throws.
                        fileName = paths[j].Split(new string[] { @"Engine\Resource" }, StringSplitOptions.RemoveEmptyEntries)[1].Substring(1);
                    }
                    else
                    {
                        fileName = paths[j];
                    }
                    files.Add(fileName);
                }
                ConfigData.reload.Add("fileNames", files.ToArray());
                // "userdf" holds the same files relative to basePath, each starting with a
                // separator: the reload sends basePath + name as "/server_data" + name.
                ConfigData.reload.Add("userdf", paths.ConvertAll(p => p.Substring(ConfigData.basePath.Length - 1)).ToArray());
            }
            catch (Exception e)
            {
                // Any failure is only shown; reload may then hold "fileNames" without "userdf", or
                // neither.
                System.Windows.Forms.MessageBox.Show(e.ToString() + "路径：" + path + "\r 文件：" + temp, "文件加载错误" + temp);
            }
        }

        /// <summary>
        /// 获取替换自定义项所显示的文本,获取角色属性保存的文件
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string getCustomItemValueName(int index)
        {
            // index must be 0 to 26; a slot is null until ReloadSetUp or the setter fills it.
            return customItemValueNames[index];
        }

        /// <summary>
        /// 获取替换自定义项所显示的文本
        /// </summary>
        /// <param name="index"></param>
        /// <param name="name"></param>
        public static void setCustomItemValueName(int index, string name)
        {
            // Needs ReloadSetUp to have seen at least one ICustomItemValue key; otherwise
            // customItemValueAreaName is null and the dictionary lookup throws
            // ArgumentNullException.
            customItemValueNames[index] = name;
            Dictionary<string, string> currentArea = dic[customItemValueAreaName];
            List<string> currentAreaKeyNameList = keyNameDic[customItemValueAreaName];
            // A new key is also appended to the order list, so save writes it at the end of its
            // section.
            if (!currentArea.ContainsKey("ICustomItemValue" + index)) 
            {
                currentArea.Add("ICustomItemValue" + index, name);
                currentAreaKeyNameList.Add("ICustomItemValue" + index);
            }
            else
            {
                currentArea["ICustomItemValue" + index] = name;
            }
        }

        /// <summary>
        /// 获取配置的值
        /// </summary>
        /// <param name="areaName"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string getValue(String areaName, String key)
        {
            // Throws KeyNotFoundException when the section or the key is absent.
            return dic[areaName][key];
        }

        public static void save()
        {
            StringBuilder result = new StringBuilder();
            // Blank and '#' lines were dropped on load, so the rewritten setup.dat keeps only
            // headers and key=value lines.
            for (int i = 0; i < areaNameList.Count; i++)
            {
                string areaName = areaNameList[i];
                result.Append("[");
                result.Append(areaNameList[i]);
                result.AppendLine("]");//加个换行
                List<string> keyNameList = keyNameDic[areaName];
                // Keys that the forms set through the indexer since the load are written too.
                keyNameList.AddRange(dic[areaName].Keys.Where(k => !keyNameList.Contains(k)).ToList());
                for (int j = 0; j < keyNameList.Count; j++)
                {
                    string keyname = keyNameList[j];
                    result.Append(keyname);
                    result.Append("=");
                    // Values are written as stored, with Environment.NewLine after each.
                    result.AppendLine(dic[areaName][keyname]);
                }
            }
            // Replaces the whole file; characters that GB2312 cannot encode are written as '?' by
            // the encoding's default fallback.
            File.WriteAllText(setupFile, result.ToString(), gb2312);
        }

        //重新加载
        public static void reloadKeyWords()
        {
            string path = UpdateTools.GetExeFloderPath();
            if (System.IO.File.Exists(path + "\\Keys.txt"))
            {
                string[] textStr = FileUtil.ReadAllLines("Keys.txt");
                if (textStr != null)
                {
                    keyWord = new Dictionary<string, List<string>>();
                    string classname = "";
                    for (int i = 0; i < textStr.Length; i++)
                    {

                        string str = textStr[i].Trim();
                        // A line containing '[' anywhere is taken as a header, and its outer
                        // characters are cut: "[Func]" gives "Func".
                        if (str.Contains("["))
                        {
                            classname = str.Substring(1, str.Length - 2);
                        }
                        // A line is added only when its class already exists; the header line
                        // creates the class. Trimmed lines, including empty ones, are stored once
                        // per class.
                        if (!keyWord.ContainsKey(classname))
                        {
                            keyWord.Add(classname, new List<string>());
                        }
                        else
                         if (!keyWord[classname].Contains(str))
                        {
                            keyWord[classname].Add(str);
                        }
                    }
                }
            }
        }
        
        public static void initColor()
        {
            string path = "WarningConfig.txt";
            // Reads relative to the working directory without an existence check, so a missing
            // file throws.
            ConfigData.ColorConfigData = new ConfigTools(System.IO.File.ReadAllText(path));
        }

        //初始化字段提示解释表
        public static void InitKeyWordInstructed()
        {
            keyWordInstructed = new Dictionary<string, string>();
            string[] conts = FileUtil.ReadAllLines("keyExplanation.txt");
            // Worked example: "HP 生命 数值 x" stores "hp" → "生命<TAB>数值"; the fourth token is ignored.
            for (int i = 0; i < conts.Count(); i++)
            {
                string line = conts[i];
                // Splits on whitespace and drops empty pieces. A line with fewer than three
                // tokens, "key meaning detail", such as a blank line, is passed over.
                var keyLine = System.Text.RegularExpressions.Regex.Split(line ?? String.Empty, "\\s").Where(l => !String.IsNullOrEmpty(l)).ToArray();
                
                // The first line for a key wins; keys are compared after lower-casing, so "HP" and
                // "hp" count as one.
                if (keyLine.Length >= 3 && !keyWordInstructed.ContainsKey(keyLine[0].ToLower()))
                {
                    keyWordInstructed.Add(keyLine[0].ToLower(), keyLine[1]+ "\t" + keyLine[2]);
                }
                
            }
        }

        //初始化geeconfig
        public static void InitGEECustomItemNames()
        {
            //读取游戏系统项的属性设定
            GEECustomItemPropertyNames = FileUtil.ReadAllLines("GEECustomItemNames.txt");
        }

        //获得角色属性设定选项对应的名字
        public static string getCustomItemPropertyBindNames(string key)
        {
            // Returns an empty string, not null, for an unknown key.
            if(CustomItemPropertyBindName.ContainsKey(key)){
                return CustomItemPropertyBindName[key];
            }
            return "";
        }

        //读取角色属性设定附加约束
        public static int getCustomItemPropertyChecks(string key)
        {
            // Returns -1 for an unknown key; a stored value that is not an integer throws
            // FormatException.
            if (CustomItemPropertyCheck.ContainsKey(key))
            {
                return Int32.Parse(CustomItemPropertyCheck[key]);
            }
            return -1;
        }

        //设定选择项的值
        public static void setCustomItemPropertyChecks(string key, string value)
        {
            // Changes only this dictionary; dic is not updated here, so save does not write this
            // value.
            if (CustomItemPropertyCheck.ContainsKey(key))
            {
                CustomItemPropertyCheck[key] = value;
            }
            else
            {
                CustomItemPropertyCheck.Add(key, value);
            }
        }

        //设定角色属性设定选项对应的名字
        public static void setCustomItemPropertyBindName(string key, string value)
        {
            // Also stored in section 游戏系统项 through saveGEECustomItem, so save writes it.
            if (CustomItemPropertyBindName.ContainsKey(key))
            {
                CustomItemPropertyBindName[key] = value;
            }
            else
            {
                CustomItemPropertyBindName.Add(key, value);
            }

            saveGEECustomItem(key, value);
        }

        //初始化角色属性设定的显示界面文本
        public static void InitCustomItemPropertyText()
        {
            // When the file is absent, customItemPropertyText keeps its previous value.
            if (File.Exists(basePath + "Gene/系统/CustomItemTextEdit.txt"))
            {
                customItemPropertyText = FileUtil.ReadAllLines(basePath + "Gene/系统/CustomItemTextEdit.txt");
            }
        }

        //读取屏蔽字检测开关（CheckDirtyWords 写入 UIConfig/usekeytap.txt）
        public static void InitKeytap()
        {
            // Any non-zero number switches the keyword check on, because the checks test only for
            // 0.
            string path = AppPath + "/UIConfig/usekeytap.txt";
            if (File.Exists(path))
            {
                // Trimmed contents are parsed as an integer; text that is not a number throws
                // FormatException out of init.
                keytap = Int32.Parse(File.ReadAllText(path).Trim());
            }
        }

        //保存角色属性设定的显示界面文本
        public static void saveCustomItemPropertyText()
        {
            // Writes the lines held in customItemPropertyText back to the file under basePath.
            FileUtil.WriteAllLines(basePath + "Gene/系统/CustomItemTextEdit.txt", customItemPropertyText);
        }

        //保存角色显示名与描述
        public static void saveGEECustomItem(String key, String value)
        {
            // setup.dat must contain a section named 游戏系统项, or this lookup throws
            // KeyNotFoundException.
            Dictionary<string, string> currentArea = dic["游戏系统项"];
            List<string> currentAreaKeyNameList = keyNameDic["游戏系统项"];
            // A new key is appended to the order list, so save writes it at the end of that
            // section.
            if (!currentArea.ContainsKey(key))
            {
                currentArea.Add(key, value);
                currentAreaKeyNameList.Add(key);
            }
            else
            {
                currentArea[key] = value;
            }
        }
    }
}
