// Items. The bag as the server fills it (GC_ITEM_CHANGED), the fast-use offer, batch use, item events,
// auto potion, each to the CG packet that goes out; then the item rules they rest on.
using Xunit;

[Collection("Engine")]
public class ItemTests
{
    static ClientCI CI { get { return ClientNetMng.GetInstance().clientCI; } }

    // A new item in the bag, as the server sends it.
    internal static GC_Item_Changed NewItem(uint id, uint model, uint type, uint num)
    {
        var p = new GC_Item_Changed();
        p.SetWID(id);
        p.SetNChangeDesc(1);
        p.SetWNewPos((uint)GlobalDefine.ItemPos_BagBegin + id);
        p.SetBNewNum(num);
        p.SetWNewType(type);
        p.SetUNewModelID(model);
        p.SetBNewBindType(0);
        return p;
    }

    // The server gives the item (a new one in the bag); the fast-use window offers it.
    static FastUseItemManager Offered(GC_Item_Changed item)
    {
        NoOffers();
        Wire.Send(MessageID.PACKET_GC_ITEM_CHANGED, item, () => FastUseItemManager.Instance != null && FastUseItemManager.lastItemID == item.WID);
        return FastUseItemManager.Instance;
    }

    // Nothing left to offer (a stack is offered once per unit it brought), the window closed.
    internal static void NoOffers()
    {
        CI.ClearNeedFastUseItem();
        FastUseItemManager.ShowUI(false);
        Assert.True(World.RunUntil(() => FastUseItemManager.Instance == null), "fast-use window stays open");
    }

    [Fact]
    public void NewEquipmentIsOfferedByFastUseAndItsButtonEquipsIt()
    {
        Wire.Enter();
        FastUseItemManager offer = Offered(NewItem(40, 2, 101, 1));
        Assert.Equal(2u, CI.GetItemByID(40).ModelID);
        Assert.Equal("装备", offer.fastUseItemUIParam.btnName.text);

        World.Tap(offer.gameObject, "SureBtn");
        var req = Wire.Heard<CG_Item_Operate_Req>(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
        Assert.Equal(40u, req.WID);
        Assert.Equal((uint)GlobalDefine.ItemOperateType.EquipItem, req.NOptType);
        Assert.True(World.RunUntil(() => FastUseItemManager.Instance == null), "fast-use window stays open");
    }

    [Fact]
    public void UsingAStackFromFastUseAsksHowManyAndSendsThatCount()
    {
        Wire.Enter();
        FastUseItemManager offer = Offered(NewItem(41, 3, 401, 5));
        Assert.Equal("使用", offer.fastUseItemUIParam.btnName.text);

        World.Tap(offer.gameObject, "SureBtn");
        Assert.True(World.RunUntil(() => ItemBatchFunc.Instance() != null && ItemBatchFunc.Instance().m_title.text != ""), "batch window not shown");
        ItemBatchFunc batch = ItemBatchFunc.Instance();
        Assert.Equal("5", batch.m_number.InputNum.text);
        World.Tap(batch.gameObject, "NumMinusBtn");
        World.Tap(batch.gameObject, "OkBtn");
        var req = Wire.Heard<CG_Item_Operate_Req>(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
        Assert.Equal(41u, req.WID);
        Assert.Equal((uint)GlobalDefine.ItemOperateType.UseItem, req.NOptType);
        Assert.Equal(4u, req.NData1);
        NoOffers();
    }

    static void SetFlag(int index, uint value, System.Func<bool> handled)
    {
        var p = new GC_Char_Flag_Changed();
        p.SetNType((uint)index);
        p.SetNValue(value);
        Wire.Send(MessageID.PACKET_GC_CHAR_FLAG_CHANGED, p, handled);
    }

    // ItemEvent row 1: in scene 15 with flag 8000 = 1, the item may be used here.
    [Fact]
    public void TheServersFlagOffersTheItemEventAndUseSendsIt()
    {
        Wire.Enter();
        SetFlag(8000, 1, () => UIManager.Instance().IsUIShow(UIInfo.ItemEventUI));
        var ui = UIManager.Instance().GetUIGameObject(UIInfo.ItemEventUI).GetComponent<ItemEventLogic>();
        Assert.Equal("引魂灯", ui.lab_itemname.text);

        World.Tap(ui.gameObject, "Use");
        Assert.Equal(1, Wire.Heard<CG_ItemEvent>(MessageID.PACKET_CG_ITEMEVENT).ItemEventID);
        SetFlag(8000, 0, () => !UIManager.Instance().IsUIShow(UIInfo.ItemEventUI));
        Assert.Equal(-1, GameManager.gameManager.ItemEventMgr.itemEventID);
    }

    // The auto-potion panel shows the thresholds the server keeps in the player's flags; a drag sends both (1 at least).
    [Fact]
    public void AutoPotionPanelShowsTheServersThresholdsAndSendsTheDraggedOnes()
    {
        Wire.Enter();
        SetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_HP, 60, () => CI.GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_HP) == 60);
        SetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_MP, 30, () => CI.GetFlag((int)eClientCIDestFlag.ECCI_AUTODRINK_MP) == 30);
        var go = new UnityEngine.GameObject("TakeMedicine");
        go.SetActive(false);
        var panel = go.AddComponent<UITakeMedicine>();
        foreach (string part in new[] { "HP", "MP" })
        {
            var label = new UnityEngine.GameObject("Label" + part).AddComponent<UILabel>();
            var slider = new UnityEngine.GameObject("Slider" + part).AddComponent<UISlider>();
            label.transform.parent = slider.transform.parent = go.transform;
            if (part == "HP") { panel.LabelHP = label; panel.UISliderHP = slider; } else { panel.LabelMP = label; panel.UISliderMP = slider; }
        }
        go.SetActive(true);
        World.RunUntil(() => panel.LabelHP.text != "", 10);
        Assert.Equal("60%", panel.LabelHP.text);
        Assert.Equal("30%", panel.LabelMP.text);

        panel.UISliderHP.value = 0.5f;
        panel.UISliderMP.value = 0f;
        Assert.Equal("50%", panel.LabelHP.text);
        panel.UISliderMP.onDragFinished();
        var req = Wire.Heard<CG_SetAutoDrink>(MessageID.PACKET_CG_SETAUTODRINK);
        Assert.Equal(50, req.NSetAutoDrinkHP);
        Assert.Equal(1, req.NSetAutoDrinkMP);
        UnityEngine.Object.Destroy(go);
    }

    [Fact]
    public void FastUseQueueTakesOnlyMarkedItemsThePlayerMayUse()
    {
        // Queued for fast use: only items the table marks (IsFastUse) and the player's level allows.
        Wire.Enter();
        ClientCI ci = CI;
        ci.ClearNeedFastUseItem();
        foreach (var it in new[] { new SItemUnitClient { ID = 60, ModelID = 1, Type = 301, Num = 1 }, new SItemUnitClient { ID = 61, ModelID = 3, Type = 401, Num = 1, NeedLevel = 99 },
            new SItemUnitClient { ID = 62, ModelID = 3, Type = 401, Num = 1 } })
        {
            it.Pos = (ushort)(GlobalDefine.ItemPos_BagBegin + it.ID);
            ci.AddItem(it);
            ci.AddNeedFastUseItem(it.ID);
        }
        Assert.Equal(new ushort[] { 62 }, ci.NeedFastUseItemList);
        ci.ClearNeedFastUseItem();
        foreach (ushort id in new ushort[] { 60, 61, 62 }) ci.RemoveItem(id);
    }
}
