// Game server stand-in, HTTP side (WellaTra.GameConfig.HOST, http://127.0.0.1:8020): platform gateway (server region, goods,
// QR pay that never gets paid), QR sign-in, log upload, server and role lists, update notice, version files, and the
// installer of the served app version that the update downloader fetches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

static class HttpSide
{
    const int QrLifeSeconds = 60;
    static readonly Dictionary<string, DateTime> orders = new Dictionary<string, DateTime>();
    static readonly Dictionary<string, int> qrPolls = new Dictionary<string, int>();

    static string Host { get { return "http://127.0.0.1:" + Program.HttpPort; } }

    public static void Start()
    {
        var l = new HttpListener();
        l.Prefixes.Add(Host + "/");
        l.Start();
        new Thread(() => { for (;;) { HttpListenerContext c = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => { try { Serve(c); } catch (Exception e) { Program.Log("HTTP error: " + e.Message); } }); } }) { IsBackground = true }.Start();
    }

    static void Serve(HttpListenerContext c)
    {
        string path = c.Request.Url.AbsolutePath;
        var q = c.Request.QueryString;
        byte[] body;
        using (var ms = new MemoryStream()) { c.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
        object json = null;
        string text = null;
        switch (path)
        {
            case "/gateway/ixrinia/serverlist/query.json":
                json = new { host = "127.0.0.1", port = Program.TcpPort.ToString(), status = 1, desp = "", serverlist_url = Host + "/ceshi/", resource_url = Host + "/pc" };
                break;
            case "/gateway/ixrinia/goods/goodslist.json":
                json = new[] { Goods(1, "60元宝", 60, 6), Goods(2, "300元宝", 300, 30), Goods(3, "月卡", 1, 30) };
                break;
            case "/gateway/ixrinia/order/qrcode/create.json":
                {
                    string sn = "SN" + DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 8);
                    lock (orders) orders[sn] = DateTime.Now;
                    json = new { status = 0, data = Host + "/pay/" + sn, sn = sn };
                    break;
                }
            case "/gateway/ixrinia/order/qrcode/status.json":
                {
                    // Billing stand-in: an order is never scanned or paid; it waits, then expires.
                    string sn = Field(body, "sn");
                    DateTime made;
                    bool waiting;
                    lock (orders) waiting = sn != null && orders.TryGetValue(sn, out made) && (DateTime.Now - made).TotalSeconds < QrLifeSeconds;
                    if (waiting) Thread.Sleep(1000);
                    json = new { status = waiting ? 0 : -2, sn = sn ?? "" };
                    break;
                }
            case "/qrlogin/generateQRCode4Login":
                {
                    string code = Guid.NewGuid().ToString("N");
                    lock (qrPolls) qrPolls[code] = 0;
                    json = new { ret = "ok", qrcode = code, qrimg = Host + "/qrlogin/img/" + code };
                    break;
                }
            case "/qrlogin/qrcodeLoginCheck":
                json = QrCheck(q["code"] ?? "");
                break;
            case "/AppServer/UploadFileServlet":
                json = new { success = SaveUpload(c.Request.ContentType, body) };
                break;
            case "/ceshi/":
            case "/ceshi/IPList11.txt":
                // serverId 100-199 = login server (taken when status != 1); the game server ServerListItem.State.LiuChang (1)
                json = new[] {
                    new { boNo = 101, ip1 = "127.0.0.1", port1 = Program.TcpPort.ToString(), ip2 = "", port2 = "0", serverName = "登录服务器", status = 0, recommend = 0, serverId = "101" },
                    new { boNo = 1, ip1 = "127.0.0.1", port1 = Program.TcpPort.ToString(), ip2 = "", port2 = "0", serverName = "本机服务器", status = 1, recommend = 1, serverId = Program.ServerId } };
                break;
            case "/Client/RequestServerList/":
                json = Roles(q["accountID"] ?? "");
                break;
            case "/Client/UpdateNotice/":
                json = new { content = "", endDeclare = "", flag = false, reason = "", title = "" };
                break;
            default:
                if (path.StartsWith("/pc/") && path.EndsWith("/res.txt")) text = Program.AppVersion + "\n" + Program.ResVersion;
                else if (path.StartsWith("/pc/") && path.EndsWith("/update.info")) text = "<FileList></FileList>";
                else if (path.StartsWith("/pc/") && path.EndsWith("_pc_exe/mldj-" + Program.AppVersionFull + ".exe")) text = "client installer " + Program.AppVersionFull;
                else if (path.StartsWith("/pc/") && Program.Www != null && !path.Contains("..") && File.Exists(Program.Www + path.Substring(3)))
                {
                    Reply(c, 200, File.ReadAllBytes(Program.Www + path.Substring(3)), "application/octet-stream");
                    return;
                }
                break;
        }
        Program.Log("HTTP " + c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " -> " + (json != null || text != null ? 200 : 404));
        if (json != null) Reply(c, 200, JsonSerializer.SerializeToUtf8Bytes(json), "application/json; charset=utf-8");
        else if (text != null) Reply(c, 200, Encoding.UTF8.GetBytes(text), "text/plain; charset=utf-8");
        else Reply(c, 404, new byte[0], "text/plain");
    }

    static void Reply(HttpListenerContext c, int status, byte[] data, string type)
    {
        c.Response.StatusCode = status;
        c.Response.ContentType = type;
        c.Response.ContentLength64 = data.Length;
        c.Response.OutputStream.Write(data, 0, data.Length);
        c.Response.Close();
    }

    static object Goods(int id, string name, int number, int price)
    {
        return new { goods_name = name, goods_number = number, goods_id = id.ToString(), goods_register_id = "goods." + id, goods_price = price,
            goods_icon = "", type = 1, goods_describe = name };
    }

    static string Field(byte[] body, string name)
    {
        try { JsonElement v; return JsonDocument.Parse(body).RootElement.TryGetProperty(name, out v) ? v.ToString() : null; }
        catch (JsonException) { return null; }
    }

    // QR sign-in of the local account (--uid): "polling" once (held ~1 s, the client re-polls at once), then "login"
    // with a fresh session token that the game server's token login accepts.
    static object QrCheck(string code)
    {
        int polls;
        lock (qrPolls)
        {
            if (!qrPolls.TryGetValue(code, out polls)) return new { ret = "expire", code = code };
            qrPolls[code] = polls + 1;
            if (polls > 0) qrPolls.Remove(code);
        }
        if (polls == 0)
        {
            Thread.Sleep(1000);
            return new { ret = "polling", code = code };
        }
        string sid = Guid.NewGuid().ToString("N");
        lock (World.Lock) World.SdkSessions[sid] = Program.Uid;
        string ext = JsonSerializer.Serialize(new { channel = "pc", version = Program.AppVersion });
        return new { ret = "login", code = code, cyid = Program.Uid, cysid = sid, ext = ext };
    }

    // The account's characters on this server (the roles list LoginUILogic.TryGetServerRoleList hands to Lua).
    static object Roles(string uid)
    {
        var roles = new List<object>();
        lock (World.Lock)
        {
            Account a;
            if (World.Accounts.TryGetValue(uid, out a))
                foreach (Character ch in a.Chars)
                    roles.Add(new { guid = ch.Guid.ToString(), name = World.Gbk.GetString(ch.Name), level = ch.Level, roleAttr = ch.RoleAttr, slot = ch.Slot });
        }
        return new[] { new { serverId = Program.ServerId, roles = roles } };
    }

    // Keeps the uploaded log zip (the "file" part of the multipart body) under uploads/ beside the program.
    static bool SaveUpload(string contentType, byte[] body)
    {
        int b = contentType != null ? contentType.IndexOf("boundary=") : -1;
        if (b < 0) return false;
        byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(b + 9).Trim('"'));
        string head = Encoding.ASCII.GetString(body);
        int name = head.IndexOf("filename=\"");
        if (name < 0) return false;
        string file = Path.GetFileName(head.Substring(name + 10, head.IndexOf('"', name + 10) - name - 10));
        int start = head.IndexOf("\r\n\r\n", name) + 4;
        int end = ((ReadOnlySpan<byte>)body).Slice(start).IndexOf(boundary);
        if (start < 4 || end < 0 || file == "") return false;
        string dir = Path.Combine(AppContext.BaseDirectory, "uploads");
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, file), ((ReadOnlySpan<byte>)body).Slice(start, end).ToArray());
        Program.Log("log upload kept: " + file + " (" + end + " bytes)");
        return true;
    }
}
