// The start: the player runs against the server stand-in (in this process) until the main player stands in the world (one
// boot per test run: the game's own statics outlive Player.Reset, so a second boot in the same process cannot log in).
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
    }
}
