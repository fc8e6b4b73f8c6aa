// The Unity player's part of the start: placeholder prefabs and scenes that the code loads by name (the project's real
// components, blank where the asset would hold art), the settings that point the code at the server stand-in, the first scene.
using System;
using System.Reflection;
using UnityEngine;
using Games.Scene;

public static partial class Boot
{
    // The widgets and objects a window's serialized fields point at, made as named children (a blank asset's hierarchy).
    static readonly Type[] s_Parts = { typeof(GameObject), typeof(Transform), typeof(Camera), typeof(Animation), typeof(UILabel), typeof(UISprite),
        typeof(UITexture), typeof(UIButton), typeof(UIInput), typeof(UIPopupList) };

    public static void Setup(string http)
    {
        if (!string.IsNullOrEmpty(http)) WellaTra.GameConfig.HOST = http.TrimEnd('/');
        Prefab("Prefab/Logic/GameManager", go =>
        {
            go.AddComponent<GameManager>();
            Child(go, "Debugger").AddComponent<BelvoLin.DebuggerManager>();
            Child(go, "Log").AddComponent<BelvoLin.LogManager>();
            Child(go, "AppVersion").AddComponent<AppVersionManager>();
        });
        Prefab("Prefab/Logic/UI Root", go =>
        {
            go.AddComponent<UIRoot>();
            go.AddComponent<UIPanel>();
            go.AddComponent<UIManager>();
            var cam = Child(go, "Camera");
            cam.tag = "UIMainCarema";
            cam.AddComponent<Camera>();
            cam.AddComponent<UICamera>();
            var msgCam = Child(go, "Camera-JoyStick");   // the message and tip layers' camera (UIManager.UIMsgCamera)
            msgCam.AddComponent<Camera>();
            msgCam.AddComponent<UICamera>();
        });
        Prefab("atlasset", go => go.AddComponent<UIAtlasManager>().AtlasList = new UIAtlas[0]);
        Prefab("Prefab/UI/BackGroud", go => Fill(go.AddComponent<BackGroundLogic>()));
        Prefab("Prefab/UI/MessageBoxRoot", go => Fill(go.AddComponent<MessageBoxLogic>()));
        // Windows whose logic is the game's Lua modules (not shipped): the window object itself.
        foreach (var name in new[] { "ServerMessage", "TokenLoadingMessage", "QRcode", "Prefab/UI/HelpProtocolUI", "Prefab/UI/UpdateNotice" })
            Prefab(name, go => { });
        Prefab("Prefab/UI/ServerChooseController", go =>
        {
            var c = go.AddComponent<ServerChooseController>();
            c.m_ServerTopWindow = Child(go, "ServerTopWindow").AddComponent<ServerTopWindow>();
            Fill(c.m_ServerTopWindow);
            Fill(c);
            c.m_agreeBtn.onClick.Add(new EventDelegate(c, "AgreeBtnHandler"));
            Child(go, "BtnLogin").AddComponent<UIButton>().onClick.Add(new EventDelegate(c, "OnBtnLoginClick"));
        });
        Prefab("Prefab/UI/RoleCreate", go => Fill(go.AddComponent<RoleCreateController>()));
        Prefab("Prefab/UI/RoleChoosenew", go =>
        {
            var c = go.AddComponent<RoleChooseController>();
            c.m_RoleNameLabels = new UILabel[3];
            for (int i = 0; i < 3; i++) c.m_RoleNameLabels[i] = Child(go, "Role" + i).AddComponent<UILabel>();
        });
        Prefab("Prefab/Logic/DramaAnimRoot", go => Fill(go.AddComponent<DramaAnimManager>()));
        Prefab("Prefab/HeadInfo/HeadInfoRoot", go =>
        {
            Fill(go.AddComponent<HeadInfoManager>());
            foreach (Transform panel in go.transform) panel.gameObject.AddComponent<UIPanel>();
        });
        Prefab("Prefab/UI/HeadInfoItem", go =>
        {
            var c = Fill(go.AddComponent<UIHeadInfo>(), typeof(UITongFlagEditorPreviewLogic));
            // The floating number template: its label and tween, the number label its first child.
            c.MoveUpLogicPrefab.SetActive(false);
            c.MoveUpLogicPrefab.AddComponent<UILabel>();
            c.MoveUpLogicPrefab.AddComponent<TweenPosition>();
            Child(c.MoveUpLogicPrefab, "Num").AddComponent<UILabel>();
        });
        MissionAndChatWindows();
        Prefab("Prefab/Model/PlayerRoot", go =>
        {
            go.AddComponent<ClientCha>().clientChaType = GlobalDefine.ClientChaType.ClientCha_MainPlayer;
            go.AddComponent<PlayerControl>();
        });
        Prefab("Prefab/Model/NPCRoot", go =>
        {
            go.AddComponent<ClientCha>().clientChaType = GlobalDefine.ClientChaType.ClientCha_NPC;
            Child(go, GlobalDefine.PlayerSkillEffectPos2);   // the attach point of a partner's stage effect
        });
        Prefab("Prefab/Model/ItemRoot", go => { go.AddComponent<ClientItemObj>(); Child(go, "ModelObj"); });
        Prefab("Prefab/Model/OtherPlayerRoot", go => go.AddComponent<ClientCha>().clientChaType = GlobalDefine.ClientChaType.ClientCha_OtherPlayer);
        Prefab("Prefab/Model/CollectItemRoot", go => go.AddComponent<ClientCollectObj>());
        Prefab("Model/Player/JianKe", go => { });                              // the main player's body (RoleModel 1)
        Prefab("SimpleShadowPanelObject", go => { });                          // a character's simple shadow
        Prefab("CJ_ChuanSongZhen", go => go.AddComponent<DJTelePortPoint>());   // a scene's teleport (Teleport rows)
        Prefab("CJ_QingGongPoint", go => { });                                   // a QingGong point (DJQingGongPoint adds its component)
        ItemAndSocialWindows();
        FeatureWindows();
        HudWindows();
        TutorialWindows();
        Prefab("Prefab/UI/StoryUI", go => { }); // the cutscene skip window (its logic is the Lua CutSceneSkipLogic)
        Prefab("Public/tongyong_renwutishi01", go => { }); // the newbie scene's move-target marker effect
        // The cutscenes the code plays (CutScenePath rows): CutsceneInit on a Cinema Director timeline of the project's items, blank
        // where the asset holds art: a fade in from black on the director group, then a shot on the track group bound to the main camera.
        foreach (int id in new[] { 7, 13, 15, 30, 31, 35, 36, 37, 38, 39, 50, 61, 75 })
            Prefab("Cutscene/Cutscene" + id, go =>
            {
                go.AddComponent<CinemaDirector.Cutscene>().Duration = 2f;
                go.AddComponent<CutsceneInit>();
                var camera = Child(go, "Main Camera Track Group");
                camera.AddComponent<CinemaDirector.ActorTrackGroup>();
                Child(Child(camera, "Shot Track"), "Shot").AddComponent<CinemaDirector.SetPositionEvent>().Firetime = 1f;
                var director = Child(go, "Director Group");
                director.AddComponent<CinemaDirector.DirectorGroup>();
                Child(Child(director, "Fade Track"), "Fade In").AddComponent<CinemaDirector.ColorTransition>().Duration = 0.5f;
            });

        Player.RegisterScene("Login", LoginScene);
        // The role scenes the login screen loads beside it: each holds its <race>_xuanren_scene with NewPlayerSceneInfo.
        foreach (var race in new[] { "RenZu", "YaoZu", "XianZu", "FeiYu", "QuanShi" })
            Player.RegisterScene("Login_" + race, () => Build(race.ToLowerInvariant() + "_xuanren_scene", go => Fill(go.AddComponent<NewPlayerSceneInfo>())));
        foreach (var name in new[] { "XiTang", "ZhuCheng" }) Player.RegisterScene(name, () => { GameScene(); MainScreen(); });
        Player.RegisterScene("NewGuide", () => { NewGuideScene(); MainScreen(); });
        Player.LoadScene("Login");
        new GameObject("Hand").AddComponent<Hand>();
    }

