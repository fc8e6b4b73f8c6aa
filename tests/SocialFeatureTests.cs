// Welfare rewards, mounts, head info and notices, chat, the other feature messages, function unlocks — each from
// the server's message (sent by the server stand-in) to its manager and window, and from the window's button to the CG packet.
using Games.DJReward;
using UnityEngine;
using Xunit;

// The game's Lua UI modules are not shipped: a test stands in for the one the C# calls and records each call (name and arguments).
static class LuaCalls
{
    public static void Catch(params string[] names)
    {
        string lua = "LuaCalls = {}\n";
        foreach (string name in names)
        {
            string[] parts = name.Split('.');
            if (parts.Length == 2) lua += parts[0] + " = " + parts[0] + " or {}\n";
            lua += "function " + name + "(...) local s = {'" + name + "'} for i = 1, select('#', ...) do s[#s + 1] = tostring((select(i, ...))) end LuaCalls[#LuaCalls + 1] = table.concat(s, '|') end\n";
        }
        LuaManager.GetInstance().DoString(lua);
    }

    public static string[] Made => LuaManager.GetInstance().DoString<string>("return table.concat(LuaCalls, '\\n')").Split('\n');

    public static void Release(params string[] names)
    {
        foreach (string name in names) LuaManager.GetInstance().DoString(name + " = nil");
    }
}

[Collection("Engine")]
public class WelfareTests
{
    static void SignIn(uint count, bool today)
    {
        var p = new GC_REWARD_SIGN_IN();
        p.SetSignInCount(count);
        p.SetLeftAddSignInCount(1);
        p.SetSignInMonth(1);
        p.SetTodaySigned(today ? 1u : 0u);
        Wire.Send(MessageID.PACKET_GC_REWARD_SIGN_IN, p, () => RewardSignInItemManager.Instance.SignInCounts == count && GCGame.Utils.IsTodaySigned() == today);
    }

    [Fact]
    public void SignInFromTheServerLightsTheRewardButton()
    {
        World.Enter();
        UIManager.ShowUI(UIInfo.FunctionButtonRoot);   // the HUD, as the main screen shows it
        Assert.True(World.RunUntil(() => FunctionRootLogic.Instance() != null, 30));
        FunctionRootLogic hud = FunctionRootLogic.Instance();

        SignIn(2, false);
        var month = RewardSignInItemManager.Instance.items;
        Assert.Equal(3, month.Count);   // WelfareSign 1: three days
        Assert.True(month[1].isGet);
        Assert.False(month[2].isGet);
        Assert.Equal(3, month[2].itemData1.Num);
        Assert.True(World.RunUntil(() => hud.m_SpriteRewardRedPoint.gameObject.activeSelf, 60));

        UICamera.Tap(hud.m_RewardButton, Vector2.zero);
        Assert.True(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.RewardUIRoot), 30));
        UIManager.CloseUI(UIInfo.RewardUIRoot);

        SignIn(3, true);
        Assert.True(World.RunUntil(() => !hud.m_SpriteRewardRedPoint.gameObject.activeSelf, 60));
    }

    // Level rewards (WelfareLevel: level 1, level 10) and online-time rewards (WelfareTime: 600 s, 1800 s): bit i = row i+1 taken.
    [Fact]
    public void ARewardIsDueOncePassedAndNotYetTaken()
    {
        World.Enter();   // the player is level 1
        var level = RewardLevelItemManager.Instance;
        Rewards(MessageID.PACKET_GC_REWARD_LEVEL, 0, 0);
        Assert.Equal(new[] { 1, 10 }, level.items.ConvertAll(i => i.value));
        Assert.True(level.IsHaveNotice());
        Rewards(MessageID.PACKET_GC_REWARD_LEVEL, 1, 0);
        Assert.True(level.items[0].isGet);
        Assert.False(level.IsHaveNotice());   // level 10 not reached

        var online = RewardOnlieItemManager.Instance;
        Rewards(MessageID.PACKET_GC_REWARD_ONLINE, 0, 590);
        Assert.False(online.IsHaveNotice());
        Rewards(MessageID.PACKET_GC_REWARD_ONLINE, 0, 599);
        Assert.True(World.RunUntil(online.IsHaveNotice, 60));   // the time in the game counts on
        Rewards(MessageID.PACKET_GC_REWARD_ONLINE, 1, 2000);
        Assert.True(online.IsHaveNotice());   // 1800 passed, row 2 not taken
        Rewards(MessageID.PACKET_GC_REWARD_ONLINE, 3, 2000);
        Assert.False(online.IsHaveNotice());
    }

    static void Rewards(MessageID id, uint taken, uint online)
    {
        if (id == MessageID.PACKET_GC_REWARD_LEVEL)
        {
            var p = new GC_REWARD_LEVEL();
            p.SetRewardIds(taken);
            Wire.Send(id, p, () => RewardLevelItemManager.Instance.RewardIds == taken && RewardLevelItemManager.Instance.items.Count > 0);
            return;
        }
        var o = new GC_REWARD_ONLINE();
        o.SetOnlinetime(online);
        o.SetRewardIds(taken);
        Wire.Send(id, o, () => RewardOnlieItemManager.Instance.RewardIds == taken && Mathf.Abs(RewardOnlieItemManager.Instance.OnlineTimes - online) < 0.5f);
    }
}

