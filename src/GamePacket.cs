/*
 * Defines hand-written protocol buffer messages for a card system and an item-shop request, each
 * built on PacketDistributed and encoded with the Google.ProtocolBuffers coded streams. Every
 * scalar field has a presence flag that its setter raises. SerializedSize sums only the present
 * fields and caches the total, WriteTo emits them in field-number order, and MergeFrom reads tags
 * until it gets 0 and dispatches on each tag. GC_Card_Data and GC_Card_Get nest SCardData,
 * SCardShopItem and SCardGet as length-prefixed entries, using each child's own SerializedSize and
 * WriteTo. ResetAndRecycle clears flags, lists and the cached size, and some classes then hand the
 * instance to a GameManager pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;

//====================================================================================
//#2365 노점상시스템 변경내용
[System.Serializable]
public class CG_ItemShop_bug : PacketDistributed
{


    //====================================================================
    public const int nShopIDFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1, raised only by SetNShopID. SerializedSize, WriteTo and
    /// IsInitialized read these flags rather than the stored values, so a field that was never set
    /// is left out of the encoding entirely.
    /// </summary>
    private bool hasNShopID;
    private int nShopID_;
    public bool HasNShopID { get { return hasNShopID; } }
    public int NShopID
    {
        get { return nShopID_; }
        set { SetNShopID(value); }
    }
    /// <summary>
    /// The NShopID property setter routes through here, so either path marks the field present.
    /// Assigning 0 still counts as present, and the 0 is written on the wire.
    /// </summary>
    public void SetNShopID(int value)
    {
        hasNShopID = true;
        nShopID_ = value;
    }

    //====================================================================
    public const int nItemIDFieldNumber = 2;
    private bool hasNItemID;
    private int nItemID_;
    public bool HasNItemID { get { return hasNItemID; } }
    public int NItemID
    {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    public void SetNItemID(int value)
    {
        hasNItemID = true;
        nItemID_ = value;
    }

    //====================================================================
    public const int nNumsFieldNumber = 3;
    private bool hasNNums;
    private int nNums_;
    public bool HasNNums { get { return hasNNums; } }
    public int NNums
    {
        get { return nNums_; }
        set { SetNNums(value); }
    }
    public void SetNNums(int value)
    {
        hasNNums = true;
        nNums_ = value;
    }
    //====================================================================
    public const int nParamFieldNumber = 4;
    private bool hasNParam;
    private int nParam_;
    public bool HasNParam { get { return hasNParam; } }
    public int NParam
    {
        get { return nParam_; }
        set { SetNParam(value); }
    }
    public void SetNParam(int value)
    {
        hasNParam = true;
        nParam_ = value;
    }

    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The result is cached in memoizedSerializedSize, where -1 means not yet computed. Only
    /// ResetAndRecycle clears the cache, so every setter should run before the first call. Example:
    /// with NShopID=7 and NItemID=1000 and no other fields, ComputeInt32Size(1,7) gives 1 tag byte
    /// plus 1 value byte, and ComputeInt32Size(2,1000) gives 1 plus 2, so the total is 5.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNShopID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NShopID);
        }
        if (HasNItemID)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NItemID);
        }
        if (HasNNums)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NNums);
        }
        if (HasNParam)
        {
            size += CodedOutputStream.ComputeInt32Size(4, NParam);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes a tag and a varint for each present field, in field order 1 to 4. The set of fields
    /// written here must match the set counted in SerializedSize, because a parent message uses
    /// that count as the length prefix.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNShopID)
        {
            output.WriteInt32(1, NShopID);
        }
        if (HasNItemID)
        {
            output.WriteInt32(2, NItemID);
        }
        if (HasNNums)
        {
            output.WriteInt32(3, NNums);
        }
        if (HasNParam)
        {
            output.WriteInt32(4, NParam);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Fields are stored into _base, not into this, and _base is what gets returned. Passing
        // any other PacketDistributed type makes the cast throw InvalidCastException.
        CG_ItemShop_bug _this = (CG_ItemShop_bug)_base;
        while (true)
        {
            // Each tag is the field number shifted left by three, joined with the wire type. So 8,
            // 16, 24 and 32 are fields 1 to 4 as varints, and ReadTag yields 0 at the end of the
            // input, which returns the filled message.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.NShopID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NItemID = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NNums = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.NParam = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Only the shop ID is required. The item ID, count and param may be absent and still pass.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNShopID) return false;
        return true;
    }
    /// <summary>
    /// Clears the presence flags but not the stored numbers. The getters still return the old
    /// values afterwards, yet nothing is sized or written until a setter runs again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNShopID = false;
        hasNItemID = false;
        hasNNums = false;
        hasNParam = false;
        memoizedSerializedSize = -1;
        // Runs after every flag and the cache are cleared, so the instance passed to the pool
        // reads as empty.
        GameManager.CG_ItemShop_bugPool.Release(this);
    }


}
//#2365 노점상시스템 변경내용

#region CardData
// 서버 카드데이터 struct {BYTE bIndex; BYTE bLevel; WORD wPiecesNum;};
[System.Serializable]
public class SCardData : PacketDistributed
{
    //====================================================================
    public const int bIndexFieldNumber = 1;
    /// <summary>
    /// All three card fields are required by IsInitialized. Each travels as an int32 varint
    /// regardless of its width on the server side.
    /// </summary>
    private bool hasBIndex;
    private int bIndex_;
    public bool HasBIndex { get { return hasBIndex; } }
    public int BIndex
    {
        get { return bIndex_; }
        set { SetBIndex(value); }
    }
    public void SetBIndex(int value)
    {
        hasBIndex = true;
        bIndex_ = value;
    }
    
    //====================================================================
    public const int bLevelFieldNumber = 2;
    private bool hasBLevel;
    private int bLevel_;
    public bool HasBLevel { get { return hasBLevel; } }
    public int BLevel
    {
        get { return bLevel_; }
        set { SetBLevel(value); }
    }
    public void SetBLevel(int value)
    {
        hasBLevel = true;
        bLevel_ = value;
    }
    
    //====================================================================
    public const int wPiecesNumFieldNumber = 3;
    private bool hasWPiecesNum;
    private int wPiecesNum_;
    public bool HasWPiecesNum { get { return hasWPiecesNum; } }
    public int WPiecesNum
    {
        get { return wPiecesNum_; }
        set { SetWPiecesNum(value); }
    }
    public void SetWPiecesNum(int value)
    {
        hasWPiecesNum = true;
        wPiecesNum_ = value;
    }


    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Gives the body size without tag or length prefix, which GC_Card_Data adds around it.
    /// Example: BIndex=5, BLevel=2 and WPiecesNum=300 cost 2, 2 and 3 bytes (300 needs a two-byte
    /// varint), for 7 in total.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBIndex)
        {
            size += CodedOutputStream.ComputeInt32Size(1, BIndex);
        }
        if (HasBLevel)
        {
            size += CodedOutputStream.ComputeInt32Size(2, BLevel);
        }
        if (HasWPiecesNum)
        {
            size += CodedOutputStream.ComputeInt32Size(3, WPiecesNum);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes only the body fields. The enclosing message writes the field tag and length varint
    /// before calling this.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasBIndex)
        {
            output.WriteInt32(1, BIndex);
        }
        if (HasBLevel)
        {
            output.WriteInt32(2, BLevel);
        }
        if (HasWPiecesNum)
        {
            output.WriteInt32(3, WPiecesNum);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Fills the three fields from tags 8, 16 and 24 until ReadTag returns 0. When it is used
        // as a nested entry, GC_Card_Data creates a fresh instance for each card.
        SCardData _this = (SCardData)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.BIndex = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.BLevel = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.WPiecesNum = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// A card missing any of its three fields fails here, and that also makes
    /// GC_Card_Data.IsInitialized fail.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasBIndex) return false;
        if (!hasBLevel) return false;
        if (!hasWPiecesNum) return false;
        return true;
    }

    /// <summary>
    /// Unlike the top-level packets, this does not release itself to a pool. GC_Card_Data calls it
    /// on each entry before clearing its card list.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBIndex = false;
        hasBLevel = false;
        hasWPiecesNum = false;
        memoizedSerializedSize = -1;
    }
}

// 서버 카드 상점 아이템 struct {WORD wGoodsID; WORD wGoodsType; WORD wGoodsNum; WORD wGoodsPrice;};
[System.Serializable]
public class SCardShopItem : PacketDistributed
{
    //====================================================================
    public const int wGoodsIDFieldNumber = 1;
    /// <summary>
    /// Four goods fields, all required by IsInitialized, each carried as an int32 varint.
    /// </summary>
    private bool hasWGoodsID;
    private int wGoodsID_;
    public bool HasWGoodsID { get { return hasWGoodsID; } }
    public int WGoodsID
    {
        get { return wGoodsID_; }
        set { SetWGoodsID(value); }
    }
    public void SetWGoodsID(int value)
    {
        hasWGoodsID = true;
        wGoodsID_ = value;
    }

    //====================================================================
    public const int wGoodsTypeFieldNumber = 2;
    private bool hasWGoodsType;
    private int wGoodsType_;
    public bool HasWGoodsType { get { return hasWGoodsType; } }
    public int WGoodsType
    {
        get { return wGoodsType_; }
        set { SetWGoodsType(value); }
    }
    public void SetWGoodsType(int value)
    {
        hasWGoodsType = true;
        wGoodsType_ = value;
    }
    
    //====================================================================
    public const int wGoodsNumFieldNumber = 3;
    private bool hasWGoodsNum;
    private int wGoodsNum_;
    public bool HasWGoodsNum { get { return hasWGoodsNum; } }
    public int WGoodsNum
    {
        get { return wGoodsNum_; }
        set { SetWGoodsNum(value); }
    }
    public void SetWGoodsNum(int value)
    {
        hasWGoodsNum = true;
        wGoodsNum_ = value;
    }
    //====================================================================
    public const int wGoodsPriceFieldNumber = 4;
    private bool hasWGoodsPrice;
    private int wGoodsPrice_;
    public bool HasWGoodsPrice { get { return hasWGoodsPrice; } }
    public int WGoodsPrice
    {
        get { return wGoodsPrice_; }
        set { SetWGoodsPrice(value); }
    }
    public void SetWGoodsPrice(int value)
    {
        hasWGoodsPrice = true;
        wGoodsPrice_ = value;
    }

    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Body size only; GC_Card_Data adds the tag and length prefix. Example: WGoodsID=12,
    /// WGoodsType=1, WGoodsNum=5 and WGoodsPrice=150 give 2, 2, 2 and 3 bytes, for 9 in total.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasWGoodsID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, WGoodsID);
        }
        if (HasWGoodsType)
        {
            size += CodedOutputStream.ComputeInt32Size(2, WGoodsType);
        }
        if (HasWGoodsNum)
        {
            size += CodedOutputStream.ComputeInt32Size(3, WGoodsNum);
        }
        if (HasWGoodsPrice)
        {
            size += CodedOutputStream.ComputeInt32Size(4, WGoodsPrice);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes fields 1 to 4 in order with no outer tag. The parent has already written tag 4 and
    /// the length taken from SerializedSize.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasWGoodsID)
        {
            output.WriteInt32(1, WGoodsID);
        }
        if (HasWGoodsType)
        {
            output.WriteInt32(2, WGoodsType);
        }
        if (HasWGoodsNum)
        {
            output.WriteInt32(3, WGoodsNum);
        }
        if (HasWGoodsPrice)
        {
            output.WriteInt32(4, WGoodsPrice);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Tags 8, 16, 24 and 32 map to fields 1 to 4 as varints. Reading stops when ReadTag
        // returns 0.
        SCardShopItem _this = (SCardShopItem)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.WGoodsID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.WGoodsType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.WGoodsNum = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.WGoodsPrice = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Every one of the four goods fields must be present for the shop entry to count as
    /// initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWGoodsID) return false;
        if (!hasWGoodsType) return false;
        if (!hasWGoodsNum) return false;
        if (!hasWGoodsPrice) return false;
        return true;
    }

    /// <summary>
    /// Leaves pooling to the owner. GC_Card_Data resets each shop entry this way and then clears
    /// its list.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWGoodsID = false;
        hasWGoodsType = false;
        hasWGoodsNum = false;
        hasWGoodsPrice = false;
        memoizedSerializedSize = -1;
    }
}


// CM_CARD_DATA(1000) - Param: GC_Card_Data
// struct {
// std::vector<SCardData> aCards; // 
// std::vector<BYTE> aBattleCards;
// WORD nFreeGetLeftTime; // 카드뽑기 무료 남은 시간? 분단위
// std::vector<SCardShopItem> aShopItems; // 상점 아이템
// WORD wShopItemMask; // 상점아이템 마스크..
// QWORD nFightSoulNum; // 투혼 개수
// WORD wRefreshShopNeedMoney; // 카드상점 새로고침 돈..
// BYTE bSysRefreshShop; // 카드상점 시스템이 자동갱신함..(랜덤으로 3개)
// };
[System.Serializable]
public class GC_Card_Data : PacketDistributed
{
    //====================================================================
    public const int aCardsFieldNumber = 1;
    /// <summary>
    /// A repeated field has no presence flag; an empty list simply writes nothing. aCardsList
    /// returns this same list, so adding through it works like AddACards. Any change made after
    /// SerializedSize has run is not reflected in the cached size.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<SCardData> aCards_ = new Google.ProtocolBuffers.Collections.PopsicleList<SCardData>();
    public IList<SCardData> aCardsList
    {
        get { return aCards_; }
    }
    public int aCardsCount
    {
        get { return aCards_.Count; }
    }
    public SCardData GetACards(int index)
    {
        return aCards_[index];
    }
    public void AddACards(SCardData value)
    {
        aCards_.Add(value);
    }
    //====================================================================
    public const int aBattleCardsFieldNumber = 2;
    /// <summary>
    /// Battle-card indexes are kept as plain ints. WriteTo emits each one with its own field-2 tag
    /// rather than as a single packed block.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> aBattleCards_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public IList<int> aBattleCardsList
    {
        get { return aBattleCards_; }
    }
    public int aBattleCardsCount
    {
        get { return aBattleCards_.Count; }
    }
    public int GetABattleCards(int index)
    {
        return aBattleCards_[index];
    }
    public void AddABattleCards(int value)
    {
        aBattleCards_.Add(value);
    }

    //====================================================================
    public const int nFreeGetLeftTimeFieldNumber = 3;
    /// <summary>
    /// Scalar fields 3 and 5 to 8 follow the same presence-flag pattern as the other messages.
    /// </summary>
    private bool hasNFreeGetLeftTime;
    private int nFreeGetLeftTime_;
    public bool HasNFreeGetLeftTime { get { return hasNFreeGetLeftTime; } }
    public int NFreeGetLeftTime
    {
        get { return nFreeGetLeftTime_; }
        set { SetNFreeGetLeftTime(value); }
    }
    public void SetNFreeGetLeftTime(int value)
    {
        hasNFreeGetLeftTime = true;
        nFreeGetLeftTime_ = value;
    }
    //====================================================================
    public const int aShopItemsFieldNumber = 4;
    private Google.ProtocolBuffers.Collections.PopsicleList<SCardShopItem> aShopItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<SCardShopItem>();
    public IList<SCardShopItem> aShopItemsList
    {
        get { return aShopItems_; }
    }
    public int aShopItemsCount
    {
        get { return aShopItems_.Count; }
    }
    public SCardShopItem GetAShopItems(int index)
    {
        return aShopItems_[index];
    }
    public void AddAShopItems(SCardShopItem value)
    {
        aShopItems_.Add(value);
    }
    //====================================================================
    public const int wShopItemMaskFieldNumber = 5;
    private bool hasWShopItemMask;
    private int wShopItemMask_;
    public bool HasWShopItemMask { get { return hasWShopItemMask; } }
    public int WShopItemMask
    {
        get { return wShopItemMask_; }
        set { SetWShopItemMask(value); }
    }
    public void SetWShopItemMask(int value)
    {
        hasWShopItemMask = true;
        wShopItemMask_ = value;
    }
    //====================================================================
    public const int nFightSoulNumFieldNumber = 6;
    private bool hasNFightSoulNum;
    /// <summary>
    /// The only 64-bit field. It is sized with ComputeInt64Size, written with WriteInt64 and read
    /// with ReadInt64.
    /// </summary>
    private long nFightSoulNum_;
    public bool HasNFightSoulNum { get { return hasNFightSoulNum; } }
    public long NFightSoulNum
    {
        get { return nFightSoulNum_; }
        set { SetNFightSoulNum(value); }
    }
    public void SetNFightSoulNum(long value)
    {
        hasNFightSoulNum = true;
        nFightSoulNum_ = value;
    }
    //====================================================================
    public const int wRefreshShopNeedMoneyFieldNumber = 7;
    private bool hasWRefreshShopNeedMoney;
    private int wRefreshShopNeedMoney_;
    public bool HasWRefreshShopNeedMoney { get { return hasWRefreshShopNeedMoney; } }
    public int WRefreshShopNeedMoney
    {
        get { return wRefreshShopNeedMoney_; }
        set { SetWRefreshShopNeedMoney(value); }
    }
    public void SetWRefreshShopNeedMoney(int value)
    {
        hasWRefreshShopNeedMoney = true;
        wRefreshShopNeedMoney_ = value;
    }
    //====================================================================
    public const int bSysRefreshShopFieldNumber = 8;
    private bool hasBSysRefreshShop;
    private int bSysRefreshShop_;
    public bool HasBSysRefreshShop { get { return hasBSysRefreshShop; } }
    public int BSysRefreshShop
    {
        get { return bSysRefreshShop_; }
        set { SetBSysRefreshShop(value); }
    }
    public void SetBSysRefreshShop(int value)
    {
        hasBSysRefreshShop = true;
        bSysRefreshShop_ = value;
    }

    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds up the repeated entries and the present scalars, then caches the total until
    /// ResetAndRecycle runs.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;

        for (int i = 0; i < aCardsList.Count; i++)
        {
            int subMsgSize = aCardsList[i].SerializedSize();
            // Each card costs one tag byte, the varint of its body length, and the body itself.
            // Example: a 7-byte SCardData body takes 1 + 1 + 7 = 9 bytes.
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)subMsgSize) + subMsgSize;
        }

        //====================================================================
        int dataSize = 0; //tag 1byte 고정이므로, 값에 대한 총합만 계산한다. 
        for (int i = 0; i < aBattleCardsList.Count; i++)
        {
            // Example: values [3, 200] give 1 + 2 = 3 data bytes, and the count adds 2 tag bytes,
            // for 5 in total. A negative int32 takes 10 bytes, because protocol buffers
            // sign-extend it to 64 bits.
            dataSize += CodedOutputStream.ComputeInt32SizeNoTag(aBattleCardsList[i]);
        }
        size += dataSize; // UInt Data Bytes 
        size += aBattleCards_.Count; // 값마다 1바이트 태그
        //====================================================================
        if (HasNFreeGetLeftTime)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NFreeGetLeftTime);
        }
        for (int i = 0; i < aShopItemsList.Count; i++)
        {
            int subMsgSize = aShopItemsList[i].SerializedSize();
            // Shop items are sized like cards, but under field 4.
            size += CodedOutputStream.ComputeTagSize(4) + CodedOutputStream.ComputeRawVarint32Size((uint)subMsgSize) + subMsgSize;
        }
        if (HasWShopItemMask)
        {
            size += CodedOutputStream.ComputeInt32Size(5, WShopItemMask);
        }
        if (HasNFightSoulNum)
        {
            // Uses the 64-bit size, so a large fight-soul count can take up to 10 value bytes.
            size += CodedOutputStream.ComputeInt64Size(6, NFightSoulNum);
        }
        if (HasWRefreshShopNeedMoney)
        {
            size += CodedOutputStream.ComputeInt32Size(7, WRefreshShopNeedMoney);
        }
        if (HasBSysRefreshShop)
        {
            size += CodedOutputStream.ComputeInt32Size(8, BSysRefreshShop);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Emits fields 1 to 8 in order. The bytes written must add up to SerializedSize, since a
    /// reader may rely on that total.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();

        //aCards_
        for (int i = 0; i < aCardsList.Count; i++)
        {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            // The child's cached size serves as the length prefix. It must equal what the child's
            // WriteTo then writes, or the reader would split the entries at the wrong byte.
            output.WriteRawVarint32((uint)aCardsList[i].SerializedSize());
            aCardsList[i].WriteTo(output);
        }
        //end=========================================================================
        if (aBattleCards_.Count > 0)
        {
            for (int i = 0; i < aBattleCards_.Count; i++)
            {
                // One tag per value, which matches the per-value tag byte that SerializedSize
                // counts.
                output.WriteInt32(2, aBattleCards_[i]);
            }
        }
        //====================================================================

        if (HasNFreeGetLeftTime)
        {
            output.WriteInt32(3, NFreeGetLeftTime);
        }

        //aShopItems_
        for (int i = 0; i < aShopItemsList.Count; i++)
        {
            output.WriteTag(4, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)aShopItemsList[i].SerializedSize());
            aShopItemsList[i].WriteTo(output);
        }
        //end=========================================================================

        if (HasWShopItemMask)
        {
            output.WriteInt32(5, WShopItemMask);
        }
        if (HasNFightSoulNum)
        {
            output.WriteInt64(6, NFightSoulNum);
        }
        if (HasWRefreshShopNeedMoney)
        {
            output.WriteInt32(7, WRefreshShopNeedMoney);
        }
        if (HasBSysRefreshShop)
        {
            output.WriteInt32(8, BSysRefreshShop);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Scalars overwrite whatever was there, but repeated fields append. Merging into an
        // instance that was not reset therefore adds to the cards and shop items it already holds.
        GC_Card_Data _this = (GC_Card_Data)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                // Tag 10 is field 1 with the length-delimited wire type (1<<3 | 2). Each entry
                // gets a newly allocated SCardData, which is read from the prefixed bytes.
                case 10:
                    {
                        var subMsg = new SCardData();
                        input.ReadMessage(subMsg);
                        _this.AddACards(subMsg);
                        break;
                    }
                case 16:
                    {
                        // Tag 16 carries one battle-card int per tag, so each occurrence adds one
                        // list element.
                        _this.AddABattleCards(input.ReadInt32());
                        break;
                    }
                case 24:
                    {
                        _this.NFreeGetLeftTime = input.ReadInt32();
                        break;
                    }
                case 34:
                    {
                        // Tag 34 is field 4 with the length-delimited wire type (4<<3 | 2).
                        var subMsg = new SCardShopItem();
                        input.ReadMessage(subMsg);
                        _this.AddAShopItems(subMsg);
                        break;
                    }
                case 40:
                    {
                        _this.WShopItemMask = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        // Tag 48 is field 6 and is read as an int64.
                        _this.NFightSoulNum = input.ReadInt64();
                        break;
                    }
                case 56:
                    {
                        _this.WRefreshShopNeedMoney = input.ReadInt32();
                        break;
                    }
                case 64:
                    {
                        _this.BSysRefreshShop = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// No scalar field here is required, so an empty message passes. The check fails only if a
    /// nested card or shop item lacks one of its required fields.
    /// </summary>
    public override bool IsInitialized()
    {
        for (int i = 0; i < aCardsList.Count; i++)
        {
            if (!aCardsList[i].IsInitialized()) return false;
        }
        for (int i = 0; i < aShopItemsList.Count; i++)
        {
            if (!aShopItemsList[i].IsInitialized()) return false;
        }

        return true;
    }

    public override void ResetAndRecycle()
    {
        ////////////////////////////////////////////////////////
        for (int i = 0; i < aCardsList.Count; i++)
        {
            // Each child is reset before Clear drops the list's references to it. Null entries are
            // skipped.
            if (aCardsList[i] != null)
                aCardsList[i].ResetAndRecycle();
        }
        aCards_.Clear();
        aBattleCards_.Clear();
        hasNFreeGetLeftTime = false;
        for (int i = 0; i < aShopItemsList.Count; i++)
        {
            if (aShopItemsList[i] != null)
                aShopItemsList[i].ResetAndRecycle();
        }
        aShopItems_.Clear();
        hasWShopItemMask = false;
        hasNFightSoulNum = false;
        hasWRefreshShopNeedMoney = false;
        hasBSysRefreshShop = false;
        memoizedSerializedSize = -1;
        // Called last, after every list, flag and the cached size have been cleared.
        GameManager.GC_Card_DataPool.Release(this);
        ////////////////////////////////////////////////////////
    }
}
#endregion

#region CG_Card_Operation
// CG_CARD_OPERATION(1200) - Param: CG_Card_Operation
// struct {
//     enum eTYPE
//     {
//         LevelUp = 1, // 레벨업 param1 : 카드 인덱스
//         Recycle = 2, // 파쇄 param1 : 카드 인덱스, param2 : 개수
//         Battle = 3, // 전투 등록 해재 param1 : 카드 인덱스, param2 : 0등록 1해제
//         GetOne = 4, // 카드 1개 뽑기
//         GetMulti = 5, // 카드 10개 뽑기
//         BuyItem = 6, // 카드 상점에서 물건사기 param1 : 상품 인덱스
//         Refresh = 7, // 카드 상점 새로고침
//     };
//     BYTE bType; // 위에
//     BYTE bParam1;
//     BYTE bParam2;
// }
// //카드 1장 강화, 뽑기, 파쇄 등 작업요청시 사용하는 패킷..
[System.Serializable]
public class CG_Card_Operation : PacketDistributed
{
    //====================================================================
    public const int nTypeFieldNumber = 1;
    /// <summary>
    /// NType is the only field IsInitialized requires. Its value selects which of the operations
    /// below the request stands for.
    /// </summary>
    private bool hasNType;
    private int nType_;
    public bool HasNType { get { return hasNType; } }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }

    //====================================================================
    // Start Segment
    public enum CardOperationType
    {
        /// <summary>
        /// The NType property is a plain int; neither the setter nor serialization checks it
        /// against these enum values.
        /// </summary>
        LevelUp = 1, // 레벨업 param1 : 카드 인덱스        
        Recycle = 2, // 파쇄 param1 : 카드 인덱스, param2 : 개수
        Battle = 3, // 전투 등록 해재 param1 : 카드 인덱스, param2 : 0등록 1해제
        GetOne = 4, // 카드 1개 뽑기
        GetMulti = 5, // 카드 10개 뽑기
        BuyItem = 6, // 카드 상점에서 물건사기 param1 : 상품 인덱스
        Refresh = 7, // 카드 상점 새로고침
    }

    // End Segment 
    //====================================================================

    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }

    /// <summary>
    /// What NParam1 and NParam2 mean depends on NType, as listed in the enum. An operation that
    /// needs no parameter can leave them unset, and they are then left out of the encoding.
    /// </summary>
    public const int nParam1FieldNumber = 2;
    private bool hasNParam1;
    private int nParam1_;
    public bool HasNParam1 { get { return hasNParam1; } }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value)
    {
        hasNParam1 = true;
        nParam1_ = value;
    }

    public const int nParam2FieldNumber = 3;
    private bool hasNParam2;
    private int nParam2_;
    public bool HasNParam2 { get { return hasNParam2; } }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }


    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: NType=3, NParam1=4 and NParam2=1 cost 2 bytes each, for 6 in total. A request
    /// carrying only NType=4 costs 2.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNType)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NType);
        }
        if (HasNParam1)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NParam1);
        }
        if (HasNParam2)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NParam2);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the type first, then whichever parameters are present.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNType)
        {
            output.WriteInt32(1, NType);
        }
        if (HasNParam1)
        {
            output.WriteInt32(2, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(3, NParam2);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Tags 8, 16 and 24 map to the type and the two parameters. Reading stops when ReadTag
        // returns 0.
        CG_Card_Operation _this = (CG_Card_Operation)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.NType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NParam1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NParam2 = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// The parameters are optional here, even for operations whose enum comment lists them.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNType) return false;
        return true;
    }

    /// <summary>
    /// Clears the three flags and the cache, then hands the instance to
    /// GameManager.CG_Card_OperationPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNType = false;
        hasNParam1 = false;
        hasNParam2 = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Card_OperationPool.Release(this);
    }
}
#endregion

#region SCardGet, GC_Card_Get
// struct {BYTE bIndex; WORD wPiecesNum;};
[System.Serializable]
public class SCardGet : PacketDistributed
{
    //====================================================================
    public const int bIndexFieldNumber = 1;
    /// <summary>
    /// A two-field entry used only inside GC_Card_Get. IsInitialized requires both fields.
    /// </summary>
    private bool hasBIndex;
    private int bIndex_;
    public bool HasBIndex { get { return hasBIndex; } }
    public int BIndex
    {
        get { return bIndex_; }
        set { SetBIndex(value); }
    }
    public void SetBIndex(int value)
    {
        hasBIndex = true;
        bIndex_ = value;
    }
    //====================================================================
    public const int wPiecesNumFieldNumber = 2;
    private bool hasWPiecesNum;
    private int wPiecesNum_;
    public bool HasWPiecesNum { get { return hasWPiecesNum; } }
    public int WPiecesNum
    {
        get { return wPiecesNum_; }
        set { SetWPiecesNum(value); }
    }
    public void SetWPiecesNum(int value)
    {
        hasWPiecesNum = true;
        wPiecesNum_ = value;
    }

    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Body size only. Example: BIndex=4 and WPiecesNum=20 cost 2 bytes each, for 4 in total.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBIndex)
        {
            size += CodedOutputStream.ComputeInt32Size(1, BIndex);
        }
        if (HasWPiecesNum)
        {
            size += CodedOutputStream.ComputeInt32Size(2, WPiecesNum);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the body only. GC_Card_Get writes tag 2 and the length before calling this.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasBIndex)
        {
            output.WriteInt32(1, BIndex);
        }
        if (HasWPiecesNum)
        {
            output.WriteInt32(2, WPiecesNum);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Tags 8 and 16 map to fields 1 and 2, and ReadTag returning 0 ends the entry.
        SCardGet _this = (SCardGet)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.BIndex = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.WPiecesNum = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Both the index and the piece count must be present.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasBIndex) return false;
        if (!hasWPiecesNum) return false;
        return true;
    }

    /// <summary>
    /// Does not release itself to a pool. GC_Card_Get resets each entry this way and then clears
    /// its list.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBIndex = false;
        hasWPiecesNum = false;
        memoizedSerializedSize = -1;
    }
}

// 서버 메세지 타입 WORD GetType;	AND
// CM_CARD_GET(1700) - Param: GC_Card_Get
// struct {
//     enum eTYPE
//     {
//         CardGet = 1, // 카드 뽑기
//         CardShop = 2, // 카드 상점 이용
//     };
//     WORD GetType; // 위에
//     std::vector<SCardGet> aCards;
// }
[System.Serializable]
public class GC_Card_Get : PacketDistributed
{
    //===============================================================================================
    // Start Segment

    public enum CardOperationType
    {
        /// <summary>
        /// These values are what the int GetType field carries; the class does not check them.
        /// </summary>
        CardGet = 1, // 카드 뽑기       
        CardShop = 2, // 카드 상점 이용        
    }

    // End Segment
    //===============================================================================================
	
    //====================================================================
    public const int GetTypeFieldNumber = 1;
    private bool hasGetType;
    private int GetType_;
    public bool HasGetType { get { return hasGetType; } }
    /// <summary>
    /// Inside this class, and through references typed as GC_Card_Get, the name GetType means this
    /// int property, hiding object.GetType(). Getting the runtime type needs a cast to object
    /// first.
    /// </summary>
    public int GetType
    {
        get { return GetType_; }
        set { SetGetType(value); }
    }
    public void SetGetType(int value)
    {
        hasGetType = true;
        GetType_ = value;
    }

    //====================================================================
    public const int aCardsFieldNumber = 2;
    /// <summary>
    /// Field 2 is repeated. Every SCardGet in it is written as its own length-prefixed entry, in
    /// list order.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<SCardGet> aCards_ = new Google.ProtocolBuffers.Collections.PopsicleList<SCardGet>();
    public IList<SCardGet> aCardsList
    {
        get { return aCards_; }
    }
    public int aCardsCount
    {
        get { return aCards_.Count; }
    }
    public SCardGet GetACards(int index)
    {
        return aCards_[index];
    }
    public void AddACards(SCardGet value)
    {
        aCards_.Add(value);
    }

    //====================================================================
    // check size and write
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: GetType=1 costs 2 bytes, and one SCardGet with a 4-byte body adds 1 + 1 + 4 = 6,
    /// for 8 in total.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasGetType)
        {
            size += CodedOutputStream.ComputeInt32Size(1, GetType);
        }
        for (int i = 0; i < aCardsList.Count; i++)
        {
            int subMsgSize = aCardsList[i].SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)subMsgSize) + subMsgSize;
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// GetType goes first, then each card as tag 2, length varint and body.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasGetType)
        {
            output.WriteInt32(1, GetType);
        }
        for (int i = 0; i < aCardsList.Count; i++)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)aCardsList[i].SerializedSize());
            aCardsList[i].WriteTo(output);
        }
    }
    //====================================================================
    // IPacket 
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Tag 8 sets GetType, and tag 18 (2<<3 | 2) appends a freshly read SCardGet. Merging into
        // an instance that was not reset therefore keeps adding cards.
        GC_Card_Get _this = (GC_Card_Get)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                case 8:
                    {
                        _this.GetType = input.ReadInt32();
                        break;
                    }
                case 18:
                    {
                        var subMsg = new SCardGet();
                        input.ReadMessage(subMsg);
                        _this.AddACards(subMsg);
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Requires GetType and checks every entry. A message with GetType set and no cards passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasGetType) return false;
        for (int i = 0; i < aCardsList.Count; i++)
        {
            if (!aCardsList[i].IsInitialized()) return false;
        }

        return true;
    }

    /// <summary>
    /// The flag is cleared and each child is reset before the list is cleared, then the instance
    /// goes to GameManager.GC_Card_GetPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasGetType = false;
        for (int i = 0; i < aCardsList.Count; i++)
        {
            if (aCardsList[i] != null)
                aCardsList[i].ResetAndRecycle();
        }
        aCards_.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_Card_GetPool.Release(this);
    }
}
#endregion
