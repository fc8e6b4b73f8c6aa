// The start: the player runs against the server stand-in (in this process) until the main player stands in the world.
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class StartTests
{
    [Fact]
    public void PlayerReachesTheWorldAsTheServerSentIt()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int http = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var main = System.Reflection.Assembly.Load("Server").EntryPoint;
        new Thread(() => main.Invoke(null, new object[] { new[] { "3100", "--http", http.ToString() } })) { IsBackground = true }.Start();
        for (int i = 0; i < 50 && !Listening(http); i++) Thread.Sleep(100);

        Player.Reset();
        Boot.Setup("http://127.0.0.1:" + http);
        for (int i = 0; i < 40 && (ObjManager.Instance.PlayerCha == null || GameManager.gameManager.RunningScene == 0); i++) Boot.Run(30, 1f / 30);

        var me = ObjManager.Instance.PlayerCha;
        Assert.NotNull(me);
        Assert.Equal(Hand.RoleName, me.Name);
        Assert.Equal((long)LoginData.loginRoleList[0].guid, me.GetcharID());
        Assert.Equal(15, GameManager.gameManager.RunningScene);
        Application.Quit();
        Player.Frame(1f / 30);
        Player.Reset();
    }

    static bool Listening(int port)
    {
        try { using (new TcpClient("127.0.0.1", port)) return true; }
        catch (SocketException) { return false; }
    }
}
