// The login screen's forced update: a server stand-in serving a newer app version stops the player at LoginUILogic's version gate,
// which starts the update downloader (stubs/Downloader, Downloader.exe beside the player) on the new client's installer and
// quits. The player runs as its own process from the test's output folder (the game's statics are one per process) on a copy
// of the data, against a second server stand-in process; the gate comes before any game-server login, so that server's TCP
// port is any free one.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void NewerAppVersionStartsTheDownloaderAndThePlayerQuits()
    {
        string bin = AppContext.BaseDirectory, dir = Directory.CreateTempSubdirectory("update").FullName;
        foreach (string sub in new[] { "Lua", "Resources", "StreamingAssets" })
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "Data", sub), "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(dir, "Data", Path.GetRelativePath(Path.Combine(bin, "Data"), f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int http = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (Process server = Run(Path.Combine(bin, "Server"), "0 --http " + http + " --app-version 9.0", bin))
        {
            try
            {
                while (!server.StandardOutput.ReadLine().Contains("listening")) { }
                Process player = Run(Path.Combine(bin, "Player"), "--frames 900 --http http://127.0.0.1:" + http + " --data " + Path.Combine(dir, "Data"), dir);
                string output = player.StandardOutput.ReadToEnd();   // to the end of the downloader too, which holds the same output
                Assert.True(player.WaitForExit(10000));
                Assert.Contains("AppVersion is not same remote:9.0.0 local:1.0.0", output);
                Assert.Contains("(Application.Quit)", output);
                Assert.True(File.Exists(Path.Combine(dir, "mldj-9.0.0.exe")));
            }
            finally
            {
                server.Kill(true);
                Directory.Delete(dir, true);
            }
        }
    }

    static Process Run(string program, string args, string folder)
    {
        return Process.Start(new ProcessStartInfo(program, args) { WorkingDirectory = folder, RedirectStandardOutput = true });
    }
}

// The login screen shown again (as on a return to login) while the platform gateway does not answer: the host lookup fails and the
// screen offers retry and exit. The player's engine runs in this process after the shared world; exit quits it, so it is reset after.
public class LoginHostFailureTests
{
    [Fact]
    public void HostLookupFailureRetriesOnRetryAndQuitsOnExit()
    {
        World.Enter();
        string host = WellaTra.GameConfig.HOST;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        WellaTra.GameConfig.HOST = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;   // nothing answers there
        probe.Stop();
        try
        {
            Player.LoadScene("Login");
            Assert.True(World.RunUntil(() => LoginUILogic.Instance() != null && LoginUILogic.Instance().m_ResDownloadTip.activeSelf, 300));
            LoginUILogic login = LoginUILogic.Instance();
            Assert.Equal("重试", login.LabelOk.text);
            Assert.Equal("退出游戏", login.LabelCancle.text);

            login.gameObject.SendMessage("OnDoDownload");   // retry: the lookup is asked again, fails again and the screen offers the same
            Assert.False(Player.QuitRequested);
            Assert.False(login.m_ResDownloadTip.activeSelf);
            Assert.True(World.RunUntil(() => login.m_ResDownloadTip.activeSelf, 300));

            login.gameObject.SendMessage("OnCancelDownload");   // exit
            Assert.True(Player.QuitRequested);
        }
        finally
        {
            WellaTra.GameConfig.HOST = host;
            Player.Reset();
        }
    }
}
