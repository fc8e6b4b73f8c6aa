// Game server stand-in (a game's server is not rebuilt): TCP game server for the native client library on 127.0.0.1 plus the HTTP side the client fetches.
// Usage: Server [tcpPort=3100] [--http 8020 (0 = off)] [--server-id 1001] [--app-version 1.0] [--res-version 0.0]
//        [--uid 10001 (QR sign-in account)] [--max-players 100 (more are queued)] [--www DIR (extra files under /pc/)]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Program
{
    public static int TcpPort = 3100, HttpPort = 8020, MaxPlayers = 100;
    public static string ServerId = "1001", AppVersion = "1.0", ResVersion = "0.0", Uid = "10001", Www;
    public static readonly System.Diagnostics.Stopwatch Clock = System.Diagnostics.Stopwatch.StartNew();

    // The app version without its patch part, packed as AppVersion does (chief*10000 + secondary*100).
    public static int AppVersionExceptPatch
    {
        get
        {
            string[] v = AppVersion.Split('.');
            return int.Parse(v[0]) * 10000 + (v.Length > 1 ? int.Parse(v[1]) * 100 : 0);
        }
    }

    // The app version as the client names it (chief.secondary.patch), e.g. 9.0 -> 9.0.0.
    public static string AppVersionFull { get { return string.Join(".", (AppVersion + ".0.0").Split('.'), 0, 3); } }

    static int Main(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i], v = i + 1 < args.Length ? args[i + 1] : "";
            switch (a)
            {
                case "--http": HttpPort = int.Parse(v); i++; break;
                case "--server-id": ServerId = v; i++; break;
                case "--app-version": AppVersion = v; i++; break;
                case "--res-version": ResVersion = v; i++; break;
                case "--uid": Uid = v; i++; break;
                case "--max-players": MaxPlayers = int.Parse(v); i++; break;
                case "--www": Www = v; i++; break;
                default: TcpPort = int.Parse(a); break;
            }
        }
        var tcp = new TcpListener(IPAddress.Loopback, TcpPort);
        tcp.Start();
        TcpPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
        if (HttpPort > 0) HttpSide.Start();
        Log("listening tcp=" + TcpPort + " http=" + HttpPort);
        for (;;)
        {
            TcpClient c = tcp.AcceptTcpClient();
            new Thread(new Session(c).Run) { IsBackground = true }.Start();
        }
    }

    public static void Log(string s)
    {
        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s);
    }
}
