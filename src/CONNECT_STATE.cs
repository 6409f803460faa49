using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Windows.Forms;

///<summary>
/// 连接状态。
/// </summary>
public enum CONNECT_STATE
{
    /// <summary>
    /// 未建立连接。
    /// </summary>
    CNT_STATE_UNCONNECT = 0,

    /// <summary>
    /// 已连接。
    /// </summary>
    CNT_STATE_CONNECT = 1,

    /// <summary>
    /// 连接断开。
    /// </summary>
    CNT_STATE_BREAK = 2,

    /// <summary>
    /// 连接失败。
    /// </summary>
    CNT_STATE_ERROR = 3,

    /// <summary>
    /// 建立连接成功。
    /// </summary>
    CNT_ESTABLISH_OK = 100,

    /// <summary>
    /// 建立连接失败。
    /// </summary>
    CNT_ESTABLISH_FAIL = 101
}
