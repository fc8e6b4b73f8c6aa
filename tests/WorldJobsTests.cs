// The world: objects, the main player's data, movement, skills, buffs and AI, driven as the server drives them.
using System.Text;
using Google.ProtocolBuffers;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class WorldJobsTests
{
    internal static GC_Create_Obj Obj(uint id, int roleAttr, long charId, float x, float z, string name, uint group = 0)
    {
        var p = new GC_Create_Obj();
        p.SetNID(id); p.SetNRoleAttrID((uint)roleAttr); p.SetNGroup(group); p.SetFDirRad(0); p.SetNInitSpr(0);
        p.SetFPosX((uint)(x * 100)); p.SetFPosY((uint)(z * 100)); p.SetCharID((ulong)charId); p.SetITongID(0); p.SetNLevel(1); p.SetNServerGroupID(0);
        foreach (int v in new[] { 1000, 1000, 100, 100, 10, 5, 1, 500, 0, 1, 0, 0 }) p.AddNCharAtb((uint)v);
        p.SetBytesStrName(ByteString.CopyFrom(Encoding.GetEncoding(936).GetBytes(name)));
        p.SetNCurrState((uint)GlobalDefine.RoleState.STATE_IDLE); p.SetNCurrStateTime(0); p.SetNIsDef(0); p.SetNIsDie(0);
        p.SetNProfession(1); p.SetNRoleModelID(1); p.SetNSex(0);
        return p;
    }

    static float Dist2D(Vector3 a, float x, float z) => new Vector2(a.x - x, a.z - z).magnitude;

    // How many CG_USE_SKILL of skill 2 (aimed at the target, if one is given) the client has sent.
    static int Skills(ClientCha target = null) => Wire.Count<HotfixCore.CG_Use_Skill>(MessageID.PACKET_CG_USE_SKILL, m => m.NSkillIndex == 2 && (target == null || m.WSkillTargetID == target.objID));

    // Objects: other players, collectables and drops arrive, move, turn, are pushed and go; a drop flies to the main player and is picked up.
    [Fact]
    public void ObjectsFollowTheServer()
    {
        var me = Wire.Enter();
        var om = ObjManager.Instance;
        float x = me.transform.position.x, z = me.transform.position.z;
        Wire.Send(MessageID.PACKET_GC_CREATE_OBJ, Obj(60001, 1, 900001, 4, 20, "Other"), () => om.GetObj(60001) != null);
        var other = om.GetObj(60001);
        Assert.True(other.IsPlayer() && !other.IsMainPlayer());
        Assert.Equal("Other", other.Name);

        var move = new GC_Server_Obj_Move();
        move.SetWID(60001); move.SetMoveType((uint)ClientCha.MoveMode.MDAMMO); move.SetPosx(800); move.SetPosz(2000);
        Wire.Send(MessageID.PACKET_GC_SERVER_OBJ_MOVE, move, () => Dist2D(other.transform.position, 8, 20) < 0.5f, 150);

        var turn = new GC_Change_Rotation();
        turn.SetWID(60001); turn.SetFDirRad(1571); turn.SetBImmediately(1);
        Wire.Send(MessageID.PACKET_GC_CHANGE_ROTATION, turn, () => Mathf.Abs(other.transform.eulerAngles.y - 90f) <= 1f);

        var push = new GC_Force_Move();
        push.SetObjID(60001); push.SetDesX(800); push.SetDesY(2300); push.SetTotalTime(500);
        Wire.Send(MessageID.PACKET_GC_FORCE_MOVE, push, () => Dist2D(other.transform.position, 8, 23) < 0.3f, 60);

        var gone = new GC_Destroy_Obj();
        gone.SetWID(60001); gone.SetNType(1);
        Wire.Send(MessageID.PACKET_GC_DESTROY_OBJ, gone, () => om.GetObj(60001) == null);

        var collect = new GC_Create_CollectObj();
        collect.SetNID(60002); collect.SetNAttrID(1); collect.SetFPosX(60000); collect.SetFPosY(240000); collect.SetFDir(0);
        Wire.Send(MessageID.PACKET_GC_CREATE_COLLECTOBJ, collect, () => om.allCollectObjIdInScene.ContainsKey(60002));

        var drop = new GC_Create_Item();
        drop.SetNID(60003); drop.SetNModelID(1); drop.SetFPosX((int)x * 10000); drop.SetFPosY(((int)z - 2) * 10000); drop.SetNNum(2); drop.SetNItemColor(1);
        Wire.Send(MessageID.PACKET_GC_CREATE_ITEM, drop, () => om.allItemObjIdInScene.ContainsKey(60003));
        Assert.True(World.RunUntil(() => Wire.Count<CG_PickUpItem>(MessageID.PACKET_CG_PICKUPITEM, m => m.WID == 60003) > 0, 150));
        Assert.False(om.allItemObjIdInScene.ContainsKey(60003));

        var half = new GC_Create_Item(); // a drop half a unit off the grid is placed there, not on the whole unit below
        half.SetNID(60004); half.SetNModelID(1); half.SetFPosX((int)x * 10000 + 5000); half.SetFPosY(((int)z - 2) * 10000 + 5000); half.SetNNum(1); half.SetNItemColor(1);
        new SPacket.SocketInstance.GC_CREATE_ITEMHandler().Execute(half); // the client's handler, as its packet dispatch calls it; no frame has moved the drop yet
        Assert.True(Dist2D(((ClientItemObj)om.allItemObjIdInScene[60004]).transform.position, (int)x + 0.5f, (int)z - 1.5f) < 0.01f);
        Assert.True(World.RunUntil(() => !om.allItemObjIdInScene.ContainsKey(60004), 150));
    }

    // Main-player data: the main player's client info from GC_INIT_CLIENTCI, then attribute, flag, state and equipment changes.
    [Fact]
    public void MainPlayerDataFollowsTheServer()
    {
        var me = World.Enter();
        var ci = ClientNetMng.GetInstance().clientCI;
        Assert.Equal(me.GetcharID(), ci.GetCharID());
        Assert.Same(me, ci.GetClientCha());

        int level = ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level);
        var up = new GC_CharAtbChange();
        up.SetNID((uint)me.objID); up.SetIIsSourceChar(1); up.SetNAtbType((uint)GlobalDefine.CharAtb.ChgAtb_Level); up.SetNAtbValue((uint)level + 1); up.SetNAtbPercent(0);
        Wire.Send(MessageID.PACKET_GC_CHARATBCHANGE, up, () => ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) == level + 1);
        Assert.Equal(level + 1, me.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_Level));

        var many = new GC_CharAtbChange_Big();
        many.SetNID((uint)me.objID); many.SetIIsSourceChar(1);
        foreach (uint v in new uint[] { (uint)GlobalDefine.CharAtb.ChgAtb_MaxHP, 2000, (uint)GlobalDefine.CharAtb.ChgAtb_HP, 1500 }) many.AddNAtbArray(v);
        Wire.Send(MessageID.PACKET_GC_CHARATBCHANGE_BIG, many, () => ci.GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxHP) == 2000);
        Assert.Equal(1500, me.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP));

        // A 4-byte flag sent byte by byte reads back as one int.
        int at = (int)GlobalDefine.PelreraFlag.AbandonMissionStartTimeTick;
        var flags = new GC_CharFlagChange_Big();
        flags.SetNID(me.objID);
        foreach (int v in new[] { at, 0x78, at + 1, 0x56, at + 2, 0x34, at + 3, 0x12 }) flags.AddNFlagArray(v);
        Wire.Send(MessageID.PACKET_GC_CHARFLAGCHANGE_BIG, flags, () => ci.GetFlags(at, 4) == 0x12345678);
        var flag = new GC_Char_Flag_Changed();
        flag.SetNType((uint)GlobalDefine.PelreraFlag.VipLevel); flag.SetNValue(3);
        Wire.Send(MessageID.PACKET_GC_CHAR_FLAG_CHANGED, flag, () => ci.GetFlag(GlobalDefine.PelreraFlag.VipLevel) == 3);

        var state = new GC_Change_State();
        state.SetWID(me.objID); state.SetNStateType((int)GlobalDefine.RoleState.STATE_PLAY_ACT); state.SetNStateTime(2000);
        Wire.Send(MessageID.PACKET_GC_CHANGE_STATE, state, () => me.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_PLAY_ACT);

        var equip = new GC_Change_Equip();
        equip.SetNID(me.objID);
        for (int i = 0; i < 13; i++) equip.AddNVisualID(i == 0 ? 7 : -1);
        Wire.Send(MessageID.PACKET_GC_CHANGE_EQUIP, equip, () => ci.chaEquipVisual[0] == 7);
        Assert.Equal(7, GameManager.gameManager.PlayerDataPool.currentRoleData.chaEquipVisual[0]);
    }

    // The server puts a character at a point (GC_SERVER_OBJ_MOVE MD_SETPOS).
    static void Place(ClientCha cha, float x, float z)
    {
        var move = new GC_Server_Obj_Move();
        move.SetWID((uint)cha.objID); move.SetMoveType((uint)ClientCha.MoveMode.MD_SETPOS); move.SetPosx((uint)(x * 100)); move.SetPosz((uint)(z * 100));
        Wire.Send(MessageID.PACKET_GC_SERVER_OBJ_MOVE, move, () => Dist2D(cha.transform.position, x, z) < 1f);
    }

    // Movement: an auto path to a point behind XiTang's wall (x 20, z 0-15): the native pathfinder goes round its end, the
    // main player walks it without crossing, and the move goes to the server; then an auto path to an NPC ends beside it.
    [Fact]
    public void MainPlayerWalksRoundTheWallAndToAnNpc()
    {
        var me = Wire.Enter();
        var ci = ClientCI.GetClientCI();
        Place(me, 16, 8);
        int moves = Wire.Count<CG_Client_Obj_Move>(MessageID.PACKET_CG_CLIENT_OBJ_MOVE, m => m.MoveType == 1);
        Assert.True(AutoSearchManager.instance.SearchToTarget(-1, new Vector3(24, 0, 8)));
        Assert.True(World.RunUntil(() => ci.GetMainPlayerPathPoint().Length > 0, 30));
        Assert.Contains(ci.GetMainPlayerPathPoint(), p => p.z >= 15.5f);
        bool crossed = false;
        Assert.True(World.RunUntil(() =>
        {
            var p = me.transform.position;
            crossed |= Mathf.Abs(p.x - 20) < 0.5f && p.z < 15.5f;
            return Dist2D(p, 24, 8) < 0.1f;
        }, 240), "at " + me.transform.position);
        Assert.False(crossed);
        Assert.True(Wire.Count<CG_Client_Obj_Move>(MessageID.PACKET_CG_CLIENT_OBJ_MOVE, m => m.MoveType == 1) > moves);

        ClientCha npc = null;
        foreach (var o in ObjManager.Instance.allClientChaIdInScene.Values) if (o.objAttrID == 100) npc = (ClientCha)o;
        Place(npc, 27, 3);
        ObjPELRERA reached = null;
        Assert.True(AutoSearchManager.instance.SearchToTarget(-1, npc.transform.position, -1, npc.objID, delFinish: (o, a, b) => reached = o));
        Assert.True(World.RunUntil(() => reached != null, 150));
        Assert.Same(npc, reached);
        Assert.InRange(Dist2D(me.transform.position, 27, 3), 0.5f, 2.5f);

        // The server sends the main player to a point (GC_JIEYIMOVETOPOINT, in hundredths): a fifth value other than 1 walks
        // it there by auto path.
        var toPoint = new GC_JieYiMoveToPoint();
        foreach (int v in new[] { 2400, 0, 800, 0, 0 }) toPoint.AddPointInfo(v);
        Wire.Send(MessageID.PACKET_GC_JIEYIMOVETOPOINT, toPoint, () => Dist2D(me.transform.position, 24, 8) < 0.1f, 150);
        Assert.True(AutoSearchManager.instance.isAutoSearching);
        AutoSearchManager.instance.StopSearch();
    }

    // Goals the path cannot reach: one inside the wall ends on the nearest free cell beside it; one in the walled pocket is
    // unreachable, so the main player stays where it is and the auto path ends.
    [Fact]
    public void BlockedAndUnreachableGoals()
    {
        var me = World.Enter();
        Place(me, 16, 8);
        me.RunTo(new Vector3(20.2f, 0, 8.5f));
        Assert.True(World.RunUntil(() => !me.PathFinderIns.IsAutoPath(), 120));
        Assert.InRange(me.transform.position.x, 19f, 19.99f);
        var at = me.transform.position;
        me.RunTo(new Vector3(28.5f, 0, 28.5f));
        Assert.True(World.RunUntil(() => !me.PathFinderIns.IsAutoPath(), 30));
        Assert.True(Dist2D(me.transform.position, at.x, at.z) < 0.01f);
    }

    static bool InScene(int id) => GameManager.gameManager.RunningScene == id && ObjManager.Instance.PlayerCha != null;

    // An auto path to a point in another scene: CG_CHANGESCENE goes out, and once scene 17 stands the walk goes on to the
    // point; from there, a walk that ends just inside 17's teleport (Teleport row 2) sends CG_TELEPORT_TRIGGER, then its stop
    // from 17 as the scene changes, and the server sends the player back to 15, to the point the row leads to, where it stays
    // (not on 15's teleport, which would send it back again).
    [Fact]
    public void AutoPathGoesOnInTheNextSceneAndItsTeleportLeadsBack()
    {
        World.Enter();
        Assert.True(AutoSearchManager.instance.SearchToTarget(17, new Vector3(12, 0, 26)));
        Assert.True(World.RunUntil(() => InScene(17) && Dist2D(ObjManager.Instance.PlayerCha.transform.position, 12, 26) < 0.1f, 300));
        AutoSearchManager.instance.StopSearch();
        Wire.Forget();
        ObjManager.Instance.PlayerCha.RunTo(new Vector3(5.3f, 0, 26.7f));
        Assert.Equal(2, Wire.Heard<CG_Teleport_Trigger>(MessageID.PACKET_CG_TELEPORT_TRIGGER).TeleportID);
        Assert.True(World.RunUntil(() => InScene(15) && Dist2D(ObjManager.Instance.PlayerCha.transform.position, 8, 24) < 0.1f, 150));
        Wire.Silent(MessageID.PACKET_CG_TELEPORT_TRIGGER);
    }

    // A QingGong point (QingGongPoint row 1, next point 2): walking into its reach asks the server for the leap
    // (CG_CLIENT_OBJ_MOVE type 22), whose answer carries the player through the air over XiTang's wall to the next point.
    [Fact]
    public void QingGongPointCarriesThePlayerOverTheWall()
    {
        var me = World.Enter();
        Place(me, 10, 2);
        Wire.Forget();
        me.RunTo(new Vector3(16, 0, 1));
        Assert.True(World.RunUntil(() => Wire.Count<CG_Client_Obj_Move>(MessageID.PACKET_CG_CLIENT_OBJ_MOVE, m => m.MoveType == 22) > 0, 90));
        float top = 0;
        Assert.True(World.RunUntil(() =>
        {
            top = Mathf.Max(top, me.transform.position.y);
            return Dist2D(me.transform.position, 24, 1) < 0.1f && me.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_IDLE;
        }, 120), "at " + me.transform.position);
        Assert.True(top > 0.5f);
    }

    // The skill the game's Lua skill data gives the main player: skill 2 (method group 2: a circle hit of radius 3, cooldown
    // slot 1), learned and put on the skill bar's first button.
    static ClientCha ReadyToFight(out ClientCha bandit)
    {
        var me = Wire.Enter();
        var ci = ClientCI.GetClientCI();
        ci.SkillManager.SetSkillLevel(2, 1);
        ci.SkillManager.OwnSkillInfo[0] = 2;
        ci.SkillManager.SetCoolDown(1, 0);
        ClientCha found = null;   // the server places the NPCs once the main player stands in the scene: maybe not yet
        Assert.True(World.RunUntil(() => { foreach (var o in ObjManager.Instance.allClientChaIdInScene.Values) if (o.objAttrID == 200) found = (ClientCha)o; return found != null; }));
        bandit = found;
        Place(me, 5, 25);
        Place(bandit, 6.5f, 25);
        me.SetChaRotation(Quaternion.LookRotation(Vector3.right));
        bandit.attackCha = null;
        World.RunUntil(() => me.currMethod == null, 60);
        return me;
    }

    // Skills and combat: the skill button sends CG_USE_SKILL; the server's GC_USE_SKILL plays the method, whose timed collision trigger
    // finds the bandit in range and hits it; once the server ends the skill state the player stands idle and walks again.
    [Fact]
    public void SkillButtonUsesTheSkillAndItsTriggerHits()
    {
        var me = ReadyToFight(out var bandit);
        Assert.True(PlayerControl.Instance.OnSkillButton(0));
        Assert.True(World.RunUntil(() => Skills() > 0, 30));
        Assert.True(World.RunUntil(() => bandit.attackCha == me, 60));
        Assert.True(ClientCI.GetClientCI().SkillManager.GetCoolDown(1) > 0);
        Assert.True(World.RunUntil(() => me.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_IDLE, 90));
        me.RunTo(new Vector3(5, 0, 22));
        Assert.True(World.RunUntil(() => me.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_RUN, 15));
    }

    // The skill button's conditions: an unlearned skill is not used; a used one waits out its cooldown (1.5 s) before the
    // next press sends again.
    [Fact]
    public void SkillNeedsLearningAndItsCooldown()
    {
        var me = ReadyToFight(out _);
        var skills = ClientCI.GetClientCI().SkillManager;
        int sent = Skills();
        skills.SetSkillLevel(2, 0);
        Assert.False(PlayerControl.Instance.OnSkillButton(0));
        skills.SetSkillLevel(2, 1);
        Assert.True(PlayerControl.Instance.OnSkillButton(0));
        Assert.True(World.RunUntil(() => skills.GetCoolDown(1) > 0, 30));
        Assert.False(PlayerControl.Instance.OnSkillButton(0));
        Assert.True(World.RunUntil(() => skills.GetCoolDown(1) == 0, 60));
        Assert.True(PlayerControl.Instance.OnSkillButton(0));
        Assert.True(World.RunUntil(() => Skills() == sent + 2, 30));
        World.RunUntil(() => false, 10);
        Assert.Equal(sent + 2, Skills());
    }

    // The skill's triggers of each kind (MethodTrigger rows 1-5) as a local copy reckons them: the timed collision judge
    // hits the bandit and its collision trigger puts PZ (buff 2) on it; the skill played out takes PZ off its caster (normal
    // end); a hit on the caster breaks its skill long before its time (get damage). The end trigger (row 4) puts the
    // animation speed back, which the blank model does not show.
    [Fact]
    public void SkillTriggersOfEachKind()
    {
        LocalFight(60020, (me, foe) =>
        {
            SetHp(me, 2000, 2000);
            me.buffManager.AddBuff(BuffFactory.CreateBuff(2, me, 10));
            Assert.True(PlayerControl.Instance.OnSkillButton(0));
            Assert.True(World.RunUntil(() => foe.buffManager.HasBuff(2), 30));
            Assert.True(me.buffManager.HasBuff(2));
            Assert.True(World.RunUntil(() => me.currMethod == null, 45));
            Assert.False(me.buffManager.HasBuff(2));

            Assert.True(World.RunUntil(() => ClientCI.GetClientCI().SkillManager.GetCoolDown(1) == 0, 45));
            Assert.True(PlayerControl.Instance.OnSkillButton(0));
            Assert.True(Spawn(60021).SendSkill(2, new Vector3(-1, 0, 0), (uint)me.objID));
            Assert.True(World.RunUntil(() => me.currMethod == null, 15));
            me.buffManager.RemoveBuff(2);
            foe.buffManager.RemoveBuff(2);
        });
    }

    // Local-copy scenes (ClientNetType Client_Local, as SceneLogic sets for scene 14) reckon hits on the client: the skill
    // takes a bandit's HP down and a lethal hit kills it; a lethal hit on the main player leaves it at half its max HP.
    [Fact]
    public void LocalCopyDamageDeathAndRevive()
    {
        LocalFight(60010, (me, foe) =>
        {
            Assert.True(PlayerControl.Instance.OnSkillButton(0));
            Assert.True(World.RunUntil(() => foe.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP) < 1000, 60));
            Assert.False(foe.IsDie());

            Assert.True(World.RunUntil(() => ClientCI.GetClientCI().SkillManager.GetCoolDown(1) == 0 && me.currMethod == null, 90));
            SetHp(foe, 1000, 1);
            Assert.True(PlayerControl.Instance.OnSkillButton(0));
            Assert.True(World.RunUntil(() => foe.IsDie(), 60));
            Assert.Equal(0, foe.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP));

            var striker = Spawn(60011);
            SetHp(me, 2000, 1);
            Assert.True(striker.SendSkill(2, new Vector3(-1, 0, 0), (uint)me.objID));
            Assert.True(World.RunUntil(() => me.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP) != 1, 60));
            Assert.Equal(1000, me.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP));
            Assert.False(me.IsDie());
        });
    }

    // A death the server sends (GC_CHAR_REVIVE waiting) lays the main player down; the revive the game's Lua revive window
    // (not shipped) asks for from its button, CG_CHAR_REVIVE_REQ, brings it back, and then the stick walks it and the skill
    // button uses its skill.
    [Fact]
    public void RevivedPlayerWalksAndUsesItsSkill()
    {
        var me = ReadyToFight(out _);
        var death = new GC_Char_Revive();
        death.SetNID(me.objID); death.SetNType((int)GlobalDefine.ReviveType.ReviveType_QuotaReviveDirect); death.SetNReviveTime(0); death.SetNIsDing(1);
        Wire.Send(MessageID.PACKET_GC_CHAR_REVIVE, death, () => me.IsDie());
        var revive = (CG_Char_Revive_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHAR_REVIVE_REQ);
        revive.SetNType((int)GlobalDefine.ReviveType.ReviveType_QuotaReviveDirect);
        revive.SendPacket();
        Assert.True(World.RunUntil(() => !me.IsDie(), 30));
        HudTests.Walk(me);
        Assert.True(PlayerControl.Instance.OnSkillButton(0));
        Wire.Heard<HotfixCore.CG_Use_Skill>(MessageID.PACKET_CG_USE_SKILL);
    }

    // In a local copy, the main player ready to fight (the bandit out of reach) and a foe of that id (1000 HP) spawned before him.
    static void LocalFight(uint id, Action<ClientCha, ClientCha> body)
    {
        var me = ReadyToFight(out var bandit);
        Place(bandit, 3, 20);
        As(GlobalDefine.ClientNetConnectType.Client_Local, () =>
        {
            var foe = Spawn(id);
            SetHp(foe, 1000, 1000);
            body(me, foe);
        });
    }

    // Plays the body as the client of a scene of that kind (GameManager.ClientNetType), then online again.
    static void As(GlobalDefine.ClientNetConnectType kind, Action body)
    {
        try { GameManager.gameManager.ClientNetType = kind; body(); }
        finally { GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.OnLine; }
    }

    // A bandit (RoleAttr 200, group 2) in front of the main player, as the server creates one.
    static ClientCha Spawn(uint id)
    {
        Wire.Send(MessageID.PACKET_GC_CREATE_OBJ, Obj(id, 200, 0, 6.5f, 25, "Bandit", 2), () => ObjManager.Instance.GetObj((int)id) != null);
        return ObjManager.Instance.GetObj((int)id);
    }

    // HP and max HP as the server sends them (GC_CHARATBCHANGE_BIG).
    static void SetHp(ClientCha cha, int max, int hp)
    {
        var p = new GC_CharAtbChange_Big();
        p.SetNID((uint)cha.objID); p.SetIIsSourceChar(cha.IsMainPlayer() ? 1u : 0u);
        foreach (int v in new[] { (int)GlobalDefine.CharAtb.ChgAtb_MaxHP, max, (int)GlobalDefine.CharAtb.ChgAtb_HP, hp }) p.AddNAtbArray((uint)v);
        Wire.Send(MessageID.PACKET_GC_CHARATBCHANGE_BIG, p, () => cha.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_MaxHP) == max && cha.GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_HP) == hp);
    }

    static void AddBuff(ClientCha to, int guid, int type, int seconds)
    {
        var p = new GC_Server_Obj_AddBuff();
        p.SetIBuffGUID(guid); p.SetWID(to.objID); p.SetWBuffID(type); p.SetFDuration(seconds); p.SetISrcID(to.objID); p.SetIValue(0);
        Wire.Send(MessageID.PACKET_GC_SERVER_OBJ_ADDBUFF, p, () => to.buffManager.HasBuff(type));
    }

    static void RemoveBuff(ClientCha from, int guid)
    {
        var p = new GC_Server_Obj_RemoveBuff();
        p.SetIBuffGUID(guid); p.SetWID(from.objID);
        Wire.Send(MessageID.PACKET_GC_SERVER_OBJ_REMOVEBUFF, p);
    }

    // Buffs: buffs the server puts on the main player: one of group 7 gives way to the next of its group; a removal by GUID
    // takes it off.
    [Fact]
    public void BuffIsReplacedByItsGroup()
    {
        var me = World.Enter();
        var buffs = me.buffManager;
        AddBuff(me, 101, 10, 10);
        Assert.True(buffs.HasBuff(10));
        AddBuff(me, 102, 11, 10);
        Assert.False(buffs.HasBuff(10));
        Assert.Equal(102, buffs.GetBuff(11).guid);
        RemoveBuff(me, 102);
        Assert.False(buffs.HasBuff(11));
    }

    // The add rules: a Replace buff gives way only to a longer one (one without timer, -1, to none); in local-copy play
    // (Simulation) a buff another excludes is refused, one that excludes others clears them, and a buff runs out by itself;
    // online a buff stays until the server removes it.
    [Fact]
    public void BuffReplaceExcludeAndExpiry()
    {
        var me = World.Enter();
        var buffs = me.buffManager;
        AddBuff(me, 201, 12, 8);
        AddBuff(me, 202, 12, 5);
        Assert.Equal(201, buffs.GetBuff(12).guid);
        AddBuff(me, 203, 12, 12);
        Assert.Equal(203, buffs.GetBuff(12).guid);
        RemoveBuff(me, 203);
        AddBuff(me, 205, 66, -1);
        AddBuff(me, 206, 66, 5);
        Assert.Equal(205, buffs.GetBuff(66).guid);
        RemoveBuff(me, 205);

        As(GlobalDefine.ClientNetConnectType.Simulation, () =>
        {
            buffs.AddBuff(BuffFactory.CreateBuff(13, me, 10));
            buffs.AddBuff(BuffFactory.CreateBuff(14, me, 10));
            Assert.True(buffs.HasBuff(13));
            Assert.False(buffs.HasBuff(14));
            buffs.AddBuff(BuffFactory.CreateBuff(15, me, 10));
            Assert.False(buffs.HasBuff(13));
            buffs.AddBuff(BuffFactory.CreateBuff(14, me, 0.3f));
            Assert.True(buffs.HasBuff(14));
            Assert.True(World.RunUntil(() => !buffs.HasBuff(14), 30));
            buffs.RemoveBuff(15);
        });

        AddBuff(me, 204, 14, 1);
        World.RunUntil(() => false, 45);
        Assert.True(buffs.HasBuff(14));
        RemoveBuff(me, 204);
        Assert.False(buffs.HasBuff(14));
    }

    // Auto fight as its button starts it, with an auto-fight range of 6 (the player's setting), stopped again after the body.
    static void AutoFighting(Action body)
    {
        var ci = ClientCI.GetClientCI();
        int range = PlayerPreferenceData.AutoFightRange;
        try { PlayerPreferenceData.AutoFightRange = 6; ci.BeginAutoFight(); body(); }
        finally { ci.StopAutoFight(); PlayerPreferenceData.AutoFightRange = range; }
    }

    // AI: auto fight is the main player's behaviour tree, ticked by GameUpdater: with no enemy within the auto-fight range
    // it stays at its start point and attacks nothing; once the bandit comes within range it takes it as its target, runs
    // up to it and attacks it (CG_USE_SKILL aimed at it).
    [Fact]
    public void AutoFightIdlesThenAttacksTheEnemyInRange()
    {
        var me = ReadyToFight(out var bandit);
        Place(me, 28, 20);
        Place(bandit, 28, 5);
        int before = Skills(bandit);
        AutoFighting(() =>
        {
            World.RunUntil(() => false, 45);
            Assert.Null(me.aiEntity.AITarget);
            Assert.Equal(before, Skills(bandit));
            Assert.True(Dist2D(me.transform.position, 28, 20) < 0.1f);

            Place(bandit, 24.5f, 20);
            Assert.True(World.RunUntil(() => Skills(bandit) > before, 150));
            Assert.Same(bandit, me.aiEntity.AITarget);
            Assert.True(Dist2D(me.transform.position, 24.5f, 20) < 3f);
        });
    }

    // The auto-fight tree's order: once the main player has strayed beyond the auto-fight range from its start point,
    // walking back takes priority over the enemy next to it.
    [Fact]
    public void AutoFightWalksBackBeforeFightingWhenStrayed()
    {
        var me = ReadyToFight(out var bandit);
        Place(me, 28, 20);
        Place(bandit, 17, 25);
        int before = Skills(bandit);
        AutoFighting(() =>
        {
            World.RunUntil(() => false, 5);
            Place(me, 20.5f, 24);
            Assert.True(World.RunUntil(() => Dist2D(me.transform.position, 28, 20) < 0.6f, 150), "at " + me.transform.position);
            World.RunUntil(() => false, 15);
            Assert.Equal(before, Skills(bandit));
            Assert.False(me.aiEntity.GetBBValue("NeedReturnToInit", true));
        });
    }

    // AI: auto mining with a mission collectable (as the mission module marks one) within the tree's reach: the player
    // walks up to it (NOD_MoveToCollect asks for the same destination every tick) and asks to collect it (CG_INTERACTNPC).
    [Fact]
    public void AutoMiningWalksToTheCollectableAndCollectsIt()
    {
        var me = World.Enter();
        Place(me, 8, 12);
        var herb = new GC_Create_CollectObj();
        herb.SetNID(60030); herb.SetNAttrID(1); herb.SetFPosX(140000); herb.SetFPosY(120000); herb.SetFDir(0);
        Wire.Send(MessageID.PACKET_GC_CREATE_COLLECTOBJ, herb, () => ObjManager.Instance.allCollectObjIdInScene.ContainsKey(60030));
        ((ClientCollectObj)ObjManager.Instance.allCollectObjIdInScene[60030]).IsMissionCollectObj = true;
        Wire.Forget();
        var ci = ClientCI.GetClientCI();
        try
        {
            ci.BeginAutoMining();
            Assert.True(World.RunUntil(() => Dist2D(me.transform.position, 14, 12) < 2f, 90), "at " + me.transform.position);
            Assert.Equal(60030, Wire.Heard<CG_InteractNPC>(MessageID.PACKET_CG_INTERACTNPC).WID);
        }
        finally { ci.StopAutoMining(); }
    }

    // Preloading: a scene with a preload row (an NPC model) queues it and calls back once the queue is drained.
    [Fact]
    public void ScenePreloadCallsBackWhenItsQueueIsDrained()
    {
        World.Enter();
        var rows = GCGame.Table.TableManager.GetClientPreLoadBundleConfig();
        rows[15] = new List<GCGame.Table.Tab_ClientPreLoadBundleConfig> { new GCGame.Table.Tab_ClientPreLoadBundleConfig { BundleConfigID = 100, BundleType = 2, LifeTime = 2, PreLoadType = 1 } };
        bool called = false;
        try
        {
            BundlePreLoadManager.Instance.LoadCompleteCallBack = () => called = true;
            Assert.True(BundlePreLoadManager.Instance.PreLoadBundle_ChangeSceneType(15));
            Assert.True(called);
        }
        finally
        {
            rows.Remove(15);
            BundlePreLoadManager.Instance.LoadCompleteCallBack = null;
            World.RunUntil(() => false, 5); // the queued model load finishes before its reference is let go
            BundlePreLoadManager.Instance.ReleaseBundle_ChangeSceneType();
        }
    }

    // Material effects: a part detached while a shader effect is on it is let go, so resetting the effect leaves it alone.
    [Fact]
    public void PartDetachedDuringAShaderEffectIsLeftOutOfItsReset()
    {
        var me = World.Enter();
        Assert.True(World.RunUntil(() => me.materialeffectController != null)); // made once the player's model has loaded
        var effects = me.materialeffectController;
        var part = new GameObject("Weapon");
        part.transform.parent = me.transform;
        part.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Custom/ShaderForPlayer"));
        effects.NotifyGameObjectAttached(part);
        Material mat = part.GetComponent<MaterialInstanceHolder>().GetMaterialInstance()[0];
        Shader alpha = Shader.Find("Custom/Alpha");
        effects.SetMaterialShader(0, alpha);
        effects.NotifyGameObjectDetached(part);
        effects.ResetMaterialShader(0);
        Assert.Same(alpha, mat.shader);
        UnityEngine.Object.Destroy(part);
    }
}
