// The PC platform SDK glue against the HTTP side of the server stand-in (GameConfig.HOST points at it), and the
// render config shipped in Data/Resources/Config; then their error paths, against a local server that answers as told.
// The QR sign-in reaching the game login with the stand-in's token is the start test's path (StartTests).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LitJson;
using UnityEngine;
using WellaTra;
using Xunit;

public class PlatformTests
{
    /// <summary>
    /// Every SDK callback result is collected here as parsed JSON. All access takes the lock, since
    /// callbacks and test code may run on different threads.
    /// </summary>
    static readonly List<JsonData> s_Results = new List<JsonData>();
    /// <summary>
    /// The request paths the local server has seen, added from its listener thread.
    /// </summary>
    static readonly List<string> s_Paths = new List<string>();
    /// <summary>
    /// The current test's responder maps a path with its query and the request body to the response
    /// text. It is swapped by UseHttp and read by the listener thread on each request.
    /// </summary>
    static Func<string, byte[], string> s_Answer;
    static readonly string s_Fake;

    static PlatformTests()
    {
        World.StartServer();
        // Binding port 0 lets the system pick a free port, which is read and then released for
        // HttpListener to take.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        s_Fake = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        HttpListener http = new HttpListener();
        http.Prefixes.Add(s_Fake + "/");
        http.Start();
        // One request at a time is served. The body is read in full, the path recorded, and
        // s_Answer's text written back. Being a background thread, it does not keep the test
        // process alive.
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
        // The callback is registered once for the class, and every result lands in s_Results.
        PlatformGame.game().initSDK(json => { lock (s_Results) s_Results.Add(JsonMapper.ToObject(json)); });
    }

    // The SDK's HTTP services: the server stand-in's, or (for the error paths) the local server answering as told.
    static void UseHttp(Func<string, byte[], string> answer = null)
    {
        GameConfig.HOST = answer == null ? World.Http : s_Fake;
        s_Answer = answer;
        // Clearing here means WaitFor and Codes see only results from the step that follows.
        lock (s_Results) s_Results.Clear();
    }

    static List<int> Codes()
    {
        lock (s_Results) return s_Results.ConvertAll(r => (int)r["state_code"]);
    }

    static JsonData WaitFor(int code)
    {
        // Up to 1000 rounds, each one frame of 0.02 s plus a 2 ms sleep, so it gives up after at
        // least 2 s of real time and 20 s of game time.
        for (int i = 0; i < 1000; i++)
        {
            lock (s_Results) { JsonData r = s_Results.Find(x => (int)x["state_code"] == code); if (r != null) return r; }
            Player.Frame(0.02f);
            Thread.Sleep(2);
        }
        // The timeout lists every code seen, to show what arrived instead.
        throw new TimeoutException("no result " + code + " in " + string.Join(",", Codes()));
    }

    [Fact]
    public void QRLoginExpiredGivesNoToken()
    {
        // QR generation succeeds, but every poll answers expire, which ends in 306.
        UseHttp((path, body) => path.Contains("generateQRCode4Login") ? "{\"ret\":\"0\",\"qrcode\":\"c2\",\"qrimg\":\"img\"}" : "{\"ret\":\"expire\",\"code\":\"c2\"}");
        PlatformGame.game().login();
        WaitFor(306);
        // An answer that is not JSON ends in 307 instead.
        UseHttp((path, body) => "not json");
        PlatformGame.game().login();
        WaitFor(307);
        Assert.DoesNotContain(300, Codes());
    }

    [Fact]
    public void HostAndGoodsFromTheGateway()
    {
        UseHttp();
        PlatformGame.game().getHost();
        Assert.Equal("3100", (string)WaitFor(1101)["data"]["port"]);
        PlatformGame.game().goodsData();
        // The goods result is fed back through SDKCallback, which fills GoodsDataManager.
        SDKCallback.Instance().onResult(WaitFor(800).ToJson());
        Assert.Equal(6.0, GoodsDataManager.GetGoodsByGoodsName("60元宝").getGoodsPrice());
        Assert.Equal("1", GoodsDataManager.GetGoodsByGoodsName("60元宝").getGoodsId());

        UseHttp((path, body) => "<html>busy</html>");
        PlatformGame.game().goodsData();
        SDKCallback.Instance().onResult(WaitFor(801).ToJson());
        // After the HTML answer fails with 801, the earlier goods are no longer found.
        Assert.Null(GoodsDataManager.GetGoodsByGoodsName("60元宝"));
    }

