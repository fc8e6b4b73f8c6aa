// The features (achievements to guild): each feature from the server's packet to its data/window, and from its UI action to the CG packet
// that the server stand-in receives; then the rules the features rest on.
using Assets.DJMain.DJScript.RankingList;
using UnityEngine;
using Xunit;

// Achievements and titles.
[Collection("Engine")]
public class AchievementTests
{
    static GC_AchievementInfo Info(int id, long schedule, int finished)
    {
        var i = new GC_AchievementInfo();
        i.SetNID(id);
        i.SetNCurrentschedule(schedule);
        i.SetFinshTime(finished);
        return i;
    }

    static GC_TitleInfo TitleInfo(int titleId, long points)
    {
        var p = new GC_TitleInfo();
        p.SetType(1);
        p.SetCuttentTitleID(titleId);
        p.SetNAchievementPoint(points);
        return p;
    }

    // Achievements 1 and 2 count the same thing (type 1: 10 and 50 bandits), 3 another (level 10).
    [Fact]
    public void AchievementTabAsksForProgressAndListsTheOpenOnesWithWhatTheServerSends()
    {
        Wire.Enter();
        UIManager.ShowUI(UIInfo.Archievement);
        // World.RunUntil returns a bool that the test asserts. If the achievement tab never
        // becomes active, the test fails here rather than at a null reference later on.
        Assert.True(World.RunUntil(() => UIAchievementLogic.Instance != null && UIAchievementLogic.Instance.gameObject.activeInHierarchy));
        UIAchievementLogic tab = UIAchievementLogic.Instance;
        // Clicking the achievement button and then tapping AchievementBg brings up the tab's
        // content. Only after both steps does the client send CG_AskallAchievementInfo, and Heard
        // checks that this request went out.
        tab.GetComponentInChildren<UIAchievementButton>().OnClick();
        UICamera.Tap(tab.transform.parent.GetComponent<UIAchievementManager>().AchievementBg.gameObject, Vector2.zero);
        Wire.Heard<CG_AskallAchievementInfo>(MessageID.PACKET_CG_ASKALLACHIEVEMENTINFO);

        // SetNum(2) matches the two records added below. Achievement 1 is finished, and
        // achievement 3 has a finish time of 0, which leaves it open at 4 of 10. Achievement 2 is
        // deliberately left out of the packet.
        var all = new GC_AskallAchievementInfo();
        all.SetNum(2);
        all.AddAchievementInfo(Info(1, 12, 20240315));
        all.AddAchievementInfo(Info(3, 4, 0));
        AchievementDataManager m = AchievementDataManager.Instance;
        // The wait is on id 3, the last record in the packet. Once it reads 4, the whole packet
        // has been applied.
        Wire.Send(MessageID.PACKET_GC_ASKALLACHIEVEMENTINFO, all, () => m.GetAchievementData(3).CurrentValue == 4);
        // Achievement 1 carries a nonzero finish time, so it counts as complete. The integer is
        // turned into the year-month-day text checked next.
        Assert.True(m.GetAchievementData(1).hasComplete);
        Assert.Equal("2024年03月15日", m.GetAchievementData(1).time);
        // Achievement 2 was never sent, yet it reads 12. It counts the same type as achievement 1,
        // so it shares that counter.
        Assert.Equal(12, m.GetAchievementData(2).CurrentValue);
        var rows = new List<string>();
        // Only active rows are collected, each as its name plus its progress label. Finished
        // achievement 1 is not shown, so the list holds 2 at 12/50 and 3 at 4/10.
        foreach (AchievementItemLogic row in tab.allItems) if (row.gameObject.activeSelf) rows.Add(row.Name.text + " " + row.ProgressLabel.text);
        Assert.Equal(new[] { "小有名气 12/50", "渐入佳境 4/10" }, rows);

        // A value lower than the client's is refused; completion carries the shared counter to the open sibling.
        m.UpdateAchievementFinshTime(2, 5);
        // The server value of 5 is below the 12 already held, so the stored value stays at 12.
        Assert.Equal(12, m.GetAchievementData(2).CurrentValue);
        // This is the completion result for id 3 with state 0. Progress 10 meets the level-10
        // target, and the wait ends when hasComplete is set.
        var done = new GC_Achievement_ActiveRst();
        done.SetNID(3);
        done.SetNState(0);
        done.SetNCurrentschedule(10);
        done.SetNTime(20240401);
        Wire.Send(MessageID.PACKET_GC_ACHIEVEMENT_ACTIVERST, done, () => m.GetAchievementData(3).hasComplete);
        // The window is closed so that the next test in the Engine collection starts without it
        // open.
        UIManager.CloseUI(UIInfo.Archievement);
    }

