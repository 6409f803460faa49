/*
 * Chooses an encoding from a file's existing bytes and uses it to read and write text. getEncoding
 * reads the whole file through GetFileData and runs TextEncodingDetect over it; it picks UTF8 when
 * the detected kind ranks above Ascii and GBK otherwise, and UTF8 for a path that does not exist.
 * The read and write helpers pass that choice on to System.IO, so rewriting a file keeps the
 * encoding it already had. ReadAllLines reads through a temporary copy at a fixed path, and the
 * load helpers show a message box and return null for a missing file.
 */
using AutoIt.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

public static class FileUtil
{
	/// <summary>
	/// Encoding looked up by a name from StringTable, created once when the class is first used, so
	/// a name that cannot be resolved fails at that point.
	/// </summary>
	public static Encoding GBK = Encoding.GetEncoding(StringTable.Get(714));

	public static Encoding UTF8 = Encoding.UTF8;

	public const int BUF_SIZE = 2048;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static Encoding getEncoding(string path)
	{
		if (!File.Exists(path))
		{
			return FileUtil.UTF8;
		}
		byte[] data = FileUtil.GetFileData(path);
		TextEncodingDetect CharsetDetect = new TextEncodingDetect();
		TextEncodingDetect.Encoding code = CharsetDetect.DetectEncoding(data, data.Length);
		if (code > TextEncodingDetect.Encoding.Ascii)
		{
			return FileUtil.UTF8;
		}
		return FileUtil.GBK;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static byte[] GetFileData(string path)
	{
		// FileShare.ReadWrite allows reading while another process has the file open for writing;
		// an exception while reading is logged and yields null, and the finally block closes the
		// stream.
		FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		byte[] result;
		try
		{
			byte[] bb = new byte[fs.Length];
			fs.Read(bb, 0, (int)fs.Length);
			result = bb;
		}
		catch (Exception ex)
		{
			BravoRix.Tools.Debug.Log(ex.Message);
			result = null;
		}
		finally
		{
			if (fs != null)
			{
				fs.Close();
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string[] ReadAllLines(string pathfile)
	{
		Encoding code = FileUtil.getEncoding(pathfile);
		string newfile = StringTable.Get(658);
		if (File.Exists(newfile))
		{
			File.Delete(newfile);
		}
		// The copy is read instead of the original and then removed; any copy left at that path is
		// deleted first so File.Copy does not fail on an existing target.
		File.Copy(pathfile, newfile);
		string[] result = File.ReadAllLines(newfile, code);
		try
		{
			File.Delete(newfile);
		}
		catch (Exception)
		{
			// If the delete fails, the copy's attribute text is searched for a table string, and
			// when it is found the attributes are reset to Normal before one more delete.
			if (File.GetAttributes(newfile).ToString().IndexOf(StringTable.Get(676)) != -1)
			{
				File.SetAttributes(newfile, FileAttributes.Normal);
			}
			File.Delete(newfile);
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void WriteAllLines(string pathfile, string[] contents)
	{
		// Null or empty contents leave the file untouched; otherwise the encoding is detected from
		// the existing file before it is overwritten.
		if (contents == null || contents.Length == 0)
		{
			return;
		}
		File.WriteAllLines(pathfile, contents, FileUtil.getEncoding(pathfile));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void WriteText2File(string pathfile, string text)
	{
		// Writes only over an existing file; a missing path shows a message and writes nothing.
		if (!File.Exists(pathfile))
		{
			MessageBox.Show(StringTable.Get(696) + pathfile);
			return;
		}
		File.WriteAllText(pathfile, text, FileUtil.getEncoding(pathfile));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string loadTxt(string pathfile)
	{
		return FileUtil.loadTxt(pathfile, FileUtil.getEncoding(pathfile));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string loadTxt(string pathfile, Encoding encode)
	{
		if (!File.Exists(pathfile))
		{
			MessageBox.Show(StringTable.Get(696) + pathfile);
			return null;
		}
		string content = File.ReadAllText(pathfile, encode);
		return content;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static byte[] loadTxtTobytes(string pathfile)
	{
		if (!File.Exists(pathfile))
		{
			MessageBox.Show(StringTable.Get(696) + pathfile);
			return null;
		}
		return File.ReadAllBytes(pathfile);
	}

	/// <summary>
	/// Depth-first walk: it adds baseDir's own files, then recurses into each subdirectory,
	/// appending everything to fileList. A path that is a file is added as it is, and a path that
	/// is neither adds nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void getAllFilePath(string baseDir, List<string> fileList)
	{
		if (Directory.Exists(baseDir))
		{
			string[] files = Directory.GetFiles(baseDir);
			string[] directorys = Directory.GetDirectories(baseDir);
			if (files != null || files.Length != 0)
			{
				int i = 0;
				int len = files.Length;
				while (i < len)
				{
					fileList.Add(files[i]);
					i++;
				}
			}
			if (directorys != null && directorys.Length != 0)
			{
				for (int i = 0; i < directorys.Length; i++)
				{
					FileUtil.getAllFilePath(directorys[i], fileList);
				}
			}
		}
		else
		{
			if (File.Exists(baseDir))
			{
				fileList.Add(baseDir);
			}
		}
	}

	/// <summary>
	/// Cuts str into pieces of len chars, with the last piece holding the remainder: a length of 10
	/// with len 4 yields pieces of 4, 4 and 2 chars, because len is clamped to what is left before
	/// each cut.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string[] getStrArray(string str, int len)
	{
		List<string> list = new List<string>();
		double value = (double)str.Length;
		int strArrays = int.Parse(Math.Ceiling(value / (double)len).ToString());
		for (int i = 0; i < strArrays; i++)
		{
			len = ((len < str.Length) ? len : str.Length);
			list.Add(str.Substring(0, len));
			str = str.Substring(len, str.Length - len);
		}
		return list.ToArray();
	}
}
