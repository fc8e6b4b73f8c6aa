// The start program's placeholders for the main screen (the HUD that MainUILogic opens in every game scene) and the world
// windows the code opens from it: each the window's own components, with the widgets its fields point at, the tweens whose
// finish it waits for and the buttons its prefab wires; a window whose logic is the game's Lua is the blank window object.
using UnityEngine;

public static partial class Boot
{
    static void HudWindows()
    {
        foreach (var w in new[] { UIInfo.CentreNotice, UIInfo.SceneNotice, UIInfo.DJRollNotice, UIInfo.ServerReconnectsLabel, UIInfo.MiniMap,
            UIInfo.ChatInfoRoot, UIInfo.SkillLearnUIRoot, UIInfo.SceneMapRoot, UIInfo.WorldMapWindow, UIInfo.WorldMapMessageWindow,
            UIInfo.ChangeLineUI, UIInfo.CameraUI, UIInfo.HouGongGao, UIInfo.ReplayKit, UIInfo.SystemSetting, UIInfo.UETongMian,
            UIInfo.RestartRoot, UIInfo.ServerChooseListUI })
            Prefab(w.path, go => { });
        Prefab(UIInfo.CastBar.path, go => Fill(go.AddComponent<CastBarLogic>(), typeof(UIProgressBar), typeof(UIPlayTween)));
        // The notice banner: its slide's finish removes the banner and plays the next queued one.
        Prefab(UIInfo.PlayerFrameNotice.path, go =>
        {
            var c = Fill(go.AddComponent<PlayerFrameUINotice>(), typeof(TweenPosition));
            c.TweenLogic.enabled = false;
            c.TweenLogic.onFinished.Add(new EventDelegate(c, "OnTweenFinish"));
        });
        // The stick: the root slides (anchor off while hidden), the stick object takes the presses and drags.
        Prefab(UIInfo.JoyStickRoot.path, go =>
        {
            var root = go.AddComponent<JoyStickRootLogic>();
            root.m_FirstChild = Child(go, "FirstChild");
            root.m_FirstChild.AddComponent<UIAnchor>();
            Slide(go, (int)UIPlayTween.TweenCtol.SHOWUI, (int)UIPlayTween.TweenCtol.HIDEUI);
            var stick = Child(root.m_FirstChild, "JoyStick");
            Fill(stick.AddComponent<UIJoyStick>());
            stick.AddComponent<JoyStickLogic>();
        });
        Prefab(UIInfo.SkillBarRoot.path, go => Fill(go.AddComponent<SkillBarLogic>()));
        // The player frame: the head folds the HUD away and back (tween groups 10 and 11), the PK mode list changes the mode.
        Prefab(UIInfo.PlayerFrameRoot.path, go =>
        {
            var c = go.AddComponent<PlayerFrameLogic>();
            c.RageLevelPrecentSprite = new UISprite[3];
            for (int i = 0; i < 3; i++) c.RageLevelPrecentSprite[i] = Part<UISprite>(go, "Rage" + i);
            Fill(c, typeof(UIImageButton));
            for (int i = 0; i < 2; i++) c.m_PlayerMPSprite.gameObject.AddComponent<TweenWidth>().enabled = false;
            Slide(go, 10, 11).onFinished.Add(new EventDelegate(c, "TweenFinishHandler"));
            Message(c.m_PlayerHeadButton.gameObject, go, "OnClickMenu");
            c.m_PkModePopupList.value = "";   // a serialized string is empty, never null
            c.m_PkModePopupList.onChange.Add(new EventDelegate(c, "pkModeChange"));
        });
        // The team and mission panel: four member rows, the fold button and the two tabs.
        Prefab(UIInfo.GroupInMain.path, go =>
        {
            var c = go.AddComponent<MenuGroupInMainLogic>();
            go.AddComponent<UIPlayTween>();
            c.m_Grid = Part<UIGrid>(go, "Grid");
            var rows = new GameObject[4];
            for (int i = 0; i < 4; i++) { var row = Part<GroupItemLogic>(c.m_Grid.gameObject, "Item" + (i + 1)); row.index = i + 1; rows[i] = row.gameObject; }
            c.m_GridItem1 = rows[0]; c.m_GridItem2 = rows[1]; c.m_GridItem3 = rows[2]; c.m_GridItem4 = rows[3];
            Fill(c, typeof(UIToggle));
            c.m_Mission.AddComponent<UIPlayTween>();
            Button(c.m_ControlButton, c, "OnClickControlBtn");
            Button(c.m_GroupToggle.gameObject, c, "OnClickGroup");
            Button(Child(go, "MissionTab"), c, "OnClickMission");
        });
        Prefab(UIInfo.ExpRoot.path, go => go.AddComponent<ExpLogic>());
        // The chat preview: a hidden row template cloned into the table, the slide of its content (groups 12 and 13).
        Prefab(UIInfo.ChatMainUI.path, go =>
        {
            var c = go.AddComponent<ChatMainUILogic>();
            c.chatMainItem = Part<ChatmainItem>(go, "Item");
            Fill(c, typeof(UITable));
            Slide(c.m_FirstChild, 12, 13);
            c.BtnFriend.onClick.Add(new EventDelegate(c, "FriendHandler"));
            c.BtnQueue.onClick.Add(new EventDelegate(c, "QueueHandler"));
            c.BtnTong.onClick.Add(new EventDelegate(c, "TongHandler"));
        });
        Prefab(UIInfo.TargetFrameRoot.path, go => go.AddComponent<OneBloodBarLogic>());
        Prefab(UIInfo.MultiBloodBar.path, go => go.AddComponent<MultiBloodBarLogic>());
        Prefab(UIInfo.BubbleTips.path, go => Fill(go.AddComponent<BubbleTipsLogic>()));
        // The chooser of several tapped characters: four name items (a label, a button child) in a wrapped scroll list.
        Prefab(UIInfo.PlayerSelector.path, go =>
        {
            var c = Fill(go.AddComponent<ClickedMultiChaUILogic>());
            c.BackGroundHeights = new[] { 120, 170, 220 };
            c.ScrollView = Part<UIScrollView>(go, "Scroll");
            c.WrapContent = Part<UIWrapContent>(c.ScrollView.gameObject, "Wrap");
            c.Items = new GameObject[ClickedMultiChaUILogic.MinNumToShowScrollView];
            for (int i = 0; i < c.Items.Length; i++)
            {
                c.Items[i] = Part<UILabel>(c.WrapContent.gameObject, "Item" + i).gameObject;
                Child(c.Items[i], "Button").AddComponent<UIButton>();
                Message(c.Items[i], go, "OnClickButton");
            }
            Button(Child(go, "BtnClose"), c, "OnClickToCloseUI");
        });
        // Another player's equipment: the slot container with a slot per equip position, and a hidden cell prototype.
        Prefab(UIInfo.OtherPlayerMenu.path, go =>
        {
            var c = Fill(go.AddComponent<OtherPlayerMenuLogic>(), typeof(UIPanel));
            c.itemCell_Equip_Prefab = Template<ItemCell>(go, "CellPrefab");
            for (int i = 0; i < (int)ItemDefine.ItemCell_Equip_Max; i++) Child(c.equipCoutainer, i.ToString());
            Button(c.bigbak.gameObject, c, "OnClickBigBak");
        });
        Prefab(UIInfo.ClickMenu.path, go => go.AddComponent<ClickMenu>());
        Prefab(UIInfo.RevivalMenu.path, go =>
        {
            var c = Fill(go.AddComponent<RevivalMenuLogic>(), typeof(UISpriteAnimation));
            Button(c.RevivalButton, c, "OnClickRevial");
            Button(Child(go, "BtnClose"), c, "OnClickClose");
        });
        // The unlock pop-up (its class is internal to the game): its button closes it once enabled.
        Prefab(UIInfo.SkillUnlockUIRoot.path, go =>
        {
            var c = Fill(go.AddComponent(typeof(GameManager).Assembly.GetType("UnlockUI")), typeof(TweenScale));
            c.GetType().GetField("m_buttonMessage").SetValue(c, Message(Child(go, "m_buttonMessage"), go, "CloseUI").GetComponent<UIButtonMessage>());
            go.GetComponentInChildren<TweenScale>().enabled = false;
        });
        Prefab(UIInfo.RoleSkillPreview.path, go =>
        {
            var c = go.AddComponent<RoleSkillPreviewController>();
            Button(Child(go, "BtnBack"), c, "OnBackToRoleCreate");
        });
        Prefab(UIInfo.HouGongGaoPC.path, go => Fill(go.AddComponent<HouGongGaoPC>(), typeof(ZenFulcrum.EmbeddedBrowser.Browser)));
        // The sprite tip: its first scale tween plays on opening and hands on to the second.
        Prefab(UIInfo.SimpleSpriteTips.path, go =>
        {
            var c = go.AddComponent<SimpleSpriteTips>();
            c.TipsSprite = Part<UISprite>(go, "Sprite");
            var first = Child(go, "Label0").AddComponent<TweenScale>();
            var second = Child(go, "Label1").AddComponent<TweenScale>();
            second.enabled = false;
            first.onFinished.Add(new EventDelegate(c, "ScaleFinished"));
            second.onFinished.Add(new EventDelegate(c, "Scale2Finished"));
        });
    }

    // The main screen of a game scene: MainUILogic, which opens the HUD.
    static void MainScreen()
    {
        new GameObject("MainUI").AddComponent<MainUILogic>();
    }

    // A UIPlayTween with one short tween per group that its window plays, so that the window's finish callbacks run.
    static UIPlayTween Slide(GameObject go, params int[] groups)
    {
        var play = go.AddComponent<UIPlayTween>();
        foreach (int g in groups)
        {
            var t = go.AddComponent<TweenPosition>();
            t.tweenGroup = g;
            t.duration = 0.2f;
            t.enabled = false;
        }
        return play;
    }
}