[Collection("Engine")]
public class FunctionUnlockTests
{
    // GC_CHAR_FLAG_CHANGED for the main character: flag 571 + n opens a function (GameFunctionOpenFlag: 577 cards, 578 mounts…).
    public static void Flag(int index, int value)
    {
        var p = new GC_Char_Flag_Changed();
        p.SetNType((uint)index);
        p.SetNValue((uint)value);
        Wire.Send(MessageID.PACKET_GC_CHAR_FLAG_CHANGED, p, () => ClientCI.GetClientCI().GetFlag(index) == value);
    }

    [Fact]
    public void MountsOpenWhenTheServerSetsTheirFlag()
    {
        World.Enter();
        LuaCalls.Catch("HandleFunctionFlagChanged");
        Flag(577, 0);
        Flag(578, 0);
        Flag(578, 1);
        Assert.True(FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Mount));
        Assert.False(FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Card));
        Assert.Contains("HandleFunctionFlagChanged|8|1", LuaCalls.Made);
        LuaCalls.Release("HandleFunctionFlagChanged");   // (the main screen's menu bar took its buttons when it started, at entry)
    }

    [Fact]
    public void OnlyTheTablesFlagsCountAsFunctions()
    {
        World.Enter();
        LuaCalls.Catch("HandleFunctionFlagChanged");
        Flag(584, 1);
        Flag(590, 1);   // in the function range, no table row
        Flag(584, 0);
        Assert.Equal(new[] { "HandleFunctionFlagChanged|14|1", "HandleFunctionFlagChanged|14|0" }, LuaCalls.Made);
        LuaCalls.Release("HandleFunctionFlagChanged");
        Assert.False(FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Reward));
        Assert.False(FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Activity));   // no flag at all
        var all = FunctionOpenManager.Instance.GetAllOpenFunctionState();
        Assert.Equal(new[] { 1, 7, 8, 14 }, System.Linq.Enumerable.OrderBy(all.Keys, k => k));
        Assert.False(all[14]);
    }
}

[Collection("Engine")]
public class MountTests
{
    static void Ride(int mount)
    {
        var p = new GC_Mount();
        p.SetWID((uint)ObjManager.Instance.PlayerCha.objID);
        p.SetMountID(mount);
        Wire.Send(MessageID.PACKET_GC_MOUNT, p, () => ObjManager.Instance.PlayerCha.mountManager != null && ObjManager.Instance.PlayerCha.mountManager.mountID == mount);
    }

    static void Battle(bool inBattle)
    {
        var p = new GC_IN_OUT_BATTLE_STATUS();
        p.SetWID(ObjManager.Instance.PlayerCha.objID);
        p.SetStatus(inBattle ? 1 : 0);
        Wire.Send(MessageID.PACKET_GC_IN_OUT_BATTLE_STATUS, p, () => ClientCI.GetClientCI().IsInBattleStatus == inBattle);
    }

    [Fact]
    public void PlayerMountsAndDismountsAsTheServerSays()
    {
        ClientCha me = World.Enter();
        Ride(1);   // MountModel 1: the white horse (RoleModel 300)
        Assert.True(me.mountManager.isOnMount);
        Assert.NotNull(me.transform.Find("MountModelObj"));
        Ride(0);
        Assert.False(me.mountManager.isOnMount);
    }

