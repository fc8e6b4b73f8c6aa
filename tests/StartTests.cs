// The start: the player runs against the server stand-in (in this process) until the main player stands in the world.
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class StartTests
{
    [Fact]
    public void PlayerReachesTheWorldAsTheServerSentIt()
    {
        World.StartServer();
        Player.Reset();
        File.Delete(Path.Combine(Player.DataFolder, "PlayerPrefs.txt")); // a fresh install: no last account or settings
        Boot.Setup(World.Http);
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
}
