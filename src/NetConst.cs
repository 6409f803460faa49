/// <summary>
/// Shared compile-time constants: single-character separators and symbols, a numeric count of six,
/// and a two-letter tag string.
/// </summary>
public class NetConst
{
    public const int CNT_LENGTH_NUM = 6;

    public const char COM = ',';
    public const char DOT = '.';
    public const char VER = '|';
    public const char AND = '&';
    public const char JING = '#';
    public const char EQUAL = '=';
    public const char Jian = '-';
    public const char Bai = '%';
    public const char UNDER_LINE = '_';
    public const string NET_MAGIC_TAG = "UA";
}