    // Completion banners play one at a time: the second waits and shows once the first's slide has ended.
    [Fact]
    public void ASecondCompletionBannerShowsWhenTheFirstHasPlayed()
    {
        Wire.Enter();
        // Before sending anything, the test waits up to a limit of 90 until AttachObj has no
        // children. Any banner from an earlier test must be gone first, or the child counts below
        // would be off.
        Assert.True(World.RunUntil(() => PlayerFrameUINotice.Instance != null && PlayerFrameUINotice.Instance.AttachObj.transform.childCount == 0, 90));
        PlayerFrameUINotice banner = PlayerFrameUINotice.Instance;
        // Two completion results are sent back to back, for achievements 1 and 3.
        foreach (int id in new[] { 1, 3 })
        {
            var done = new GC_Achievement_ActiveRst();
            done.SetNID(id);
            done.SetNState(0);
            done.SetNCurrentschedule(10);
            done.SetNTime(20240401);
            // Every send waits for exactly one child under AttachObj. The first result creates the
            // banner. The second result leaves the count at one because it is queued rather than
            // shown.
            Wire.Send(MessageID.PACKET_GC_ACHIEVEMENT_ACTIVERST, done, () => banner.AttachObj.transform.childCount == 1);
        }
        // The queue holds exactly one config, the second completion, while the first banner is
        // still playing.
        Assert.Single(banner.allNeedNoticeConfig);
        // Once the queue is empty and one child is still attached, the queued banner has replaced
        // the first.
        Assert.True(World.RunUntil(() => banner.allNeedNoticeConfig.Count == 0 && banner.AttachObj.transform.childCount == 1, 90));
    }

    // Titles 1 (20 points) -> 2 (100 points); each gives its head title of the same id.
    [Fact]
    public void TitleUpgradeAsksForTheNextTitleOnlyWithEnoughPointsAndPutsOnItsHeadTitle()
    {
        Wire.Enter();
        AchievementDataManager m = AchievementDataManager.Instance;
        // The current achievement title is set to 1 with 50 points, short of the 100 that title 2
        // needs.
        Wire.Send(MessageID.PACKET_GC_TITLEINFO, TitleInfo(1, 50), () => m.CurrentAchievementTitleId == 1 && m.CurrentAchievementPoint == 50);
        // With 50 points, the upgrade request shows a message box instead of sending anything.
        m.RequestUpgradeAchievementTitle();
        Assert.True(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MessageBox)), "no notice of missing points");
        MessageBoxLogic.CloseBox();
        // Silent asserts that no level-up packet was sent for the refused request.
        Wire.Silent(MessageID.PACKET_CG_LEVELUP_TITLE_BYID);

        // 150 points meets title 2's requirement of 100, so the same call now goes to the server.
        Wire.Send(MessageID.PACKET_GC_TITLEINFO, TitleInfo(1, 150), () => m.CurrentAchievementPoint == 150);
        m.RequestUpgradeAchievementTitle();
        // The request names title 2, the one after the current title 1.
        Assert.Equal(2, Wire.Heard<CG_Levelup_Title_ByID>(MessageID.PACKET_CG_LEVELUP_TITLE_BYID).NID);

        // Only head title 1 is owned and worn, so CurrentTitleId starts at 1.
        var worn = new GC_IssuedAllTitle();
        worn.SetSelectID(1);
        worn.AddTitleID(1);
        Wire.Send(MessageID.PACKET_GC_ISSUEDALLTITLE, worn, () => m.CurrentTitleId == 1);
        var up = new GC_Title_LevelupRst();
        up.SetNID(2);
        up.SetNState(0);
        up.SetAchievementPoint(50);
        // The level-up result with state 0 moves the achievement title to 2. The client then asks
        // to wear head title 2, which shares the title's id.
        Wire.Send(MessageID.PACKET_GC_TITLE_LEVELUPRST, up, () => m.CurrentAchievementTitleId == 2);
        CG_ChangeTitle change = Wire.Heard<CG_ChangeTitle>(MessageID.PACKET_CG_CHANGETITLE);
        Assert.Equal(2, change.TitleID);
    }

    // The title chooser on the title tab: the player picks a worn title and saves it; the server's reply puts it in use,
    // and a refused change shows its notice and leaves the title in use.
    [Fact]
    public void ChosenTitleIsInUseOnceTheServerAgreesAndARefusalIsShown()
    {
        Wire.Enter();
        AchievementDataManager m = AchievementDataManager.Instance;
        UIManager.ShowUI(UIInfo.Archievement);
        Assert.True(World.RunUntil(() => UITitleSelectItem.Instance != null && UITitleSelectItem.Instance.gameObject.activeInHierarchy));
        UITitleSelectItem chooser = UITitleSelectItem.Instance;
        // Tapping TitleBg switches the window to the title tab, where the chooser is shown.
        UICamera.Tap(chooser.transform.parent.parent.GetComponent<UIAchievementManager>().TitleBg.gameObject, Vector2.zero);
        var worn = new GC_IssuedAllTitle();
        worn.SetSelectID(1);
        worn.AddTitleID(1);
        worn.AddTitleID(2);
        // The server says title 1 is worn and titles 1 and 2 are owned. The wait also requires the
        // chooser label to show title 1's name.
        Wire.Send(MessageID.PACKET_GC_ISSUEDALLTITLE, worn, () => m.CurrentTitleId == 1 && chooser.CurrentTitle.text == "初窥门径");
        UICamera.Tap(chooser.allUIItems[2], Vector2.zero);   // rows: none, 初窥门径, 登堂入室
        // Save sends the chosen row's title id, 2. The wearing itself changes only when the
        // server's reply arrives.
        World.Tap(chooser.gameObject, "Save");
        Assert.Equal(2, Wire.Heard<CG_ChangeTitle>(MessageID.PACKET_CG_CHANGETITLE).TitleID);

        // Builds a change-title reply with a given id and state. Its text is passed through
        // ConverUtil.utf8ToGbkString before being copied into the ByteString, and both replies
        // carry the same text.
        GC_ChangeTitle Reply(int titleId, int state)
        {
            var p = new GC_ChangeTitle();
            p.SetTitleID(titleId);
            p.SetNState(state);
            p.SetStrText(Google.ProtocolBuffers.ByteString.CopyFrom(ConverUtil.utf8ToGbkString("登堂入室")));
            return p;
        }
        // State 0 is an agreement, so the client puts title 2 in use and the chooser label
        // switches to its name.
        Wire.Send(MessageID.PACKET_GC_CHANGETITLE, Reply(2, 0), () => m.CurrentTitleId == 2);
        Assert.Equal("登堂入室", chooser.CurrentTitle.text);
        // LuaCalls.Catch records calls to the center notice so the refusal text can be checked
        // through Made.
        LuaCalls.Catch("UICenterNoticeLogic.AddStrNotice");
        // State -1 is a refusal. The wait ends once the first recorded notice call is non-empty.
        Wire.Send(MessageID.PACKET_GC_CHANGETITLE, Reply(1, -1), () => LuaCalls.Made[0] != "");
        // The notice text ends with the failure message carrying the refused state, -1.
        Assert.EndsWith("|切换称号失败,失败id为-1", LuaCalls.Made[0]);
        LuaCalls.Release("UICenterNoticeLogic");
        // The refusal named title 1, yet title 2 stays in use.
        Assert.Equal(2, m.CurrentTitleId);
        UIManager.CloseUI(UIInfo.Archievement);
    }

    // The server's title tip (type 2) for the title held: the tooltip shows its header (name, level, power), then its text.
    [Fact]
    public void TitleTipShowsTheHeaderAndTheDescription()
    {
        Wire.Enter();
        AchievementDataManager m = AchievementDataManager.Instance;
        // A type 1 packet first makes title 1 the current achievement title, so the tip that
        // follows is about the title held.
        Wire.Send(MessageID.PACKET_GC_TITLEINFO, TitleInfo(1, 50), () => m.CurrentAchievementTitleId == 1);
        GC_TitleInfo tip = TitleInfo(1, 50);
        // The packet is the same except for type 2, which the client treats as a request to show
        // the title tooltip.
        tip.SetType(2);
        UITable table = null;
        // The `?.` lets the wait poll safely before ToolTipsUI exists. The wait ends when the tip
        // table has its two children, the header and the description.
        Wire.Send(MessageID.PACKET_GC_TITLEINFO, tip, () => (table = UIManager.Instance().GetUIGameObject(UIInfo.ToolTipsUI)?.GetComponent<ToolTipsManager>().ItemTips_UITable) != null
            && table.transform.childCount == 2);
        AchievementTipsTitle head = table.transform.GetChild(0).GetComponent<AchievementTipsTitle>();
        Assert.Equal("初窥门径", head.AchievementNameLabel.text);
        Assert.Equal("1级成就称号", head.AchievementLevelLabel.text);
        Assert.Equal("0", head.ZhanLiLabel.text);   // title 1 adds no attributes
        // The description row is identified by its object name, since it has no typed component
        // checked here.
        Assert.Equal("AchivementTipsDesc", table.transform.GetChild(1).name);
        UIManager.CloseUI(UIInfo.ToolTipsUI);
    }
}

