/*
 * Holds one game server's entry, built from a dictionary of decoded JSON values. The constructor
 * reads each field by a key from JDefine and falls back to 0 or an empty string when a value is
 * absent. It logs the server and area names and builds an "IP:port" display text. The properties
 * are plain get/set wrappers over the private fields. CompareTo orders servers by ascending
 * priority, so sorting a list of them puts lower priority values first.
 */
using System;
using System.Collections.Generic;
using BravoRix.Tools;
using System.Web;
using JsonFx.Json;

public class ServerInfo : IComparable
{
    /// <summary>
    /// 服务器类型
    /// </summary>
    public enum enumServerType
    {
        /// <summary>
        /// 测试服
        /// </summary>
        test = 0,
        /// <summary>
        /// 正常服
        /// </summary>
        normal = 1
    }

    /// <summary>
    /// 服务器ID
    /// </summary>
    private int serverId;
    /// <summary>
    /// 服务器IP地址
    /// </summary>
    private string serverIp;
    /// <summary>
    /// 服务器Port
    /// </summary>
    private int serverPort;
    /// <summary>
    /// 服务器大区ID
    /// </summary>
    private int areaId;
    /// <summary>
    /// 服务器名称
    /// </summary>
    private string serverName;
    /// <summary>
    /// 服务器热度
    /// </summary>
    private int hotDegree;
    /// <summary>
    /// 玩家是否有服务器上的角色
    /// </summary>
    private bool hasUserInfo;
    /// <summary>
    /// 服务器地址显示文本（IP:端口）
    /// </summary>
    private string serverTxt;

    /// <summary>
    /// 服务器状态
    /// </summary>
    private int sverState;

    /// <summary>
    /// 是否新服
    /// </summary>
    private int isNewServer;

    /// <summary>
    /// 服务器排序
    /// </summary>
    private int priority; 

    /// <summary>
    /// 服务器类型
    /// </summary>
    private int serverType;

    /// <summary>
    /// 区名
    /// </summary>
    private string areaName;

    /// <summary>
    /// 区服排序
    /// </summary>
    private int areaPriority;

    public int ServerId
    {
        get { return serverId; }
        set { serverId = value; }
    }

    public string ServerIp
    {
        get { return serverIp; }
        set { serverIp = value; }
    }

    public int ServerPort
    {
        get { return serverPort; }
        set { serverPort = value; }
    }

    public int AreaId
    {
        get { return areaId; }
        set { areaId = value; }
    }

    public string ServerName
    {
        get { return serverName; }
        set { serverName = value; }
    }

    public int HotDegree
    {
        get { return hotDegree; }
        set { hotDegree = value; }
    }

    public bool HasUserInfo
    {
        get { return hasUserInfo; }
        set { hasUserInfo = value; }
    }

    public string ServerTxt
    {
        get { return serverTxt; }
        set { serverTxt = value; }
    }

    public int SverState
    {
        get { return sverState; }
        set { sverState = value; }
    }

    public int IsNewServer
    {
        get { return isNewServer; }
        set { isNewServer = value; }
    }

    public int Priority
    {
        get { return priority; }
        set { priority = value; }
    }

    public int ServerType
    {
        get { return serverType; }
        set { serverType = value; }
    }

    public string AreaName
    {
        get { return areaName; }
        set { areaName = value; }
    }

    public int AreaPriority
    {
        get { return areaPriority; }
        set { areaPriority = value; }
    }

    /// <summary>
    /// 构造方法
    /// </summary>
    /// <param name="jsonData"></param>
    public ServerInfo(Dictionary<string, Object> jsonData)
    {
        // Each TryGet call returns the given default when the key cannot be read, so a partial
        // entry still yields an object, with zeros and empty strings in place of missing data.
        ServerId = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_SERVERID, 0);
        ServerIp = JsonParseUtil.TryGetString(jsonData, JDefine.FIELD_SERVERIP, "");
        ServerPort = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_SERVERPORT, 0);
        ServerName = JsonParseUtil.TryGetString(jsonData, JDefine.FIELD_SERVERNAME, "");
        Debug.Log("ServerName: " + ServerName);
        SverState = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_SVERSTATE, 0);
        IsNewServer = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_ISNEWSERVER, 0); ;
        Priority = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_PRIORITY, 0);
        // The type is kept as the raw integer and is not converted to enumServerType, so any
        // number the data holds is accepted as it stands.
        ServerType = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_SERVERTYPE, 0);
        AreaName = JsonParseUtil.TryGetString(jsonData, JDefine.FIELD_AREANAME, "");
        Debug.Log("AreaName: " + AreaName);
        AreaPriority = JsonParseUtil.TryGetInt(jsonData, JDefine.FIELD_AREAPRIORITY, 0);

        ServerTxt = ServerIp + ":" + ServerPort;
    }

    /// <summary>
    /// 服务器排序
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public int CompareTo(object obj)
    {
        // The direct cast means comparing against anything other than a ServerInfo throws an
        // InvalidCastException instead of returning a value.
        ServerInfo si = (ServerInfo)obj;
        // The sign of the difference decides the order: priorities 3 and 5 give -2, so the server
        // with 3 sorts first, and equal priorities give 0.
        return (this.priority - si.priority);
    }
}
