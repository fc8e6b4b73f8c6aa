/*
 * Keeps the client's copy of the player's card collection, battle lineup, free-draw timer and card
 * shop, and derives red-point hints, yoke descriptions and attribute totals from it.
 * OnCardDataChange merges partial server messages into the one Card instance, and UpdateOneSecond
 * counts the timers down between messages. SendCardOperation only builds and sends request packets
 * and changes no local state. Card data comes from TableManager: a card ID runs from 1 to
 * MaxNum_Card and maps to cards[ID - 1], and the length of its level-ID list is its maximum level.
 * A yoke counts as active when all of its needed card IDs sit in battle slots, and the three
 * Calculate methods each return fresh per-attribute totals built through AddAtb.
 */
using System;
using System.Collections;
using System.Collections.Generic;using System.Linq;using GCGame.Table;using UnityEngine;
using System.Text;

/// <summary>
/// 卡片管理
/// </summary>
public class CardManager
{
    /// <summary>
    /// 最大拥有卡片数
    /// </summary>
    public const int MaxNum_Card = 100;

    /// <summary>
    /// 出战卡牌最大数量
    /// </summary>
    public const int MaxNum_BattleCard = 6;

    /// <summary>
    /// 商店货物数量
    /// </summary>
    public const int MaxNum_ShopItem = 6;

    /// <summary>
    /// 抽卡CD
    /// </summary>
    public const int GetCardCoolDownSeconds = 1;

    /// <summary>
    /// 单抽需要的金钱
    /// </summary>
    public const int cardGetOneNeedMoney = 300;

    /// <summary>
    /// 十连抽需要的金钱
    /// </summary>
    public const int cardGetTenNeedMoney = 2700;

    /// <summary>
    /// The single state object that every method reads. OnCardDataChange writes into the arrays and
    /// elements it already holds instead of replacing them.
    /// </summary>
    public Card card = new Card();

    /// <summary>
    /// Scratch field that GetLevelUpNeedPieces, GetMyYokes, IsYokeActive and GetCardAtbID each
    /// point at a table's int array and then read through a local right away. Its initial
    /// five-element array is replaced on the first such call.
    /// </summary>
    private int[] intArray = new int[5];

    /// <summary>
    /// 卡片数据
    /// </summary>
    public class CardMain
    {
        /// <summary>
        /// A level of 0 makes GetCardAtbID return 0, so a card at that level adds nothing in
        /// CalculateBaseAtb or CalculateActiveAtb.
        /// </summary>
        public int cardLevel = 0;
        /// <summary>
        /// HasCanLevelUpCard compares this count against GetLevelUpNeedPieces for cardLevel + 1.
        /// </summary>
        public int cardPieceNum = 0;
    };

    /// <summary>
    /// One shop slot. OnCardDataChange fills it by position from the server list.
    /// </summary>
    public class ShopItem
    {
        public int goodID = 0;
        /// <summary>
        /// The value is cast from the raw message field, so numbers other than 0 and 1 pass through
        /// the enum cast unchecked.
        /// </summary>
        public GoodsType goodType = GoodsType.GOODSTYPE_CARD;
        public int goodNum = 0;
        public int goodPrice = 0;
    };

    /// <summary>
    /// 卡片属性类型
    /// </summary>
    public enum CardAttrType
    {
        /// <summary>
        /// 基础属性
        /// </summary>
        CARDATTRTYPE_BASE,

        /// <summary>
        /// 激活属性
        /// </summary>
        CARDATTRTYPE_ACTIVE,
    }

    /// <summary>
    /// 卡片品质
    /// </summary>
    public enum CardQuality
    {
        /// <summary>
        /// Both GetCardColor and GetCardQualitySpriteName send this value to their default branch,
        /// giving white and the blue frame.
        /// </summary>
        CARDQUALITY_INVALID = -1,
        /// <summary>
        /// 蓝
        /// </summary>
        CARDQUALITY_BLUE,

        /// <summary>
        /// 紫
        /// </summary>
        CARDQUALITY_PURPLE,

        /// <summary>
        /// 橙
        /// </summary>
        CARDQUALITY_ORANGE,
    }

    /// <summary>
    /// 货物类型
    /// </summary>
    public enum GoodsType
    {
        GOODSTYPE_CARD = 0,
        GOODSTYPE_ITEM = 1,
    };

