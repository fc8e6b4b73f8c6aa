// The feature windows the code opens, each from the game's own call to its result: the bag's item tips and their
// buttons, NPC options, mission tracking, a full server's queue tips, the QR pay window.
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class WindowTests
{
    static ClientCI CI { get { return ClientNetMng.GetInstance().clientCI; } }

    static bool Shown(UIPathData window) { return World.RunUntil(() => UIManager.Instance().IsUIShow(window)); }

    // The tip's button with that text, once the tip has loaded its parts and shows.
    static GameObject TipsButton(string text)
    {
        UILabel label = null;
        World.RunUntil(() => (label = UIManager.Instance().GetUIGameObject(UIInfo.ItemTipsCmpUI)?.GetComponentsInChildren<UILabel>()
            .FirstOrDefault(l => l.name == "lb_btn_name" && l.text == text)) != null);
        Assert.True(label != null, "no tips button " + text);
        return label.transform.parent.gameObject;
    }

    // The bag opened from the menu bar (slid open by a tap on the head); a bag item's tips (as the bag shows them for a tapped cell) equip it and sell it.
    [Fact]
    public void BagItemTipsEquipAndSellTheItem()
    {
        Wire.Enter();
        GC_Item_Changed item = ItemTests.NewItem(43, 2, 101, 1);   // reinforced to +3, with its base trait
        item.WNewReinforceLevel = 3; item.BNewTraitNum = 1; item.AddANewTrait(new SItemTraitPB { BType = 1 });
        Wire.Send(MessageID.PACKET_GC_ITEM_CHANGED, item, () => CI.GetItemByID(43) != null);
        ItemTests.NoOffers();
        Assert.True(World.RunUntil(() => PlayerFrameLogic.Instance() != null && DJMenuBarRootLogic.Instance() != null));
        GameObject head = PlayerFrameLogic.Instance().m_PlayerHeadButton.gameObject;
        UICamera.Tap(head, Vector2.zero);   // the head slides the menu bar open
        Assert.True(World.RunUntil(() => !DJMenuBarRootLogic.Instance().HasShowUIInMainUI));
        UICamera.Tap(DJMenuBarRootLogic.Instance().BackPack, Vector2.zero);
        Assert.True(Shown(UIInfo.BackPackMenu), "bag not shown");

        ItemTipsCmpManager.ShowUI(CI.GetItemByID(43), Vector3.zero, 3);
        GameObject equipButton = TipsButton("装备");
        ItemTraitTitle title = UIManager.Instance().GetUIGameObject(UIInfo.ItemTipsCmpUI).GetComponentInChildren<ItemTraitTitle>();
        Assert.StartsWith("基础属性 强化(3/", title.traitType.text + " " + title.traitOptType.text + title.TraitOptData.text);
        Assert.Equal("武器", UIManager.Instance().GetUIGameObject(UIInfo.ItemTipsCmpUI).GetComponentInChildren<ItemTypeInfo>().itemtype_info.text);
        UICamera.Tap(equipButton, Vector2.zero);
        var equip = Wire.Heard<CG_Item_Operate_Req>(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
        Assert.Equal(43u, equip.WID);
        Assert.Equal((uint)GlobalDefine.ItemOperateType.EquipItem, equip.NOptType);

        ItemTipsCmpManager.ShowUI(CI.GetItemByID(43), Vector3.zero, 3);
        UICamera.Tap(TipsButton("出售"), Vector2.zero);
        Assert.True(World.RunUntil(() => ItemBatchFunc.Instance() != null && ItemBatchFunc.Instance().m_title.text != ""), "batch window not shown");
        World.Tap(ItemBatchFunc.Instance().gameObject, "OkBtn");
        var sell = Wire.Heard<CG_Item_Operate_Req>(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
        Assert.Equal(43u, sell.WID);
        Assert.Equal((uint)GlobalDefine.ItemOperateType.SellItem, sell.NOptType);
        Assert.Equal(1u, sell.NData1);
        ItemTipsCmpManager.CloseUI();
        UIManager.CloseUI(UIInfo.BackPackMenu);
        UICamera.Tap(head, Vector2.zero);   // and shuts it
        Assert.True(World.RunUntil(() => DJMenuBarRootLogic.Instance().HasShowUIInMainUI && !PlayerFrameLogic.Instance().IsHidePlayerHead));
        CI.RemoveItem(43);
    }

    // The jailer the server places (RoleAttr 300, NPCDialogNew 2) offers the prison options: the list shows, the first choice
    // asks to leave.
    [Fact]
    public void NpcOptionsShowAndAChoiceSendsItsRequest()
    {
        Wire.Enter();
        ClientCha_NPC jailer = null;
        Assert.True(World.RunUntil(() => (jailer = ClientCha_NPC.AllClientCha_NPC.Keys.FirstOrDefault(n => n.m_targetNPC.objAttrID == 300)) != null));
        ObjManager.Instance.PlayerCha.transform.position = jailer.transform.position + new Vector3(1, 0, 0);
        NPCDialogManager.GetInstance().Show(jailer);   // as the Lua NPC dialogue does when the player talks to him
        Assert.True(World.RunUntil(() => OptionDialogLogic.Instance != null && OptionDialogLogic.Instance.m_Button1.activeSelf), "options not shown");
        OptionDialogLogic options = OptionDialogLogic.Instance;
        Assert.Equal("出狱", options.m_Button1Text.text);
        Assert.Equal("越狱", options.m_Button2Text.text);

        UICamera.Tap(options.m_Button1, Vector2.zero);
        Assert.Equal(1, Wire.Heard<CG_OUT_PRISON>(MessageID.PACKET_CG_OUT_PRISON).OutPrisonType);
        Assert.True(World.RunUntil(() => !UIManager.Instance().IsUIShow(UIInfo.OptionDialogRoot)), "options stay open");
    }

    static void Mission(GC_Mission_Update.STATE state, System.Func<bool> done)
    {
        var p = new GC_Mission_Update();
        p.SetMissionID(3);
        p.SetState((uint)state);
        p.SetNum(0);
        Wire.Send(MessageID.PACKET_GC_MISSION_UPDATE, p, done);
    }

    // The mission log lists the mission the server gave (3, the bandit's) with its text and rewards; its top bar closes it.
    [Fact]
    public void MissionListShowsTheMissionsHeld()
    {
        Wire.Enter();
        Mission(GC_Mission_Update.STATE.DOING, () => GameManager.gameManager.MissionManager.IsHaveMission(3));
        UIManager.ShowUI(UIInfo.MissionList);   // as the main screen's mission tab does
        Assert.True(World.RunUntil(() => MissionListLogic.Instance() != null && MissionListLogic.Instance().lb_Exp.text != ""), "mission list not shown");
        MissionListLogic list = MissionListLogic.Instance();
        Assert.Contains(list.gr_Grid.GetComponentsInChildren<MissionListItemLogic>(), row => row.MissionID == 3);
        Assert.Equal("100", list.lb_Exp.text);

        UICamera.Tap(list.GetComponentInChildren<GCGame.UI.TopBarLogic>().CloseBtn, Vector2.zero);
        Assert.True(World.RunUntil(() => !UIManager.Instance().IsUIShow(UIInfo.MissionList)), "mission list stays open");
        Mission(GC_Mission_Update.STATE.SUBMIT, () => !GameManager.gameManager.MissionManager.IsHaveMission(3));
    }

    // A login to a full server (the stand-in's MaxPlayers 0: every login waits) is answered "queued" with the place in line:
    // the queue tips show it, the client asks again every 300 fixed steps, and the login that finds a place closes them.
    [Fact]
    public void FullServerShowsTheQueueTips()
    {
        ClientCha me = World.Enter();
        Program.MaxPlayers = 0;
        try
        {
            GameManager.gameManager.ReLogin();   // back to the login screen, where the player logs in again
            Assert.True(World.RunUntil(() => ServerChooseController.Instance() != null));
            ClientNetLogic.GetInstance().SetIsInGame(false);
            new GameObject("Hand").AddComponent<Hand>();
            Assert.True(Shown(UIInfo.QueueUpMessage), "queue tips not shown");
            QueueUpUIMessageController tips = UIControllerBase<QueueUpUIMessageController>.Instance();
            Assert.Equal(GCGame.Utils.GetDicByID(12998), tips.m_QueueUpTips[0].text);
            Assert.Equal("您当前排在第1位", tips.m_QueueUpTips[1].text);
        }
        finally { Program.MaxPlayers = 100; }
        Assert.True(World.RunUntil(() => World.InWorld && ObjManager.Instance.PlayerCha != me, 900));
        Assert.False(UIManager.Instance().IsUIShow(UIInfo.QueueUpMessage));
    }

    // The PK test panel, opened in the world, shows the player's kill value, combat state and hatred list; its close button shuts it.
    [Fact]
    public void PkTestPanelShowsTheKillValueAndCombatState()
    {
        Wire.Enter();
        UIManager.ShowUI(UIInfo.PkTestUI);
        Assert.True(Shown(UIInfo.PkTestUI), "PK test panel not shown");
        GameObject panel = UIManager.Instance().GetUIGameObject(UIInfo.PkTestUI);
        Assert.Contains(panel.GetComponentsInChildren<UILabel>(), l => l.text == "杀气值：0\n不在战斗状态\n仇恨列表：\n");
        World.Tap(panel, "Close");
        Assert.True(World.RunUntil(() => !UIManager.Instance().IsUIShow(UIInfo.PkTestUI)), "PK test panel stays open");
    }

    // Paying for goods in the world opens the QR pay window with the order the pay service made.
    [Fact]
    public void PayingOpensTheQRPayWindow()
    {
        Wire.Enter();
        SDKCallback.Instance().GetGoodsList();   // as the shop does when it opens
        Assert.True(World.RunUntil(() => GoodsDataManager.GetGoodsByGoodsName("60元宝") != null), "no goods");
        SDKCallback.Instance().PayDJ("1", "60元宝");
        Assert.True(Shown(UIInfo.PCPayScanUI), "QR pay window not shown");
        UIManager.CloseUI(UIInfo.PCPayScanUI);
        WellaTra.PlatformGame.game().QRCancel();   // closing the pay window stops the wait for the scan
    }
}