// Cards.
[Collection("Engine")]
public class CardTests
{
    /// <summary>
    /// Every card assertion reads the card manager held by the client's character info on
    /// ClientNetMng.
    /// </summary>
    static CardManager Cards { get { return ClientNetMng.GetInstance().clientCI.cardManager; } }

    /// <summary>
    /// Builds card data with one card at index 0, the given battle card ids, and the free draw time
    /// left. With 0, the window offers a free draw; with 100, CanGetFree is false.
    /// </summary>
    static GC_Card_Data CardData(int level, int pieces, int freeTime, params int[] battle)
    {
        var p = new GC_Card_Data();
        var c = new SCardData();
        c.SetBIndex(0);
        c.SetBLevel(level);
        c.SetWPiecesNum(pieces);
        p.AddACards(c);
        foreach (int b in battle) p.AddABattleCards(b);
        p.SetNFreeGetLeftTime(freeTime);
        return p;
    }

    [Fact]
    public void CardWindowShowsTheFreeDrawTheServerGrantsAndDrawsIt()
    {
        Wire.Enter();
        UIManager.ShowUI(UIInfo.CardMainUI);
        Assert.True(World.RunUntil(() => CardMainUILogic.Instance() != null));
        // The ten-draw tab is selected first, so its CardTabTenDraw component can be found among
        // the window's children.
        World.Tap(CardMainUILogic.Instance().gameObject, "TenDrawTab");
        var tab = CardMainUILogic.Instance().GetComponentInChildren<CardTabTenDraw>();
        Wire.Send(MessageID.PACKET_GC_CARD_DATA, CardData(1, 5, 0), () => Cards.card.cards[0].cardPieceNum == 5);
        // With a free draw time of 0, the single-draw button reads as a free draw.
        Assert.True(World.RunUntil(() => tab.getOneButtonLabel.text == "免费抽取"));

        World.Tap(tab.gameObject, "GetOne");
        var draw = Wire.Heard<CG_Card_Operation>(MessageID.PACKET_CG_CARD_OPERATION);
        // The single draw goes out as the GetOne operation, with NParam1 set to 1.
        Assert.Equal((int)CG_Card_Operation.CardOperationType.GetOne, draw.NType);
        Assert.Equal(1, draw.NParam1);

        // The server's draw: the drawn card shows with its pieces.
        var got = new GC_Card_Get();
        // The card is sent with BIndex 1 and appears as cardID 2, so the shown id is the index
        // plus one. The label joins the card name and its piece count with a newline.
        got.SetGetType(0);
        var card = new SCardGet();
        card.SetBIndex(1);
        card.SetWPiecesNum(3);
        got.AddACards(card);
        Wire.Send(MessageID.PACKET_GC_CARD_GET, got, () => UIManager.Instance().IsUIShow(UIInfo.CardGetUI));
        CardItemGet shown = UIManager.Instance().GetUIGameObject(UIInfo.CardGetUI).GetComponent<CardGetUILogic>().cardItems[0];
        Assert.Equal("白虎\n碎片×3", shown.cardNameLabel.text);
        Assert.Equal(2, shown.cardItemBase.cardID);
        UIManager.CloseUI(UIInfo.CardGetUI);
        UIManager.CloseUI(UIInfo.CardMainUI);
    }

