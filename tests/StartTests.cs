// The start: the player runs against the server stand-in (in this process) until the main player stands in the world.
using UnityEngine;
using Xunit;

[Collection("World")]
public class StartTests
{
    [Fact]
    public void PlayerReachesTheWorldAsTheServerSentIt()
    {
        var me = World.Enter();

        Assert.NotNull(me);
        Assert.Equal(Hand.RoleName, me.Name);
        Assert.Equal((long)LoginData.loginRoleList[0].guid, me.GetcharID());
        Assert.Equal(15, GameManager.gameManager.RunningScene);
    }
}
