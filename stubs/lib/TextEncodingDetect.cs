// Stand-in for AutoIt.Common.TextEncodingDetect (not served here): tells a text's encoding from
// its bytes: a byte order mark, plain ASCII, valid UTF-8, else ANSI.
namespace AutoIt.Common
{
    /// <summary>
    /// Guesses the encoding of the first size bytes of a buffer. A null buffer or a zero size gives
    /// None. A UTF-8 or UTF-16 byte order mark is checked first. Otherwise a scan returns Ascii
    /// when every byte is below 0x80, Utf8Nobom when every high byte opens a complete
    /// lead-plus-continuation sequence, and Ansi at the first byte that breaks that. Unlike the
    /// library, which can guess BOM-less UTF-16, this stub never returns Utf16LeNoBom or
    /// Utf16BeNoBom.
    /// </summary>
    public class TextEncodingDetect
    {
        public enum Encoding
        {
            None,
            Ansi,
            Ascii,
            Utf8Bom,
            Utf8Nobom,
            Utf16LeBom,
            Utf16LeNoBom,
            Utf16BeBom,
            Utf16BeNoBom
        }

        public Encoding DetectEncoding(byte[] buffer, int size)
        {
            if (buffer == null || size == 0)
            {
                return Encoding.None;
            }
            if (size >= 3 && buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF)
            {
                return Encoding.Utf8Bom;
            }
            if (size >= 2 && buffer[0] == 0xFF && buffer[1] == 0xFE)
            {
                return Encoding.Utf16LeBom;
            }
            if (size >= 2 && buffer[0] == 0xFE && buffer[1] == 0xFF)
            {
                return Encoding.Utf16BeBom;
            }
            bool ascii = true;
            int i = 0;
            while (i < size)
            {
                byte b = buffer[i];
                if (b < 0x80)
                {
                    i++;
                    continue;
                }
                ascii = false;
                int follow = b > 0xF4 ? -1 : b >= 0xF0 ? 3 : b >= 0xE0 ? 2 : b >= 0xC2 ? 1 : -1;
                if (follow < 0)
                {
                    return Encoding.Ansi;
                }
                for (int k = 1; k <= follow; k++)
                {
                    if (i + k >= size || (buffer[i + k] & 0xC0) != 0x80)
                    {
                        return Encoding.Ansi;
                    }
                }
                i += follow + 1;
            }
            return ascii ? Encoding.Ascii : Encoding.Utf8Nobom;
        }
    }
}