    // Card 1 levels need 10, 20, 40 pieces; yoke 1 needs cards 1 and 2 in battle, yoke 2 card 1 twice.
    [Fact]
    public void LevelUpNoticeAndYokesFollowTheServersCardData()
    {
        Wire.Enter();
        // This is a level 1 card with 25 pieces and cards 1 and 2 in battle. 25 reaches the next
        // level's 20 pieces, so a level-up is offered. A free time of 100 means no free draw.
        Wire.Send(MessageID.PACKET_GC_CARD_DATA, CardData(1, 25, 100, 1, 2), () => Cards.card.cards[0].cardPieceNum == 25);
        Assert.True(Cards.HasCanLevelUpCard());
        Assert.False(Cards.CanGetFree());
        Assert.True(Cards.IsYokeActive(1));
        var lack = new List<int>();
        // Yoke 2 needs card 1 twice, but only one copy is in battle. The ref overload fills lack
        // with the missing card id, 1.
        Assert.False(Cards.IsYokeActive(2, ref lack));
        Assert.Equal(new[] { 1 }, lack);

        // With 15 pieces, below 20, no level-up is offered. A battle list of 1 and 0 drops card 2,
        // so yoke 1 falls inactive.
        Wire.Send(MessageID.PACKET_GC_CARD_DATA, CardData(1, 15, 100, 1, 0), () => Cards.card.cards[0].cardPieceNum == 15);
        Assert.False(Cards.HasCanLevelUpCard());
        Assert.False(Cards.IsYokeActive(1));
        // A level 3 card holding 99 pieces, more than any count listed, still reports no level-up.
        Wire.Send(MessageID.PACKET_GC_CARD_DATA, CardData(3, 99, 100), () => Cards.card.cards[0].cardLevel == 3);
        Assert.False(Cards.HasCanLevelUpCard());
    }
}

// Ranking lists, asked of the SRS server page by page.
[Collection("Engine")]
public class RankingTests
{
    /// <summary>
    /// Builds a Power ranking page. Each row's cid, value and rank come from offset plus position:
    /// at offset 0, the second row gets cid 901, value 4990 and rank 2. Names are encoded with code
    /// page 936.
    /// </summary>
    static GC_RANKINGLIST Page(uint time, int offset, int total, params string[] names)
    {
        var player = new GC_RANKINGLIST_PLAYER();
        player.SetTime(time);
        player.SetOffset(offset);
        player.SetTotal(total);
        for (int i = 0; i < names.Length; i++)
        {
            var r = new GC_RANKINTLIST_DATA_PLAYER();
            r.SetCid(900 + offset + i);
            r.SetValue((ulong)(5000 - 10 * (offset + i)));
            r.SetRank(offset + i + 1);
            r.SetPreRank(offset + i + 1);
            r.SetOccupation(1);
            r.SetIcon(0);
            r.SetName(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes(names[i])));
            player.AddRanks(r);
        }
        var p = new GC_RANKINGLIST();
        p.SetType((int)RanklistType.Power);
        p.SetPlayer(player);
        player.SetClientRank(new GC_RANKINTLIST_DATA_PLAYER());
        // Besides the player list, the guild and general lists are filled in, each with a client
        // rank entry.
        var tong = new GC_RANKINGLIST_TONG();     // the message writes all three lists, each with its own entry
        tong.SetClientRank(new GC_RANKINTLIST_DATA_TONG());
        p.SetTong(tong);
        var other = new GC_RANKINGLIST_DEFAULT();
        other.SetClientRank(new GC_RANKINTLIST_DATA_DEFAULT());
        p.SetDefault(other);
        return p;
    }

    [Fact]
    public void RankingWindowAsksForTheFirstPageAndShowsTheRowsTheServerSends()
    {
        Wire.Enter();
        // Tapping the ranking button opens the window, and the window asks for the first page.
        World.Tap(FunctionRootLogic.Instance().gameObject, "BtnRanking");
        var req = Wire.Heard<CG_REQUEST_RANKINGLIST>(MessageID.PACKET_CG_REQUEST_RANKINGLIST);
        Assert.Equal((int)RanklistType.Power, req.Type);
        Assert.Equal(0, req.Offset);
        // Pages are asked 30 rows at a time, and the request carries the player's own character
        // id.
        Assert.Equal(30, req.Count);
        Assert.Equal(ClientNetMng.GetInstance().clientCI.GetCharID(), req.Cid);

        // The `true` argument includes inactive rows, so both rows can be found before the reply
        // shows them.
        RankingInfo first = RankingListLogic.Instance.GetComponentsInChildren<RankingInfo>(true)[0];
        Wire.Send(MessageID.PACKET_GC_RANKINGLIST, Page(1000, 0, 2, "甲", "乙"), () => first.Labels[1].text == "甲");
        // The labels hold the name at index 1, the profession for occupation 1 at index 2, and the
        // value at index 3, here the first row's 5000.
        Assert.Equal("剑客", first.Labels[2].text);
        Assert.Equal("5000", first.Labels[3].text);
        RankingInfo second = RankingListLogic.Instance.GetComponentsInChildren<RankingInfo>(true)[1];
        Assert.True(second.gameObject.activeInHierarchy, "the second row is hidden");
        Assert.Equal("乙", second.Labels[1].text);

        // A later snapshot with the player list alone (no own entry, no guild or general list) shows too.
        var alone = new GC_RANKINGLIST_PLAYER();
        alone.SetTime(2000); alone.SetOffset(0); alone.SetTotal(1);
        var row = new GC_RANKINTLIST_DATA_PLAYER();
        row.SetCid(990); row.SetValue(7000); row.SetRank(1); row.SetPreRank(1); row.SetOccupation(1); row.SetIcon(0);
        row.SetName(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes("丙")));
        alone.AddRanks(row);
        var page = new GC_RANKINGLIST();
        page.SetType((int)RanklistType.Power);
        page.SetPlayer(alone);
        // Once the new snapshot is handled, the first row shows its one name.
        Wire.Send(MessageID.PACKET_GC_RANKINGLIST, page, () => first.Labels[1].text == "丙");
        UIManager.CloseUI(UIInfo.RankingList);
    }
}

