// Test helper: the game as the start program runs it (player/Boot), against the server stand-in running in this process.
using System.Net;
using System.Net.Sockets;
using UnityEngine;

static class World
{
    static int s_Http;

    public static string Http => "http://127.0.0.1:" + s_Http;

    // Starts the server stand-in once (TCP 3100, the port the client fixes; HTTP on a free port).
    public static void StartServer()
    {
        if (s_Http != 0) return;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        s_Http = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var main = System.Reflection.Assembly.Load("Server").EntryPoint;
        new Thread(() => main.Invoke(null, new object[] { new[] { "3100", "--http", s_Http.ToString() } })) { IsBackground = true }.Start();
        for (int i = 0; i < 50 && !Listening(s_Http); i++) Thread.Sleep(100);
    }

    // Boots from the first scene to the main player in scene 15, unless a booted world still stands.
    public static ClientCha Enter()
    {
        if (InWorld) return ObjManager.Instance.PlayerCha;
        StartServer();
        Player.Reset();
        File.Delete(Path.Combine(Player.DataFolder, "PlayerPrefs.txt")); // a fresh install: no last account or settings
        Boot.Setup(Http);
        for (int i = 0; i < 40 && !InWorld; i++) Boot.Run(30, 1f / 30);
        return ObjManager.Instance.PlayerCha;
    }

    public static bool InWorld => GameManager.gameManager != null && ObjManager.Instance.PlayerCha != null && GameManager.gameManager.RunningScene != 0;

    // Plays frames (paced to real time, so that the server's answers arrive) until the condition holds or the frames run out.
    public static bool RunUntil(System.Func<bool> done, int frames = 300)
    {
        for (int i = 0; i < frames && !done(); i += 5) Boot.Run(5, 1f / 30);
        return done();
    }

    // The player taps the button of that name under parent.
    public static void Tap(UnityEngine.GameObject parent, string button) { UICamera.Tap(parent.transform.Find(button).gameObject, UnityEngine.Vector2.zero); }

    static bool Listening(int port)
    {
        try { using (new TcpClient("127.0.0.1", port)) return true; }
        catch (SocketException) { return false; }
    }
}
