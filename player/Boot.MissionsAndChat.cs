// The start program's placeholders for the windows of the mission, welfare, mount, chat, shop and notice features that the
// code opens by prefab name: each the window's own components, with the widgets its fields point at and the buttons its prefab wires.
using UnityEngine;

public static partial class Boot
{
    /// <summary>
    /// Each Prefab call below pairs a window's UIInfo path with the setup that runs on its object,
    /// wiring buttons to handlers by method name.
    /// </summary>
    static void MissionAndChatWindows()
    {
        Prefab(UIInfo.MissionInfoController.path, go =>
        {
            var c = go.AddComponent<MissionInfoController>();
            c.ItemCell_BackPack = Fill(Child(go, "ItemCell_BackPack").AddComponent<ItemCell>()).gameObject;
            // The loop follows the length of the component's own m_MissionItemCell array, naming
            // the cells ItemCell0 and onward. The same applies to the bonus objects below.
            for (int i = 0; i < c.m_MissionItemCell.Length; i++) c.m_MissionItemCell[i] = Child(go, "ItemCell" + i).AddComponent<ItemCell>();
            // The three economic rewards are in the order Exp, YuanBao, Money.
            c.m_MissionEconomicAwardItem = new[] { Child(go, "Exp"), Child(go, "YuanBao"), Child(go, "Money") };
            for (int i = 0; i < c.m_MissionBonusItem.Length; i++) c.m_MissionBonusItem[i] = Child(go, "Bonus" + i);
            Fill(c, typeof(UIGrid));
            Button(c.m_AcceptButton, c, "MissionAccept");
            Button(c.m_CompleteButton, c, "MissionComplete");
        });
        Prefab(UIInfo.FunctionButtonRoot.path, go =>
        {
            var c = go.AddComponent<FunctionRootLogic>();
            // The length is ZHENQI + 1, so every DynamicButton value from 0 up to ZHENQI indexes
            // its own slot, Dynamic0 onward.
            c.m_DynamicButtons = new GameObject[(int)FunctionRootLogic.DynamicButton.ZHENQI + 1];
            for (int i = 0; i < c.m_DynamicButtons.Length; i++) c.m_DynamicButtons[i] = Child(go, "Dynamic" + i);
            string[] clicks = { "OnExitFBClick", "OnTongWarClick", "OnLackHPItemButton", "OnLackMPItemButton", "OnRevivalButton" };   // DynamicButton order
            // Only the first five slots get a click handler. Any later slots stay plain objects.
            for (int i = 0; i < clicks.Length; i++) Button(c.m_DynamicButtons[i], c, clicks[i]);
            Fill(c, typeof(UIGrid), typeof(TweenScale));
            // Both detail buttons get a red-dot sprite and a count label, read after Fill above.
            foreach (var b in new[] { c.m_BtnOpenDetail, c.m_BtnCloseDetail }) { Child(b, "RedPoint").AddComponent<UISprite>(); Child(b, "Num").AddComponent<UILabel>(); }
            Button(c.m_BtnOpenDetail, c, "OnShowDetailButtons");
            Button(c.m_BtnCloseDetail, c, "OnHideDetailButtions");
            Button(c.m_RewardButton, c, "OnShowRewardButtons");
            Button(Child(go, "BtnMail"), c, "OnShowMailButton");
            Button(Child(go, "BtnRanking"), c, "OnShowRankingListButton");
            c.m_FirstChild.AddComponent<UIAnchor>();
            // The root slides on the SHOWUI and HIDEUI groups, each with a disabled 0.2 s
            // TweenPosition made by Slide.
            Slide(go, (int)UIPlayTween.TweenCtol.SHOWUI, (int)UIPlayTween.TweenCtol.HIDEUI);
        });
        Prefab(UIInfo.RewardUIRoot.path, go => go.AddComponent(typeof(GameManager).Assembly.GetType("Games.DJReward.RewardLogic")));   // internal to the game
        // The menu bar: its buttons are named as ItemClickHandler reads them, each sends the click to it.
        Prefab(UIInfo.DJMenuBar.path, go =>
        {
            var c = go.AddComponent<DJMenuBarRootLogic>();
            c.m_FirstChild = Child(go, "FirstChild");
            c.go_grid = Child(c.m_FirstChild, "Grid");
            c.gridLogic = c.go_grid.AddComponent<UIGrid>();
            string[] names = { "btn_tong", "btn_backPack", "btn_gameSetting", "btn_Achievement", "btn_Forge", "btn_NineTripod", "btn_Card", "btn_Mount", "btn_Skill" };
            var buttons = new GameObject[names.Length];
            for (int i = 0; i < names.Length; i++)
                buttons[i] = Message(Child(c.go_grid, names[i]), go, "ItemClickHandler");
            // The assignments follow the names array order: buttons[0] (btn_tong) becomes Tong,
            // and buttons[8] (btn_Skill) becomes LearnSkill.
            c.Tong = buttons[0]; c.BackPack = buttons[1]; c.GameSetting = buttons[2]; c.Achievement = buttons[3]; c.Forge = buttons[4];
            c.NineTripod = buttons[5]; c.Card = buttons[6]; c.Mount = buttons[7]; c.LearnSkill = buttons[8];
            Fill(c, typeof(UIPanel));
            c.m_FirstChild.AddComponent<UIAnchor>();   // the bar slides open (group 10) and shut (11) with its anchors off
            c.go_grid.AddComponent<UIAnchor>();
            Slide(go, 10, 11);
        });
        Prefab(UIInfo.MountUI.path, go =>
        {
            var c = go.AddComponent<MountMenuLogic>();
            c.listItemTemp = Child(go, "ListItem");
            // The list item template sends its click to its own MountListItemLogic and is then
            // hidden for copying.
            Button(c.listItemTemp, c.listItemTemp.AddComponent<MountListItemLogic>(), "OnClickMountListItem");
            c.listItemTemp.SetActive(false);
            c.m_itemCell_BackPack_Prefab = Fill(Child(go, "ItemCell").AddComponent<ItemCell>());
            Fill(c, typeof(UIProgressBar), typeof(UIGrid), typeof(UIScrollView), typeof(UISpriteAnimation));
            Button(c.btn_updown, c, "OnClickMountUpDown");
            // btn_levelup's existing onClick list is appended to directly, so no UIButton is added
            // for it here.
            c.btn_levelup.onClick.Add(new EventDelegate(c, "OnClickDevelop"));
            Button(Child(go, "BtnChooseYuanbao"), c, "OnClickChooseYuanbao");
        });
    }

    /// <summary>
    /// Each call adds a new UIButton to go and appends one EventDelegate naming method on target.
    /// </summary>
    static void Button(GameObject go, MonoBehaviour target, string method)
    {
        go.AddComponent<UIButton>().onClick.Add(new EventDelegate(target, method));
    }
}