    [Fact]
    public void MountWindowShowsTheMountAndItsRideAndDevelopButtonsAskTheServer()
    {
        World.Enter();
        FunctionUnlockTests.Flag(578, 1);
        UIManager.ShowUI(UIInfo.MountUI);
        Assert.True(World.RunUntil(() => MountMenuLogic.instance != null && UIManager.Instance().IsUIShow(UIInfo.MountUI), 30));
        MountMenuLogic window = MountMenuLogic.instance;

        var data = new GC_Mount_Data();
        data.SetModelID(300);
        data.SetCurMount(0);
        data.SetCurDevelopMount(1);
        data.SetCurStarLevel(1);
        data.SetCurMountExp(60);
        Wire.Send(MessageID.PACKET_GC_MOUNT_DATA, data, () => GameManager.gameManager.MountDataMgr.curDevelop == 1);
        Assert.Equal("白马", window.mountname.text);
        Assert.Equal("60/240", window.expnum.text);
        Assert.True(window.star1.activeSelf);
        Assert.False(window.star2.activeSelf);

        Wire.Forget();
        UICamera.Tap(window.btn_updown, Vector2.zero);
        var sent = Wire.Heard<CG_Mount>(MessageID.PACKET_CG_MOUNT);
        Assert.NotNull(sent);
        Assert.Equal(1, sent.Type);
        Wire.Forget();
        UICamera.Tap(window.btn_levelup.gameObject, Vector2.zero);   // develop, paid with the normal cost
        sent = Wire.Heard<CG_Mount>(MessageID.PACKET_CG_MOUNT);
        Assert.Equal(2, sent.Type);
        Assert.Equal(0, sent.AdvanceType);

        data = new GC_Mount_Data();   // the last mount, at star 9
        data.SetModelID(300);
        data.SetCurMount(0);
        data.SetCurDevelopMount(12);
        data.SetCurStarLevel(9);
        data.SetCurMountExp(500);
        Wire.Send(MessageID.PACKET_GC_MOUNT_DATA, data, () => window.expnum.text == "500/10000");
        Assert.Equal("12000", window.money.text);
        UIManager.CloseUI(UIInfo.MountUI);
    }

    [Fact]
    public void NoMountingInBattleOrBeforeTheFunctionOpens()
    {
        World.Enter();
        var mounts = GameManager.gameManager.MountDataMgr;
        FunctionUnlockTests.Flag(578, 0);
        Assert.False(mounts.CanMount(false));
        FunctionUnlockTests.Flag(578, 1);
        Assert.True(mounts.CanMount(false));
        Battle(true);
        Assert.False(mounts.CanMount(false));
        Ride(1);
        Assert.True(mounts.CanMount(false));   // already mounted: may get down
        Ride(0);
        Battle(false);
        Assert.True(mounts.CanMount(false));
    }
}

[Collection("Engine")]
public class HeadInfoTests
{
    // The name board over a character: the head info whose name label shows its name.
    public static UIHeadInfo Board(ClientCha cha)
    {
        UIHeadInfo board = null;
        World.RunUntil(() => (board = System.Linq.Enumerable.FirstOrDefault(UnityEngine.Object.FindObjectsOfType<UIHeadInfo>(), b => b.Name != null && b.Name.text.Contains(cha.Name))) != null, 60);
        return board;
    }

    // The server places the NPCs once the main player stands in the scene: a world just entered may not have them yet.
    static ClientCha Elder()
    {
        ClientCha_NPC npc = null;
        Assert.True(World.RunUntil(() => (npc = System.Linq.Enumerable.FirstOrDefault(ClientCha_NPC.AllClientCha_NPC.Keys, n => n.m_targetNPC.objAttrID == 100)) != null));
        return npc.m_targetNPC;
    }

    [Fact]
    public void NameBoardShowsTheTitleAndVipTheServerGives()
    {
        ClientCha me = World.Enter();
        UIHeadInfo board = Board(me);
        Assert.NotNull(board);
        var title = new GC_HeadTitle_Str();
        title.SetNID(me.objID);
        title.SetStrText(Google.ProtocolBuffers.ByteString.CopyFrom(ConverUtil.utf8ToGbkString("西塘侠客")));
        title.SetTitleID(0);
        Wire.Send(MessageID.PACKET_GC_HEADTITLE_STR, title, () => board.Title.text == "西塘侠客");
        Assert.True(board.Title.gameObject.activeSelf);

        var vip = new GC_RefreshVIP();
        vip.SetObjID((uint)me.objID);
        vip.SetVipLevel(5);   // not a level that an earlier flag change may have shown
        Wire.Send(MessageID.PACKET_GC_REFRESHVIP, vip, () => board.Vip.spriteName == "zuanshi-5");
        Assert.True(board.Vip.gameObject.activeSelf);
        Assert.Equal(5, me.vipLevel);
    }

