/*
 * Loads the magic, skill, item and monster CSV tables from under ConfigData.basePath into shared
 * static collections. Each table has a list that keeps row keys in the order they were read and a
 * dictionary that maps each key to a record built by reflection. loadTable() rebuilds all four
 * tables from fixed paths, while loadTable(string) reloads only the table whose file-name suffix
 * matches. In LcadCsvData, a bad cell or malformed row shows a dialog and then ends the process.
 * loadMonsterNewSkill separately fills a per-monster list of level ids from a folder of files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using BravoRix.ExcelHelps;

namespace BravoRix
{
    public class ZaldaliaTable
    {
        /// <summary>
        /// Set only by loadTable(); the single-file reload takes its path as an argument and leaves
        /// these untouched.
        /// </summary>
        static string magicFile ;
        static string itemFile ;
        static string monsterFile ;
        static string skillFile ;
        /// <summary>
        /// Each list/dictionary pair is filled together, the list in row order and the dictionary
        /// by the same keys, so the loaders clear and refill both at once.
        /// </summary>
        public static List<string> magicList = new List<string>();
        public static Dictionary<string, TableMagicRecord> magicDic = new Dictionary<string, TableMagicRecord>();

        public static List<string> skillList = new List<string>();
        public static Dictionary<string, TableSkillRecord> skillDic = new Dictionary<string, TableSkillRecord>();

        public static List<string> itemList = new List<string>();
        public static Dictionary<string, TableItemRecord> itemDic = new Dictionary<string, TableItemRecord>();

        public static List<string> monsterList = new List<string>();
        public static Dictionary<string, TableMonsterRecord> monstercDic = new Dictionary<string, TableMonsterRecord>();
        /// <summary>
        /// Keyed by monster name and filled only by loadMonsterNewSkill.
        /// </summary>
        public static Dictionary<string, List<TableMonsterSkillRecord>> monstercNewSkill = new Dictionary<string, List<TableMonsterSkillRecord>>();
        
        public static void loadTable()
        {
            // Paths are joined with backslashes under the configured base directory.
            magicFile = ConfigData.basePath + "\\Priv\\数据表\\magic.csv";
            itemFile = ConfigData.basePath + "\\Priv\\数据表\\ItemData.csv";
            monsterFile = ConfigData.basePath + "\\Priv\\数据表\\monster.csv";
            skillFile = ConfigData.basePath + "\\Priv\\数据表\\Skill.csv";

            LcadCsvData<TableMagicRecord>(magicFile, magicList, magicDic);

            // In a full load, skill and monster files go through the generic reflective loader;
            // loadTable(string) instead sends them to LcadCsvData2 and TableMonsterRecord.load.
            LcadCsvData<TableSkillRecord>(skillFile, skillList, skillDic);
           
            LcadCsvData<TableItemRecord>(itemFile, itemList, itemDic);

            LcadCsvData<TableMonsterRecord>(monsterFile, monsterList, monstercDic);
        }


        public static void loadTable(string filePath)
        {
            // Dispatch uses a case-sensitive suffix check, so the file name's case must match
            // exactly, and a path matching none of the four suffixes is ignored without notice.
            if (filePath.EndsWith("Magic.csv"))
            {
                LcadCsvData<TableMagicRecord>(filePath, magicList, magicDic);
            }
            else if (filePath.EndsWith("ItemData.csv"))
            {
                LcadCsvData<TableItemRecord>(filePath, itemList, itemDic);
            }
            else if (filePath.EndsWith("monster.csv"))
            {
                // The arguments here come in dictionary-then-list order, the reverse of the other
                // loaders.
                TableMonsterRecord.load(filePath, monstercDic, monsterList);
            }else if(filePath.EndsWith("Skill.csv")){
                LcadCsvData2(filePath, skillList, skillDic);
            
            }
        }
        /// <summary>
        /// Excel-based loader. It reads the first sheet's first row up to the first null or empty
        /// cell and uses those names as exact field names of T. Each later row fills a new T until
        /// it reaches a null cell, and the value of a column named faceid or face (any case)
        /// becomes the row's key. An empty cell for an int field becomes "0" before
        /// Convert.ChangeType, and a repeated key keeps the first row.
        /// </summary>
        [Obsolete("请使用.LcadCsvData()")]        
        static void loadOne<T>(string fileName,List<string> list,Dictionary<string, T> dic) 
            where T :new()
        {
            ExcelHelper excel = new ExcelHelper(fileName);
            ExcelFile excelData = excel.getExcelFile();
            System.Data.DataTable table = excelData.data[excelData.sheetNames[0]];
            int rows = table.Rows.Count;
            int len = table.Columns.Count;

            List<string> firstRowKeys = new List<string>();
            for (int i = 0; i < len; i++)
            {
                if (table.Rows[0][i] == null)
                {
                    break;
                }
                string v = table.Rows[0][i].ToString();
                if (string.IsNullOrEmpty(v))
                {
                    break;
                }
                firstRowKeys.Add(v);
            }
            len = firstRowKeys.Count;
                       
            Type type = typeof(T);
            
            
            for (int i = 1; i < rows; i++)
            {

                T t = new T();
                string faceFile = "";
                for (int j = 0; j < firstRowKeys.Count; j++)
                {
                    string colName = firstRowKeys[j];
                    if (table.Rows[i][j] != null)
                    {

                        FieldInfo fileType = type.GetField(colName);
                        
                        string stringValue = table.Rows[i][j].ToString();
                        if (colName.ToLower() == "faceid" || colName.ToLower() == "face")
                        {
                            faceFile = stringValue;
                        }
                        if (string.IsNullOrEmpty(stringValue))
                        {
                            if (fileType.FieldType == typeof(int))
                            {
                                stringValue = "0";
                            }
                        }
                        fileType.SetValue(t, Convert.ChangeType(stringValue,fileType.FieldType));
                    }
                    else
                    {
                        break;
                    }
                }

                if (!dic.ContainsKey(faceFile))
                {
                    list.Add(faceFile);
                    dic.Add(faceFile, t);
                }

            }
            excel.Dispose();
        }
        

        /// <summary>
        /// 读取魔法技能
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="list"></param>
        /// <param name="dic"></param>
        static void LcadCsvData2(string filePath, List<string> list, Dictionary<string, TableSkillRecord> dic)
        {
            string[] rows = FileUtil.ReadAllLines(filePath);
            // A reload replaces what the table held, so its rows keep their own names.
            list.Clear();
            dic.Clear();
            for (int rowNum = 0; rowNum < rows.Length; rowNum++)
            {               
                // Index 14 is the fifteenth line, so indexes 0 to 14 are skipped and data begins
                // at index 15.
                if (rowNum > 14)
                {//14行之后开始读取
                    if (string.IsNullOrWhiteSpace(rows[rowNum]))
                    {
                        continue;
                    }
                    // Only the first two columns are used: column 0 goes through int.Parse with no
                    // catch in this method, and column 1 is the name that serves as the key.
                    string[] rowC = rows[rowNum].Split(new string[] { "," }, StringSplitOptions.None);
                    int magId = int.Parse(rowC[0]);
                    string magName = rowC[1];
                    TableSkillRecord o = new TableSkillRecord();
                    o.MagID = magId;
                    o.MagName = magName;
                    // A repeated name keeps its first row, and later rows with that name are
                    // dropped.
                    if (!list.Contains(magName)&&!dic.ContainsKey(magName))
                    {
                        list.Add(magName);
                        dic.Add(magName, o);
                    }
                }
            }
        }
        /// <summary>
        /// Generic loader: the first line is the header, each header cell is matched
        /// case-insensitively to a public field of T, and each later line becomes one T keyed by
        /// its first string-typed column.
        /// </summary>
        private static void LcadCsvData<T>(string filePath, List<string> list, Dictionary<string, T> dic) where T:class,new()
        {

            Type type = typeof(T);


            // Lowercasing lets a header "MagID" match a field named magid; two public fields that
            // differ only by case would make Add throw.
            Dictionary<string, FieldInfo> fieldKeyValue = new Dictionary<string, FieldInfo>();
            var fieldInfos = type.GetFields();
            foreach (var item in fieldInfos)
            {
                fieldKeyValue.Add(item.Name.ToLower(), item);
            }
            // A missing file returns before the clear below, so list and dic keep their previous
            // contents.
            if (!File.Exists(filePath))
            {
                MessageBox.Show( type.Name+ "结构没有找到" + filePath, "[red][bold]错误");
                return;
            }
            // A reload replaces what the table held, so its rows keep their own names.
            list.Clear();
            dic.Clear();

            int index = 0;
            string rowContent = null;
            string faceFile = "";
            FieldInfo fieldInfo = null;
            string[] rows = FileUtil.ReadAllLines(filePath);
            string[] firstRow = null;
           
            for (int rowNum = 0; rowNum < rows.Length; rowNum++)
            {
                bool isFile = true;
                bool isFirst = true;
                long faceId = 0;
                
                #region 循环每行
                if (rowNum == 0)
                {//第一行
                    firstRow = rows[0].Split(new string[] { "," }, StringSplitOptions.None);
                    continue;
                }


                rowContent = rows[rowNum];
                string[] rowC = rows[rowNum].Split(new string[] { "," }, StringSplitOptions.None);
                if (rowC != null)
                {
                    // Only a truly empty line splits to a single empty string; a line of spaces or
                    // of bare commas still becomes a record.
                    if (rowC.Length == 1 && rowC[0].Equals(""))
                    {
                        continue;
                    }
                }
                var t = new T();
                // Reset for each row; it stays null if no string-typed column is reached, which is
                // checked after the column loop.
                faceFile = null;
                int col = 0;
                for (int i = 0; i < rowC.Length; i++)
                {
                    #region 循环每列
                    try
                    {
                        index = i;
                        // A row with more cells than the header is fatal, since the process exits
                        // whichever button is pressed.
                        if (i >= firstRow.Length)
                        {
                            DialogResult result = MessageBox.Show("csv表格中第一行内容少于每行的内容 \n " + filePath, "错误", MessageBoxButtons.OKCancel);
                            if (result == DialogResult.OK || result == DialogResult.Cancel)
                            {
                                Environment.Exit(1);
                            }
                        }
                        // Columns with an empty header, or a header naming no field of T, are
                        // skipped, so extra columns in the sheet are tolerated.
                        if (string.IsNullOrEmpty(firstRow[i]))
                        {
                            continue;
                        }
                        if (!fieldKeyValue.ContainsKey(firstRow[i].ToLower()))//配置表有多变加一个
                        {
                            continue;
                        }
                        fieldInfo = fieldKeyValue[firstRow[i].ToLower()];
                        if (fieldInfo == null)
                        {
                            rowContent = firstRow[i];
                        }
                        if (fieldInfo.FieldType == typeof(int))
                        {
                            int value = 0;
                            if (!string.IsNullOrEmpty(rowC[i]))
                            {
                                // Surrounding whitespace, full-width commas and CR/LF are
                                // stripped, so "1，000" parses as 1000 and a blank cell gives 0.
                                string trim = rowC[i].Trim().Replace("，", "").Replace("\n", "").Replace("\r", "");
                                value = int.Parse(trim == "" ? "0" : trim);
                            }
                            fieldInfo.SetValue(t, value);
                            // The first int column's value is kept as faceId, which is used below
                            // to tell apart rows that share a name.
                            if (isFirst)
                            {
                                faceId = value;
                            }
                            isFirst = false;
                        }
                        else if (fieldInfo.FieldType == typeof(float))
                        {
                            float value = 0;
                            if (!string.IsNullOrEmpty(rowC[i]))
                            {
                                string trim1 = rowC[i].Trim().Replace("，", "").Replace("\n", "").Replace("\r", "");
                                value = float.Parse(trim1 == "" ? "0" : trim1);
                            }
                            fieldInfo.SetValue(t, value);
                        }
                        else if (fieldInfo.FieldType == typeof(long))
                        {
                            long value = 0;
                            if (!string.IsNullOrEmpty(rowC[i]))
                            {
                                // Handles spreadsheet scientific notation: "1.5E+10" splits into
                                // 1.5 and "+10", giving 1.5 × 10^10 = 15000000000. A negative
                                // exponent gives 0, and an exponent with neither sign leaves the
                                // value at 0.
                                if (rowC[i].Contains("E"))
                                {
                                    string[] strArray = rowC[i].Split(new char[] { 'E' });
                                    float fl = float.Parse(strArray[0]);
                                    if (strArray[1].Contains("+"))
                                    {
                                        int powerFloat = int.Parse(strArray[1].Replace("+", ""));
                                        double tempf = fl * Math.Pow(10, powerFloat);
                                        value = (long)tempf;
                                    }
                                    else if (strArray[1].Contains("-"))
                                    {
                                        value = 0;
                                    }
                                }
                                else
                                {
                                    // Without an exponent, only whitespace and full-width commas
                                    // are removed before long.Parse.
                                    string trim1 = rowC[i].Trim().Replace("，", "");
                                    value = long.Parse(trim1 == "" ? "0" : trim1);
                                }
                            }
                            fieldInfo.SetValue(t, value);
                        }
                        else if (fieldInfo.FieldType == typeof(string))
                        {
                            // Only the first string-typed column is stored; it becomes the row's
                            // key, and later string columns stay unset.
                            if (isFile)
                            {
                                faceFile = rowC[i];
                                fieldInfo.SetValue(t, rowC[i]);
                                rowContent = rowC[i];
                            }
                            isFile = false;
                        }
                        // col ends as one past the last column handled without error, and the
                        // missing-key message below reports it.
                        col = i + 1;
                    }
                    catch
                    {
                        // Any exception in the column, such as a parse failure, reports the row's
                        // first cell and the 1-based column, then exits whatever button is
                        // pressed.
                        string detail = "检查第一列为" + rowC[0] + "的行第" + (i + 1) + "列的数据错误";
                        DialogResult result = MessageBox.Show("csv表格中填错数据 \n " + filePath + "\n " + detail, "错误", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.OK || result == DialogResult.Cancel)
                        {
                           Environment.Exit(1);
                        }
                    }
                    #endregion
                }

                if (faceFile == null)
                {
                    string detail = "第一列填的不是字符串 索引为 " + col + " ";
                    DialogResult result = MessageBox.Show("csv表格中填错数据 \n " + filePath + "\n " + detail, "错误", MessageBoxButtons.OKCancel);
                    if (result == DialogResult.OK || result == DialogResult.Cancel)
                    {
                        Environment.Exit(1);
                    }

                }

                // A name seen before is stored under the name plus faceId, so a second "Sword" row
                // whose first int is 1002 gets the key "Sword1002". Because the dictionary is
                // assigned through its indexer, a repeat of that combined key replaces the earlier
                // entry while the list gains the key again.
                if (list.Contains(faceFile))
                {
                    list.Add(faceFile + faceId);
                    dic[faceFile + faceId] = t;
                }
                else
                {
                    list.Add(faceFile);
                    dic[faceFile] = t;
                }

                #endregion
            }
        }
        //<怪物名字,怪物技能列表>
        
        public static void loadMonsterNewSkill(string baseDir)
        {
            List<string> fileList = new List<string>();
            // Each collected file is read as the rows of one monster.
            FileUtil.getAllFilePath(baseDir, fileList);
            for (int i = 0; i < fileList.Count; i++)
            {
                string filePath = fileList[i];

                string[] temp = filePath.Split(new char[] { '\\' });
                // The monster name is the second backslash-separated segment of the path, so
                // "skills\Goblin\a.csv" gives "Goblin". The result therefore depends on how many
                // segments baseDir itself has.
                string monsterName = temp[1];

                string[] tempRows = FileUtil.ReadAllLines(filePath);
                for (int rowNum = 0; rowNum < tempRows.Length; rowNum++)
                {
                    // The first two lines of each file are headers.
                    if (rowNum == 0 || rowNum == 1)
                    {
                        continue;
                    }
                    string[] rowC = tempRows[rowNum].Split(new string[] { "," }, StringSplitOptions.None);
                    string levelId = rowC[0];
                   
                    // Only column 0 is stored, as LevelId. The first accepted row for a monster
                    // creates its list and later rows append to it, and because monstercNewSkill
                    // is not cleared here, a second call appends again.
                    if (monstercNewSkill.ContainsKey(monsterName))
                    {
                        List<TableMonsterSkillRecord> l = monstercNewSkill[monsterName];
                        TableMonsterSkillRecord record = new TableMonsterSkillRecord();
                        int parsedLevel;
                        if (!int.TryParse(levelId, out parsedLevel))
                        {
                            continue;
                        }
                        record.LevelId = parsedLevel;
                        l.Add(record);
                    }
                    else
                    {
                        List<TableMonsterSkillRecord> l = new List<TableMonsterSkillRecord>();
                        TableMonsterSkillRecord record = new TableMonsterSkillRecord();
                        decimal temp2=0;
                        // Rows whose level id is not numeric are skipped.
                        if (!decimal.TryParse(levelId, out temp2))
                        {
                            continue;
                        }
                        record.LevelId = int.Parse(levelId);
                        l.Add(record);
                        monstercNewSkill.Add(monsterName, l);
                    }
                }
            }
        }
    }
}
