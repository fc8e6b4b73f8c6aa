// Jobs 14 and 15 as a player meets them in the newbie scene (entered through the server): NewbieLogic plays the opening cutscene
// through DramaAnimManager, its end goes to the server stand-in (CG_CUTSCENESKIPORFINISH) and starts the tutorial's main group.
using CinemaDirector;
using NewbieLogicScripts;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[Collection("Engine")]
public class CutsceneTests : IDisposable
{
    const int NewbieScene = 14, Town = 15, Opening = 35;

    static long Me { get { return (long)LoginData.loginRoleList[0].guid; } }

    static NewbieLogic EnterNewbieScene()
    {
        World.Enter();
        ChangeScene(NewbieScene);
        return Object.FindObjectOfType<NewbieLogic>();
    }

    // As a teleport asks: the client sends the change, the server sends the character there, the scene loads.
    static void ChangeScene(int scene)
    {
        ClientCI.GetClientCI().SendChangeScene(CG_ChangeScene.TYPE.ChangSceneOrLine, scene, 0, -1);
        Assert.True(World.RunUntil(() => GameManager.gameManager.RunningScene == scene && ObjManager.Instance.PlayerCha != null
            && (Object.FindObjectOfType<NewbieLogic>() != null) == (scene == NewbieScene)));
    }

    // Back to the town, where the other tests expect the world.
    public void Dispose()
    {
        if (World.InWorld && GameManager.gameManager.RunningScene == NewbieScene) ChangeScene(Town);
    }

    static T Item<T>(string path) where T : Component
    {
        Transform cutscene = DramaAnimManager.Instance.transform.Find("cutScnInit");
        return cutscene != null ? cutscene.Find(path).GetComponent<T>() : null;
    }

    static GUITexture Fade() { return Item<GUITexture>("Director Group/Fade Track/Fade In"); }

    static void Note(List<string> seen, bool now, string what)
    {
        if (now && !seen.Contains(what)) seen.Add(what);
    }

    [Fact]
    public void OpeningCutscenePlaysItsItemsInTimeOrderAndItsEndReachesTheServer()
    {
        NewbieLogic newbie = EnterNewbieScene();
        int reported = CutScenesSeen.Count(Me, Opening);
        List<string> seen = new List<string>();
        World.RunUntil(() =>
        {
            GUITexture fade = Fade();
            SetPositionEvent shot = Item<SetPositionEvent>("Main Camera Track Group/Shot Track/Shot");
            Note(seen, fade != null && fade.enabled, "fade in");
            Note(seen, fade != null && !fade.enabled && seen.Contains("fade in"), "fade done");
            Note(seen, shot != null && CutsceneInit.MainCamera.transform.position == shot.Position, "camera shot");
            Note(seen, CutScenesSeen.Count(Me, Opening) > reported, "reported");
            return seen.Contains("reported");
        });
        Assert.Equal(new[] { "fade in", "fade done", "camera shot", "reported" }, seen);
        World.RunUntil(() => false, 15);
        Assert.Equal(reported + 1, CutScenesSeen.Count(Me, Opening));
        Assert.False(DramaAnimManager.Instance.isPlayingCutscene);
        Assert.Same(newbie, NewbieLogic.instance); // OnCutSceneEnded started the tutorial
    }

    [Fact]
    public void TutorialStepsThroughItsGroupEachStepWaitingOnItsCondition()
    {
        NewbieLogic newbie = EnterNewbieScene();
        int reported = CutScenesSeen.Count(Me, 36);
        LogicGroup group = null;
        Assert.True(World.RunUntil(() => NewbieLogic.instance == newbie && (group = (LogicGroup)newbie.mainGroup).currentLogicIndex == 5));
        GameObject[] held = SceneObjHolder.Instance.AllSceneObj;
        Assert.False(held[0].activeSelf || held[2].activeSelf || held[3].activeSelf);
        Assert.Contains(ObjManager.Instance.allClientChaIdInScene.Values, o => ((ClientCha)o).objAttrID == 1505); // the CaiHua it talks to
        World.RunUntil(() => false, 30);
        Assert.IsType<WaitStoryDialogClose>(group.currentLogicImpl); // story 111 is up: the group waits for it to close

        StoryDialogLogic.StopStory(); // the Lua story dialog closes
        Assert.True(World.RunUntil(() => DramaAnimManager.Instance.isPlayingCutscene));
        Assert.IsType<PlayCutScene>(group.currentLogicImpl); // cutscene 36 plays: the group waits for its end
        Assert.True(World.RunUntil(() => group.currentLogicIndex == 10));
        Assert.Equal(reported + 1, CutScenesSeen.Count(Me, 36));
        Assert.True(held[0].activeSelf);
        World.RunUntil(() => false, 30);
        Assert.IsType<TickPlayerToEnterRegion>(group.currentLogicImpl); // waits for the player to reach the ShiJian

        ObjManager.Instance.PlayerCha.SetPositionPELRERA(93.48f, 68f); // the player gets there
        Assert.True(World.RunUntil(() => group.currentLogicIndex > 11));
        Assert.DoesNotContain(ObjManager.Instance.allClientChaIdInScene.Values, o => ((ClientCha)o).objAttrID == 1505); // Guide_RemoveCha
    }

    [Fact]
    public void SkipStopsTheTimelineWhereItIsAndEndsTheCutsceneAsTheNaturalEndDoes()
    {
        NewbieLogic newbie = EnterNewbieScene();
        int reported = CutScenesSeen.Count(Me, Opening);
        GUITexture fade = null;
        Assert.True(World.RunUntil(() => (fade = Fade()) != null && fade.enabled, 60));
        Vector3 shot = Item<SetPositionEvent>("Main Camera Track Group/Shot Track/Shot").Position;
        Assert.True(UIManager.Instance().IsUIShow(UIInfo.CutSceneSkip));

        DramaAnimManager.Instance.StopCurCutScene(); // the skip window's button (Lua CutSceneSkipLogic)
        Assert.False(fade.enabled); // the running fade stops with it
        World.RunUntil(() => false, 75); // past the shot and the end the timeline had ahead
        Assert.NotEqual(shot, CutsceneInit.MainCamera.transform.position);
        Assert.Equal(reported + 1, CutScenesSeen.Count(Me, Opening));
        Assert.False(UIManager.Instance().IsUIShow(UIInfo.CutSceneSkip));
        Assert.False(DramaAnimManager.Instance.isPlayingCutscene);
        Assert.Same(newbie, NewbieLogic.instance);
    }
}