// Ranking pages: asked past half the cache; a reply older than the snapshot fails; a new snapshot starts over.
[Collection("Engine")]
public class RankingPageTests
{
    /// <summary>
    /// Builds n rows with ranks starting at from + 1, cids 900 + from + i, and a fixed value of
    /// 100.
    /// </summary>
    static List<RankPlayer> Rows(int from, int n)
    {
        var rows = new List<RankPlayer>();
        for (int i = 0; i < n; i++) rows.Add(new RankPlayer { rank = from + i + 1, cid = 900 + from + i, value = 100 });
        return rows;
    }

    [Fact]
    public void PagesAreAskedPastHalfTheCacheAndANewSnapshotStartsOver()
    {
        Wire.Enter();
        // The list is built directly here, not through the window, so its paging can be driven by
        // hand.
        var list = new Ranklist<RankPlayer>(RanklistType.Level, 200, DataType.Player);
        // Rows 0 to 29 of a 60-row snapshot taken at time 1000 are cached, and the status becomes
        // Success.
        list.UpdateData(1000, 0, 60, Rows(0, 30));
        Assert.Equal(DataStatus.Success, list.Status);
        // Index 14 is still below half of the 30 cached rows, so no request goes out.
        list.GetData(14);
        Wire.Silent(MessageID.PACKET_CG_REQUEST_RANKINGLIST);
        // Index 15 reaches half of 30, so the list asks for the next page at offset 30. The
        // request carries the snapshot time 1000 so the server can match it.
        list.GetData(15);
        var req = Wire.Heard<CG_REQUEST_RANKINGLIST>(MessageID.PACKET_CG_REQUEST_RANKINGLIST);
        Assert.Equal(30, req.Offset);
        Assert.Equal(1000u, req.Time);

        // A reply stamped 900 is older than the cached 1000. It is refused with Failed, and the
        // size stays at 30.
        list.UpdateData(900, 30, 60, Rows(30, 30));
        Assert.Equal(DataStatus.Failed, list.Status);
        Assert.Equal(30, list.Size);
        // A newer time, 2000, starts a new snapshot. The old rows are dropped, so the size is 30
        // rather than 60, and the first cached row is rank 31.
        list.UpdateData(2000, 30, 60, Rows(30, 30));
        Assert.Equal(2000u, list.CreateTime);
        Assert.Equal(30, list.Size);
        Assert.Equal(31, list.Ranks[0].rank);
        // After the same page arrives again, the list reports Complete. Asking for index 59, the
        // last of 60, then sends no request.
        list.UpdateData(2000, 30, 60, Rows(30, 30));
        Assert.Equal(DataStatus.Complete, list.Status);
        list.GetData(59);
        Wire.Silent(MessageID.PACKET_CG_REQUEST_RANKINGLIST);
    }
}

// Mail.
[Collection("Engine")]
public class MailTests
{
    /// <summary>
    /// All mail checks go through the ClientMailManager singleton.
    /// </summary>
    static ClientMailManager Mails { get { return Singleton<ClientMailManager>.Instance; } }

    /// <summary>
    /// Every mail id shares the server id and creation time and differs only in sequence.
    /// </summary>
    static SMailIDPB Id(int seq)
    {
        var id = new SMailIDPB();
        id.SetServerID(1001);
        id.SetCreatetime(1700000000);
        id.SetSequence(seq);
        return id;
    }

