/*
 * Exercises start-up configuration: checkConfig with config.ini, initPath with platform.ini, the
 * version check against a local HTTP peer, and LoginForm.login against another. Each test gets its
 * own new temporary directory as the current directory. The relative ini files are written there
 * and deleted with it in Dispose, which first restores the previous directory.
 */
using System;
using System.IO;
using Xunit;

namespace BravoRix.Tests
{
    public class StartTests : IDisposable
    {
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bravorix-start-" + Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CheckConfigNeedsBasePathAndReadsTheUpdateUrl()
        {
            File.WriteAllText("config.ini", "UpdateUrl=http://127.0.0.1:1/\n");
            // config.ini alone is not enough: checkConfig fails until a base path has been saved,
            // then reads both values.
            Assert.False(ConfigData.checkConfig());

            SelectFile.saveBasePath("/engine/Engine/Resource/server_data");
            Assert.True(ConfigData.checkConfig());
            Assert.Equal("/engine/Engine/Resource/server_data", ConfigData.basePath);
            Assert.Equal("http://127.0.0.1:1/", ConfigData.baseUrl);
        }

        private const string platform = "ServerIp=127.0.0.1\nServerPort=21001\nGMServerIp=127.0.0.2\nGMServerPort=21002\n" +
            "ctrlserverIp=127.0.0.1\nctrlserverPort=21080\nnodeserverPort=21003\nisNoLogin=0\n" +
            "serverlist=http://127.0.0.1:21080/serverlist\nopen.login.url=http://127.0.0.1:21080/login\n";

        [Fact]
        public void InitPathReadsThePlatformSettingsAndRefusesAMalformedRefIp()
        {
            File.WriteAllText("platform.ini", platform + "RefIp=10.0.0.1-127.0.0.1#10.0.0.2-127.0.0.3\n");
            ConfigData.refipMap.Clear();
            ConfigData.initPath("platform.ini");
            Assert.Equal("127.0.0.1", ConfigData.reloadIp);
            Assert.Equal(21001, ConfigData.reloadPort);
            Assert.Equal("127.0.0.2", ConfigData.gmIp);
            Assert.Equal(21003, ConfigData.nodeserverPort);
            Assert.Equal("0", ConfigData.isNoLogin);
            Assert.Equal("http://127.0.0.1:21080/login", ConfigData.open_login_url);
            Assert.Equal("127.0.0.3", ConfigData.refipMap["10.0.0.2"]);
            // Only the node port changes, to 40003, showing initPath takes it afresh on each call.
            File.WriteAllText("platform.ini", platform.Replace("=21003", "=40003") + "RefIp=10.0.0.1-127.0.0.1\n");
            ConfigData.refipMap.Clear();
            ConfigData.initPath("platform.ini");
            Assert.Equal(40003, ConfigData.nodeserverPort);

            File.WriteAllText("platform.ini", platform + "RefIp=10.0.0.1\n");
            ConfigData.refipMap.Clear();
            Assert.Throws<IndexOutOfRangeException>(() => ConfigData.initPath("platform.ini"));
        }

        [Fact]
        public void VersionFromTheUpdateServerIsComparedWithTheLocalOne()
        {
            // served is captured by the handler, so each assignment changes the next response.
            // getNewVersion equals getCurrVersion only while served matches it.
            int served = 1;
            using (HttpPeer peer = new HttpPeer(request => request.Url.AbsolutePath == "/config_version.txt" ? "编辑器版本号=" + served : ""))
            {
                ConfigData.baseUrl = peer.Url;
                int current = UpdateTools.getCurrVersion();
                served = current;
                Assert.Equal(current, UpdateTools.getNewVersion());
                served = current + 1;
                Assert.NotEqual(current, UpdateTools.getNewVersion());
            }
        }

        [Fact]
        public void SignInFillsConfigDataAndAWrongPasswordIsRefused()
        {
            // Any password but "secret" gets code 1 with a message naming the account. Otherwise
            // gamever echoes the serverid query, so "v1" shows that serverId 1 was sent before the
            // reply's 7 replaced it.
            Func<System.Net.HttpListenerRequest, string> platformPeer = request =>
                request.QueryString["password"] != "secret" ? "{\"code\":1,\"msg\":\"wrong password for " + request.QueryString["account"] + "\"}"
                : "{\"code\":0,\"data\":{\"gamever\":\"v" + request.QueryString["serverid"] + "\",\"serverid\":7,\"account\":\"real-" + request.QueryString["account"] +
                  "\",\"balance\":\"99\",\"dbip\":\"127.0.0.1\",\"dbport\":3306,\"server\":{\"" + JDefine.FIELD_SERVERNAME + "\":\"s7\"}}}";
            using (HttpPeer peer = new HttpPeer(platformPeer))
            {
                ConfigData.open_login_url = peer.Url + "login";
                ConfigData.serverId = 1;
                Assert.Equal("wrong password for tester", LoginForm.login("tester", "nope"));

                Assert.Null(LoginForm.login("tester", "secret"));
                Assert.Equal("v1", ConfigData.gamevesion);
                Assert.Equal(7, ConfigData.serverId);
                Assert.Equal("real-tester", ConfigData.realAccountName);
                Assert.Equal("99", ConfigData.balance);
                Assert.Equal(3306, ConfigData.dbPort);
                Assert.Equal("s7", ConfigData.currentServer.ServerName);
                // The manager keeps the typed account name, while realAccountName takes the
                // reply's account.
                Assert.Equal("tester", Singleton<ServerModelMgr>.Instance.accountName);
            }
        }
    }
}
