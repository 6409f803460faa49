/*
 * Static helpers for a self-update flow: downloading over HTTP into local files, extracting zip
 * archives, computing MD5 hex digests, copying and clearing directory trees, and starting or
 * killing processes. The version checks combine several of these. getNewVersion has
 * HttpDownloadVersion fetch the remote version file into the Cache folder beside the executable,
 * parses it and deletes it. getCurrVersion reads config.ini from that same folder. DeleteFiles
 * pairs isNoDeleteFile with a skipped folder name so that selected files survive a clean-up, and
 * each download method deletes its target first and reports failure by returning false rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

using ICSharpCode.SharpZipLib.Zip;

public class UpdateTools
{
    /// <summary>
    /// Imported from kernel32 for running a command line; no method in this class calls it.
    /// </summary>
    [DllImport("kernel32.dll")]
    public static extern int WinExec(string exeName, int operType);

    /// <summary>
    /// Read once when the class is first initialised; getNewVersion reads the config value directly
    /// rather than this field.
    /// </summary>
    static string baseUrl = BravoRix.ConfigData.baseUrl;
    static string editorExeName = "Editor.exe";
    static string updateExeName = "AutoUpdate.exe";

    static string downloadFileName = "game/update.win.zip";

    /// <summary>
    /// Folder under the executable's directory that holds the version files; it is also the folder
    /// name DeleteFiles skips by default.
    /// </summary>
    public static string cacheName = "Cache";

    static string versionFileName = "config_version.txt";

    /// <summary>
    /// When false, DebugLog drops every message.
    /// </summary>
    static bool isOpenLog = true;
    public static void DebugLog(string log)
    {
        if (isOpenLog)
            System.Console.WriteLine(log);
    }

    ///http下载文件
    public static bool HttpDownloadFile(string url, string filePathAndName)
    {

        //创建本地文件写入流
        if (File.Exists(filePathAndName))
        {
            // Removes any earlier copy so the Append-mode stream below starts from an empty file
            // instead of adding after old bytes.
            File.Delete(filePathAndName);
        }
        try
        {
            Stream fileStream = new FileStream(filePathAndName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            HttpWebResponse response = request.GetResponse() as HttpWebResponse;

            Stream fStream = response.GetResponseStream();

            //写入本地文件

            byte[] bArr = new byte[1024];

            // Copies the response in 1024-byte chunks until Read returns 0 at end of stream; a
            // 2500-byte body arrives as 1024, 1024 and 452 bytes.
            int size = fStream.Read(bArr, 0, bArr.Length);

            while (size > 0)
            {
                fileStream.Write(bArr, 0, size);
                size = fStream.Read(bArr, 0, bArr.Length);
            }

            fileStream.Close();

            fStream.Close();

            return true;
        }
        catch (System.Exception ex)
        {

            // Any failure, from the request or from writing the file, is reported only as false.
            return false;
        }
    }
    ///http下载文件
    public static bool HttpDownload(string url, string path)
    {
        // The download always lands in a file named temp inside path, so path names a folder:
        // "C:/x" gives "C:/x/temp".
        string tempPath = path + "/temp";

        //创建本地文件写入流
        if (File.Exists(tempPath))
        {
            File.Delete(tempPath);
        }
        try
        {
            Stream fileStream = new FileStream(tempPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            HttpWebResponse response = request.GetResponse() as HttpWebResponse;

            Stream fStream = response.GetResponseStream();

            //写入本地文件

            byte[] bArr = new byte[1024];

            int size = fStream.Read(bArr, 0, bArr.Length);

            while (size > 0)
            {
                fileStream.Write(bArr, 0, size);
                size = fStream.Read(bArr, 0, bArr.Length);
            }

            fileStream.Close();

            fStream.Close();

            return true;
        }
        catch (System.Exception ex)
        {

            return false;
        }
    }
    /// <summary>
    /// Starts the executable directly, without the shell, with a visible window and redirected
    /// standard input. It returns true as soon as the process has started, without waiting for it.
    /// On failure it prints the message and base exception and returns false.
    /// </summary>
    public static bool StartProcess(string exePath)
    {
        var start = new ProcessStartInfo();
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = false;
        start.RedirectStandardError = false;
        start.CreateNoWindow = false;

        start.FileName = exePath;

        start.Verb = "";

        try
        {
            Process p = Process.Start(start);

            return true;

        }
        catch (System.Exception ex)
        {
            {
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine(ex.GetBaseException());

            }

        }
        return false;

    }

    /// <summary>
    /// Kills every other process whose name contains the given file name without its extension,
    /// ignoring case. "AutoUpdate.exe" matches both "AutoUpdate" and "AutoUpdateHelper". The id
    /// check excludes the calling process. WaitForExit blocks until each match has ended, and the
    /// method returns true whenever it completes.
    /// </summary>
    public static bool KillProcess(string strProcessesByName)
    {

        //指向要检查的相关进程

        Process[] myproc = Process.GetProcesses();

        //遍历进程.如果有该进程，关闭

        foreach (Process item in myproc)

        {

            // A process that ends during the scan has no name any more: it is passed over.
            string processName;
            try
            {
                processName = item.ProcessName;
            }
            catch (InvalidOperationException)
            {
                continue;
            }

            //如果有则关闭

            if (item.Id != Process.GetCurrentProcess().Id && processName.ToLower().Contains(Path.GetFileNameWithoutExtension(strProcessesByName).ToLower()))

            {

                item.Kill();

                item.WaitForExit();

            }

        }

        return true;

    }

    /// <summary>
    /// Full path of the running executable, including its file name.
    /// </summary>
    public static string GetExePath()
    {

        return System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;

    }

    /// <summary>
    /// Base directory of the application; the version methods build the Cache folder path from it.
    /// </summary>
    public static string GetExeFloderPath()
    {

        return System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

    }

    ////判断是否是不需要删除的文件
    public static bool isNoDeleteFile(string file)
    {
        // Each test is a substring match on the whole path, so a name also matches inside folder
        // names or longer names; "log.txt" also matches "changelog.txt".
        if (file.Contains("TestScene.cs"))
        {
            return true;
        }
        if (file.Contains("TestScene2.cs"))
        {
            return true;
        }
        if (file.Contains("LogViewConfig.ini"))
        {
            return true;
        }
        if (file.Contains("agent.log"))
        {
            return true;
        }
        if (file.Contains("Setting.xml"))
        {
            return true;
        }
        if (file.Contains("CsEditCache"))
        {
            return true;
        }
        if (file.Contains("TestScene.cache"))
        {
            return true;
        }
        if (file.Contains("cache.sav"))
        {
            return true;
        }
        if (file.Contains("数据格式.txt"))
        {
            return true;
        }
        if (file.Contains("local_ip.txt"))
        {
            return true;
        }
        if (file.Contains("appRuning.txt"))
        {
            return true;
        }
        if (file.Contains("config.ini"))
        {
            return true;
        }
        if (file.Contains("log.txt"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Recursively empties path. It deletes the files first, then clears and removes each
    /// subfolder, and removes path itself only when isDeleteSelf is true. Subfolders whose full
    /// path contains filerFloder are left as they are, and an empty filerFloder turns that skip
    /// off. Every exception is swallowed, so callers get no report of what was or wasn't deleted.
    /// </summary>
    public static void DeleteAllFiles(string path, string filerFloder = "", bool isDeleteSelf = false)
    {
        try
        {
            string[] fileNames = Directory.GetFiles(path);//返回路径中文件的名称
            foreach (string file in fileNames)
            {
                File.Delete(file);
            }
            //返回目录中的文件和子目录
            string[] directoryNames = Directory.GetDirectories(path);
            foreach (string dir in directoryNames)
            {
                if (!string.IsNullOrEmpty(filerFloder))
                {
                    //如果是不需要删除的文件夹
                    if (dir.Contains(filerFloder))
                        continue;
                }

                // Child calls pass false because the line after removes the emptied child;
                // Directory.Delete without the recursive flag needs the folder to be empty.
                DeleteAllFiles(dir, filerFloder, false);
                //删除一个目录
                Directory.Delete(dir);
            }

            if (isDeleteSelf)
            {
                Directory.Delete(path);
            }
        }
        catch (System.Exception e)
        {

        }
    }

    /// <summary>
    /// Same walk as DeleteAllFiles, except that files matched by isNoDeleteFile are kept. By
    /// default it also skips any folder whose path contains "Cache", which keeps the version files.
    /// </summary>
    public static void DeleteFiles(string path, string filerFloder = "Cache", bool isDeleteSelf = false)
    {
        try
        {
            string[] fileNames = Directory.GetFiles(path);//返回路径中文件的名称
            foreach (string file in fileNames)
            {
                if (isNoDeleteFile(file))
                    continue;

                File.Delete(file);
            }
            //返回目录中的文件和子目录
            string[] directoryNames = Directory.GetDirectories(path);
            foreach (string dir in directoryNames)
            {
                if (!string.IsNullOrEmpty(filerFloder))
                {
                    //如果是不需要删除的文件夹
                    if (dir.Contains(filerFloder))
                        continue;
                }
                DeleteFiles(dir, filerFloder, false);

                //删除一个目录
                Directory.Delete(dir);
            }

            if (isDeleteSelf)
            {
                Directory.Delete(path);
            }
        }

        catch (System.Exception e)
        {

        }
    }

    //解压文件
    public static bool Unzip(string zipPath, string unzipPath, bool isDeleteZip = false)
    {

        // Entry names are appended to this path without a separator, so it must end with one:
        // "C:\out\" plus "a/b.txt" gives "C:\out\a/b.txt", whereas "C:\out" would give
        // "C:\outa/b.txt".
        string parentPath = unzipPath;

        if (!Directory.Exists(parentPath))
        {
            Directory.CreateDirectory(parentPath);
        }
        //路径要加  \\

        byte[] data = new byte[2048];//缓冲区大小
        int size = 2048;
        ZipEntry entry = null;
        // Sets the library-wide default code page so that entry names stored in GB2312 decode
        // correctly; this global setting stays in force for later zip work in the process.
        Encoding gbk = Encoding.GetEncoding("gb2312");
        ZipConstants.DefaultCodePage = gbk.CodePage;//修改ZIP文件的显示编码格式，避免ICSharpCode.SharpZipLib.dll解压乱码

        using (ZipInputStream zipInput = new ZipInputStream(File.OpenRead(zipPath)))
        {
            while ((entry = zipInput.GetNextEntry()) != null)
            {

                //以防文件名乱码
                entry.IsUnicodeText = true;
                // Skips any entry whose resolved path falls outside the target folder, such as a
                // name that climbs out through ".." segments.
                if (!IsUnderFolder(parentPath, parentPath + entry.Name))
                {
                    continue;
                }
                if (entry.IsDirectory)//如果是文件夹，则在目录下创建文件架
                {
                    if (!Directory.Exists(parentPath + entry.Name))
                    {
                        Directory.CreateDirectory(parentPath + entry.Name);
                    }
                }
                else
                {
                    // An entry with an empty name gets no file.
                    if (entry.Name != string.Empty)
                    {
                        if (entry.Name.Contains("\\") || entry.Name.Contains("/"))
                        {
                            //有些文件在文件夹里面，就要把文件夹创建出来
                            string addFolderPath = Path.GetDirectoryName(parentPath + entry.Name);
                            if (!Directory.Exists(addFolderPath))
                            {
                                Directory.CreateDirectory(addFolderPath);
                            }
                        }

                        // File.Create overwrites an existing file. The loop reads in 2048-byte
                        // steps until Read returns 0, which marks the end of the current entry,
                        // not of the archive.
                        using (FileStream fs = File.Create(parentPath + entry.Name))
                        {
                            while (true)
                            {
                                size = zipInput.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    fs.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            fs.Close();
                        }
                    }
                }

            }
            zipInput.Close();
        }


        // True on reaching the end; a missing or unreadable archive throws out of the method
        // instead of returning false.
        return true;
    }

    /// <summary>
    /// Resolves both paths to absolute form and checks, ignoring case, that the target begins with
    /// the folder. "C:\out\" with "C:\out\..\x" resolves to "C:\out\" and "C:\x", so the check
    /// fails.
    /// </summary>
    private static bool IsUnderFolder(string folderPath, string targetPath)
    {
        string root = Path.GetFullPath(folderPath);
        string full = Path.GetFullPath(targetPath);
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    //数据md5 二进制转成string
    public static string GetDataMD5(byte[] data)
    {
        MD5CryptoServiceProvider MD5CSP = new MD5CryptoServiceProvider();
        byte[] bytResult = MD5CSP.ComputeHash(data, 0, data.Length);
        MD5CSP.Clear();
        string strTemp = "";
        for (int i = 0; i < bytResult.Length; i++)
        {
            // Each byte becomes two lowercase hex digits, and PadLeft restores a leading zero:
            // 0x0A gives "a", then "0a". The 16-byte MD5 result therefore yields 32 characters.
            strTemp += Convert.ToString(bytResult[i], 16).PadLeft(2, '0');
        }
        strTemp = strTemp.PadLeft(32, '0');
        return strTemp;
    }

    //计算文件的MD5值        
    public static string GetFileMD5(string file)
    {
        try
        {
            // FileShare.ReadWrite lets a file that is still open elsewhere be hashed. The "x2"
            // format yields the same lowercase 32-character form as GetDataMD5, so the two results
            // can be compared directly.
            FileStream fs = new FileStream(file, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(fs);
            fs.Close();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            // Any failure is rethrown as a plain Exception that carries only the inner message.
            throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
        }
    }

    /// <summary>
    /// Copies rather than moves. Each file in oPath is copied into nPath, overwriting any file with
    /// the same name, and then each subfolder is handled by recursion into a same-named folder.
    /// Nothing is removed from oPath, and exceptions reach the caller.
    /// </summary>
    public static void MoveFile(string oPath, string nPath)
    {
        string eMsg = "successful";
        try
        {
            if (!Directory.Exists(nPath))
                Directory.CreateDirectory(nPath);

            DirectoryInfo obsoleteDir = new DirectoryInfo(oPath);
            FileInfo[] filenames = obsoleteDir.GetFiles();

            foreach (FileInfo oldfile in filenames)
            {
                oldfile.CopyTo(nPath + "\\" + oldfile.Name, true);

            }
            DirectoryInfo upgradedDir = new DirectoryInfo(nPath);
            DirectoryInfo[] subDirectorys = obsoleteDir.GetDirectories();
            foreach (DirectoryInfo obsoleteSubDir in subDirectorys)
            {

                MoveFile(obsoleteSubDir.FullName, nPath + "\\" + obsoleteSubDir.Name);
            }

        }
        catch (Exception ex)
        {
            eMsg = ex.ToString();
            throw;
        }
    }

    //获取最新版本
    public static int getNewVersion()
    {
        string floderPath = GetExeFloderPath();

        // The path is Cache\config_version.txt beside the executable. An old copy is deleted first
        // so the read below can only see the freshly downloaded file.
        string fullPath = new System.IO.FileInfo(GetExeFloderPath() + "\\" + cacheName + "\\" + versionFileName).FullName;

        if (File.Exists(fullPath))
        {
            File.Delete(fullPath);
        }

        // The download result is not checked; if the download fails, the file is absent and
        // ReadAllText throws.
        HttpDownloadVersion(BravoRix.ConfigData.baseUrl + versionFileName, GetExeFloderPath() + "\\" + cacheName);

        BravoRix.ConfigTools configTools = new BravoRix.ConfigTools(File.ReadAllText(fullPath));

        if (File.Exists(fullPath))
        {
            File.Delete(fullPath);
        }

        // int.Parse throws if the value under the version key is not an integer.
        return int.Parse(configTools["编辑器版本号"]);
    }

    //获取当前版本
    public static int getCurrVersion()
    {
        string floderPath = GetExeFloderPath();

        // Reads the same version key from the local config.ini in the Cache folder, so its result
        // compares directly with getNewVersion.
        string fullPath = new System.IO.FileInfo(GetExeFloderPath() + "\\" + cacheName + "\\" + "config.ini").FullName;

        BravoRix.ConfigTools configTools = new BravoRix.ConfigTools(File.ReadAllText(fullPath));

        return int.Parse(configTools["编辑器版本号"]);
    }

    ///http下载文件
    public static bool HttpDownloadVersion(string url, string path)
    {
        // The file is named after versionFileName inside path, joined with a backslash;
        // getNewVersion builds the same path to read it back.
        string tempPath = path + "\\" + versionFileName;

        //创建本地文件写入流
        if (File.Exists(tempPath))
        {
            File.Delete(tempPath);
        }
        try
        {
            Stream fileStream = new FileStream(tempPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            HttpWebResponse response = request.GetResponse() as HttpWebResponse;

            Stream fStream = response.GetResponseStream();

            //写入本地文件

            byte[] bArr = new byte[1024];

            int size = fStream.Read(bArr, 0, bArr.Length);

            while (size > 0)
            {
                fileStream.Write(bArr, 0, size);
                size = fStream.Read(bArr, 0, bArr.Length);
            }

            fileStream.Close();

            fStream.Close();

            return true;
        }
        catch (System.Exception ex)
        {

            return false;
        }
    }


}
