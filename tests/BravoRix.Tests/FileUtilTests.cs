/*
 * Checks that FileUtil reads text correctly whether it was written as UTF-8 without a byte-order
 * mark or as GBK, judging the encoding from the bytes alone. It also checks that ZipUtil shrinks
 * repetitive data and restores it exactly.
 */
using System.IO;
using System.Text;
using Xunit;

namespace BravoRix.Tests
{
    public class FileUtilTests
    {
        [Fact]
        public void ReadsUtf8AndGbkFilesByTheirBytes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bravorix-fileutil-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string utf8 = Path.Combine(dir, "utf8.txt");
            string gbk = Path.Combine(dir, "gbk.txt");
            // UTF8Encoding(false) writes no byte-order mark, so getEncoding has only the byte
            // content to go by.
            File.WriteAllText(utf8, "物品=1\r\n怪物=2", new UTF8Encoding(false));
            File.WriteAllText(gbk, "物品=1\r\n怪物=2", Encoding.GetEncoding("GBK"));

            Assert.Equal(Encoding.UTF8, FileUtil.getEncoding(utf8));
            Assert.Equal(new[] { "物品=1", "怪物=2" }, FileUtil.ReadAllLines(utf8));
            Assert.Equal(FileUtil.GBK, FileUtil.getEncoding(gbk));
            Assert.Equal(new[] { "物品=1", "怪物=2" }, FileUtil.ReadAllLines(gbk));
            // Unlike ReadAllLines, loadTxt is expected to return the whole text with its \r\n
            // kept.
            Assert.Equal("物品=1\r\n怪物=2", FileUtil.loadTxt(gbk));
        }

        [Fact]
        public void CompressedDataReadsBack()
        {
            // Padding to 5000 characters with 'x' makes the data highly repetitive, so the
            // compressed form is expected to be shorter.
            byte[] data = Encoding.UTF8.GetBytes("server_data/Gene/setup.dat=0123456789abcdef\n".PadRight(5000, 'x'));
            byte[] zip = ZipUtil.compressZip(data);
            Assert.NotNull(zip);
            Assert.True(zip.Length < data.Length);
            Assert.Equal(data, ZipUtil.unZip(zip));
        }
    }
}
