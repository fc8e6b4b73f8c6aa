// Cutscenes and the tutorial as a player meets them in the newbie scene (entered through the server): NewbieLogic plays the opening cutscene
// through DramaAnimManager, its end goes to the server stand-in (CG_CUTSCENESKIPORFINISH) and starts the tutorial's main group,
// which runs to its end; and a cutscene started in the town, which plays in its own scene.
using CinemaDirector;
using NewbieLogicScripts;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[Collection("Engine")]
public class CutsceneTests : IDisposable
{
    const int NewbieScene = 14, Town = 15, Opening = 35, Online = 7, CutsceneMirror = 100;
    readonly List<string> thrown = new List<string>();

    void Thrown(string message, string stack, LogType type)
    {
        if (type == LogType.Exception) thrown.Add(message + "\n" + stack);
    }

    static long Me { get { return (long)LoginData.loginRoleList[0].guid; } }

    // Enters the world (booted once per test process) and notes what throws from here on.
    void EnterWorld()
    {
        World.Enter();
        Application.logMessageReceived += Thrown;
    }

    NewbieLogic EnterNewbieScene()
    {
        EnterWorld();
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
        Application.logMessageReceived -= Thrown;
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
        ClientCha hero = ObjManager.Instance.PlayerCha;
        Assert.Equal(hero.maxHitPoint, hero.hitPoint); // the tutorial's hero starts at full health
    }

    // The tutorial's main group from its first step to its last, each waiting on its condition: a story closed, the player in a
    // region, the ShiJian's clips, each monster wave killed, the boss raged (cutscene 50, the real boss in its place) and killed,
    // the cutscenes ended; the last selects the created role again and the server sends it to the town.
    [Fact]
    public void TutorialStepsThroughItsGroupEachStepWaitingOnItsCondition()
    {
        NewbieLogic newbie = EnterNewbieScene();
        // The newbie scene is a new role's: its end selects the role created (noted at creation; another test's relogin forgets it).
        GameManager.gameManager.PlayerDataPool.CreateRoleSlot = LoginData.loginRoleList[0].slot;
        int reported = CutScenesSeen.Count(Me, 36);
        LogicGroup group = null;
        Assert.True(World.RunUntil(() => NewbieLogic.instance == newbie && (group = (LogicGroup)newbie.mainGroup).currentLogicIndex == 5));
        ClientCha player = ObjManager.Instance.PlayerCha; // hurt below a fifth, the player is healed to half, the maximum kept
        float max = player.maxHitPoint;
        player.GetClientCI().SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_HP, (int)(max * 0.1f), -1);
        World.RunUntil(() => false, 1);
        Assert.Equal(new[] { max, (int)(max * 0.5f) }, new[] { player.maxHitPoint, player.hitPoint });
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
        Animation camera = newbie.allTagedObjs["Xinshoucun_ShiJian_Camera"].GetComponent<Animation>();
        Assert.True(World.RunUntil(() => camera.IsPlaying("camera_chuchang_02"), 60)); // the ShiJian and its camera play their clips
        Assert.True(World.RunUntil(() => group.currentLogicIndex == 14, 120));
        Assert.False(camera.gameObject.activeSelf);
        Assert.True(newbie.allTagedObjs["ShiJian"].GetComponent<Animation>().IsPlaying("idle02"));
        StoryDialogLogic.StopStory(); // story 112
        Assert.True(World.RunUntil(() => group.currentLogicIndex == 16));
        World.RunUntil(() => false, 15);
        Assert.IsType<TickPlayerToEnterRegion>(group.currentLogicImpl); // waits for the player to walk into the ShiJian
        ObjManager.Instance.PlayerCha.SetPositionPELRERA(93f, 75f);

