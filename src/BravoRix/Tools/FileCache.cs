/*
 * Holds one file's lines, path, name and text, plus a list of tree nodes for its trigger lines.
 * loadTriggerName turns each line starting with "[LD]" into a node whose text is the whole line
 * and whose Tag is the 1-based line number, so line index 4 gives Tag 5. Setting isClearTrigger
 * makes the next added node empty the list first, so a reload can replace the old triggers instead
 * of adding to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BravoRix.Tools
{
    class FileCache
    {
        private String[] lines = null;
        private String path = null;
        private String FileName = null;
        private String content = null;

        /// <summary>
        /// 文件中触发器信息 
        /// </summary>
        List<TreeNode> triggerNameList = null;

        public Boolean isClearTrigger = false;

        public void setLines(String[] lines)
        {
            this.lines = lines;
        }

        public String[] getLines()
        {
            return this.lines;
        }
        public void setPath(String path)
        {
            this.path = path;
        }

        public String getPath()
        {
            return this.path;
        }
        public String getFileName()
        {
            return this.FileName;
        }

        public String getContentStr()
        {
            return this.content;
        }


        public void setContentStr(String content)
        {
            this.content = content;
        }

        public void setFileName(String fileName)
        {
            this.FileName = fileName;
        }

        public void addTriggerName(String trigeerName, int lineNum)
        {
            // The flag is reset here, so only the first node of a batch clears the list.
            if (isClearTrigger)
            {
                triggerNameList.Clear();
                isClearTrigger = false;
            }
            TreeNode node = new TreeNode();
            node.Text = trigeerName;
            node.Tag = lineNum;//行号也保存起来
            triggerNameList.Add(node);
        }

        public FileCache()
        {
            triggerNameList = new List<TreeNode>();
        }

        public List<TreeNode> getTriggerNamList()
        {
            return this.triggerNameList;
        }

        public void loadTriggerName()
        {
            if (lines != null)
            {
                // Does nothing unless setLines was given a non-null array.
                for (int i = 0; i < lines.Count(); i++)
                {
                    String line = lines[i];
                    if (line.StartsWith("[LD]"))
                    {
                        addTriggerName(line, i + 1);
                    }
                }
            }
        }
    }
}