    /// <summary>
    /// Holds the player's card state: per-card level and pieces indexed by card ID - 1, the card ID
    /// in each battle slot, the shop slots and the free-draw countdown.
    /// </summary>
    public class Card
    {
        /// <summary>
        /// Field initializers allocate the arrays before this body runs, so these loops only fill
        /// them. Afterward no element of cards or shopItems is null, which OnCardDataChange and the
        /// level checks depend on when they index without null tests.
        /// </summary>
        public Card()
        {
            for (int i = 0; i < cards.Length; i++)
            {
                cards[i] = new CardMain();
            }

            for (int i = 0; i < shopItems.Length; i++)
            {
                shopItems[i] = new ShopItem();
            }
        }

        public CardMain[] cards = new CardMain[MaxNum_Card];
        /// <summary>
        /// Each slot holds a 1-based card ID. CalculateActiveAtb skips values of 0 or below and
        /// values above cards.Length.
        /// </summary>
        public int[] battleCards = new int[MaxNum_BattleCard];
        /// <summary>
        /// UpdateOneSecond lowers this by one per call, and CanGetFree reports a free draw once it
        /// is 0 or below.
        /// </summary>
        public int freeGetTime = 0;
        public ShopItem[] shopItems = new ShopItem[MaxNum_ShopItem];
        public int shopItemsMask = 0;
        public long fightSoulNum = 0;
        public int refreshNeedMoney = 0;
        /// <summary>
        /// OnCardDataChange only ever sets this to true. It feeds the red point through
        /// IsSysRefreshShop.
        /// </summary>
        public bool sysRefreshShop = false;
    }

    /// <summary>
    /// 抽卡冷却时间
    /// </summary>
    public static int getCardCoolDown = 0;

    /// <summary>
    /// 商店刷新时间表
    /// </summary>
    public static TimeSpan[] refreshShopTime = new TimeSpan[] 
    {     
        new TimeSpan(9, 0, 0),
        new TimeSpan(12, 0, 0),
        new TimeSpan(18, 0, 0),
        new TimeSpan(21, 0, 0),
    };

    /// <summary>
    /// Each counter drops by one per call and stops at 0, so a value the server sends for
    /// freeGetTime reaches 0 after that many calls. getCardCoolDown is static and shared by every
    /// CardManager.
    /// </summary>
    public void UpdateOneSecond()
    {
        if (card != null && card.freeGetTime > 0)
        {
            card.freeGetTime--;

        }

        if (getCardCoolDown > 0)
        {
            getCardCoolDown--;
        }
    }

    /// <summary>
    /// 卡片数据更新消息
    /// </summary>
    /// <param name="cardData">变化数据</param>
    public void OnCardDataChange(GC_Card_Data cardData)
    {
        // A null message is ignored. Each block below applies only when the message carries that
        // part, so any field it omits keeps its previous value.
        if (cardData == null)
        {
            return;           
        }

        if (cardData.aCardsCount > 0)
        {
            // The count is clamped to the array size. For example, a count of 120 processes only
            // the first 100 list entries.
            int nCardsCount = cardData.aCardsCount < MaxNum_Card ? cardData.aCardsCount : MaxNum_Card;

            for (int i = 0; i < nCardsCount; i++)
            {
                // BIndex is a 0-based index into cards, not a card ID. An entry outside 0 to
                // MaxNum_Card - 1 is skipped by itself, and the remaining entries still apply.
                if (cardData.aCardsList[i].BIndex<0)
                {
                    continue;
                }

                if (cardData.aCardsList[i].BIndex >= MaxNum_Card)
                {
                    continue;
                }

                card.cards[cardData.aCardsList[i].BIndex].cardLevel = cardData.aCardsList[i].BLevel;
                card.cards[cardData.aCardsList[i].BIndex].cardPieceNum = cardData.aCardsList[i].WPiecesNum;
            }
        }

        if (cardData.aBattleCardsCount > 0)
        {
            int nBattleCardsCount = cardData.aBattleCardsCount < MaxNum_BattleCard ? cardData.aBattleCardsCount : MaxNum_BattleCard;

            // Slots are overwritten from 0 upward. With 3 entries, slots 3 to 5 keep their earlier
            // card IDs.
            for (int i = 0; i < nBattleCardsCount; i++)
            {
                card.battleCards[i] = cardData.aBattleCardsList[i];
             }
        }

        if (cardData.HasNFreeGetLeftTime == true)
        {
            card.freeGetTime = cardData.NFreeGetLeftTime;
        }

        if (cardData.aShopItemsCount > 0)
        {
            int nShopItemsCount = cardData.aShopItemsCount < MaxNum_ShopItem ? cardData.aShopItemsCount : MaxNum_ShopItem;

            // Shop items are also written by position. Slots past the received count keep their
            // old contents.
            for (int i = 0; i < nShopItemsCount; i++)
            {
                card.shopItems[i].goodID = cardData.aShopItemsList[i].WGoodsID;
                card.shopItems[i].goodType = (GoodsType)cardData.aShopItemsList[i].WGoodsType;
                card.shopItems[i].goodNum = cardData.aShopItemsList[i].WGoodsNum;
                card.shopItems[i].goodPrice = cardData.aShopItemsList[i].WGoodsPrice;
            }
        }

        if (cardData.HasWShopItemMask == true)
        {
            card.shopItemsMask = cardData.WShopItemMask;
        }

        if (cardData.HasNFightSoulNum == true)
        {
            card.fightSoulNum = cardData.NFightSoulNum;
        }

        if (cardData.HasWRefreshShopNeedMoney == true)
        {
            card.refreshNeedMoney = cardData.WRefreshShopNeedMoney;
        }

        if (cardData.HasBSysRefreshShop == true)
        {
            // The message's value is not read; its presence alone sets the flag.
            card.sysRefreshShop = true;
        }

        // The UI refreshes only after every field is applied, and only if the card main UI
        // instance exists.
        if(CardMainUILogic.Instance()!=null)
        {
            CardMainUILogic.Instance().Refresh();
        }
    }

