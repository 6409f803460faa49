using System;
using System.IO;
using System.Security.Permissions;



namespace BravoRix.Tools
{
    // Create a new FileSystemWatcher and set its properties.
    class Watcher
    {
        // Keeps the watcher alive after Run returns.
        private static FileSystemWatcher watcher;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public static void Run(string path)
        {
            // The argument is replaced by ConfigData.basePath, so the watched folder always comes
            // from configuration.
            path = ConfigData.basePath;
            if (string.IsNullOrEmpty(path))
            {
                Console.WriteLine("请指定需要监听的路径");
                return;
            }

            if (!Directory.Exists(path))
            {
                Console.WriteLine("不存在的路径：" + path);
                return;
            }

            watcher = new FileSystemWatcher();
            watcher.Path = path;

            /* Watch for changes in LastAccess and LastWrite times, and
               the renaming of files or directories. */

            watcher.NotifyFilter
                = NotifyFilters.FileName | NotifyFilters.DirectoryName
                | NotifyFilters.LastWrite | NotifyFilters.LastAccess;

            watcher.Filter = "*.*";

            // Add event handlers.
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            watcher.Created += new FileSystemEventHandler(OnCreated);
            watcher.Deleted += new FileSystemEventHandler(OnDeleted);
            watcher.Renamed += new RenamedEventHandler(OnRenamed);

            // Begin watching.
            watcher.EnableRaisingEvents = true;
            // Subfolders are watched too, so cache keys can be full paths of nested files.
            watcher.IncludeSubdirectories = true;


            // Wait for the user to quit the program.
            Console.WriteLine("监听已启动，请按'q'键退出");
            // Blocks the calling thread until 'q' is read, or returns at once when there is no
            // console input (-1); the static field keeps the watcher alive.
            int key;
            while ((key = Console.Read()) != 'q' && key != -1)
            {

            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnChanged(object source, FileSystemEventArgs e)
        {
            reLoadFile(source, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnCreated(object source, FileSystemEventArgs e)
        {
            reLoadFile(source, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnDeleted(object source, FileSystemEventArgs e)
        {
            reLoadFile(source, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnRenamed(object source, RenamedEventArgs e)
        {
            reLoadFile(source, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void reLoadFile(object source, FileSystemEventArgs e)
        {
            FileSystemWatcher watcher = source as FileSystemWatcher;

            // A deletion drops the path from the cache. Changed, created and renamed paths are
            // read again into the cache.
            if (e.ChangeType == WatcherChangeTypes.Deleted)
            {
                //删除临时文件或者删除文件
                if (ConfigData.allFileCache.ContainsKey(e.FullPath))
                {
                    // A deleted path that was cached is dropped from the cache.
                    ConfigData.allFileCache.Remove(e.FullPath);
                }
            }
            else
            {
                try
                {
                    // Events are paused for the reload, and finally turns them back on even
                    // when the reload throws.
                    watcher.EnableRaisingEvents = false;
                    reLoadFile(e.FullPath);
                }
                catch (Exception)
                {

                }
                finally
                {
                    watcher.EnableRaisingEvents = true;
                }
            }
        }

        /// <summary>
        /// Builds a fresh FileCache from disk and stores it under the full path, replacing any
        /// earlier entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void reLoadFile(string path)
        {
            //核心代码
            string[] lines = FileUtil.ReadAllLines(path);
            string contentStr = FileUtil.loadTxt(path);
            FileCache fc = new FileCache();
            fc.setLines(lines);
            fc.setPath(path);
            fc.setContentStr(contentStr);
            // The file name is the text after the last separator, e.g. "C:\a\b.txt" gives "b.txt".
            string[] pathSplits = path.Split('\\', '/');
            fc.setFileName(pathSplits[pathSplits.Length - 1]);
            fc.isClearTrigger = true;
            fc.loadTriggerName();

            if (ConfigData.allFileCache.ContainsKey(path))
            {
                ConfigData.allFileCache[path] = (fc);
            }
            else
            {
                ConfigData.allFileCache.Add(path, fc);
            }

        }


    }
}