    [Fact]
    public void ElderSpeaksForItsTimeThenFallsSilent()
    {
        World.Enter();
        ClientCha elder = Elder();
        UIHeadInfo board = Board(elder);
        var p = new GC_Speech_Bubble();
        p.SetObjID((uint)elder.objID);
        p.SetSpeechID(1);   // NPCSpeech 1: two seconds
        Wire.Send(MessageID.PACKET_GC_SPEECH_BUBBLE, p, () => board.SpeechBubbleRoot.activeSelf);
        Assert.False(World.RunUntil(() => !board.SpeechBubbleRoot.activeSelf, 45));
        Assert.True(World.RunUntil(() => !board.SpeechBubbleRoot.activeSelf, 45));
    }

    static void Notice(GC_Notice.TYPE type, int id, string text)
    {
        var p = new GC_Notice();
        p.SetNType((int)type);
        if (id > 0) p.SetNNoticeID(id);
        if (text != null) p.SetSzStr(Google.ProtocolBuffers.ByteString.CopyFrom(ConverUtil.utf8ToGbkString(text)));
        Wire.Send(MessageID.PACKET_GC_NOTICE, p);
    }

    [Fact]
    public void NoticesGoWhereTheirTypeSays()
    {
        World.Enter();
        LuaCalls.Catch("UICenterNoticeLogic.AddStrNotice", "DJRollNotice.AddNoticeStrForCS");
        PlayerPreferenceData.BShowNoticeUI = false;   // power saving: no centre notices
        Notice(GC_Notice.TYPE.CENTER, 0, "不该看到");
        World.RunUntil(() => false, 15);
        PlayerPreferenceData.BShowNoticeUI = true;
        Notice(GC_Notice.TYPE.CENTER, 0, "山贼来袭");
        Notice(GC_Notice.TYPE.BroadCast, 0, "村长有请");
        Assert.True(World.RunUntil(() => LuaCalls.Made.Length == 2, 60));
        Assert.StartsWith("UICenterNoticeLogic.AddStrNotice|table", LuaCalls.Made[0]);
        Assert.EndsWith("|山贼来袭", LuaCalls.Made[0]);
        Assert.Equal("DJRollNotice.AddNoticeStrForCS|村长有请|1|false|false", LuaCalls.Made[1]);
        LuaCalls.Release("UICenterNoticeLogic", "DJRollNotice");

        Notice(GC_Notice.TYPE.MessageBox, 4974, null);
        Assert.True(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MessageBox), 30));
        MessageBoxLogic box = UIControllerBase<MessageBoxLogic>.Instance();
        Assert.Contains("该功能尚未开放", box.m_LabelText.text);
        box.OnOKClick();
    }
}

[Collection("Engine")]
public class ChatTests
{
    [Fact]
    public void NearChatGoesToTheServer()
    {
        World.Enter();
        Wire.Forget();
        GCGame.Utils.SendNearChatPak("大家好");
        var sent = Wire.Heard<CG_CHAT>(MessageID.PACKET_CG_CHAT);
        Assert.NotNull(sent);
        Assert.Equal((uint)CG_CHAT.CHATTYPE.CHAT_TYPE_NEAR, sent.ChatType);
        Assert.Equal("大家好", ConverUtil.gbkToUtf8String(sent.ChatInfo.ToByteArray()));
    }

    // The Lua chat shows a line over its speaker's head (GlobalFunction.ShowSpeechBubble) for the time it gives.
    [Fact]
    public void ChatLineShowsOverTheSpeakersHeadForItsTime()
    {
        ClientCha me = World.Enter();
        UIHeadInfo board = HeadInfoTests.Board(me);
        LuaManager.GetInstance().DoString("ChatTestLine = { text = '大家好' }");
        var line = LuaManager.GetInstance().GetLuaTable("ChatTestLine");
        GlobalFunction.ShowSpeechBubble(0, line, 1f);   // no speaker
        World.RunUntil(() => false, 5);
        Assert.False(board.SpeechBubbleRoot.activeSelf);
        GlobalFunction.ShowSpeechBubble(me.GetcharID(), line, 1f);
        Assert.True(board.SpeechBubbleRoot.activeSelf);
        Assert.True(World.RunUntil(() => !board.SpeechBubbleRoot.activeSelf, 60));
        LuaCalls.Release("ChatTestLine");
    }

