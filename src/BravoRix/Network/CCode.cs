/*
 * Defines the numeric message codes sent to and from the server as shared Int16 values. They fall
 * into two groups: the older 30xxx/31xxx admin and data-reload codes, and the 21xxx/22xxx GM
 * commands. Most come in request/response pairs where the response code is the request code plus
 * one, as with GmLoginReq 21001 and GmLoginResp 21002. The fields are static but neither readonly
 * nor const, so any assignment changes the code that every user in the process sees.
 */
using System;


namespace BravoRix.Network
{
    class CCode
    {
        /// <summary>
        /// Int16 holds at most 32767, so every value here fits, but a literal above that would not
        /// compile without a wider type.
        /// </summary>
        public static Int16 dataReloadReq = 30001;//数据表重载请求
        public static Int16 dataReloadResp = 30002;//数据表重载响应

        public static Int16 dataReloadReqNew = 31001;//数据表重载请求
        public static Int16 dataReloadRespNew = 31002;//数据表重载响应
        public static Int16 upLoadSourceReq = 31003;
        public static Int16 upLoadSourceResp = 31004;

        //消息
        public static Int16 ADMIN_LOGIN_CLIENT = 31012;// 后台登陆
        public static Int16 ADMIN_LOGIN_SERVER = 31013;// 后台登陆返回
        public static Int16 ADMIN_MESSAGE_SERVER = 31077;//发送全服广播        
        public static Int16 ADMIN_PING_NODE_SERVER = 31010;//测试1          
        

        //新的命令
        public static Int16 GmLoginReq = 21001;//登录
        public static Int16 GmLoginResp = 21002;
        /// <summary>
        /// The 22xxx login pair sits apart from the 21xxx series and follows the same plus-one
        /// response rule.
        /// </summary>
        public static Int16 GmLoginReqNew = 22001;//登录
        public static Int16 GmLoginRespNew = 22002;
        public static Int16 GmStartServerReq = 21003;
        public static Int16 GmStartServerResp = 21004;
        public static Int16 GmStopServerReq = 21005;
        public static Int16 GmStopServerResp = 21006;
        public static Int16 GmGetAllChannelReq = 21007;
        public static Int16 GmGetAllChannelResp = 21008;
        public static Int16 GmGetAreaByChannelReq = 21009;
        public static Int16 GmGetAreaByChannelResp = 21010;
        public static Int16 AddManagerReq = 21011;//增加管理员
        public static Int16 AddManagerResp = 21012;
        public static Int16 DelManagerReq = 21013;//删除管理员
        public static Int16 DelManagerResp = 21014;
        public static Int16 GetManagerListReq = 21015;//获取管理员列表
        public static Int16 GetManagerListResp = 21016;
        public static Int16 GmStdoutReq = 21017;//发送广播
        public static Int16 GmStdoutResp = 21018;
        public static Int16 GmClearDBReq = 21019;//发送清除数据库
        public static Int16 GmClearDBResp = 21020;
        public static Int16 GmRechargeReq = 21021;//充值
        public static Int16 GmRechargeResp = 21022;
        /// <summary>
        /// Numbering jumps from 21022 to 21030 here, and the codes that follow keep the plus-one
        /// pairing from this new base.
        /// </summary>
        public static Int16 GmSetServerStatusReq = 21030;//设置版本状态
        public static Int16 GmSetServerStatusResp = 21031;
        public static Int16 GmGetServerStatusReq = 21032;//获取版本状态
        public static Int16 GmGetServerStatusResp = 21033;
        public static Int16 GmGetDropLogReq = 21034;//获取掉落记录
        public static Int16 GmGetDropLogResp = 21035;
        public static Int16 scriptEncryptReq = 21036;//脚本度端上传记录
        public static Int16 scriptEncryptResp = 21037;
        public static Int16 pullScriptsReq = 21038;//拉脚本
        public static Int16 pullScriptsResp = 21039;
        public static Int16 dataReloadRespNew2 = 21040;//重载脚本返回
        public static Int16 pullFileMd5Req = 21041;//获取单个md5文件
        public static Int16 pullFileMd5Resp = 21042;
    }
}
