/*
 * Parses the INI-style file at configpath into three shared static collections: the section names
 * in file order, each section's keys in first-seen order, and each section's key-to-value map.
 * setConfigInfo clears all three first, so each call replaces the previous contents rather than
 * merging. Lines before the first [section] header are dropped. Only the "tjconfig" section is
 * split into key and value; other sections keep whole lines as keys with empty values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravoRix.Tools;

namespace BravoRix.Forms.ZaldaliaConfig
{
    /***
     * 存储配置内容
     * **/
   public static class ZaldaliaConfigData
    {
       public static List<string> TjconfigDomainList = new List<string>();

       public static Dictionary<String, List<String>> TjconfigDomainKeyListDic = new Dictionary<String, List<String>>();

       public static Dictionary<String, Dictionary<string, String>> TeconfigDomainKeyDicDic = new Dictionary<String, Dictionary<string, String>>();

       /// <summary>
       /// Path of the file that is read here and rebuilt by the editor form's save.
       /// </summary>
       public static string configpath = ConfigData.basePath + "/config/TEC11.cfg";

       //获取配置文件内容  保存到上面的集合中
       public static void setConfigInfo()
       {
            TjconfigDomainList.Clear();
            TjconfigDomainKeyListDic.Clear();
            TeconfigDomainKeyDicDic.Clear();
            string[] lines = FileUtil.ReadAllLines(configpath);
            string cut_domain="";
            List<String> keylist=null;
            Dictionary<string, string> domainDic=null;
            foreach (string line in lines)
	        {
                string temp = line.Trim();
                if(temp.StartsWith("[") && temp.EndsWith("]")){
                    // Strips the brackets, e.g. "[tjconfig]" becomes "tjconfig"; a repeated header
                    // is appended to the list again but keeps its existing key list and map.
                    cut_domain = temp.Substring(1,temp.Length-2);
                    TjconfigDomainList.Add(cut_domain);
                    List<String> keylist2=null;
                    if(!TjconfigDomainKeyListDic.ContainsKey(cut_domain)){
                        keylist2 = new List<string>();
                        TjconfigDomainKeyListDic.Add(cut_domain, keylist2);
                    }
                    if (!TeconfigDomainKeyDicDic.ContainsKey(cut_domain))
                    {
                        domainDic = new Dictionary<string,string>();
                        TeconfigDomainKeyDicDic.Add(cut_domain, domainDic);
                    }
                    continue;
                }else{
                    // Lines before any section header have no section to belong to and are
                    // skipped.
                    if(cut_domain.Equals("")){
                        continue;
                    }
                    keylist = TjconfigDomainKeyListDic[cut_domain];
                    domainDic = TeconfigDomainKeyDicDic[cut_domain];
                    string[] key18nValue = temp.Split('=');
                    if(cut_domain.Equals(Tools.Constants.TeconfigDomainKey.tjconfig.ToString())){
                        // In the "tjconfig" section keys are lowered, so "Key=Value" is stored as
                        // "key" -> "Value".
                        key18nValue[0] = key18nValue[0].ToLower();
                    }
                    // A line with no '=', such as "flag", becomes key "flag" with value "", so
                    // index 1 always exists below.
                    if (key18nValue.Length == 1)
                    {
                        key18nValue = new String[] { key18nValue[0], "" };
                    }
                    // Outside "tjconfig", and for "//" comments, the trimmed line itself is the key so
                    // it is written back unchanged; duplicate lines are kept only once.
                    if(!cut_domain.Equals(Tools.Constants.TeconfigDomainKey.tjconfig.ToString())||temp.StartsWith("//")){
                        key18nValue = new String[] { temp, "" };
                    }
                     if (!keylist.Contains(key18nValue[0]))
                        {
                            keylist.Add(key18nValue[0]);
                        }
                        // A repeated key keeps its first position in the key list while the later
                        // line overwrites its value.
                        if (domainDic.ContainsKey(key18nValue[0]))
                        {
                            domainDic[key18nValue[0]] = key18nValue[1];
                        }
                        else
                        {
                            domainDic.Add(key18nValue[0], key18nValue[1]);
                        }
                    
                }

	        }
        }
    }
}