    // The chat window's list: a row per message from the prefab of its kind, the newest kept; while the player has
    // locked the list, others' new lines count as unread.
    [Fact]
    public void ChatListKeepsTheNewestAndCountsUnreadWhileLocked()
    {
        Games.DJChat.ChatItemManager.GetInstance().Clear();
        var go = new GameObject("ChatList");
        var list = go.AddComponent<Games.DJChat.ChatLoopScrollView>();
        list.m_ListTable = new GameObject("Table");
        list.chatContentItem = new GameObject("Other");
        list.chatContentItem.AddComponent<ChatItem>();
        list.chatSelfContentItem = new GameObject("Self");
        list.chatSelfContentItem.AddComponent<ChatItem>();
        list.unReadMessageObject = new GameObject("Unread");
        list.unReadMessageLabel = list.unReadMessageObject.AddComponent<UILabel>();
        list.SetInitItemsCount(3);
        list.reset();
        for (int i = 0; i < 4; i++) list.ShowNewChat(i, i % 2 == 0);
        Player.Frame(1f / 30);
        Assert.Equal(3, list.m_ListTable.transform.childCount);
        Assert.Equal(-1, list.getInsertListIndex(0));
        Assert.Equal("Self(Clone)", list.GetItemObject(2).name);

        list.lockScreenReverse();
        list.ShowNewChat(4, true);
        Assert.False(list.unReadMessageObject.activeSelf);
        list.ShowNewChat(5, false);
        list.ShowNewChat(6, false);
        Assert.True(list.unReadMessageObject.activeSelf);
        Assert.Equal("2", list.unReadMessageLabel.text);
        list.clickUnreadMessageButton();
        Assert.False(list.unReadMessageObject.activeSelf);
        UnityEngine.Object.Destroy(go);
        Games.DJChat.ChatItemManager.GetInstance().Clear();
    }
}

