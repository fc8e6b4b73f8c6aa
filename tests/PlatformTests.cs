// Issue 14: the PC platform SDK glue against a local stand-in of its sign-in, billing and log services
// (GameConfig.HOST points at it), and the render config shipped in Data/Resources/Config; then their error
// paths. Not driven here: the game-server login with the token (SDKCallback.LoginAndShowMessage ->
// ClientNetMng.SendLoginALL through the native library) needs the server stand-in on port 3100.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using LitJson;
using UnityEngine;
using WellaTra;
using Xunit;

public class PlatformTests
{
    static readonly List<JsonData> s_Results = new List<JsonData>();
    static readonly List<string> s_Paths = new List<string>();
    static Func<string, byte[], string> s_Answer;

    static PlatformTests()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        GameConfig.HOST = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        HttpListener http = new HttpListener();
        http.Prefixes.Add(GameConfig.HOST + "/");
        http.Start();
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext c = http.GetContext();
                MemoryStream body = new MemoryStream();
                c.Request.InputStream.CopyTo(body);
                lock (s_Paths) s_Paths.Add(c.Request.Url.AbsolutePath);
                byte[] answer = Encoding.UTF8.GetBytes(s_Answer(c.Request.Url.PathAndQuery, body.ToArray()));
                c.Response.OutputStream.Write(answer, 0, answer.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
        PlatformGame.game().initSDK(json => { lock (s_Results) s_Results.Add(JsonMapper.ToObject(json)); });
    }

    static void Serve(Func<string, byte[], string> answer)
    {
        s_Answer = answer;
        lock (s_Results) s_Results.Clear();
    }

    static List<int> Codes()
    {
        lock (s_Results) return s_Results.ConvertAll(r => (int)r["state_code"]);
    }

    static JsonData WaitFor(int code)
    {
        for (int i = 0; i < 1000; i++)
        {
            lock (s_Results) { JsonData r = s_Results.Find(x => (int)x["state_code"] == code); if (r != null) return r; }
            Player.Frame(0.02f);
            Thread.Sleep(2);
        }
        throw new TimeoutException("no result " + code + " in " + string.Join(",", Codes()));
    }

    [Fact]
    public void QRLoginGivesTheGameLoginToken()
    {
        Serve((path, body) => path.Contains("generateQRCode4Login") ? "{\"ret\":\"0\",\"qrcode\":\"c1\",\"qrimg\":\"http://qr/img\"}"
            : "{\"ret\":\"login\",\"code\":\"c1\",\"cyid\":\"7001\",\"cysid\":\"sid9\",\"ext\":\"{\\\"channel\\\":\\\"2002\\\",\\\"version\\\":\\\"1.0.0\\\"}\"}");
        PlatformGame.game().login();
        JsonData ok = WaitFor(300);
        Assert.Equal(new List<int> { 303, 305, 300 }, Codes());

        SDKCallback.Instance().onResult(ok.ToJson());   // the game's dispatcher: LoginCallback -> DoLogin
        string validateInfo = (string)JsonMapper.ToObject(SDKCallback.Instance().token)["validateInfo"];
        Assert.Equal((string)ok["data"]["validateInfo"], validateInfo);
        Assert.Equal("2002", SDKCallback.Instance().channelId);
        string identity = Des("CHANGEME", validateInfo);
        Assert.Contains("\"uid\":\"7001\"", identity);
        Assert.Contains("\"token\":\"sid9\"", identity);
    }

    [Fact]
    public void QRLoginExpiredGivesNoToken()
    {
        Serve((path, body) => path.Contains("generateQRCode4Login") ? "{\"ret\":\"0\",\"qrcode\":\"c2\",\"qrimg\":\"img\"}" : "{\"ret\":\"expire\",\"code\":\"c2\"}");
        PlatformGame.game().login();
        WaitFor(306);
        Serve((path, body) => "not json");
        PlatformGame.game().login();
        WaitFor(307);
        Assert.DoesNotContain(300, Codes());
    }

    [Fact]
    public void HostAndGoodsFromTheGateway()
    {
        Serve((path, body) => path.Contains("serverlist/query.json")
            ? "{\"host\":\"127.0.0.1\",\"desp\":\"\",\"port\":\"3100\",\"serverlist_url\":\"u\",\"resource_url\":\"r\",\"status\":1}"
            : "[{\"goods_name\":\"gift\",\"goods_number\":60,\"goods_id\":11,\"goods_register_id\":\"g11\",\"goods_price\":6,\"goods_icon\":\"i\",\"type\":1,\"goods_describe\":\"d\"}]");
        PlatformGame.game().getHost();
        Assert.Equal("127.0.0.1", (string)WaitFor(1101)["data"]["host"]);
        PlatformGame.game().goodsData();
        SDKCallback.Instance().onResult(WaitFor(800).ToJson());
        Assert.Equal(6.0, GoodsDataManager.GetGoodsByGoodsName("gift").getGoodsPrice());
        Assert.Equal("11", GoodsDataManager.GetGoodsByGoodsName("gift").getGoodsId());

        Serve((path, body) => "<html>busy</html>");
        PlatformGame.game().goodsData();
        SDKCallback.Instance().onResult(WaitFor(801).ToJson());
        Assert.Null(GoodsDataManager.GetGoodsByGoodsName("gift"));
    }

