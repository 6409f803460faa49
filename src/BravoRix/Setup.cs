/*
 * Loads an INI-style setup file into static structures and writes them back out. Each section gets
 * an ordered key list in SetupDomainKeyListDic and a key-to-value map in SetupDomainKeyDicDic.
 * Constructing Setup loads the file and stores the object in instance. All state is static and
 * shared. LoadFunctionSetupFromFile has to run before SaveData2File, because it sets 配置文件路径 and
 * fills SetupDomainList, which the save walks in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BravoRix
{
    class Setup
    {
        public static String 配置文件路径;
        public static List<String> SetupLine = new List<string>();

        /// <summary>
        /// A section name is appended each time its header appears, so a repeated header is listed
        /// twice.
        /// </summary>
        public static List<string> SetupDomainList = new List<string>();
        public static Dictionary<String,List<String>> SetupDomainKeyListDic = new Dictionary<string, List<string>>();
        public static Dictionary<String, Dictionary<string, String>> SetupDomainKeyDicDic = new Dictionary<string, Dictionary<string, string>>();
        public static String DefSetupDomainName = "Setup";
        public static String DefSetupDomainNameForTextBoxName = "道士技能设置";
        public static Setup instance;
        public Setup()
        {
            LoadFunctionSetupFromFile();
            instance = this;
        }

        public static void LoadFunctionSetupFromFile() {

            SetupDomainList.Clear();
            SetupDomainKeyListDic.Clear();
            SetupDomainKeyDicDic.Clear();

           配置文件路径 = ConfigData.basePath + "/setup.cfg";

            String[] lines = FileUtil.ReadAllLines(配置文件路径);

            String 当前域 = "";

            List<String> 当前键列表 = null;

            Dictionary<String, String> 当前值字典 = null;

            foreach (String 行 in lines)
            {
                if (行.StartsWith("#"))
                {
                    continue;
                }
                if (行.StartsWith("[")) {
                    // Drops the first and last characters, so "[Setup]" gives "Setup".
                    当前域 = 行.Substring(1,行.Length - 2);
                    SetupDomainList.Add(当前域);
                    List<string> 当前键列表2 = null;
                    if (!(SetupDomainKeyListDic.ContainsKey(当前域)))
                    {
                        当前键列表2 = new List<string>();
                        SetupDomainKeyListDic.Add(当前域, 当前键列表2);
                    }
                    if (!(SetupDomainKeyDicDic.ContainsKey(当前域)))
                    {
                        当前值字典 = new Dictionary<string, string>();
                        SetupDomainKeyDicDic.Add(当前域, 当前值字典);
                    }
                    continue;
                }
                // Lines before the first header are ignored.
                if (当前域.Equals("")) {
                    continue;
                }

                当前键列表 = SetupDomainKeyListDic[当前域];

                当前值字典 = SetupDomainKeyDicDic[当前域];

                // A count of 2 keeps later '=' signs in the value, so "a=b=c" gives key "a" and
                // value "b=c". A line without '=', including a blank line, becomes a key with an
                // empty value.
                String[] kv = 行.Split(new char[] { '=' }, 2);

                if (kv.Length == 1) {
                    String key1 = kv[0];
                    kv = new String[2] { key1, "" };
                }

                // Keys keep the order they were first seen in. A later duplicate keeps that
                // position, but its value replaces the earlier one.
                if (!(当前键列表.Contains(kv[0]))) {
                    当前键列表.Add(kv[0]);
                }
                if (当前值字典.ContainsKey(kv[0]))
                {
                    当前值字典[kv[0]] = kv[1].ToString();
                }
                else
                {
                    当前值字典.Add(kv[0], kv[1].ToString());
                }

            }

        }

        public static void SaveData2File(){
            StringBuilder sb = new StringBuilder();
            for(int j = 0; j < SetupDomainList.Count; j++){
                String domainName = SetupDomainList[j];
                if(SetupDomainKeyListDic.ContainsKey(domainName)){
                    // Lines starting with '#' were skipped on load, so they are not written back.
                    sb.Append("["+SetupDomainList[j]+"]\r\n");
                    for(int i = 0;i < SetupDomainKeyListDic[domainName].Count; i++){
                        String key = SetupDomainKeyListDic[domainName][i];
                        String value = SetupDomainKeyDicDic[domainName][key];
                        sb.Append(key).Append("=").Append(value).Append("\r\n");
                    }
                }
            }
            FileUtil.WriteText2File(配置文件路径,sb.ToString());
        }
    }
}