    [Fact]
    public void PayIsAnsweredUnpaid()
    {
        UseHttp();
        // Token check, server entry and game start give the SDK a signed-in role before any pay.
        PlatformGame.game().tokenVerify(true, "10001", "oid", "acc");
        PlatformGame.game().enterServer(1, "S1");
        PlatformGame.game().gameStarted("r1", "role", 10, "", 0, 0, 0);
        PlatformGame.game().pay(new Goods("60元宝", 60, "1", "goods.1", 6).setPushInfo("r1"), 0, 0);
        WaitFor(103);
        for (int i = 0; i < 150; i++) { Player.Frame(0.02f); Thread.Sleep(20); }   // three seconds of polls: never scanned, never paid
        Assert.Equal(new List<int> { 103 }, Codes());

        string order = null;
        UseHttp((path, body) =>
        {
            // The order request's body is kept, so its goods ID can be checked. Every other
            // request is answered with status -2.
            if (path.Contains("create.json")) { order = Encoding.UTF8.GetString(body); return "{\"status\":0,\"data\":\"http://qr/pay\",\"sn\":\"sn1\"}"; }
            return "{\"status\":-2,\"sn\":\"sn1\"}";
        });
        PlatformGame.game().pay(new Goods("gift", 60, "11", "g11", 6).setPushInfo("r1"), 0, 0);
        WaitFor(106);   // the order expired
        Assert.Equal("11", (string)JsonMapper.ToObject(order)["goods_id"]);

        PlatformGame.game().logout();
        PlatformGame.game().pay(new Goods("gift", 60, "11", "g11", 6), 0, 0);
        // After logout the refusal comes without any request to the order service.
        Assert.Equal(101, (int)WaitFor(101)["state_code"]);   // no signed-in user: refused before any order
    }

    [Fact]
    public void LogsZippedAndPosted()
    {
        byte[] upload = null;
        // The upload body is captured, and the refusal keeps the logs on disk.
        UseHttp((path, body) => { upload = body; return "{\"success\":false}"; });
        string logDir = Application.persistentDataPath + "/cmbilog";

        PlatformGame.game().gameEvent("10001");
        // These checks run right after TaskStop returns, relying on pending logs having been
        // posted by then.
        StopUploadTask();
        Assert.Contains("gameevent_new.log", ZipNames(upload));
        Assert.Contains(logDir + "/gameevent_new.log", Directory.GetFiles(logDir));   // refused: the logs stay for the next upload
        Assert.Empty(Directory.GetFiles(logDir, "*.zip"));

        UseHttp();   // the stand-in keeps the zip under uploads/
        string kept = Path.Combine(AppContext.BaseDirectory, "uploads");
        // The uploads folder is emptied first, so Assert.Single finds only this run's zip.
        Directory.CreateDirectory(kept);
        foreach (string f in Directory.GetFiles(kept)) File.Delete(f);
        StopUploadTask();
        // After the accepted upload the log folder is left empty.
        Assert.Empty(Directory.GetFiles(logDir));
        using (ZipArchive zip = ZipFile.OpenRead(Assert.Single(Directory.GetFiles(kept))))
            Assert.Contains("gameevent_new.log", new List<ZipArchiveEntry>(zip.Entries).ConvertAll(e => e.Name));
    }

    [Fact]
    public void QualityLevelFromShippedRenderConfig()
    {
        EngineEffectsInterface.InitEffectQualityConfig();
        SystemDetection.SystemDeviceDetection();   // device rating without a device SDK: level 3
        Assert.Equal((int)QualityLevel.High, PlayerPreferenceData.GameQualityLevel);
        Assert.Equal(30, PlayerPreferenceData.MaxPlayerNum);   // ShowActorCountEnable, high column of RenderConfigPC

        Directory.CreateDirectory(Application.streamingAssetsPath + "/Config");
        // The entry has two values where the shipped config has four.
        File.WriteAllText(Application.streamingAssetsPath + "/Config/PlatformTestsShort.txt", "[DefaultConfig]\nShowActorCountEnable = 1,2\n");
        ConfigParaser shortConfig = new ConfigParaser();
        shortConfig.InitConfig("PlatformTestsShort");
        EngineEffectsInterface.InitEngineEffectConfig(shortConfig, EngineEffectsInterface.defaultConfig);
        // Medium is chosen because 20 differs from the entry's own values, 1 and 2, so using the
        // short entry would show up.
        EngineEffectsInterface.SetQualitySaveData(QualityLevel.Medium);
        Assert.Equal(20, PlayerPreferenceData.MaxPlayerNum);   // an entry with fewer than four values is ignored
    }

    static void StopUploadTask()
    {
        // UploadTask is found by name through reflection, and TaskStop is called as a static
        // method with no arguments.
        typeof(PlatformGame).Assembly.GetType("WellaTra.UploadTask").GetMethod("TaskStop").Invoke(null, null);
    }

    static List<string> ZipNames(byte[] multipart)
    {
        // Latin1 maps each byte to one character, so string positions equal byte offsets in the
        // body.
        string text = Encoding.Latin1.GetString(multipart);
        // The zip starts at the local file header signature and ends before the last multipart
        // boundary, which follows a CRLF.
        int start = text.IndexOf("PK\u0003\u0004"), end = text.LastIndexOf("\r\n--");
        using (ZipArchive zip = new ZipArchive(new MemoryStream(multipart, start, end - start)))
            return new List<ZipArchiveEntry>(zip.Entries).ConvertAll(e => e.Name);
    }
}