    /// <summary>
    /// Builds a mail with a time limit of 7 and a GBK-encoded title. Its text is the title followed
    /// by a fixed suffix, which the read check expects later.
    /// </summary>
    static GC_Mail Mail(int seq, int type, string title, int money)
    {
        var p = new GC_Mail();
        p.SetMailID(Id(seq));
        p.SetType(type);
        p.SetTimeLimit(7);
        p.SetMoney(money);
        p.SetStrTitle(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes(title)));
        p.SetStrText(Google.ProtocolBuffers.ByteString.CopyFrom(System.Text.Encoding.GetEncoding(936).GetBytes(title + "的正文")));
        return p;
    }

    /// <summary>
    /// A MailID built from the same three values as Id must find the entry in m_List, since every
    /// lookup in these tests uses this key.
    /// </summary>
    static MailID Key(int seq) { return new MailID { serverID = 1001, createtime = 1700000000, sequence = seq }; }

    [Fact]
    public void MailButtonListsTheMailAndReadingItTellsTheServer()
    {
        Wire.Enter();
        Wire.Send(MessageID.PACKET_GC_MAIL, Mail(1, 1, "系统邮件", 100), () => Mails.m_List.ContainsKey(Key(1)));
        GC_Mail expired = Mail(4, 1, "过期邮件", 0);   // created in 2009, its 7 hours long past
        // This mail's creation time becomes 1000, so its key must use 1000 rather than the time Id
        // sets.
        expired.MailID.SetCreatetime(1000);
        MailID expiredKey = new MailID { serverID = 1001, createtime = 1000, sequence = 4 };
        Wire.Send(MessageID.PACKET_GC_MAIL, expired, () => Mails.m_List.ContainsKey(expiredKey));
        // The newly arrived mail counts as unread before the window is opened.
        Assert.True(Mails.IsHavaUnreadMail());
        World.Tap(FunctionRootLogic.Instance().gameObject, "BtnMail");
        Assert.True(World.RunUntil(() => MenuMailLogic.instance != null && MenuMailLogic.instance.MailScriptList.ContainsKey(Key(1))), "the mail is not listed");
        // After the window opens, the expired mail is in neither the manager nor the window's
        // list.
        Assert.False(Mails.m_List.ContainsKey(expiredKey) || MenuMailLogic.instance.MailScriptList.ContainsKey(expiredKey), "the expired mail is kept");
        MailUnitLogic row = MenuMailLogic.instance.MailScriptList[Key(1)];
        Assert.Equal("系统邮件", row.title.text);
        Assert.Equal("mailicon_unread", row.haveread.spriteName);

        // Tapping the row reads the mail. CG_Mail type 1 goes out with sequence 1, the text and
        // money fill the window, and no unread mail remains.
        UICamera.Tap(row.gameObject, Vector2.zero);
        var read = Wire.Heard<CG_Mail>(MessageID.PACKET_CG_MAIL);
        Assert.Equal(1, read.Type);
        Assert.Equal(1, read.GetMailID(0).Sequence);
        Assert.Equal("系统邮件的正文", MenuMailLogic.instance.MailText.text);
        Assert.Equal("100", MenuMailLogic.instance.money.text);
        Assert.False(Mails.IsHavaUnreadMail());

        // A type 4 packet for mail 1 takes it out of both the manager and the window's list.
        var gone = new GC_Mail();
        gone.SetMailID(Id(1));
        gone.SetType(4);
        Wire.Send(MessageID.PACKET_GC_MAIL, gone, () => !Mails.m_List.ContainsKey(Key(1)));
        Assert.False(MenuMailLogic.instance.MailScriptList.ContainsKey(Key(1)));
        UIManager.CloseUI(UIInfo.MailMenu);
    }

    // The window's buttons: a mail with attachments is not deleted; once they are taken the client offers to delete it.
    [Fact]
    public void AttachmentsAreTakenBeforeAMailIsDeleted()
    {
        Wire.Enter();
        UIManager.ShowUI(UIInfo.MailMenu);
        Assert.True(World.RunUntil(() => MenuMailLogic.instance != null));
        MenuMailLogic window = MenuMailLogic.instance;
        // Mail 2 carries 500 money and mail 3 none. Both are type 2.
        Wire.Send(MessageID.PACKET_GC_MAIL, Mail(2, 2, "奖励", 500), () => Mails.m_List.ContainsKey(Key(2)));
        Wire.Send(MessageID.PACKET_GC_MAIL, Mail(3, 2, "通知", 0), () => Mails.m_List.ContainsKey(Key(3)));
        UICamera.Tap(window.MailScriptList[Key(2)].gameObject, Vector2.zero);
        LuaCalls.Catch("UICenterNoticeLogic.AddStrNotice");
        // Deleting mail 2 while it still holds money shows a notice, and no packet is sent.
        World.Tap(window.CurReadMailObj, "DelMailSingle");
        Assert.EndsWith("|请先领取附件，再删除邮件", LuaCalls.Made[0]);
        LuaCalls.Release("UICenterNoticeLogic");
        Wire.Silent(MessageID.PACKET_CG_MAIL);

        // Taking the attachment sends CG_Mail type 2 for mail 2.
        World.Tap(window.CurReadMailObj, "GetAttachmentSingle");
        var take = Wire.Heard<CG_Mail>(MessageID.PACKET_CG_MAIL);
        Assert.Equal(2, take.Type);
        Assert.Equal(2, take.GetMailID(0).Sequence);
        // The server resends mail 2 with money 0. With nothing left attached, the client offers to
        // delete it, and OK sends type 3.
        Wire.Send(MessageID.PACKET_GC_MAIL, Mail(2, 2, "奖励", 0), () => Mails.m_List[Key(2)].money == 0);
        Assert.True(World.RunUntil(() => UIManager.Instance().IsUIShow(UIInfo.MessageBox)), "no offer to delete");
        UIManager.Instance().GetUIGameObject(UIInfo.MessageBox).GetComponent<MessageBoxLogic>().OnOKClick();
        var del = Wire.Heard<CG_Mail>(MessageID.PACKET_CG_MAIL);
        Assert.Equal(3, del.Type);
        Assert.Equal(2, del.GetMailID(0).Sequence);

        // Multi-select followed by delete sends a single type 3 request naming both mail ids.
        World.Tap(window.gameObject, "MultiChoose");
        World.Tap(window.gameObject, "DelMail");
        var both = Wire.Heard<CG_Mail>(MessageID.PACKET_CG_MAIL);
        Assert.Equal(3, both.Type);
        Assert.Equal(2, both.mailIDCount);
        // No server reply removes these mails here, so the test removes them itself to leave the
        // manager empty for later tests.
        foreach (int seq in new[] { 2, 3 }) Mails.DelMail(Key(seq));
        UIManager.CloseUI(UIInfo.MailMenu);
    }
}