        int[] reportedLater = { CutScenesSeen.Count(Me, 37), CutScenesSeen.Count(Me, 50), CutScenesSeen.Count(Me, 38), CutScenesSeen.Count(Me, 30) };
        foreach (int wave in new[] { 22, 25, 28 }) // three waves, each waited on until the player has killed it
        {
            Assert.True(World.RunUntil(() => group.currentLogicIndex == wave));
            Assert.Equal(2, Foes().Count);
            Fight(group, wave, wave == 22); // the first by the attack button, the others by the first skill
        }
        Assert.True(World.RunUntil(() => group.currentLogicIndex == 37, 300)); // cutscene 37, then the boss and the chair NPC
        Assert.Equal(2368, Foes().Single().objAttrID);
        Fight(group, 37); // hit below 60% the boss rages: cutscene 50 and the real boss in its place, which the player kills
        Assert.Equal(new[] { reportedLater[0] + 1, reportedLater[1] + 1 }, new[] { CutScenesSeen.Count(Me, 37), CutScenesSeen.Count(Me, 50) });
        Assert.True(World.RunUntil(() => group.currentLogicIndex == 45, 300)); // the chair goes with the second group; the boss slowed, cutscene 38, story 113
        Assert.Equal(1, ObjManager.Instance.allClientChaIdInScene.Count);
        StoryDialogLogic.StopStory();
        // Cutscene 30, then the last step selects the created role again and the server sends it to the town.
        Assert.True(World.RunUntil(() => GameManager.gameManager.RunningScene == Town && ObjManager.Instance.PlayerCha != null, 300));
        Assert.Null(Object.FindObjectOfType<NewbieLogic>());
        Assert.Equal(new[] { reportedLater[2] + 1, reportedLater[3] + 1 }, new[] { CutScenesSeen.Count(Me, 38), CutScenesSeen.Count(Me, 30) });
        Assert.Empty(thrown);
    }

    // A scene change while a cutscene plays destroys the manager with the scene; its OnDestroy ends the cutscene (cameras and
    // name boards back) and nothing throws, though the main camera's controller went with the scene first.
    [Fact]
    public void LeavingTheSceneWhileACutscenePlaysEndsItWithTheManager()
    {
        EnterNewbieScene();
        DramaAnimManager manager = DramaAnimManager.Instance;
        int reported = CutScenesSeen.Count(Me, Opening);
        GUITexture fade = null;
        Assert.True(World.RunUntil(() => (fade = Fade()) != null && fade.enabled, 60));
        ChangeScene(Town);
        Assert.False(manager); // destroyed with the newbie scene
        Assert.False(manager.isPlayingCutscene);
        Assert.True(World.RunUntil(() => CutScenesSeen.Count(Me, Opening) == reported + 1)); // reported with the cutscene's own id
        Assert.Empty(thrown);
    }

    // The foes the player stands against (living characters of another camp).
    static List<ClientCha> Foes()
    {
        ClientCha me = ObjManager.Instance.PlayerCha;
        return ObjManager.Instance.allClientChaIdInScene.Values.Cast<ClientCha>().Where(c => !c.IsDie() && ClientCha.IsEnemy(me, c)).ToList();
    }

    // The player fights as a player does until the group has gone past the step: walks up to a foe and presses the skill bar's
    // first skill (or its attack button).
    static void Fight(LogicGroup group, int step, bool attack = false)
    {
        Assert.True(World.RunUntil(() =>
        {
            ClientCha foe = Foes().FirstOrDefault();
            if (foe != null)
            {
                ObjManager.Instance.PlayerCha.SetPositionPELRERA(foe.transform.position.x, foe.transform.position.z - 1.5f);
                NewBieSkillBarLogic bar = NewBieSkillBarLogic.Instance();
                UICamera.Tap(attack ? bar.m_SkillAttackBt : bar.m_Skill1Bt, Vector2.zero);
            }
            return group.currentLogicIndex > step;
        }, 600));
    }

    // In the town (a world scene) a cutscene first asks the server for its own scene, a cutscene mirror (type 110), and waits: the
    // mirror plays on the level that stands, reloaded in place, so the manager keeps the cutscene it has loaded and plays it once
    // the reload is done; its end goes to the server and leaves the mirror for the town, in place again. A skipped one is reported
    // and left the same way.
    [Fact]
    public void OnlineCutscenePlaysInItsOwnSceneAndEndsBackInTheTown()
    {
        EnterWorld();
        DramaAnimManager manager = DramaAnimManager.Instance;
        int reported = CutScenesSeen.Count(Me, Online);
        List<string> seen = new List<string>();
        manager.StartPlayCutScene(Online, -1); // as the game's Lua (UtilsForLua.PlayDramaAnim) and the scene's entry do
        Assert.True(World.RunUntil(() =>
        {
            GUITexture fade = Fade();
            SetPositionEvent shot = Item<SetPositionEvent>("Main Camera Track Group/Shot Track/Shot");
            Note(seen, GameManager.gameManager.RunningScene == CutsceneMirror, "in its scene");
            Note(seen, fade != null && fade.enabled && GameManager.gameManager.RunningScene == CutsceneMirror, "fade in");
            Note(seen, shot != null && CutsceneInit.MainCamera.transform.position == shot.Position, "camera shot");
            Note(seen, CutScenesSeen.Count(Me, Online) > reported, "reported");
            Note(seen, seen.Contains("reported") && GameManager.gameManager.RunningScene == Town && ObjManager.Instance.PlayerCha != null, "in the town");
            return seen.Contains("in the town");
        }, 240));
        Assert.Equal(new[] { "in its scene", "fade in", "camera shot", "reported", "in the town" }, seen);
        Assert.Same(manager, DramaAnimManager.Instance);

        manager.StartPlayCutScene(Online, -1);
        GUITexture fading = null;
        Assert.True(World.RunUntil(() => (fading = Fade()) != null && fading.enabled, 90));
        manager.StopCurCutScene(); // the skip window's button
        Assert.True(World.RunUntil(() => CutScenesSeen.Count(Me, Online) == reported + 2 && GameManager.gameManager.RunningScene == Town
            && ObjManager.Instance.PlayerCha != null, 90));
        Assert.Same(manager, DramaAnimManager.Instance);
        Assert.Empty(thrown);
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

    // A camera drama, as SceneLogic plays drama 3 on entering scene 28, ends at its clip's end event and reports its own id to
    // the server. The drama's row and a drama camera holding its clip are set up here (the shipped table has no rows).
    [Fact]
    public void CameraDramaEndReportsItsOwnId()
    {
        EnterWorld();
        string table = Application.persistentDataPath + "/Table/DramaAnimation.txt";
        string rows = File.ReadAllText(table);
        DramaAnimManager scenes = DramaAnimManager.Instance;
        GameObject root = new GameObject("DramaAnimRoot");
        try
        {
            File.WriteAllText(table, rows.TrimEnd() + "\n3\tCamera/drama_3\t\t0\t28\n");
            new GCGame.Table.TableManager().InitTable();
            root.SetActive(false);
            DramaAnimManager manager = root.AddComponent<DramaAnimManager>();
            GameObject camera = new GameObject("DramaCamera");
            camera.transform.SetParent(root.transform, false);
            manager.DramaCamera = camera.AddComponent<Camera>();
            camera.AddComponent<Animation>().AddClip(new AnimationClip { name = "drama_3", length = 1f }, "drama_3");
            camera.AddComponent<DramaCameraAnimEnded>();
            root.SetActive(true);
            Wire.Forget();
            manager.SetDramaAnimData(3, 0f);
            Assert.True(manager.isPlayingCutscene);
            Assert.Equal(3, Wire.Heard<CG_CutSceneSkipOrFinish>(MessageID.PACKET_CG_CUTSCENESKIPORFINISH).CutSceneId);
            Assert.False(manager.isPlayingCutscene);
        }
        finally
        {
            File.WriteAllText(table, rows);
            new GCGame.Table.TableManager().InitTable();
            Object.Destroy(root);
            DramaAnimManager.Instance = scenes;
        }
        Assert.Empty(thrown);
    }
}