    [Fact]
    public void PayIsAnsweredUnpaid()
    {
        int polls = 0;
        string order = null;
        Serve((path, body) =>
        {
            if (path.Contains("create.json")) { order = Encoding.UTF8.GetString(body); return "{\"status\":0,\"data\":\"http://qr/pay\",\"sn\":\"sn1\"}"; }
            return ++polls < 3 ? "{\"status\":0,\"sn\":\"sn1\"}" : "{\"status\":-2,\"sn\":\"sn1\"}";
        });
        PlatformGame.game().tokenVerify(true, "7001", "oid", "acc");
        PlatformGame.game().enterServer(1, "S1");
        PlatformGame.game().gameStarted("r1", "role", 10, "", 0, 0, 0);
        PlatformGame.game().pay(new Goods("gift", 60, "11", "g11", 6).setPushInfo("r1"), 0, 0);
        WaitFor(106);
        Assert.Equal(new List<int> { 103, 106 }, Codes());
        Assert.Equal("11", (string)JsonMapper.ToObject(order)["goods_id"]);

        PlatformGame.game().logout();
        PlatformGame.game().pay(new Goods("gift", 60, "11", "g11", 6), 0, 0);
        Assert.Equal(101, (int)WaitFor(101)["state_code"]);   // no signed-in user: refused before any order
    }

    [Fact]
    public void LogsZippedAndPosted()
    {
        byte[] upload = null;
        bool accept = false;
        Serve((path, body) => { upload = body; return accept ? "{\"success\":true}" : "{\"success\":false}"; });
        string logDir = Application.persistentDataPath + "/cmbilog";

        PlatformGame.game().gameEvent("10001");
        StopUploadTask();
        Assert.Contains("gameevent_new.log", ZipNames(upload));
        Assert.Contains(logDir + "/gameevent_new.log", Directory.GetFiles(logDir));   // refused: the logs stay for the next upload
        Assert.Empty(Directory.GetFiles(logDir, "*.zip"));

        accept = true;
        StopUploadTask();
        Assert.Contains("gameevent_new.log", ZipNames(upload));
        Assert.Empty(Directory.GetFiles(logDir));
    }

    [Fact]
    public void QualityLevelFromShippedRenderConfig()
    {
        EngineEffectsInterface.InitEffectQualityConfig();
        SystemDetection.SystemDeviceDetection();   // device rating without a device SDK: level 3
        Assert.Equal((int)QualityLevel.High, PlayerPreferenceData.GameQualityLevel);
        Assert.Equal(30, PlayerPreferenceData.MaxPlayerNum);   // ShowActorCountEnable, high column of RenderConfigPC

        Directory.CreateDirectory(Application.streamingAssetsPath + "/Config");
        File.WriteAllText(Application.streamingAssetsPath + "/Config/PlatformTestsShort.txt", "[DefaultConfig]\nShowActorCountEnable = 1,2\n");
        ConfigParaser shortConfig = new ConfigParaser();
        shortConfig.InitConfig("PlatformTestsShort");
        EngineEffectsInterface.InitEngineEffectConfig(shortConfig, EngineEffectsInterface.defaultConfig);
        EngineEffectsInterface.SetQualitySaveData(QualityLevel.Medium);
        Assert.Equal(20, PlayerPreferenceData.MaxPlayerNum);   // an entry with fewer than four values is ignored
    }

    static void StopUploadTask()
    {
        typeof(PlatformGame).Assembly.GetType("WellaTra.UploadTask").GetMethod("TaskStop").Invoke(null, null);
    }

    static List<string> ZipNames(byte[] multipart)
    {
        string text = Encoding.Latin1.GetString(multipart);
        int start = text.IndexOf("PK\u0003\u0004"), end = text.LastIndexOf("\r\n--");
        using (ZipArchive zip = new ZipArchive(new MemoryStream(multipart, start, end - start)))
            return new List<ZipArchiveEntry>(zip.Entries).ConvertAll(e => e.Name);
    }

    static string Des(string key, string hex)
    {
        using (DES des = DES.Create())
        {
            des.Key = Encoding.UTF8.GetBytes(key);
            return Encoding.UTF8.GetString(des.DecryptEcb(Convert.FromHexString(hex), PaddingMode.PKCS7));
        }
    }
}