[Collection("Engine")]
public class OtherMessagesTests
{
    // A world boss appears (GC_WORLDBOSSOPENMESSAGE): a player of its activity's level, in a city, is asked to go; OK joins.
    [Fact]
    public void WorldBossCallsPlayersOfItsLevelToJoin()
    {
        World.Enter();
        MissionTests.Level(1);
        var boss = new GC_WorldBossOpenMessage();
        boss.SetBossID(2);   // activity 2 wants level 30
        Wire.Send(MessageID.PACKET_GC_WORLDBOSSOPENMESSAGE, boss);
        Assert.False(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MessageBox), 30));

        boss = new GC_WorldBossOpenMessage();
        boss.SetBossID(1);
        Wire.Send(MessageID.PACKET_GC_WORLDBOSSOPENMESSAGE, boss, () => UIManager.Instance().IsUIShow(UIInfo.MessageBox));
        MessageBoxLogic box = UIControllerBase<MessageBoxLogic>.Instance();
        Wire.Forget();
        UICamera.Tap(box.m_ButtonOK, Vector2.zero);
        var join = Wire.Heard<CG_JoinActive>(MessageID.PACKET_CG_JOINACTIVE);
        Assert.NotNull(join);
        Assert.Equal(1, join.ActiveIndex);
        Assert.False(UIManager.Instance().IsUIShow(UIInfo.MessageBox));
    }

    static GC_OTHER_PLAYER_DATA OtherPlayer(string name, int level, int vip, int power, uint sword)
    {
        var p = new GC_OTHER_PLAYER_DATA();
        p.SetName(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes(name)));
        p.SetVIP(vip);
        p.SetPower(power);
        p.SetModelID(1);
        p.SetGemSpiritDatas(new GC_GemSpiritInfo());   // always written
        var atb = new OTHER_PLAYER_ATB_DATA();
        atb.SetAtbtype((uint)GlobalDefine.CharAtb.ChgAtb_Level);
        atb.SetAtbvalue((uint)level);
        p.AddAtbs(atb);
        if (sword == 0) return p;
        var item = new GC_OTHER_PLAYER_ITEM();
        item.SetWID(9);
        item.SetWNewPos(sword);
        item.SetWModelID(2);   // ItemBase 2, a sword
        item.SetWNewType(101);
        item.SetBNewNum(1);
        p.AddItem(item);
        return p;
    }

    // Another player's data (GC_OTHER_PLAYER_DATA) opens their window with their name, level, VIP, power and equipment;
    // closed and opened for a second player, it shows theirs; an empty name (not found) shows notice 4948 instead.
    [Fact]
    public void OtherPlayersWindowShowsTheirDataAndGear()
    {
        World.Enter();
        Wire.Send(MessageID.PACKET_GC_OTHER_PLAYER_DATA, OtherPlayer("甲", 20, 3, 1500, GlobalDefine.ItemPos_EquipBegin), () => UIManager.Instance().IsUIShow(UIInfo.OtherPlayerMenu));
        OtherPlayerMenuLogic window = OtherPlayerMenuLogic.instance;
        Assert.Equal(new[] { "甲", "20", "3", "1500" }, new[] { window.playername.text, window.level.text, window.VIP.text, window.power.text });
        ItemCell sword = window.equipCoutainer.transform.Find("0").GetComponentInChildren<ItemCell>();
        Assert.Equal(2u, sword.itemData.ModelID);
        Assert.Null(window.equipCoutainer.transform.Find("1").GetComponentInChildren<ItemCell>().itemData);

        UICamera.Tap(window.bigbak.gameObject, Vector2.zero);
        Assert.True(World.RunUntil(() => !UIManager.Instance().IsUIShow(UIInfo.OtherPlayerMenu)));
        Wire.Send(MessageID.PACKET_GC_OTHER_PLAYER_DATA, OtherPlayer("乙", 35, 0, 900, 0), () => OtherPlayerMenuLogic.instance != null && OtherPlayerMenuLogic.instance != window);
        window = OtherPlayerMenuLogic.instance;
        Assert.Equal(new[] { "乙", "35", "0", "900" }, new[] { window.playername.text, window.level.text, window.VIP.text, window.power.text });
        Assert.Null(window.equipCoutainer.transform.Find("0").GetComponentInChildren<ItemCell>().itemData);

        LuaCalls.Catch("UICenterNoticeLogic.AddStrNotice");
        Wire.Send(MessageID.PACKET_GC_OTHER_PLAYER_DATA, OtherPlayer("", 1, 0, 0, 0));
        Assert.EndsWith("|无法查看该玩家的信息", LuaCalls.Made[0]);
        LuaCalls.Release("UICenterNoticeLogic");
    }

    // The copy scene opens (GC_COPYSCENE_CSLANGWANG_ENTER, result 0): the client asks to go to its scene (31), and enters it as
    // the server sends it there; its leave button shows, and tapping it (ExitFB) brings the player back to the town.
    [Fact]
    public void CopySceneEntryTakesThePlayerIntoItsScene()
    {
        World.Enter();
        var entry = new GC_CopyScene_CSLangWang_Enter();
        entry.SetResault(0);
        Wire.Forget();
        Wire.Send(MessageID.PACKET_GC_COPYSCENE_CSLANGWANG_ENTER, entry);
        Assert.Equal(31, Wire.Heard<CG_ChangeScene>(MessageID.PACKET_CG_CHANGESCENE).NSceneID);
        Assert.True(World.RunUntil(() => GameManager.gameManager.RunningScene == 31 && ObjManager.Instance.PlayerCha != null));
        GameObject leave = FunctionRootLogic.Instance().m_DynamicButtons[(int)FunctionRootLogic.DynamicButton.EXISTFB];
        Assert.True(leave.activeInHierarchy);   // the leave button shows in the copy scene (ScnNum above 1)
        Wire.Forget();
        UICamera.Tap(leave, Vector2.zero);
        Assert.Equal((int)CG_ChangeScene.TYPE.ExitFB, Wire.Heard<CG_ChangeScene>(MessageID.PACKET_CG_CHANGESCENE).NType);
        Assert.True(World.RunUntil(() => GameManager.gameManager.RunningScene == 15 && ObjManager.Instance.PlayerCha != null));
        Assert.False(leave.activeInHierarchy);   // and hides again in the town
        // Both changes reloaded the level in place (one level file): the NPCs of the scenes left are gone, not kept out of use.
        Assert.All(ClientCha_NPC.AllClientCha_NPC.Keys, npc => Assert.True(npc.m_targetNPC.bIsInUse));
    }
}