// Team and friends.
[Collection("Engine")]
public class TeamTests
{
    [Fact]
    public void TeamDataMarksTheCaptainAndTheTeamWindowCreatesATeam()
    {
        // Wire.Enter returns the player's character, whose ids the team packets use.
        ClientCha me = Wire.Enter();
        // Captain 1 with group 7 shows the captain marker on the player's head info.
        Wire.Send(MessageID.PACKET_GC_GROUPDATA_CHANGED, GroupData(me, 1, 7), () => me.GetGroupID == 7);
        UIHeadInfo head = HeadInfo(me);
        Assert.True(head.Capation.gameObject.activeSelf);

        UIManager.ShowUI(UIInfo.Group);
        Assert.True(World.RunUntil(() => MenuGroupLogic.instance != null));
        // Creating a team sends CG_Group with NFlag 10 and the player's own character id.
        World.Tap(MenuGroupLogic.instance.m_OtherBottom, "OnClickCreateGroup");
        var create = Wire.Heard<CG_Group>(MessageID.PACKET_CG_GROUP);
        Assert.Equal(10, create.NFlag);
        Assert.Equal(me.charID, create.NCharID);

        // Captain 0 with group -1 clears the team, and the captain marker is hidden again.
        Wire.Send(MessageID.PACKET_GC_GROUPDATA_CHANGED, GroupData(me, 0, -1), () => me.GetGroupID == -1);
        Assert.False(head.Capation.gameObject.activeSelf);
        UIManager.CloseUI(UIInfo.Group);
    }

    static GC_GroupData_Changed GroupData(ClientCha me, int captain, int group)
    {
        var p = new GC_GroupData_Changed();
        // WID is set to the character's object id so the client applies the data to this
        // character.
        p.SetWID((uint)me.objID);
        p.SetBIsCaptain(captain);
        p.SetNGroupID(group);
        return p;
    }

    internal static UIHeadInfo HeadInfo(ClientCha cha)
    {
        // Reads the holder's private headInfoLogic field by reflection. If that field is renamed,
        // GetField returns null and the GetValue call throws.
        return (UIHeadInfo)typeof(UIHeadInfoHolder).GetField("headInfoLogic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(cha.headInfoHodler);
    }

    // Applications to join page by four; accepting one answers the server and takes it off its page.
    [Fact]
    public void ApplicationsPageByFourAndAnAcceptedOneIsAnsweredAndRemoved()
    {
        Wire.Enter();
        UIManager.ShowUI(UIInfo.Group);
        Assert.True(World.RunUntil(() => MenuGroupLogic.instance != null));
        ClientGroupManager team = Singleton<ClientGroupManager>.Instance;
        // Applications left by earlier tests are cleared so the counts below start from zero.
        team.RemoveAllGroupMsg();
        for (int i = 1; i <= 5; i++) team.AddGroupMsg(200 + i, "玩家" + i, 10, 1, 100);
        // A repeated application from 201 is not added again, so the count stays at 5.
        team.AddGroupMsg(201, "玩家1", 10, 1, 100);
        Assert.Equal(5, team.GroupMsgUnitList.Count);
        // Five applications at four per page make two pages, so a second NextPage stays on page 2.
        team.OnClickNextPage();
        Assert.Equal(2, team.nCurPage);
        team.OnClickNextPage();
        Assert.Equal(2, team.nCurPage);

        // A lone item is built outside the window, with index 1 and a sprite to render into, and
        // refreshed from the application list.
        var item = new UnityEngine.GameObject("Msg1").AddComponent<GroupMsgItemLogic>();
        item.index = 1;
        item.icon = item.gameObject.AddComponent<UISprite>();
        item.Refresh(team.GroupMsgUnitList);
        Assert.Equal("role_head_1", item.icon.spriteName);   // the head picture of the applicant's profession (1)
        // On page 2, item index 1 is entry (2 - 1) * 4 + 1, the fifth one, applicant 205.
        // Accepting sends NFlag 4 and NData 0. With four applications left, they fit on one page,
        // so paging returns to page 1.
        item.OnClickAgree();
        var accept = Wire.Heard<CG_Group>(MessageID.PACKET_CG_GROUP);
        Assert.Equal(4, accept.NFlag);
        Assert.Equal(205, accept.NCharID);
        Assert.Equal(0, accept.NData);
        Assert.Equal(4, team.GroupMsgUnitList.Count);
        Assert.Equal(1, team.nCurPage);
        // The lone item and the applications are removed so later tests in the collection find
        // neither.
        UnityEngine.Object.Destroy(item.gameObject);
        team.RemoveAllGroupMsg();
        UIManager.CloseUI(UIInfo.Group);
    }
}

// Guild (Tong).
[Collection("Engine")]
public class GuildTests
{
    /// <summary>
    /// Builds guild data for a character. When office is null, no office name is set, and the
    /// client keeps the office name it already had.
    /// </summary>
    static GC_TongData_Changed TongData(ClientCha me, uint tongId, uint officeLevel, string office)
    {
        var gbk = System.Text.Encoding.GetEncoding(936);
        var p = new GC_TongData_Changed();
        p.SetWID((uint)me.objID);
        p.SetBTongName(Google.ProtocolBuffers.ByteString.CopyFrom(gbk.GetBytes("天机阁")));
        p.SetNTongID(tongId);
        p.SetNTongIconID(1);
        p.SetNTongOffficeLevel(officeLevel);
        p.SetIsJiaoPai(0);
        p.SetNEnemyTongID(0);
        p.SetSzTongIconText(Google.ProtocolBuffers.ByteString.CopyFromUtf8("天"));
        if (office != null) p.SetStringOfficeName(Google.ProtocolBuffers.ByteString.CopyFrom(gbk.GetBytes(office)));
        return p;
    }