    // The frame loop, paced to real time as a player's frame rate is (network answers arrive in real time).
    public static int Run(int frames, float dt)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        int n = 0;
        while (n < frames && !Player.QuitRequested)
        {
            n += Player.Run(1, dt);
            int ahead = (int)(n * dt * 1000 - clock.ElapsedMilliseconds);
            if (ahead > 0) System.Threading.Thread.Sleep(ahead);
        }
        return n;
    }

    // The tables name the HTTP side by value (Tab_GameDefine 473 role list, 474 update notice): the host setting replaces it.
    public static void TablesAtHost()
    {
        foreach (int id in new[] { 473, 474 })
        {
            var row = GCGame.Table.TableManager.GetGameDefineByID(id, 0);
            if (row != null) row.DATA = WellaTra.GameConfig.HOST + new Uri(row.DATA).PathAndQuery;
        }
    }

    // Every scene: a main camera and the per-scene SceneLogic.
    static void GameScene()
    {
        var cam = new GameObject("Main Camera");
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        new GameObject("SceneLogic").AddComponent<SceneLogic>();
    }

    // The newbie scene: the objects the tutorial steps look up by tag, with the clips they play (blank, a second each), and
    // the holder of the ones they show and hide by index.
    static void NewGuideScene()
    {
        GameScene();
        var shiJian = new GameObject("ShiJian");
        shiJian.tag = "ShiJian";
        Clips(shiJian, "idle01_01", "idle01_02", "idle01_03", "idle02");
        var cam = new GameObject("Xinshoucun_ShiJian_Camera");
        cam.tag = "Xinshoucun_ShiJian_Camera";
        cam.AddComponent<Camera>();
        Clips(cam, "camera_chuchang_01", "camera_chuchang_02", "camera_chuchang_03");
        Build("SceneObjHolder", go =>
        {
            var holder = go.AddComponent<NewbieLogicScripts.SceneObjHolder>();
            holder.AllSceneObj = new GameObject[6];
            for (int i = 0; i < 6; i++) holder.AllSceneObj[i] = Child(go, "SceneObj" + i);
        });
    }

    // The Login scene: SceneLogic first, then the login screen's LoginUILogic with the widgets it drives.
    static void LoginScene()
    {
        GameScene();
        Build("LoginUILogic", go =>
        {
            var login = Fill(go.AddComponent<LoginUILogic>());
            var bar = login.m_UpdateLoadingBar = Fill(Child(go, "UpdateLoadingBar").AddComponent<UpdateLoadingBar>());
            bar.SliderLoading = Fill(Child(bar.gameObject, "Slider").AddComponent<DJClipSlider>());
            login.m_ResDownloadTip.SetActive(false);
        });
    }

    static void Clips(GameObject go, params string[] names)
    {
        var animation = go.AddComponent<Animation>();
        foreach (string name in names) animation.AddClip(new AnimationClip { name = name, length = 1f }, name);
    }

    static void Prefab(string path, Action<GameObject> build)
    {
        Player.RegisterPrefab(path, () => { var go = new GameObject(System.IO.Path.GetFileName(path)); build(go); return go; });
    }

    // A scene object: built inactive so its fields are set before Awake, as a loaded scene's are.
    static void Build(string name, Action<GameObject> build)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        build(go);
        go.SetActive(true);
    }

    static T Fill<T>(T c, params Type[] more) where T : Component
    {
        foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if ((Array.IndexOf(s_Parts, f.FieldType) < 0 && Array.IndexOf(more, f.FieldType) < 0) || f.GetValue(c) as UnityEngine.Object != null) continue;
            var go = Child(c.gameObject, f.Name);
            f.SetValue(c, f.FieldType == typeof(GameObject) ? go : f.FieldType == typeof(Transform) ? go.transform : (object)go.AddComponent(f.FieldType));
        }
        return c;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }
}
