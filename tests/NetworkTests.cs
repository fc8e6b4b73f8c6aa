// Game-server login, characters and server time: the game's ClientNetMng against the server stand-in through the native library — a refused
// login's message, the ping that syncs the server time, and choosing another role from the world (GameManager.ReChooseRole
// logs in again with the last account); login, character list and enter game: the start test.
using System.Text;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class NetworkTests
{
    [Fact]
    public void RefusedLoginShowsItsMessage()
    {
        ClientCha me = World.Enter();
        Assert.Equal("127.0.0.1", PlayerPreferenceData.LastServerIP); // the server the player chose: this machine
        string account = Encoding.UTF8.GetString(ClientNetMng.gameUID).TrimEnd('\0');
        try
        {
            // As ServerTopWindow's login does: the last server, the app's version, then the result's message box.
            int ret = ClientNetMng.SendLogin(account, "not-the-password", "", 3100, GameManager.AppVersion.GetServerVersion());
            LoginMessage.ShowLoginMessageBox(ret, 1);
            Assert.Equal((int)Games.GlobeDefine.enumErrorCode.ERR_LOGON_BAD_RESULT, ret);
            Assert.True(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MessageBox) && MessageBoxLogic.Instance().m_LabelText.text != ""));
            Assert.Equal("账号或密码错误", MessageBoxLogic.Instance().m_LabelText.text);
            Assert.Equal("提示", MessageBoxLogic.Instance().m_LabelTitle.text);
        }
        finally
        {
            // The refused login closed the game link: back to the login screen as the game does (ReLogin), the player logs in again.
            GameManager.gameManager.ReLogin();
            World.RunUntil(() => ServerChooseController.Instance() != null);
            ClientNetLogic.GetInstance().SetIsInGame(false); // the hand waits for this login, not the old session's flag
            new GameObject("Hand").AddComponent<Hand>();
            World.RunUntil(() => World.InWorld && ObjManager.Instance.PlayerCha != me, 900);
        }
    }

    // From the world back to the role list from the server, as the game's settings window does; another role is made there,
    // chosen and entered, then the first one again (where the other tests expect the world).
    [Fact]
    public void ReChooseRoleListsTheRolesAgainAndAnotherRoleEnters()
    {
        World.Enter();
        Assert.Equal("Tester2", ChooseRole("Tester2").Name);
        Assert.Equal(2, LoginData.loginRoleList.Count);
        Assert.Equal(Hand.RoleName, ChooseRole(Hand.RoleName).Name);
    }

    static ClientCha ChooseRole(string name)
    {
        ClientCha before = ObjManager.Instance.PlayerCha;
        LoginData.loginRoleList.Clear();
        GameManager.gameManager.ReChooseRole();
        ClientNetMng.SendCharListRequest();   // the game's Lua role window asks for the list
        Assert.True(World.RunUntil(() => RoleChooseController.Instance() != null && LoginData.loginRoleList.Count > 0));
        if (!LoginData.loginRoleList.Exists(r => r.name == name))
        {
            ClientNetMng.SendCreateChar(Encoding.UTF8.GetBytes(name), LoginData.loginRoleList.Count, 0, 1, null, 0);
            Assert.True(World.RunUntil(() => LoginData.loginRoleList.Exists(r => r.name == name)));
        }
        ClientNetMngForLua.SendSelectChar(LoginData.loginRoleList.FindIndex(r => r.name == name));
        Assert.True(World.RunUntil(() => World.InWorld && ObjManager.Instance.PlayerCha != before, 900));
        return ObjManager.Instance.PlayerCha;
    }

    [Fact]
    public void PingSetsTheServerTime()
    {
        World.Enter();
        object timer = typeof(EvveMex.TSingleton<>).MakeGenericType(TimerType).GetProperty("instance").GetValue(null);
        object sync = TimerType.GetField("timesync").GetValue(timer);
        sync.GetType().GetField("time_elapse").SetValue(sync, -1); // no sync yet
        TimerType.GetField("ServerTimeStamp").SetValue(timer, 0.0);

        TimerType.GetMethod("ReqTimeSync").Invoke(timer, new object[] { true });
        Assert.True(World.RunUntil(() => (ulong)TimerType.GetMethod("GetServerTimeMS").Invoke(timer, null) != 0)); // SyncTime ran
        Assert.InRange(UtilsForLua.GetServerTime(), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 1);
        Assert.InRange((int)TimerType.GetMethod("GetLag").Invoke(timer, null), 0, 1000);

        // With time slowed (as the skill-opening guide slows it) the server time still runs with the real clock.
        ulong before = (ulong)TimerType.GetMethod("GetServerTimeMS").Invoke(timer, null);
        var clock = System.Diagnostics.Stopwatch.StartNew();
        try { Time.timeScale = 0.1f; World.RunUntil(() => false, 30); }
        finally { Time.timeScale = 1f; }
        long ran = (long)((ulong)TimerType.GetMethod("GetServerTimeMS").Invoke(timer, null) - before);
        Assert.InRange(ran, 800, clock.ElapsedMilliseconds + 200);
    }

    // AIToolkit.GameTimer is internal to the game assembly.
    static readonly Type TimerType = typeof(GameManager).Assembly.GetType("AIToolkit.GameTimer");
}