    // The name board shows guild and office (office levels 1..11), the guild alone above that, nothing without a guild.
    [Fact]
    public void GuildDataFromTheServerNamesTheGuildAndOfficeOverThePlayersHead()
    {
        ClientCha me = Wire.Enter();
        UIHeadInfo head = TeamTests.HeadInfo(me);
        // Guild 5 at office level 1 shows the guild name and the office together.
        Wire.Send(MessageID.PACKET_GC_TONGDATA_CHANGED, TongData(me, 5, 1, "帮主"), () => me.TongInfo.tongId == 5);
        Assert.Equal(5, GameManager.gameManager.TongMgr.GetTongID());
        Assert.Equal("天机阁 帮主", head.TongAndPost.text);
        Assert.True(head.TongAndPost.gameObject.activeSelf);

        // Office level 12 is above 11, so only the guild name shows. The earlier office name is
        // kept because this packet carries none.
        Wire.Send(MessageID.PACKET_GC_TONGDATA_CHANGED, TongData(me, 5, 12, null), () => me.TongInfo.officerLevel == 12);
        Assert.Equal("天机阁", head.TongAndPost.text);
        Assert.Equal("帮主", me.TongInfo.officeName);
        // Guild id 0 means no guild, so the name board is hidden and the manager reports 0.
        Wire.Send(MessageID.PACKET_GC_TONGDATA_CHANGED, TongData(me, 0, 0, null), () => me.TongInfo.tongId == 0);
        Assert.Equal(0, GameManager.gameManager.TongMgr.GetTongID());
        Assert.False(head.TongAndPost.gameObject.activeSelf);
    }

    // Attacking, the guild master (office 11, level 1) gets the master's name suffix; the client's handlers run as its packet dispatch
    // calls them, before the new player's head info has loaded and takes the queued suffix.
    [Fact]
    public void AttackingGuildMasterGetsTheMastersNameSuffix()
    {
        ClientCha me = Wire.Enter();
        // An object packet for id 60011, two units from the player along x, is given guild id 5.
        GC_Create_Obj p = WorldJobsTests.Obj(60011, 1, 900011, me.transform.position.x + 2, me.transform.position.z, "Master");
        p.SetITongID(5);
        // The handlers are called directly, as the packet dispatch would call them, so each one
        // runs in turn.
        new SPacket.SocketInstance.GC_CREATE_OBJHandler().Execute(p);
        ClientCha master = ObjManager.Instance.GetObj<ClientCha>(60011);
        // The finally block destroys the created object even if the assertion fails, so no stray
        // character is left for later Engine tests.
        try
        {
            // Office level 11 makes this character the guild master.
            new SPacket.SocketInstance.GC_TONGDATA_CHANGEDHandler().Execute(TongData(master, 5, 11, "帮主"));
            var status = new GC_TongBuildingStatus_Changed();
            status.SetWID((uint)master.objID);
            status.SetNTongBuildingStatus((uint)Games.GlobeDefine.EnumDefine.Tong_Status.TONG_STATUS_ATTACK);
            new SPacket.SocketInstance.GC_TONGBUILDINGSTATUS_CHANGEDHandler().Execute(status);
            Assert.Equal("[攻城·帮主]", master.headInfoHodler.headInfoData.NameSuffix);
        }
        finally
        {
            // Destroying with type 1 removes the object that the create packet added.
            var gone = new GC_Destroy_Obj();
            gone.SetWID(60011); gone.SetNType(1);
            new SPacket.SocketInstance.GC_DESTROY_OBJHandler().Execute(gone);
        }
    }
}
