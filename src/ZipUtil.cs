/*
 * Loads text files with GBK as the default encoding and packs byte arrays into, or out of,
 * in-memory zip archives. compressZip stores the data as one unnamed entry, and unZip concatenates
 * the bytes of all entries, so a round trip returns the original bytes. Both log the error and
 * return null on failure, so callers must check for null.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;



public static class ZipUtil
{
    public static Encoding GBK;
    public static Encoding UTF8;
    public const int BUF_SIZE = 2048;
    public const string ZIP = "zip";

    /// <summary>
    /// Resolves both encodings once, for all later calls.
    /// </summary>
    static ZipUtil()
    {
        GBK = Encoding.GetEncoding("GBK");
        UTF8 = Encoding.UTF8;
    }

    /// 读取文本文件
    /// <param name="pathfile">带路径的文件名</param>
    /// <returns>如果含有数据，则返回数据流。否则返回null</returns>
    public static string loadTxt(string pathfile)
    {
        return loadTxt(pathfile, GBK);
    }

    /// 读取文本文件
    /// <param name="pathfile">带路径的文件名</param>
    /// <param name="encode">字符编码</param>
    /// <returns>如果含有数据，则返回数据流。否则返回null</returns>
    public static string loadTxt(string pathfile, Encoding encode)
    {
        // A missing file shows a message box and returns null instead of throwing.
        if (!File.Exists(pathfile))
        {
            System.Windows.Forms.MessageBox.Show("读取文件不存在：" + pathfile);
            return null;
        }

        string data = File.ReadAllText(pathfile, encode);

        return data;
    }

    /// 读取文本文件
    /// <param name="pathfile">带路径的文件名</param>
    /// <returns>如果含有数据，则返回数据流。否则返回null</returns>
    public static byte[] loadTxtTobytes(string pathfile)
    {
        if (!File.Exists(pathfile))
        {
            System.Windows.Forms.MessageBox.Show("读取文件不存在：" + pathfile);
            return null;
        }

        byte[] data = FileUtil.GetFileData(pathfile);
        return data;
    }
    /// 压缩字符串
    /// <param name="data">需要压缩的字符串</param>
    /// <returns>压缩后的字节数组</returns>
    public static byte[] compressZip(byte[] data)
    {
        MemoryStream memStream = null;
        ZipOutputStream zipStream = null;
        byte[] outByte = null;
        try
        {
            memStream = new MemoryStream();
            zipStream = new ZipOutputStream(memStream);
            // The entry name does not matter because unZip ignores names.
            ZipEntry ent = new ZipEntry("");
            zipStream.PutNextEntry(ent);
            zipStream.Write(data, 0, data.Length);
            // Close finishes the archive and its directory before the bytes are taken;
            // MemoryStream.ToArray still works after the stream is closed.
            zipStream.Close();
            outByte = memStream.ToArray();
            return outByte;
        }
        catch (Exception e)
        {
            BravoRix.Tools.Debug.LogError(e.Message);
        }
        return null;
    }


    /// 解压字符串
    /// <param name="data">需要解压的字符串</param>
    /// <returns>解压后的字符串</returns>
    public static byte[] unZip(byte[] data)
    {
        ZipInputStream zipStream = null;
        MemoryStream memStream = null;
        byte[] outByte = null;

        try
        {
            zipStream = new ZipInputStream(new MemoryStream(data));
            memStream = new MemoryStream();
            // Bytes of every entry are appended in order into one array.
            while (zipStream.GetNextEntry() != null)
            {
                byte[] buf = new byte[BUF_SIZE];
                int size;
                while ((size = zipStream.Read(buf, 0, BUF_SIZE)) != 0)
                {
                    memStream.Write(buf, 0, size);
                }
            }
            zipStream.Close();
            outByte = memStream.ToArray();
            return outByte;
        }
        catch (Exception e)
        {
            BravoRix.Tools.Debug.LogError(e.Message);
        }
        return null;
    }
}
