using System.IO;

namespace BravoRix.Forms
{
    public static class FileObj
    {
        /// <summary>
        /// Copies a folder with all its files and subfolders to destDir, overwriting files that
        /// are already there.
        /// </summary>
        public static void CopyDir(string srcDir, string destDir)
        {
            Directory.CreateDirectory(destDir);
            foreach (string file in Directory.GetFiles(srcDir))
            {
                File.Copy(file, Path.Combine(destDir, Path.GetFileName(file)), false);
            }
            foreach (string dir in Directory.GetDirectories(srcDir))
            {
                CopyDir(dir, Path.Combine(destDir, Path.GetFileName(dir)));
            }
        }
    }
}
