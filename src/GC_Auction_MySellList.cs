/*
 * Describes a reply made of a repeated list of goods entries. GC_Auction_MySellList holds those
 * entries as GC_Auction_MySellList_Goods. Each entry carries eight scalar fields (ids, count,
 * price, a counter and two times) plus an optional embedded GC_Item_Changed. Sizing, writing and
 * reading nest: the outer message asks each entry for its size and bytes and wraps them in a tag
 * and length prefix, and each entry does the same for its GoodData. Cached sizes are filled on the
 * first SerializedSize call and cleared only by ResetAndRecycle, which recycles children before
 * the parent is released to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Generic;

//拍卖行我寄售的物品返回

[System.Serializable]
public class GC_Auction_MySellList_Goods : PacketDistributed {
    #region class GC_Auction_MySellList_Goods
    #endregion
    #region GoodsID
    /// <summary>
    /// Field numbers run 1 to 9 in declaration order. The serialization code uses literals, and
    /// MergeFrom uses the tags 8 to 74, not these constants, so a renumbering has to be made in
    /// every place.
    /// </summary>
    public const int GoodsIDFieldNumber = 1;
    private bool hasGoodsID;
    private int GoodsID_;
    public bool HasGoodsID {
        get {
            return hasGoodsID;
        }
    }
    public int GoodsID
    {
        get { return GoodsID_; }
        set { SetGoodsID(value); }
    }
    public void SetGoodsID(int value) {
        hasGoodsID = true;
        GoodsID_ = value;
    }
    #endregion
    #region SellingID
    public const int SellingIDFieldNumber = 2;
    private bool hasSellingID;
    /// <summary>
    /// SellingID is the only unsigned field in this entry and is written as uint32, so values up to
    /// 4294967295 avoid the ten-byte form a negative int32 takes. For example, 4000000000 needs a
    /// five-byte varint, or six bytes with its tag.
    /// </summary>
    private uint SellingID_;
    public bool HasSellingID {
        get {
            return hasSellingID;
        }
    }
    public uint SellingID
    {
        get { return SellingID_; }
        set { SetSellingID(value); }
    }
    public void SetSellingID(uint value) {
        hasSellingID = true;
        SellingID_ = value;
    }
    #endregion
    #region ItemID
    public const int ItemIDFieldNumber = 3;
    private bool hasItemID;
    private int ItemID_;
    public bool HasItemID {
        get {
            return hasItemID;
        }
    }
    public int ItemID
    {
        get { return ItemID_; }
        set { SetItemID(value); }
    }
    public void SetItemID(int value) {
        hasItemID = true;
        ItemID_ = value;
    }
    #endregion
    #region GoodsCount
    public const int GoodsCountFieldNumber = 4;
    private bool hasGoodsCount;
    private int GoodsCount_;
    public bool HasGoodsCount {
        get {
            return hasGoodsCount;
        }
    }
    public int GoodsCount
    {
        get { return GoodsCount_; }
        set { SetGoodsCount(value); }
    }
    public void SetGoodsCount(int value) {
        hasGoodsCount = true;
        GoodsCount_ = value;
    }
    #endregion
    #region Price
    public const int PriceFieldNumber = 5;
    private bool hasPrice;
    private int Price_;
    public bool HasPrice {
        get {
            return hasPrice;
        }
    }
    public int Price
    {
        get { return Price_; }
        set { SetPrice(value); }
    }
    public void SetPrice(int value) {
        hasPrice = true;
        Price_ = value;
    }
    #endregion
    #region FaveriteCount
    public const int FaveriteCountFieldNumber = 6;
    private bool hasFaveriteCount;
    private int FaveriteCount_;
    public bool HasFaveriteCount {
        get {
            return hasFaveriteCount;
        }
    }
    public int FaveriteCount
    {
        get { return FaveriteCount_; }
        set { SetFaveriteCount(value); }
    }
    public void SetFaveriteCount(int value) {
        hasFaveriteCount = true;
        FaveriteCount_ = value;
    }
    #endregion
    #region GongShiLeftTime
    public const int GongShiLeftTimeFieldNumber = 7;
    private bool hasGongShiLeftTime;
    private int GongShiLeftTime_;
    public bool HasGongShiLeftTime {
        get {
            return hasGongShiLeftTime;
        }
    }
    public int GongShiLeftTime
    {
        get { return GongShiLeftTime_; }
        set { SetGongShiLeftTime(value); }
    }
    public void SetGongShiLeftTime(int value) {
        hasGongShiLeftTime = true;
        GongShiLeftTime_ = value;
    }
    #endregion
    #region LeftTime
    public const int LeftTimeFieldNumber = 8;
    private bool hasLeftTime;
    private int LeftTime_;
    public bool HasLeftTime {
        get {
            return hasLeftTime;
        }
    }
    public int LeftTime
    {
        get { return LeftTime_; }
        set { SetLeftTime(value); }
    }
    public void SetLeftTime(int value) {
        hasLeftTime = true;
        LeftTime_ = value;
    }
    #endregion
    #region GoodData
    public const int GoodDataFieldNumber = 9;
    private bool hasGoodData;
    private GC_Item_Changed GoodData_;
    public bool HasGoodData {
        get {
            return hasGoodData;
        }
    }
    public GC_Item_Changed GoodData
    {
        get { return GoodData_; }
        set { SetGoodData(value); }
    }
    /// <summary>
    /// Stores the reference as given, without copying. ResetAndRecycle later recycles whatever
    /// object is held here, so that GC_Item_Changed should not be kept by another owner.
    /// </summary>
    public void SetGoodData(GC_Item_Changed value) {
        hasGoodData = true;
        GoodData_ = value;
    }
    #endregion
    /// <summary>
    /// -1 until computed. The cached value includes GoodData's own cached size, so GoodData's size
    /// is fixed at the moment this one is computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Scalar fields cost one tag byte each plus their varint. GoodsID = 1001 (two varint
        // bytes) and Price = 50 together add (1 + 2) + (1 + 1) = 5 bytes.
        size = 0;
        if (HasGoodsID) {
            size += CodedOutputStream.ComputeInt32Size(1, GoodsID);
        }
        if (HasSellingID) {
            size += CodedOutputStream.ComputeUInt32Size(2, SellingID);
        }
        if (HasItemID) {
            size += CodedOutputStream.ComputeInt32Size(3, ItemID);
        }
        if (HasGoodsCount) {
            size += CodedOutputStream.ComputeInt32Size(4, GoodsCount);
        }
        if (HasPrice) {
            size += CodedOutputStream.ComputeInt32Size(5, Price);
        }
        if (HasFaveriteCount) {
            size += CodedOutputStream.ComputeInt32Size(6, FaveriteCount);
        }
        if (HasGongShiLeftTime) {
            size += CodedOutputStream.ComputeInt32Size(7, GongShiLeftTime);
        }
        if (HasLeftTime) {
            size += CodedOutputStream.ComputeInt32Size(8, LeftTime);
        }
        // The embedded message costs its tag, a varint holding its length, and its own bytes. For
        // example, a 20-byte GoodData costs 1 + 1 + 20 = 22 bytes. This term is added only when
        // HasGoodData is set.
        if (HasGoodData) {
            int SingleGoodDataSize = GoodData.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(9) + CodedOutputStream.ComputeRawVarint32Size((uint)SingleGoodDataSize) + SingleGoodDataSize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // Computing the size first also fills GoodData's cache, so the length prefix written for
        // field 9 below comes from a cached value.
        int size = SerializedSize();
        if (HasGoodsID) {
            output.WriteInt32(1, GoodsID);
        }
        if (HasSellingID) {
            output.WriteUInt32(2, SellingID);
        }
        if (HasItemID) {
            output.WriteInt32(3, ItemID);
        }
        if (HasGoodsCount) {
            output.WriteInt32(4, GoodsCount);
        }
        if (HasPrice) {
            output.WriteInt32(5, Price);
        }
        if (HasFaveriteCount) {
            output.WriteInt32(6, FaveriteCount);
        }
        if (HasGongShiLeftTime) {
            output.WriteInt32(7, GongShiLeftTime);
        }
        if (HasLeftTime) {
            output.WriteInt32(8, LeftTime);
        }
        if (HasGoodData) {
            // Field 9 goes out as the tag, the byte length, then the embedded bytes. The length
            // has to match what GoodData.WriteTo produces; both steps rely on
            // GoodData.SerializedSize.
            output.WriteTag(9, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)GoodData.SerializedSize());
            GoodData.WriteTo(output);
        }
    }
    
    /// <summary>
    /// Fills _base, which must be a GC_Auction_MySellList_Goods, field by field until ReadTag
    /// returns 0 at the end of the input. Fields not in the input keep their prior values.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Auction_MySellList_Goods builder = (GC_Auction_MySellList_Goods)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Tags 8 through 64 are fields 1 through 8 as varints, computed as (field <<
                    // 3) | 0. SellingID at 16 is read as uint32 to match how it is written.
                    case 8: {
                    builder.GoodsID = input.ReadInt32();
                    break;
                }
                case 16: {
                    builder.SellingID = input.ReadUInt32();
                    break;
                }
                case 24: {
                    builder.ItemID = input.ReadInt32();
                    break;
                }
                case 32: {
                    builder.GoodsCount = input.ReadInt32();
                    break;
                }
                case 40: {
                    builder.Price = input.ReadInt32();
                    break;
                }
                case 48: {
                    builder.FaveriteCount = input.ReadInt32();
                    break;
                }
                case 56: {
                    builder.GongShiLeftTime = input.ReadInt32();
                    break;
                }
                case 64: {
                    builder.LeftTime = input.ReadInt32();
                    break;
                }
                // 74 is (9 << 3) | 2, field 9 as length-delimited. A fresh GC_Item_Changed comes
                // from CreatePacket with the item-changed message id and is filled by ReadMessage
                // before being stored. Storing it through the property also sets HasGoodData.
                case 74: {
                    GC_Item_Changed SubBuild = (GC_Item_Changed)PacketDistributed.CreatePacket(MessageID.PACKET_GC_ITEM_CHANGED);
                    input.ReadMessage(SubBuild);
                    builder.GoodData = SubBuild;
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// All eight scalar fields are required. GoodData is optional, but when present it must itself
    /// pass IsInitialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasGoodsID) return false;
        if (!hasSellingID) return false;
        if (!hasItemID) return false;
        if (!hasGoodsCount) return false;
        if (!hasPrice) return false;
        if (!hasFaveriteCount) return false;
        if (!hasGongShiLeftTime) return false;
        if (!hasLeftTime) return false;
        if (HasGoodData && !GoodData.IsInitialized()) return false;
        return true;
    }
    /// <summary>
    /// GoodData is recycled before the reference is dropped, because once GoodData_ is null this
    /// entry can no longer reach it. The scalar values stay in their fields; only the flags are
    /// cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasGoodsID = false;
        hasSellingID = false;
        hasItemID = false;
        hasGoodsCount = false;
        hasPrice = false;
        hasFaveriteCount = false;
        hasGongShiLeftTime = false;
        hasLeftTime = false;
        if (GoodData_ != null) GoodData_.ResetAndRecycle();
        GoodData_ = null;
        hasGoodData = false;

        memoizedSerializedSize = -1;
        GameManager.GC_Auction_MySellList_GoodsPool.Release(this);
    }
}
/// <summary>
/// A container whose only field, number 1, is a repeated list of GC_Auction_MySellList_Goods. An
/// empty list is a valid message that serializes to zero bytes.
/// </summary>
[System.Serializable]
public class GC_Auction_MySellList : PacketDistributed {
    #region class GC_Auction_MySellList
    #endregion
    #region GoodsList
    public const int GoodsListFieldNumber = 1;
    /// <summary>
    /// The list object is created once and kept for the life of the instance; ResetAndRecycle
    /// clears it rather than replacing it. GoodsListList hands out this same list, so callers that
    /// add or remove through it change the message directly.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_MySellList_Goods> GoodsList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_MySellList_Goods>();
    public IList<GC_Auction_MySellList_Goods> GoodsListList
    {
        get { return GoodsList_; }
    }
    public int GoodsListCount
    {
        get { return GoodsList_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..GoodsListCount - 1.
    /// </summary>
    public GC_Auction_MySellList_Goods GetGoodsList(int index) {
        return GoodsList_[index];
    }
    /// <summary>
    /// Elements are kept in insertion order, and WriteTo emits them in that order. The caller's
    /// instance is stored, not a copy, and it is recycled along with this message.
    /// </summary>
    public void AddGoodsList(GC_Auction_MySellList_Goods value) {
        GoodsList_.Add(value);
    }
    #endregion
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Each element costs a one-byte tag, a varint of its length, and its own bytes. Elements
        // of 30 and 150 bytes give (1 + 1 + 30) + (1 + 2 + 150) = 185, since a length of 128 or
        // more needs two varint bytes.
        size = 0;
        foreach (GC_Auction_MySellList_Goods element in GoodsListList) {
            int SingleGoodsListSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)SingleGoodsListSize) + SingleGoodsListSize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // Filling the cache here also fills every element's cache, so the per-element
        // SerializedSize call below returns the same length that was counted.
        int size = SerializedSize();
        foreach (GC_Auction_MySellList_Goods element in GoodsListList) {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }
    
    /// <summary>
    /// Reads into _base, which must be a GC_Auction_MySellList, until ReadTag returns 0 at the end
    /// of the input.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Auction_MySellList builder = (GC_Auction_MySellList)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Tag 10 is (1 << 3) | 2, field 1 as length-delimited. Each occurrence adds
                    // one new element, so elements already in _base stay and the new ones follow
                    // them.
                    case 10: {
                    GC_Auction_MySellList_Goods SubBuild = (GC_Auction_MySellList_Goods)PacketDistributed.CreatePacket(MessageID.PACKET_GC_AUCTION_MYSELLLIST_GOODS);
                    input.ReadMessage(SubBuild);
                    builder.AddGoodsList(SubBuild);
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// Returns true for an empty list, and false as soon as any element is missing one of its
    /// required fields.
    /// </summary>
    public override bool IsInitialized() {
        foreach (GC_Auction_MySellList_Goods element in GoodsListList) {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }
    /// <summary>
    /// Each element, and through it its GoodData, is recycled before the list is cleared, since
    /// Clear drops the only references held here. Null entries are passed over.
    /// </summary>
    public override void ResetAndRecycle()
    {
        foreach (GC_Auction_MySellList_Goods item in GoodsListList)
        {
            if (item != null)
                item.ResetAndRecycle();
        }
        GoodsListList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_Auction_MySellListPool.Release(this);
    }
}