    /// <summary>
    /// 卡片操作
    /// </summary>
    /// <param name="cardOperation">操作类型</param>
    public void SendCardOperation(CG_Card_Operation.CardOperationType cardOperation)
    {
        // This overload sends the operation type only. The other overloads also fill one or two
        // integer parameters before sending.
        CG_Card_Operation packet = (CG_Card_Operation)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CARD_OPERATION);
        packet.NType = (int)cardOperation;
        packet.SendPacket(true);
    }

    public void SendCardOperation(CG_Card_Operation.CardOperationType cardOperation, int param1)
    {
        CG_Card_Operation packet = (CG_Card_Operation)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CARD_OPERATION);
        packet.NType = (int)cardOperation;
        packet.NParam1 = param1;
        packet.SendPacket(true);
    }

    public void SendCardOperation(CG_Card_Operation.CardOperationType cardOperation, int param1, int param2)
    {
        CG_Card_Operation packet = (CG_Card_Operation)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CARD_OPERATION);
        packet.NType = (int)cardOperation;
        packet.NParam1 = param1;
        packet.NParam2 = param2;
        packet.SendPacket(true);
    }

    /// <summary>
    /// 获取卡片表数据
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <returns>卡片表数据</returns>
    public static Tab_CardMain GetCardMainTab(int cardID)
    {
        // Only IDs from 1 to MaxNum_Card are looked up; anything else returns null without
        // touching the table.
        if (cardID <= 0)
        {
            return null;
        }

        if (cardID > MaxNum_Card)
        {
            return null;
        }

        return TableManager.GetCardMainByID(cardID, 0);
    }

    #region 红点提示

    /// <summary>
    /// Returns true if any one of three conditions holds: a card can level up, a free draw is
    /// ready, or the system has refreshed the shop.
    /// </summary>
    public bool IconNeedShowRedPoint()
    {
        if (HasCanLevelUpCard())
        {
            return true;
        }

        if (CanGetFree())
        {
            return true;
        }

        if (IsSysRefreshShop())
        {
            return true;
        }

        return false;
    }

    public bool HasCanLevelUpCard()
    {
        if (card == null)
        {
            return false;
        }

        // Loop index i is cards[i], so its card ID is i + 1.
        for (int i = 0; i < MaxNum_Card; i++)
        {
            // A card already at its maximum level is skipped. A card whose table row is missing
            // has a maximum of 0, so it is always skipped here.
            if (card.cards[i].cardLevel >= GetCardMaxLevel(i + 1))
            {
                continue;
            }

            // For example, a card at level 2 needs NeedPieces from the level row that
            // CardLevelIDs[2] points to. It qualifies only if its piece count is at least that
            // number.
            if (card.cards[i].cardPieceNum < GetLevelUpNeedPieces(i + 1, card.cards[i].cardLevel + 1))
            {
                continue;
            }

            return true;
        }

        return false;
    }

    public bool CanGetFree()
    {
        if (card == null)
        {
            return false;
        }

        // A countdown still above 0 means no free draw yet.
        if (card.freeGetTime > 0)
        {
            return false;
        }

        return true;
    }

    public bool IsSysRefreshShop()
    {
        if (card == null)
        {
            return false;
        }

        return card.sysRefreshShop;
    }

    #endregion

    /// <summary>
    /// 获取该卡片的最高等级
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <returns>该卡片的最高等级</returns>
    public int GetCardMaxLevel(int cardID)
    {
        if (cardID <= 0)
        {
            return 0;
        }

        if (cardID > MaxNum_Card)
        {
            return 0;
        }

        Tab_CardMain tabCardMain = TableManager.GetCardMainByID(cardID, 0);
        if (tabCardMain == null)
        {
            return 0;
        }

        // The maximum level equals the number of level IDs. A list of 5 IDs means levels 1 to 5.
        return tabCardMain.CardLevelIDs.Length;
    }

    /// <summary>
    /// 获取该卡片的升级碎片需求
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <param name="toLevel">即将到达的等级1-N</param>
    /// <returns>所需碎片数量，如果为-1则有错误</returns>
    public int GetLevelUpNeedPieces(int cardID, int toLevel)
    {
        if (toLevel <= 0)
        {
            return -1;
        }

        if (cardID <= 0)
        {
            return -1;
        }

        if (cardID > MaxNum_Card)
        {
            return -1;
        }

        Tab_CardMain tabCardMain = TableManager.GetCardMainByID(cardID, 0);
        if (tabCardMain == null)
        {
            return -1;
        }

        // toLevel selects CardLevelIDs[toLevel - 1]. With 5 IDs, toLevel 4 reads index 3, and
        // toLevel 6 returns -1 at the check below.
        intArray = tabCardMain.CardLevelIDs;
        int intArrayCount = intArray.Length;
        int[] intArrayTmp = intArray;

        if (intArrayCount == 0)
        {
            return -1;
        }

        if (toLevel > intArrayCount)
        {
            return -1;
        }

        // A missing level row also returns -1, so callers get -1 for every failure and never an
        // exception from this lookup.
        Tab_CardLevel tabCardLevel = TableManager.GetCardLevelByID(intArrayTmp[toLevel - 1], 0);
        if (tabCardLevel == null)
        {
            return -1;
        }

        return tabCardLevel.NeedPieces;
    }

    /// <summary>
    /// 获取该卡片的获取途径
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <returns>获取途径</returns>
    public string GetCardGetWay(int cardID)
    {
        if (cardID <= 0)
        {
            return null;
        }

        if (cardID > MaxNum_Card)
        {
            return null;
        }

        Tab_CardMain tabCardMain = TableManager.GetCardMainByID(cardID, 0);
        if (tabCardMain == null)
        {
            return null;
        }

        return StrDictionary.GetClientDictionaryString(tabCardMain.GetWayStringID);
    }

    /// <summary>
    /// 获取该卡片的描述
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <returns>卡片描述</returns>
    public string GetCardDesc(int cardID)
    {
        if (cardID <= 0)
        {
            return null;
        }

        if (cardID > MaxNum_Card)
        {
            return null;
        }

        Tab_CardMain tabCardMain = TableManager.GetCardMainByID(cardID, 0);
        if (tabCardMain == null)
        {
            return null;
        }

        return StrDictionary.GetClientDictionaryString(tabCardMain.DescStringID);
    }

    /// <summary>
    /// 获取该卡片所属的缘分
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <returns>所属的缘分列表</returns>
    public int[] GetMyYokes(int cardID)
    {
        // Each table entry is checked only through its first row. A yoke is added once even if it
        // names the card twice, because the inner loop breaks on the first match.
        List<int> results = new List<int>();

        var yokeTable = TableManager.GetCardYoke(); 

        foreach (var yokeEntry in yokeTable)
        {
            if (yokeEntry.Value == null)
            {
                continue;
            }

            if (yokeEntry.Value.Count <= 0)
            {
                continue;
            }

            if (yokeEntry.Value[0] == null)
            {
                continue;
            }

            // The scratch field is repointed here, and cardIDs reads the same array.
            intArray = yokeEntry.Value[0].NeedCardIDs;
            int[] cardIDs = intArray;
            int needCardCount = cardIDs.Length;

            if (needCardCount == 0)
            {
                continue;
            }

            for (int i = 0; i < needCardCount; i++)
            {
                if (cardIDs[i] == cardID)
                {
                    results.Add(yokeEntry.Value[0].Id);
                    break;
                }
            }
        }

        return results.ToArray();
    }

    /// <summary>
    /// 当前指定缘分是否已激活
    /// </summary>
    /// <param name="yokeID">缘分ID</param>
    /// <returns>是否已激活</returns>
    public bool IsYokeActive(int yokeID)
    {
        List<int> lackCardIDs = null;
        return IsYokeActive(yokeID, ref lackCardIDs);
    }

    /// <summary>
    /// 当前指定缘分是否已激活，若没激活，缺哪些卡片
    /// </summary>
    /// <param name="yokeID">缘分ID</param>
    /// <param name="lackCardIDs">out-缺少的卡片</param>
    /// <returns>是否已激活</returns>
    public bool IsYokeActive(int yokeID, ref List<int> lackCardIDs)
    {
        if (card == null)
        {
            return false;
        }

        Tab_CardYoke tabCardYoke = TableManager.GetCardYokeByID(yokeID, 0);
        if (tabCardYoke == null)
        {
            return false;
        }

        // From here on the yoke's needed IDs are read through intArrayTmp. The scratch field now
        // points at this yoke's array.
        intArray = tabCardYoke.NeedCardIDs;
        int intArrayCount = intArray.Length;
        int[] intArrayTmp = intArray;

        if (intArrayCount == 0)
        {
            return false;
        }

        // Each battle slot can satisfy only one needed ID, so a yoke listing the same card twice
        // needs it in two slots.
        BitArray ba = new BitArray(MaxNum_BattleCard);
        bool allMet = true;

        // Needed IDs are matched greedily to the first free slot. For example, needs {3, 7}
        // against battle slots {7, 0, 3, 0, 0, 0}: 3 takes slot 2 and 7 takes slot 0, so the
        // result is true. Against {3, 0, 0, 0, 0, 0}, 7 is unmatched and the result is false.
        for (int i = 0; i < intArrayCount; i++)
        {
            bool met = false;
            for (int j = 0; j < MaxNum_BattleCard; j++)
            {
                if (ba[j])
                {
                    continue;
                }

                if (intArrayTmp[i] == card.battleCards[j])
                {
                    ba[j] = true;
                    met = true;
                    break;
                }
            }

            // The loop keeps going after a miss, so the list collects every missing ID. The list
            // is only appended to, never cleared, so callers should pass an empty one.
            if (met == false)
            {
                // 有未满足的先加进去，这个有点随机性，纠结
                if (lackCardIDs != null)
                {
                    lackCardIDs.Add(intArrayTmp[i]);
                }

                allMet = false;
            }
        }

        return allMet;
    }

    /// <summary>
    /// 获取该卡片某级的技能ID列表
    /// </summary>
    /// <param name="cardID">卡片ID</param>
    /// <param name="results">用什么来放结果</param>
    /// <param name="level">指定的技能等级</param>
    /// <param name="attrType">技能加成类型</param>
    /// <returns>技能ID</returns>
    public int GetCardAtbID(int[] results, int cardID, int level = 1, CardAttrType attrType = CardAttrType.CARDATTRTYPE_BASE)
    {
        // Unlike the other lookups, there is no ID range check here. An unknown ID depends on the
        // table returning null, which returns 0.
        Tab_CardMain tabCardMain = TableManager.GetCardMainByID(cardID, 0);
        if (tabCardMain == null)
        {
            return 0;
        }

        intArray = tabCardMain.CardLevelIDs;
        int intArrayCount = intArray.Length;
        int[] intArrayTmp = intArray;

        if (intArrayCount == 0)
        {
            return 0;
        }

        // Level 0 or a level above the row count yields no attributes.
        if (level <= 0)
        {
            return 0;
        }

        if (level > intArrayCount)
        {
            return 0;
        }

        Tab_CardLevel tabCardLevel = TableManager.GetCardLevelByID(intArrayTmp[level - 1], 0);
        if (tabCardLevel == null)
        {
            return 0;
        }

        int[] atbIDs = null;

        // Any attrType other than the two listed leaves atbIDs null, and the method returns 0.
        if (attrType == CardAttrType.CARDATTRTYPE_BASE)
        {
            atbIDs = tabCardLevel.BaseAttrIDs;
        }
        else if (attrType == CardAttrType.CARDATTRTYPE_ACTIVE)
        {
            atbIDs = tabCardLevel.ActiveAttrIDs;
        }

        int length = 0;

        if (atbIDs != null)
        {
            length = atbIDs.Length;
            // Passing null for results turns the call into a count query: the full length is
            // returned and nothing is copied.
            if (results != null)
            {
                // Copies at most results.Length IDs and returns the number copied. With a 5-slot
                // buffer and 7 IDs, 5 are copied and 5 is returned.
                length = Math.Min(atbIDs.Length, results.Length);
                Array.Copy(atbIDs, results, length);
            }
        }

        return length;
    }

    /// <summary>
    /// 获取当前缘分的技能ID
    /// </summary>
    /// <param name="results">用什么来放结果</param>
    /// <param name="yokeID">缘分ID</param>
    /// <returns>技能ID</returns>
    public int GetCardYokeAtbID(int[] results, int yokeID)
    {
        Tab_CardYoke tabCardYoke = TableManager.GetCardYokeByID(yokeID, 0);

        if (tabCardYoke == null)
        {
            return 0;
        }

        int[] atbIDs = tabCardYoke.AttrIDs;
        // As in GetCardAtbID, a null buffer returns the full count without copying.
        if (results == null)
        {
            return atbIDs.Length;
        }

        int length = Math.Min(atbIDs.Length, results.Length);
        Array.Copy(atbIDs, results, length);

        return length;
    }

    /// <summary>
    /// 获取该缘分的描述
    /// </summary>
    /// <param name="yokeID">缘分ID</param>
    /// <returns>缘分描述</returns>
    public string GetCardYokeDesc(int yokeID)
    {
        // Builds the text from two comma-style lists joined with "、": the needed cards' names and
        // the yoke's attributes. A missing yoke, or a yoke with no attributes or no cards, returns
        // an empty string.
        Tab_CardYoke tabCardYoke = TableManager.GetCardYokeByID(yokeID, 0);
        if (tabCardYoke == null)
        {
            return string.Empty;
        }

        int[] atbIDs = tabCardYoke.AttrIDs;
        int atbCount = atbIDs.Length;

        int[] cardIDs = tabCardYoke.NeedCardIDs;
        int cardCount = cardIDs.Length;

        if (atbCount == 0)
        {
            return string.Empty;
        }

        if (cardCount == 0)
        {
            return string.Empty;
        }

        List<int> lackCardIDs = new List<int>();

        // The lack list decides which card names get the alternate format string. bActive decides
        // which format is used for the attributes and for the whole text.
        bool bActive = IsYokeActive(yokeID, ref lackCardIDs);

        StringBuilder sbCard = new StringBuilder();
        for (int i = 0; i < cardCount; i++)
        {
            Tab_CardMain tabCardMain = GetCardMainTab(cardIDs[i]);
            if (tabCardMain == null)
            {
                continue;
            }

            string fmtColor = "{0}";
            // Cards that are present, meaning not in the lack list, are wrapped with client
            // dictionary string 160. Missing cards use the plain {0}.
            if (lackCardIDs.Contains(cardIDs[i]) == false)
            {
                fmtColor = StrDictionary.GetClientDictionaryString(160);
            }

            sbCard.AppendFormat(fmtColor, tabCardMain.Name);

            if (i < cardCount - 1)
            {
                sbCard.Append("、");
            }
        }

        StringBuilder sbAtb = new StringBuilder();
        for (int i = 0; i < atbCount; ++i)
        {
            Tab_CardAttr tabCardAttr = TableManager.GetCardAttrByID(atbIDs[i], 0);
            if (tabCardAttr == null)
            {
                continue;
            }

            string fmtColor = "{0}";
            if (bActive == true)
            {
                fmtColor = StrDictionary.GetClientDictionaryString(160);
            }

            // A nonzero Cent marks a percentage attribute, so a % is appended after the value, and
            // GetAtbName is told the attribute is a percentage.
            string fmtAtb = tabCardAttr.Cent != 0 ? "{0}{1}%" : "{0}{1}";

            sbAtb.AppendFormat(fmtColor, string.Format(fmtAtb, GlobalFunction.GetAtbName(tabCardAttr.AttrID, tabCardAttr.Cent != 0), tabCardAttr.AttrValue));

            if (i < atbCount - 1)
            {
                sbAtb.Append("、");
            }
        }

        // Active yokes use string 160 instead of 161 around the combined text. The card list and
        // the attribute list are filled into string 20.
        string fmtAll = StrDictionary.GetClientDictionaryString(161);

        if (bActive == true)
        {
            fmtAll = StrDictionary.GetClientDictionaryString(160);
        }

        return string.Format(fmtAll, StrDictionary.GetClientDictionaryString(20, sbCard.ToString(), sbAtb.ToString()));
    }

    /// <summary>
    /// 累计属性
    /// </summary>
    /// <param name="attrID">属性ID</param>
    /// <param name="atbArray">公式属性槽点</param>
    /// <param name="atbCentArray">百份比属性槽点</param>
    private void AddAtb(int attrID, ref int[] atbArray, ref int[] atbCentArray)
    {
        // Adds one attribute row's value into a running total. Unknown attribute IDs are ignored.
        Tab_CardAttr tabCardAttr = TableManager.GetCardAttrByID(attrID, 0);
        if (tabCardAttr == null)
        {
            return;
        }

        int[] refArray = atbArray;

        // Rows with a nonzero Cent add to the percentage array; all other rows add to the flat
        // array.
        if (tabCardAttr.Cent != 0)
        {
            refArray = atbCentArray;
        }

        // An AttrID outside the chosen array's bounds is dropped rather than throwing.
        if (tabCardAttr.AttrID >= 0 && tabCardAttr.AttrID < refArray.Length)
        {
            refArray[tabCardAttr.AttrID] += tabCardAttr.AttrValue;
        }
    }

    /// <summary>
    /// 计算基础属性 
    /// </summary>
    /// <param name="atbArray">公式属性槽点</param>
    /// <param name="atbCentArray">百份比属性槽点</param>
    /// <returns>计算是否成功</returns>
    public bool CalculateBaseAtb(ref int[] atbArray, ref int[] atbCentArray)
    {
        if (this.card.cards == null)
        {
            return false;
        }

        // The caller's arrays are replaced with new zeroed ones, so each call returns totals from
        // scratch and does not add to earlier results.
        atbArray = new int[160];
        atbCentArray = new int[160];

        for (int i = 0; i < card.cards.Length; i++)
        {
            // The 5-slot buffer limits each card to its first five base attribute IDs. Card ID i +
            // 1 is read at that card's current level.
            int[] atbIDs = new int[5];
            int atbIDsCount = this.GetCardAtbID(atbIDs, i + 1, card.cards[i].cardLevel, CardAttrType.CARDATTRTYPE_BASE);

            if (atbIDsCount == 0)
            {
                continue;
            }

            for (int j = 0; j < atbIDsCount; j++)
            {
                AddAtb(atbIDs[j], ref atbArray, ref atbCentArray);
            }
        }

        return true;
    }

    /// <summary>
    /// 计算激活属性
    /// </summary>
    /// <param name="atbArray">公式属性槽点</param>
    /// <param name="atbCentArray">百份比属性槽点</param>
    /// <returns>计算是否成功</returns>
    public bool CalculateActiveAtb(ref int[] atbArray, ref int[] atbCentArray)
    {
        if (this.card.cards == null)
        {
            return false;
        }

        atbArray = new int[160];
        atbCentArray = new int[160];

        for (int i = 0; i < card.battleCards.Length; i++)
        {
            // Slots holding 0 or an ID above cards.Length are skipped. A valid ID maps back to
            // cards[ID - 1] for its level.
            if (this.card.battleCards[i] <= 0 || this.card.battleCards[i] > card.cards.Length)
            {
                continue;
            }

            int[] atbIDs = new int[5];
            int atbIDsCount = this.GetCardAtbID(atbIDs, card.battleCards[i], card.cards[card.battleCards[i] - 1].cardLevel, CardAttrType.CARDATTRTYPE_ACTIVE);

            if (atbIDsCount == 0)
            {
                continue;
            }

            for (int j = 0; j < atbIDsCount; j++)
            {
                AddAtb(atbIDs[j], ref atbArray, ref atbCentArray);
            }
        }

        return true;
    }

    /// <summary>
    /// 计算缘分属性
    /// </summary>
    /// <param name="atbArray">公式属性槽点</param>
    /// <param name="atbCentArray">百份比属性槽点</param>
    /// <returns>计算是否成功</returns>
    public bool CalculateYokeAtb(ref int[] atbArray, ref int[] atbCentArray)
    {
        // Unlike the other two Calculate methods, this one has no state check. Inactive yokes are
        // still filtered through IsYokeActive, which returns false when card is null.
        atbArray = new int[160];
        atbCentArray = new int[160];

        var yokeTable = TableManager.GetCardYoke();

        foreach (var yokeEntry in yokeTable)
        {
            if (yokeEntry.Value == null)
            {
                continue;
            }

            if (yokeEntry.Value.Count <= 0)
            {
                continue;
            }

            if (yokeEntry.Value[0] == null)
            {
                continue;
            }

            // Only the first row of each yoke entry is used, and all of its AttrIDs are added,
            // with no five-item limit.
            if (IsYokeActive(yokeEntry.Value[0].Id) == false)
            {
                continue;
            }

            var atbIDs = yokeEntry.Value[0].AttrIDs;
            int atbCount = atbIDs.Length;

            if (atbCount == 0)
            {
                continue;
            }

            for (int i = 0; i < atbCount; i++)
            {
                AddAtb(atbIDs[i], ref atbArray, ref atbCentArray);
            }
        }

        return true;
    }

    /// <summary>
    /// 快捷函数，已知卡牌ID，是否已经在出战
    /// </summary>
    /// <param name="cardID">卡牌ID</param>
    /// <returns>是否已经在出战</returns>
    public bool IsOnBattle(int cardID)
    {
        // IDs outside 1 to MaxNum_Card return false before the slots are scanned.
        if (cardID <= 0)
        {
            return false;
        }

        if (cardID > MaxNum_Card)
        {
            return false;
        }

        if (card == null)
        {
            return false;
        }

        if (card.battleCards == null)
        {
            return false;
        }

        for (int i = 0; i < card.battleCards.Length; i++)
        {
            if (card.battleCards[i] == cardID)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 根据卡片品质获取颜色
    /// </summary>
    /// <param name="quality">卡片品质</param>
    /// <returns>颜色</returns>
    public static Color GetCardColor(CardQuality quality)
    {
        Color result;

        // Maps each quality to a fixed RGB color. Invalid or unlisted values fall back to white.
        switch (quality)
        {
            case CardQuality.CARDQUALITY_BLUE:
                result = new Color(0, 0.65f, 1);
                break;
            case CardQuality.CARDQUALITY_PURPLE:
                result = new Color(0.75f, 0.48f, 1);
                break;
            case CardQuality.CARDQUALITY_ORANGE:
                result = new Color(1, 0.39f, 0);
                break;
            default:
                result = new Color(1, 1, 1);
                break;
        }

        return result;
    }

    /// <summary>
    /// 根据卡片品质获取底框图
    /// </summary>
    /// <param name="quality">卡片品质</param>
    /// <returns>底框图</returns>
    public static string GetCardQualitySpriteName(CardQuality quality)
    {
        // Unlisted qualities, including invalid, reuse the blue frame name.
        string result = string.Empty;

        switch (quality)
        {
            case CardQuality.CARDQUALITY_BLUE:
                result = "frame_tujian_bluecard";
                break;
            case CardQuality.CARDQUALITY_PURPLE:
                result = "frame_tujian_purplecard";
                break;
            case CardQuality.CARDQUALITY_ORANGE:
                result = "frame_tujian_orangecard";
                break;
            default:
                result = "frame_tujian_bluecard";
                break;
        }

        return result;
    }

    /// <summary>
    /// 获取一天中的下次刷新时间点
    /// </summary>
    /// <returns>刷新时间点的序号，出错为-1</returns>
    public static int GetNextRefreshShopTime()
    {
        if (refreshShopTime == null)
        {
            return -1;
        }

        if (refreshShopTime.Length <= 0)
        {
            return -1;
        }

        // Returns the index of the first refresh time later than now on the local clock. At 13:00
        // that is index 2 (18:00). At exactly 12:00 it is also index 2, because the comparison is
        // strict.
        DateTime now = DateTime.Now;

        // If no time today is later, as at 22:00, the loop never assigns this and 0 is returned,
        // which is the first slot (9:00). This relies on refreshShopTime being in ascending order.
        int time = 0;

        for (int i = 0; i < refreshShopTime.Length; i++)
        {
            DateTime next = DateTime.Today.Add(refreshShopTime[i]);

            if (now < next)
            {
                time = i;
                break;
            }
        }

        return time;
    }
}
