// Missions follow the server's GC_MISSION_UPDATE; the NPC's mission window sends CG_MISSSION_UPDATE (accept, hand in).
using Games.Mission;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class MissionTests
{
    const int Elder = 100;   // RoleAttr 村长: his dialog (NPCDialogNew 1) offers missions 1 and 2 (MinLv 99)

    /// <summary>
    /// This is the live game's manager, which packets from Wire update. It is not a fresh instance
    /// like the one in WhatAPlayerMayAccept.
    /// </summary>
    static MissionManager Missions => GameManager.gameManager.MissionManager;

    static void Update(int mission, GC_Mission_Update.STATE state, System.Func<bool> done)
    {
        // The count is always sent as 0. Only the ID and the state vary between calls.
        var p = new GC_Mission_Update();
        p.SetMissionID((uint)mission);
        p.SetState((uint)state);
        p.SetNum(0);
        // done describes the client-side effect of the packet, so assertions after Update see the
        // applied state.
        Wire.Send(MessageID.PACKET_GC_MISSION_UPDATE, p, done);
    }

    // The player's level as the server reports it (GC_CHARATBCHANGE of the main character).
    internal static void Level(int level)
    {
        var p = new GC_CharAtbChange();
        // The ID is the player's own objID, so the level change lands on the main character that
        // ClientCI reports. The send waits until ClientCI's level equals the value sent.
        p.SetNID((uint)ObjManager.Instance.PlayerCha.objID);
        p.SetNAtbType((uint)GlobalDefine.CharAtb.ChgAtb_Level);
        p.SetNAtbValue((uint)level);
        p.SetIIsSourceChar(1);
        p.SetNAtbPercent(0);
        Wire.Send(MessageID.PACKET_GC_CHARATBCHANGE, p, () => ClientCI.GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) == level);
    }

    // The elder, with the player walked up to him.
    static ClientCha_NPC MeetElder()
    {
        ClientCha_NPC npc = null;
        // RunUntil keeps the world running until an NPC whose attribute ID is Elder's has been
        // spawned. The lambda stores it in npc as a side effect.
        World.RunUntil(() => (npc = System.Linq.Enumerable.FirstOrDefault(ClientCha_NPC.AllClientCha_NPC.Keys, n => n.m_targetNPC.objAttrID == Elder)) != null);
        // One unit away is close enough to talk. ElderTalksOnlyToAPlayerBesideHim shows six units
        // is not.
        ObjManager.Instance.PlayerCha.transform.position = npc.transform.position + new Vector3(1, 0, 0);
        return npc;
    }

    static MissionInfoController Window()
    {
        // This waits up to 30 for the window, then answers null if it never opened, so callers can
        // assert its absence.
        World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MissionInfoController), 30);
        return UIManager.Instance().IsUIShow(UIInfo.MissionInfoController) ? UIControllerBase<MissionInfoController>.Instance() : null;
    }

    [Fact]
    public void MissionStateFollowsTheServer()
    {
        World.Enter();
        // A DOING update makes the mission accepted, sorted into the list and visible.
        Update(3, GC_Mission_Update.STATE.DOING, () => Missions.IsHaveMission(3));
        Assert.Equal((int)MissionState.Mission_Accepted, Missions.GetMissionState(3));
        Assert.Contains(3, GameManager.gameManager.PlayerDataPool.MissionSortList);
        Assert.True(Missions.GetMissionIsView(3));

        Update(3, GC_Mission_Update.STATE.COMPLETE, () => Missions.GetMissionState(3) == (int)MissionState.Mission_Completed);
        // SUBMIT removes the mission, records it as done and stops it being offered again.
        Update(3, GC_Mission_Update.STATE.SUBMIT, () => !Missions.IsHaveMission(3));
        Assert.True(Missions.IsMissionHaveDone(3));
        Assert.DoesNotContain(3, GameManager.gameManager.PlayerDataPool.MissionSortList);
        Assert.False(Missions.CanAcceptMission(3));
    }

    [Fact]
    public void ElderTakesTheCompletedMissionBack()
    {
        World.Enter();
        // A completion for a mission not held yet adds it as completed.
        Update(2, GC_Mission_Update.STATE.COMPLETE, () => Missions.GetMissionState(2) == (int)MissionState.Mission_Completed);
        ClientCha_NPC npc = MeetElder();
        NPCDialogManager.GetInstance().Show(npc);   // as the Lua NPC dialogue does when the player talks to him
        MissionInfoController window = Window();
        Assert.NotNull(window);
        // The mission is held as completed, so the window offers hand-in and not accept.
        Assert.True(window.m_CompleteButton.activeSelf);
        Assert.False(window.m_AcceptButton.activeSelf);
        // The window shows the mission's text and not his greeting.
        Assert.Equal("辛苦了", window.m_MissionConent.text);

        // Earlier packets are cleared, so Heard can only find the one the tap sends.
        Wire.Forget();
        UICamera.Tap(window.m_CompleteButton, Vector2.zero);
        var sent = Wire.Heard<CG_Misssion_Update>(MessageID.PACKET_CG_MISSSION_UPDATE);
        Assert.NotNull(sent);
        Assert.Equal(2u, sent.MissionID);
        Assert.Equal((uint)MissionWorkType.MissionWorkAction_Complete, sent.Type);
        // WID carries the NPC's objID, so the server knows whom the mission is handed to.
        Assert.Equal(npc.m_targetNPC.objID, sent.WID);
        // Tapping hand-in also closes the window.
        Assert.False(UIManager.Instance().IsUIShow(UIInfo.MissionInfoController));
        Update(2, GC_Mission_Update.STATE.SUBMIT, () => !Missions.IsHaveMission(2));   // the server takes it in
    }

    [Fact]
    public void ElderOffersOnlyWhatThePlayerCanTake()
    {
        World.Enter();
        // Level 1 meets mission 1's MinLv 1 but not mission 2's 99.
        Level(1);
        ClientCha_NPC npc = MeetElder();
        NPCDialogManager.GetInstance().Show(npc);   // his line
        MissionInfoController window = Window();
        MissionInfoController.ShowMissionDialogUI(2);   // needs level 99: the window keeps his line
        Assert.Equal("欢迎来到西塘", window.m_MissionConent.text);
        Assert.False(window.m_AcceptButton.activeSelf);

        MissionInfoController.ShowMissionDialogUI(1);
        // The accept button may appear only after some frames, so this waits up to 30 before
        // asserting.
        Assert.True(World.RunUntil(() => window.m_AcceptButton.activeSelf, 30));
        Assert.Equal("村长有事相托", window.m_MissionConent.text);
        // The experience label shows mission 1's reward as text.
        Assert.Equal("100", window.lb_Exp.text);
        Assert.False(window.m_MissionEconomicAwardItem[1].activeSelf);   // no yuanbao reward
        Wire.Forget();
        UICamera.Tap(window.m_AcceptButton, Vector2.zero);
        var sent = Wire.Heard<CG_Misssion_Update>(MessageID.PACKET_CG_MISSSION_UPDATE);
        Assert.Equal(1u, sent.MissionID);
        Assert.Equal((uint)MissionWorkType.MissionWorkAction_Accept, sent.Type);
    }

    [Fact]
    public void ElderTalksOnlyToAPlayerBesideHim()
    {
        World.Enter();
        ClientCha_NPC npc = MeetElder();
        // At six units the dialog request opens nothing.
        ObjManager.Instance.PlayerCha.transform.position = npc.transform.position + new Vector3(6, 0, 0);
        NPCDialogManager.GetInstance().Show(npc);
        Assert.Null(Window());

        ObjManager.Instance.PlayerCha.transform.position = npc.transform.position + new Vector3(1, 0, 0);
        NPCDialogManager.GetInstance().Show(npc);
        MissionInfoController window = Window();
        Assert.Equal("欢迎来到西塘", window.m_MissionConent.text);
        Assert.Equal("村长", window.m_NpcName.text);
        // The plain greeting carries neither mission button.
        Assert.False(window.m_CompleteButton.activeSelf || window.m_AcceptButton.activeSelf);
        // Walking away closes it.
        ObjManager.Instance.PlayerCha.transform.position = npc.transform.position + new Vector3(6, 0, 0);
        Assert.True(World.RunUntil(() => !UIManager.Instance().IsUIShow(UIInfo.MissionInfoController), 30));
    }

    [Fact]
    public void WhatAPlayerMayAccept()
    {
        World.Enter();
        // A separate manager is used, so held and done state start empty here. Level still sets
        // the shared player's level, which both managers read.
        var missions = new MissionManager();
        Level(0);
        Assert.False(missions.CanAcceptMission(1));    // MinLv 1
        Level(1);
        Assert.True(missions.CanAcceptMission(1));
        Assert.False(missions.CanAcceptMission(2));    // MinLv 99
        Assert.False(missions.CanAcceptMission(77));   // no such mission
        Assert.True(missions.AddMissionToUser(1, 0, (int)MissionState.Mission_Accepted));
        // A second add of a held ID fails even with another state.
        Assert.False(missions.AddMissionToUser(1, 5, (int)MissionState.Mission_Completed));
        Assert.False(missions.CanAcceptMission(1));    // held
        Assert.Equal(0, missions.GetMissionParam(1, 0));
        // After completion the mission is no longer held, so its state reads as none while
        // IsMissionHaveDone answers true.
        missions.CompleteMissionOver(1);
        Assert.False(missions.CanAcceptMission(1));    // done
        Assert.True(missions.IsMissionHaveDone(1));
        // 1 and 33 differ by 32 (33 = 32 + 1), so a lookup that ignored which flag word it reads
        // would wrongly report 33 as done.
        Assert.False(missions.IsMissionHaveDone(33));  // the same bit of the next flag word
        Assert.Equal((int)MissionState.Mission_None, missions.GetMissionState(1));
    }
}
