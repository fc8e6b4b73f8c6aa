// The start, game-server login and characters: the player runs against the server stand-in (in this process) through login, character
// list and enter game until the main player stands in the world (one boot per test run: the game's own statics outlive
// Player.Reset, so a second boot in the same process cannot log in).
using System.Text;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class StartTests
{
    [Fact]
    public void PlayerReachesTheWorldAsTheServerSentIt()
    {
        var me = World.Enter();   // signed in by the SDK's QR flow on the stand-in's HTTP side, then its token logs in to the game server
        Assert.NotNull(me);
        Assert.False(SDKCallback.Instance().isTokenNull());
        Assert.Equal(Hand.RoleName, me.Name);
        Assert.Equal((long)LoginData.loginRoleList[0].guid, me.GetcharID());
        Assert.Equal(15, GameManager.gameManager.RunningScene);
        Assert.Equal("1001", Encoding.UTF8.GetString(ClientNetMng.serverID).TrimEnd('\0')); // the login answer
        Assert.Equal(0, ClientNetMng.GetSlotStatus());
        Assert.Equal(1, LoginData.loginRoleList[0].level); // the character list
        Assert.Equal(me.GetcharID(), ClientNetMng.GetInstance().clientCI.GetCharID()); // GC_INIT_CLIENTCI after enter game
        Assert.True(ClientNetLogic.GetInstance().IsInGame());
    }

    [Fact]
    public void ExceptionLeavesTheCrashReportInTheLogFile()
    {
        World.Enter();   // GameManager's Awake hooks StandaloneCrashReport and its LogManager child to the engine's log
        Debug.LogException(new InvalidOperationException("report me"));
        string log = File.ReadAllText(Directory.GetFiles(Application.temporaryCachePath, "GameLog*.txt").OrderBy(File.GetLastWriteTime).Last());
        Assert.Contains("[EXCEPTION]System.InvalidOperationException: report me", log);
        Assert.Contains("LogType : Exception\nCondition : System.InvalidOperationException: report me", log);   // the framed report
    }
}
