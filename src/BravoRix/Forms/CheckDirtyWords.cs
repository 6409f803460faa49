/*
 * Loads a list of text replacements from a file the user picks, then applies it across the tree
 * under the parent folder of ConfigData.basePath. Select fills m_ReplaceStringList, one entry per
 * line, and Replace reads it, so Select must run first; an empty or cancelled pick leaves Replace
 * refusing to start. Replace rewrites the contents of .js, .py, .filter and .cs files, then
 * RenameFile renames matching files, then RenameFolder renames matching folders, deepest first.
 * The checkbox stores a keytap flag in ConfigData and in a one-line text file, and Load copies the
 * stored flag back into the checkbox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using BravoRix.Tools;

namespace BravoRix.Forms
{
    public partial class CheckDirtyWords : Form
    {
        /// <summary>
        /// Raw lines from the chosen file. A line counts only if splitting on "$#$" or "#$#" leaves
        /// exactly two non-empty parts, old text then new text: "foo$#$bar" gives foo to bar, while
        /// "foo$#$" (one part) or "a$#$b$#$c" (three parts) is ignored by every pass.
        /// </summary>
        List<string> m_ReplaceStringList;

        public CheckDirtyWords()
        {
            InitializeComponent();
            m_ReplaceStringList = new List<string>();
        }

        public CheckDirtyWords(Form parentForm)
        {
            InitializeComponent();
            m_ReplaceStringList = new List<string>();
        }

        private void m_FileName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the open dialog and, unless the choice is cancelled or empty, replaces the whole
        /// list with the lines of the chosen file.
        /// </summary>
        private void m_SelectBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.ShowDialog();
            string filepath = dlg.FileName;
            if (filepath != null)
            {
                // Only the file's own name, without its folder, is shown in the read-only box.
                this.m_FileName.Text = dlg.SafeFileName;
            }
            // A cancelled dialog leaves FileName empty, and the list is cleared so Replace will
            // refuse to run.
            if (string.IsNullOrEmpty(filepath))
            {
                this.m_ReplaceStringList.Clear();
                return;
            }
            List<string> fileContentList = new List<string>(FileUtil.ReadAllLines(filepath));
            if (fileContentList.Count == 0)
            {
                MessageBox.Show("The File is empty!");
                this.m_FileName.Text = "";
                }
            else
            {
                // The new lines replace the earlier list; they are not merged with it.
                this.m_ReplaceStringList = fileContentList;
            }
        }

        private void m_ExportBtn_Click(object sender, EventArgs e)
        {
        }

        // 替换脏字
        private void m_ReplaceBtn_Click(object sender, EventArgs e)
        {
            // An empty list stops the whole operation before any file is touched.
            if (m_ReplaceStringList != null && m_ReplaceStringList.Count > 0)
            {
                string basePath = ConfigData.basePath;
                basePath = new System.IO.FileInfo(basePath).FullName;
                
                    // 一般资源文件
                    List<string> workPathFileList = new List<string>();
                    try
                    {
                        // Scanning starts at the parent of basePath, so folders beside basePath
                        // are processed as well.
                        DirectoryInfo dir = new DirectoryInfo(ConfigData.basePath);
                        DirectoryInfo parDirSelect =dir.Parent;
                        FileUtil.getAllFilePath(parDirSelect.FullName, workPathFileList);
                    }
                    catch (Exception ee)
                    {
                        // A failure while listing files aborts before any content or name is
                        // changed.
                        MessageBox.Show(ee.ToString() + " Missing file to " + basePath);
                        return;
                    }

                    ProgressBar progBar = new ProgressBar();
                    progBar.Parent = this;
                    // The bar is half the form's width and centred; for a 400-wide, 200-high form
                    // it is 200 wide at x = 100, y = 80.
                    progBar.Size = new Size((int)(this.Size.Width * 0.5f), 20);
                    progBar.Location = new Point((int)(this.Size.Width * 0.5f - progBar.Size.Width * 0.5f),
                        (int)(this.Size.Height * 0.5f - progBar.Size.Height));

                    int numbers = workPathFileList.Count;
                    for (int i = 0; i < numbers; i++)
                    {
                        // The extension test is case-insensitive because of ToLower, so "A.CS"
                        // also matches.
                        if (!workPathFileList[i].ToLower().EndsWith(".js") &&
                         !workPathFileList[i].ToLower().EndsWith(".py") &&
                         !workPathFileList[i].ToLower().EndsWith(".filter") &&
                         !workPathFileList[i].ToLower().EndsWith(".cs"))
                        {
                            continue;
                        }
                        progBar.Text = "Processing file  " + i.ToString() + "/" + numbers.ToString();
                        // Integer division keeps the value between 0 and 99 because i stays below
                        // numbers; i = 5 of 20 gives 25.
                        progBar.Value = i * 100 / numbers;
                        
                            string fileContent = FileUtil.loadTxt(workPathFileList[i]);
                            
                            
                            // The untouched original is kept so the comparison below can tell
                            // whether anything changed.
                            string newFileContent = string.Copy(fileContent);
                            // Pairs apply in list order, each on the result of the ones before, so
                            // "a$#$b" followed by "b$#$c" turns a into c.
                            for (int wIdx = 0; wIdx < m_ReplaceStringList.Count; wIdx++)
                            {
                                string[] replaceStrLine = m_ReplaceStringList[wIdx].Split(new string[] {"$#$", "#$#"},
                                    StringSplitOptions.RemoveEmptyEntries);
                                if (replaceStrLine.Length == 2)
                                {
                                    newFileContent = newFileContent.Replace(replaceStrLine[0], replaceStrLine[1]);
                                }
                            }

                            // Only files whose text actually changed are written back.
                            if (fileContent != newFileContent)
                            {
                                FileUtil.WriteText2File(workPathFileList[i], newFileContent);
                            }
                        
                    }
                    // 文件和文件夹名称修改
                    try
                    {
                        DirectoryInfo  dirSelect = new DirectoryInfo(ConfigData.basePath);
                        DirectoryInfo parDirSelect =dirSelect.Parent;
                        FileInfo[] fileInfoAll = parDirSelect.GetFiles();
                        int len = fileInfoAll.Length;
                        // Files are renamed before folders; RenameFile and RenameFolder each list
                        // the tree again, so they see the state left by the step before.
                        RenameFile();
                        RenameFolder();
                    }
                    catch (Exception ee)
                    {
                        throw ee;
                    }

                    // The bar is removed only after both rename passes have finished.
                    progBar.Hide();
                    progBar.Dispose();
                    MessageBox.Show("Done !  Updated the dirty words");
                
            }
            else
            {
                MessageBox.Show("Forbidden: No dirty words are given.");
            }
        }

        // 替换文件名称中的脏词
        private void RenameFile()
        {
            string basePath = ConfigData.basePath;
            basePath = new System.IO.FileInfo(basePath).FullName;

                // The file list is built again here, after the content pass, using the same
                // parent-of-basePath root.
                List<string> workPathFileList = new List<string>();
                DirectoryInfo dir = new DirectoryInfo(ConfigData.basePath);
               
                DirectoryInfo parDirSelect =dir.Parent;
                FileUtil.getAllFilePath(parDirSelect.FullName, workPathFileList);
                int numbers = workPathFileList.Count;
                for (int i = 0; i < numbers; i++)
                {
                    DirectoryInfo persoalDIr = new DirectoryInfo(workPathFileList[i]);
                    FileInfo fileInfo = new FileInfo(workPathFileList[i]);
                    string path = persoalDIr.FullName;
                    // fileInfo is not refreshed after a rename, so every pair is tested against
                    // the original name. Once one pair has moved the file, File.Exists is false
                    // and later pairs do nothing: "ab.js" with pairs a to x and b to y becomes
                    // "xb.js" only.
                    for (int wIdx = 0; wIdx < m_ReplaceStringList.Count; wIdx++)
                    {
                        string[] replaceStrLine = m_ReplaceStringList[wIdx].Split(new string[] { "$#$", "#$#" }, StringSplitOptions.RemoveEmptyEntries);
                        if (replaceStrLine.Length == 2)
                        {
                            // The replacement runs on the full name, extension included.
                            string aa = fileInfo.Name.Replace(replaceStrLine[0], replaceStrLine[1]);
                            if (aa != fileInfo.Name)
                            {
                               try
                                {
                                    if (File.Exists(fileInfo.FullName))
                                    {
                                        // The rename is a copy followed by a delete. An existing
                                        // file that already has the new name is not overwritten;
                                        // the copy fails and the error is reported.
                                        fileInfo.CopyTo(fileInfo.Directory+Path.DirectorySeparatorChar.ToString()+aa,false);
                                        fileInfo.Delete();
                                    }
                                }
                                catch (Exception ee)
                                {
                                    // The intended new name is written to the console, and
                                    // rethrowing stops the remaining renames.
                                    Console.Write("改名出现错误， 目标改名为 ：" + aa);
                                    Console.Write(ee.Message);
                                    throw ee;
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// 重命名文件夹
        /// </summary>
        private void RenameFolder()
        {
            string basePath = ConfigData.basePath;
            

            try
            {
                // Directories are collected from the parent of the base path, as in the file passes.
                // The list is fixed before any rename, so entries under a folder that has already
                // been replaced fail the Exists check and are skipped.
                string[] dirs = System.IO.Directory.GetDirectories(new DirectoryInfo(ConfigData.basePath).Parent.FullName, "*", SearchOption.AllDirectories);
                
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo root = new DirectoryInfo(dirs[i]);
                    if (!root.Exists)
                    {
                        Console.Write("  不存在这样的路径： " + root.FullName + "  ");
                        continue;
                    }
                    // A nested folder is reached both through its own entry and through recursion
                    // from each ancestor; a folder whose name needs no change is only checked
                    // again.
                    RenameFolderRecursively2Children(root.FullName);
                }
            }
            catch (Exception ee)
            {
                // The error is shown first, then rethrown with its original stack through
                // Replace's handler.
                MessageBox.Show(ee.ToString() + " Missing file to " + basePath);
                throw;
            }
        }

        /// <summary>
        /// 递归文件夹
        /// </summary>
        /// <param name="path"></param>
        private void RenameFolderRecursively2Children(string path)
        {
            // Folders are handled post-order, children before their parent, because renaming a
            // folder copies it and deletes the old one, which would invalidate the paths of
            // children not yet visited.
            try
            {
                DirectoryInfo root = new DirectoryInfo(path);
                DirectoryInfo[] children = root.GetDirectories();
                // A folder with no subfolders is renamed directly.
                if (children == null || children.Length == 0)
                {
                    ReplaceDirtyWords(path, root);
                }
                else
                {
                    for (int i = 0; i < children.Length; i++)
                    {
                        RenameFolderRecursively2Children(children[i].FullName);
                    }
                    ReplaceDirtyWords(path, root);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 替换脏词
        /// </summary>
        private void ReplaceDirtyWords(string path, DirectoryInfo di)
        {
            // Only the first pair that changes the name is used; the method returns straight away
            // because the folder behind di has just been deleted.
            for (int wIdx = 0; wIdx < m_ReplaceStringList.Count; wIdx++)
            {
                string[] replaceStrLine = m_ReplaceStringList[wIdx].Split(new string[] { "$#$", "#$#" }, StringSplitOptions.RemoveEmptyEntries);
                if (replaceStrLine.Length == 2)
                {
                    string newStr = di.Name.Replace(replaceStrLine[0], replaceStrLine[1]);
                    if (di.Name != newStr)
                    {
                        DirectoryInfo dirTemp = new DirectoryInfo(path);
                        if (dirTemp.Exists)
                        {
                            // The folder is copied to a sibling with the new name and the original
                            // is then deleted with all its contents; for example "old_x" with pair
                            // "old$#$new" becomes "new_x" in the same parent.
                            FileObj.CopyDir(path, di.Parent.FullName + Path.DirectorySeparatorChar.ToString() + newStr);
                            di.Delete(true);
                            return;
                        }
                    }
                }
            }
        }

        private void CopyAllFileFolderToFolder(string oriPath, string destPath)
        {
            if (!Directory.Exists(oriPath) || !Directory.Exists(destPath))
            {
                MessageBox.Show("IO Exception : Missing directory");
            }
        }

        /// <summary>
        /// Saves the checkbox state as 1 or 0, both in ConfigData.keytap and in
        /// UIConfig/usekeytap.txt under ConfigData.AppPath.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            int tap =  checkBox1.Checked ? 1:0;

            ConfigData.keytap = tap;
            string scriptFilePath = ConfigData.AppPath + @"/UIConfig/usekeytap.txt";
            scriptFilePath = new System.IO.FileInfo(scriptFilePath).FullName;
            // The UIConfig folder is created if it is missing, so the write below has a place to
            // go.
            Directory.CreateDirectory(Path.GetDirectoryName(scriptFilePath));
            if (!File.Exists(scriptFilePath))
                File.Create(scriptFilePath).Close();

            FileInfo ff = new FileInfo(scriptFilePath);
            // CreateText overwrites the file, so it only ever holds the latest value on a single
            // line.
            StreamWriter strWriter = ff.CreateText();
            strWriter.WriteLine(tap);
            strWriter.Close();
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged whenever the value changes, so loading with keytap
        /// equal to 1 also rewrites usekeytap.txt with 1; a value of 0 leaves the unchecked box as
        /// it is and nothing is written.
        /// </summary>
        private void CheckDirtyWords_Load(object sender, EventArgs e)
        {
            if (ConfigData.keytap == 1)
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
        }
    }
}
