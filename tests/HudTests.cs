// Movement, windows and head info on the main screen: the HUD that MainUILogic opens on entering the world, the stick walking the player,
// the floating HP number and a summoned partner's stage effect.
using System.Collections.Generic;
using Proto;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class HudTests
{
    [Fact]
    public void EnteringTheWorldOpensTheHud()
    {
        World.Enter();
        Assert.NotNull(MainUILogic.Instance());
        var hud = new[] { UIInfo.JoyStickRoot, UIInfo.SkillBarRoot, UIInfo.PlayerFrameRoot, UIInfo.GroupInMain, UIInfo.MiniMap, UIInfo.DJMenuBar,
            UIInfo.FunctionButtonRoot, UIInfo.ExpRoot, UIInfo.ChatMainUI, UIInfo.SceneNotice, UIInfo.PlayerFrameNotice };
        Assert.True(World.RunUntil(() => System.Array.TrueForAll(hud, w => UIManager.Instance().IsUIShow(w)) && PlayerFrameLogic.Instance().m_PlayerNameLabel.text != "", 30));
        Assert.Equal("Tester", PlayerFrameLogic.Instance().m_PlayerNameLabel.text);
        Assert.Equal(4, PlayerFrameLogic.Instance().m_PkModePopupList.items.Count);   // the four PK modes to choose from
    }

    // Movement: a finger held on the stick and dragged to its rim walks the player, and the move goes to the server.
    [Fact]
    public void TheStickWalksThePlayer()
    {
        ClientCha me = Wire.Enter();
        Assert.True(World.RunUntil(() => JoyStickLogic.Instance() != null, 30));
        Walk(me);
        Wire.Heard<CG_Client_Obj_Move>(MessageID.PACKET_CG_CLIENT_OBJ_MOVE);
    }

    // A finger held on the stick, dragged to its rim, walks the player more than a unit, then lets go.
    public static void Walk(ClientCha me)
    {
        GameObject stick = JoyStickLogic.Instance().gameObject;
        Vector3 from = me.transform.position;
        UICamera.currentCamera = UICamera.mainCamera;   // as during input
        UICamera.Notify(stick, "OnPress", true);
        UICamera.Notify(stick, "OnDrag", new Vector2(50, 0));
        Assert.True(World.RunUntil(() => Vector3.Distance(me.transform.position, from) > 1, 60));
        UICamera.Notify(stick, "OnPress", false);
    }

    // The auto-potion sliders: a drag's end with full HP and MP below its threshold shows the MP potion button, not the HP one.
    [Fact]
    public void DragEndShowsThePotionButtonOfTheLackingPoints()
    {
        ClientCha me = Wire.Enter();
        Assert.True(World.RunUntil(() => FunctionRootLogic.Instance() != null, 30));
        var go = new GameObject("TakeMedicine");
        go.SetActive(false);
        var panel = go.AddComponent<UITakeMedicine>();
        panel.LabelHP = new GameObject("LabelHP").AddComponent<UILabel>(); panel.UISliderHP = new GameObject("SliderHP").AddComponent<UISlider>();
        panel.LabelMP = new GameObject("LabelMP").AddComponent<UILabel>(); panel.UISliderMP = new GameObject("SliderMP").AddComponent<UISlider>();
        go.SetActive(true);
        Assert.True(World.RunUntil(() => panel.LabelHP.text != "", 10));
        panel.UISliderHP.value = 0.5f;
        panel.UISliderMP.value = 0.5f;
        me.hitPoint = me.maxHitPoint;
        me.manaPoint = me.maxManaPoint / 10;
        try
        {
            panel.UISliderMP.onDragFinished();
            GameObject[] buttons = FunctionRootLogic.Instance().m_DynamicButtons;
            Assert.True(buttons[(int)FunctionRootLogic.DynamicButton.LACKMPITEM].activeSelf);
            Assert.False(buttons[(int)FunctionRootLogic.DynamicButton.LACKHPITEM].activeSelf);
        }
        finally
        {
            me.manaPoint = me.maxManaPoint;
            UnityEngine.Object.Destroy(go);
        }
    }

    // Head info: the server's HP change shows its number rising over the player's head.
    [Fact]
    public void HpChangeFloatsOverTheHead()
    {
        World.Enter();
        var p = new GC_ShowAtbChangeEffect();
        p.SetEAtb_Type((int)GC_ShowAtbChangeEffect.Atb_Type.HP);
        p.SetEAtbChange_Type((int)GC_ShowAtbChangeEffect.AtbChange_Type.Add);
        p.SetIAtbChangeNum(25);
        Wire.Send(MessageID.PACKET_GC_SHOWATBCHANGEEFFECT, p, () => System.Array.Exists(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "+25"));
    }

    // A summoned partner stands by its owner with its name, and its stage effect is played at its attach point.
    [Fact]
    public void SummonedPartnerStandsByItsOwner()
    {
        ClientCha me = World.Enter();
        var partner = new PartnerData();
        partner.SetNPartnerID(1); partner.SetNStage(1); partner.SetNLvTimes(0); partner.SetNLevel(1);
        partner.SetCName(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes("小白")));
        var p = new GC_Partner();
        p.SetReqType((uint)GC_Partner.ePartnerOptType.summon); p.SetNPartnerID(1); p.SetNData1((uint)me.objID); p.SetNData2(1);
        p.AddPatners(partner);
        var errors = new List<string>();
        Application.LogCallback log = (text, stack, type) => { if (type == LogType.Exception) errors.Add(text); };
        Application.logMessageReceived += log;
        try { Wire.Send(MessageID.PACKET_GC_PARTNER, p, () => me.myPartner != null); }
        finally { Application.logMessageReceived -= log; }
        Assert.Equal("小白", me.myPartner.Name);
        Assert.Same(me, me.myPartner.myOwner);
        Assert.Empty(errors);
    }
}
