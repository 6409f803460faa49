using System.Collections.Generic;
using BravoRix.Tools;

/// <summary>
/// One shared instance holds the server lists and login screen click state; all collections start
/// empty, never null.
/// </summary>
public class ServerModelMgr : Singleton<ServerModelMgr>
{
    /// <summary>
    /// 服务器列表
    /// </summary>
    public List<ServerInfo> allServerInfoList;

    /// <summary>
    /// 所有服务器列表
    /// </summary>
    public Dictionary<int, ServerInfo> allServerInfoDic;

    /// <summary>
    /// 区服务器
    /// </summary>
    public Dictionary<int, ZoneModeItemData> zoneServerDic;

    /// <summary>
    /// 玩家输入的账号名称
    /// </summary>
    public string accountName;

    /// <summary>
    /// 点击登陆状态
    /// </summary>
    public bool clickLoginStatus;

    /// <summary>
    /// 是否点击重连
    /// </summary>
    public bool clickReloadStatus;

    /// <summary>
    /// 是否点击进入游戏
    /// </summary>
    public bool clickOpenServerStatus;

    /// <summary>
    /// 是否点击准备关闭服务器
    /// </summary>
    public bool clickClosesServerStatus;

    /// <summary>
    /// 点击获取验证码的时间
    /// </summary>
    public double clickGetPhoneNoTime;

    /// <summary>
    /// 构造方法
    /// </summary>
    public ServerModelMgr()
    {
        // allServerInfoList and allServerInfoDic are separate containers, so code adding a server
        // must update each one it relies on.
        allServerInfoList = new List<ServerInfo>();
        allServerInfoDic = new Dictionary<int, ServerInfo>();
        zoneServerDic = new Dictionary<int, ZoneModeItemData>();
        accountName = "";
        clickLoginStatus = false;
        clickReloadStatus = false;
        clickOpenServerStatus = false;
        clickClosesServerStatus = false;
        // A time of 0 marks that no verification code request has been made yet.
        clickGetPhoneNoTime = 0;
    }
}

/// <summary>
/// Servers grouped under one zone key in zoneServerDic; the list starts empty so callers can add
/// without a null check.
/// </summary>
public class ZoneModeItemData
{
    public List<ServerInfo> serverList;

    /// <summary>
    /// 构造方法
    /// </summary>
    public ZoneModeItemData()
    {
        serverList = new List<ServerInfo>();
    }
}
