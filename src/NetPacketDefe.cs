/*
 * Wire-format messages for auction trading records, other players' auction listings, a
 * special-shop purchase reply and world-boss damage rankings, each a PacketDistributed that
 * encodes and decodes itself with the protocol-buffers coded streams. Each scalar field pairs a
 * value with a has-flag raised by its setter, and sizing, writing and validation look only at
 * flagged fields. SerializedSize caches its total, and WriteTo calls it first so nested length
 * prefixes reuse those sizes. MergeFrom reads tags into a passed-in object, building nested
 * messages via PacketDistributed.CreatePacket. ResetAndRecycle clears state, recycling nested
 * messages first, and most classes then return to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Holds one repeated field, the trading records in field 1, each carried as a length-delimited
/// nested message; with no scalar field, an empty list sizes to zero bytes and writes nothing.
/// </summary>
[System.Serializable]
public class GC_Auction_TradingRecordList : PacketDistributed {
    public const int RecordListFieldNumber = 1;
    /// <summary>
    /// The protocol-buffers PopsicleList backs the repeated field, and RecordListList returns this
    /// same list object rather than a copy.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_TradingRecord> RecordList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_TradingRecord>();
    /// <summary>
    /// -1 marks the size as not yet computed; any value from 0 up is a cached result that
    /// SerializedSize returns without walking the list again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GC_Auction_TradingRecordList() {
    }
    public System.Collections.Generic.IList<GC_Auction_TradingRecord> RecordListList {
        get { return RecordList_; }
    }
    public int RecordListCount {
        get { return RecordList_.Count; }
    }
    public GC_Auction_TradingRecord GetRecordList(int index) {
        return RecordList_[index];
    }
    public void AddRecordList(GC_Auction_TradingRecord value) {
        RecordList_.Add(value);
    }
    /// <summary>
    /// Each record costs its tag, a varint of its length and its body; with field 1 the tag is one
    /// byte, so a 5-byte record adds 1 + 1 + 5 = 7, and a 200-byte record adds 1 + 2 + 200 = 203
    /// because 200 needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        // Once stored, the cached size stands until ResetAndRecycle sets -1 again.
        if (size != -1) {
            return size;
        }
        size = 0;
        for (int i = 0; i < RecordListList.Count; i++) {
            int item = RecordListList[i].SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)item) + item;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        // The call fills the size caches of this message and of every record before anything is
        // written; the local itself is not read afterwards.
        int size = SerializedSize();
        for (int i = 0; i < RecordListList.Count; i++) {
            // Field 1 with wire type 2 (length-delimited) gives tag byte 10, the value MergeFrom
            // matches; the length varint must precede the body so a reader knows where each record
            // ends.
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)RecordListList[i].SerializedSize());
            RecordListList[i].WriteTo(output);
        }
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input, adding to the object passed as _base,
    /// which must be a GC_Auction_TradingRecordList or the cast throws; records already in its list
    /// are kept and new ones appended after them.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_Auction_TradingRecordList _this_ = (GC_Auction_TradingRecordList)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                // 10 is field 1 times 8 plus wire type 2, a length-delimited record.
                case 10: {
                        // A fresh record is built for each occurrence, so repeated tags become
                        // separate list entries in input order.
                        GC_Auction_TradingRecord subBuilder = (GC_Auction_TradingRecord)PacketDistributed.CreatePacket( MessageID.PACKET_GC_AUCTION_TRADINGRECORD );
                        input.ReadMessage(subBuilder);
                        _this_.AddRecordList(subBuilder);
                        break;
                    }

            }
        }
        return _this_;
    }
    /// <summary>
    /// An empty list counts as initialized; otherwise every record must report itself initialized,
    /// and the first failure returns false.
    /// </summary>
    public override bool IsInitialized() {
        for (int i = 0; i < RecordListList.Count; i++) {
            if (!RecordListList[i].IsInitialized()) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Records are recycled before the list is cleared, since Clear drops this object's references
    /// to them; null entries are passed over.
    /// </summary>
    public override void ResetAndRecycle() {
        for (int i = 0; i < RecordListList.Count; i++) {
            if (RecordListList[i] != null) {
                RecordListList[i].ResetAndRecycle();
            }
        }
        RecordListList.Clear();
        memoizedSerializedSize = -1;

        // Released last, after the list and cached size are reset, so the pooled object holds no
        // records and no stale size.
        GameManager.GC_Auction_TradingRecordListPool.Release( this );
    }
}
/// <summary>
/// Request carrying one required int32, nItemID, as field 1.
/// </summary>
[System.Serializable]
public class CG_Auction_ReqOtherSellList : PacketDistributed {
    public const int nItemIDFieldNumber = 1;
    private bool hasNItemID;
    private int nItemID_ = 0;
    private int memoizedSerializedSize = -1;
    public CG_Auction_ReqOtherSellList() {
    }
    public bool HasNItemID {
        get { return hasNItemID; }
    }
    public int NItemID {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    /// <summary>
    /// Setting any value, even 0, raises the flag, so an explicit zero is still written as two
    /// bytes: tag 8 and a one-byte value 0.
    /// </summary>
    public void SetNItemID(int value) {
        hasNItemID = true;
        nItemID_ = value;
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        // ComputeInt32Size counts the tag byte plus the varint: item ID 300 takes 1 + 2 = 3 bytes,
        // while a negative ID is sign-extended to ten varint bytes, 11 in all.
        if (HasNItemID) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, NItemID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNItemID) {
            output.WriteInt32(1, NItemID);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        CG_Auction_ReqOtherSellList _this_ = (CG_Auction_ReqOtherSellList)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                // Tag 8 is field 1 with wire type 0 (varint); going through the property setter
                // raises hasNItemID, so a decoded packet passes IsInitialized.
                case 8: {
                        _this_.NItemID = (int)input.ReadInt32();
                        break;
                    }

            }
        }
        return _this_;
    }
    /// <summary>
    /// The item ID is required: a packet whose flag was never set reports false even though NItemID
    /// reads 0.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNItemID) {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Only the flag and cache are reset; nItemID_ keeps its old number, but SerializedSize and
    /// WriteTo ignore it until the flag is set again.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNItemID = false;
        memoizedSerializedSize = -1;


        GameManager.CG_Auction_ReqOtherSellListPool.Release( this );
    }
}
/// <summary>
/// One auction listing: eight required varint fields numbered 1 to 8 (SellingID unsigned, the rest
/// signed int32) and an optional nested GC_Item_Changed in field 9.
/// </summary>
[System.Serializable]
public class GC_Auction_OtherSellList_Goods : PacketDistributed {
    public const int GoodsIDFieldNumber = 1;
    private bool hasGoodsID;
    private int GoodsID_ = 0;
    public const int SellingIDFieldNumber = 2;
    private bool hasSellingID;
    private uint SellingID_ = 0;
    public const int ItemIDFieldNumber = 3;
    private bool hasItemID;
    private int ItemID_ = 0;
    public const int GoodsCountFieldNumber = 4;
    private bool hasGoodsCount;
    private int GoodsCount_ = 0;
    public const int PriceFieldNumber = 5;
    private bool hasPrice;
    private int Price_ = 0;
    public const int FaveriteCountFieldNumber = 6;
    private bool hasFaveriteCount;
    private int FaveriteCount_ = 0;
    public const int GongShiLeftTimeFieldNumber = 7;
    private bool hasGongShiLeftTime;
    private int GongShiLeftTime_ = 0;
    public const int LeftTimeFieldNumber = 8;
    private bool hasLeftTime;
    private int LeftTime_ = 0;
    public const int GoodDataFieldNumber = 9;
    private bool hasGoodData;
    /// <summary>
    /// Null until set; hasGoodData, not a null check, decides whether it is sized, written and
    /// validated.
    /// </summary>
    private GC_Item_Changed GoodData_;
    private int memoizedSerializedSize = -1;
    public GC_Auction_OtherSellList_Goods() {
    }
    public bool HasGoodsID {
        get { return hasGoodsID; }
    }
    public int GoodsID {
        get { return GoodsID_; }
        set { SetGoodsID(value); }
    }
    public void SetGoodsID(int value) {
        hasGoodsID = true;
        GoodsID_ = value;
    }
    public bool HasSellingID {
        get { return hasSellingID; }
    }
    public uint SellingID {
        get { return SellingID_; }
        set { SetSellingID(value); }
    }
    public void SetSellingID(uint value) {
        hasSellingID = true;
        SellingID_ = value;
    }
    public bool HasItemID {
        get { return hasItemID; }
    }
    public int ItemID {
        get { return ItemID_; }
        set { SetItemID(value); }
    }
    public void SetItemID(int value) {
        hasItemID = true;
        ItemID_ = value;
    }
    public bool HasGoodsCount {
        get { return hasGoodsCount; }
    }
    public int GoodsCount {
        get { return GoodsCount_; }
        set { SetGoodsCount(value); }
    }
    public void SetGoodsCount(int value) {
        hasGoodsCount = true;
        GoodsCount_ = value;
    }
    public bool HasPrice {
        get { return hasPrice; }
    }
    public int Price {
        get { return Price_; }
        set { SetPrice(value); }
    }
    public void SetPrice(int value) {
        hasPrice = true;
        Price_ = value;
    }
    public bool HasFaveriteCount {
        get { return hasFaveriteCount; }
    }
    public int FaveriteCount {
        get { return FaveriteCount_; }
        set { SetFaveriteCount(value); }
    }
    public void SetFaveriteCount(int value) {
        hasFaveriteCount = true;
        FaveriteCount_ = value;
    }
    public bool HasGongShiLeftTime {
        get { return hasGongShiLeftTime; }
    }
    public int GongShiLeftTime {
        get { return GongShiLeftTime_; }
        set { SetGongShiLeftTime(value); }
    }
    public void SetGongShiLeftTime(int value) {
        hasGongShiLeftTime = true;
        GongShiLeftTime_ = value;
    }
    public bool HasLeftTime {
        get { return hasLeftTime; }
    }
    public int LeftTime {
        get { return LeftTime_; }
        set { SetLeftTime(value); }
    }
    public void SetLeftTime(int value) {
        hasLeftTime = true;
        LeftTime_ = value;
    }
    public bool HasGoodData {
        get { return hasGoodData; }
    }
    public GC_Item_Changed GoodData {
        get { return GoodData_; }
        set { SetGoodData(value); }
    }
    public void SetGoodData(GC_Item_Changed value) {
        hasGoodData = true;
        GoodData_ = value;
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        if (HasGoodsID) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsID);
        }
        if (HasSellingID) {
            // SellingID uses the uint32 encoding, so large values never take the ten-byte form
            // that negative int32 fields do: 3,000,000,000 fits in five varint bytes plus the tag.
            size += pb::CodedOutputStream.ComputeUInt32Size(2, SellingID);
        }
        if (HasItemID) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, ItemID);
        }
        if (HasGoodsCount) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, GoodsCount);
        }
        if (HasPrice) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Price);
        }
        if (HasFaveriteCount) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, FaveriteCount);
        }
        if (HasGongShiLeftTime) {
            size += pb::CodedOutputStream.ComputeInt32Size(7, GongShiLeftTime);
        }
        if (HasLeftTime) {
            size += pb::CodedOutputStream.ComputeInt32Size(8, LeftTime);
        }
        if (HasGoodData) {
            // Field 9 is framed like a list entry: one tag byte, a varint length and the nested
            // body, for example 1 + 1 + 40 = 42 for a 40-byte item.
            int item = GoodData.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)item) + item;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        // Fills this message's cache and GoodData's, so the length prefix written for field 9
        // comes from the same computed size.
        int size = SerializedSize();
        // Fields go out in ascending field number, the same order SerializedSize adds them up.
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
        // Written only when present, just as SerializedSize counts it, so the size and the bytes
        // written stay in step.
        if (HasGoodData) {
            output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)GoodData.SerializedSize());
            GoodData.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_Auction_OtherSellList_Goods _this_ = (GC_Auction_OtherSellList_Goods)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                // Tags 8 through 64 step by 8 because each is the field number times 8 with wire
                // type 0; Price, field 5, is therefore 40.
                case 8: {
                        _this_.GoodsID = (int)input.ReadInt32();
                        break;
                    }
                case 16: {
                        _this_.SellingID = (uint)input.ReadUInt32();
                        break;
                    }
                case 24: {
                        _this_.ItemID = (int)input.ReadInt32();
                        break;
                    }
                case 32: {
                        _this_.GoodsCount = (int)input.ReadInt32();
                        break;
                    }
                case 40: {
                        _this_.Price = (int)input.ReadInt32();
                        break;
                    }
                case 48: {
                        _this_.FaveriteCount = (int)input.ReadInt32();
                        break;
                    }
                case 56: {
                        _this_.GongShiLeftTime = (int)input.ReadInt32();
                        break;
                    }
                case 64: {
                        _this_.LeftTime = (int)input.ReadInt32();
                        break;
                    }
                // 74 is field 9 times 8 plus wire type 2; a later occurrence replaces GoodData
                // with a new object rather than merging into the earlier one.
                case 74: {
                        GC_Item_Changed subBuilder = (GC_Item_Changed)PacketDistributed.CreatePacket( MessageID.PACKET_GC_ITEM_CHANGED );
                        input.ReadMessage(subBuilder);
                        _this_.GoodData = subBuilder;
                        break;
                    }

            }
        }
        return _this_;
    }
    /// <summary>
    /// All eight scalar fields are required and checked in field order; GoodData is optional but,
    /// when flagged, must itself be initialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasGoodsID) {
            return false;
        }
        if (!hasSellingID) {
            return false;
        }
        if (!hasItemID) {
            return false;
        }
        if (!hasGoodsCount) {
            return false;
        }
        if (!hasPrice) {
            return false;
        }
        if (!hasFaveriteCount) {
            return false;
        }
        if (!hasGongShiLeftTime) {
            return false;
        }
        if (!hasLeftTime) {
            return false;
        }
        if (HasGoodData) {
            if (!GoodData.IsInitialized()) {
                return false;
            }
        }
        return true;
    }
    public override void ResetAndRecycle() {
        hasGoodsID = false;
        hasSellingID = false;
        hasItemID = false;
        hasGoodsCount = false;
        hasPrice = false;
        hasFaveriteCount = false;
        hasGongShiLeftTime = false;
        hasLeftTime = false;
        // The nested item is recycled before its reference is dropped, and hasGoodData is cleared
        // with it so the flag no longer claims a value.
        if (GoodData_ != null) {
            GoodData_.ResetAndRecycle();
        }
        GoodData_ = null;
        hasGoodData = false;
        memoizedSerializedSize = -1;


        // Released only after every flag, the nested item and the cached size are reset.
        GameManager.GC_Auction_OtherSellList_GoodsPool.Release( this );
    }
}
/// <summary>
/// Listing reply for one item: an optional ItemID plus two repeated lists of the same goods type,
/// GoodsList in field 2 and GongShiList in field 3.
/// </summary>
[System.Serializable]
public class GC_Auction_OtherSellList : PacketDistributed {
    public const int ItemIDFieldNumber = 1;
    private bool hasItemID;
    private int ItemID_ = 0;
    public const int GoodsListFieldNumber = 2;
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_OtherSellList_Goods> GoodsList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_OtherSellList_Goods>();
    public const int GongShiListFieldNumber = 3;
    /// <summary>
    /// Both lists hold GC_Auction_OtherSellList_Goods; they differ only in field number, which is
    /// what lets MergeFrom route each decoded entry.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_OtherSellList_Goods> GongShiList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_OtherSellList_Goods>();
    private int memoizedSerializedSize = -1;
    public GC_Auction_OtherSellList() {
    }
    public bool HasItemID {
        get { return hasItemID; }
    }
    public int ItemID {
        get { return ItemID_; }
        set { SetItemID(value); }
    }
    public void SetItemID(int value) {
        hasItemID = true;
        ItemID_ = value;
    }
    public System.Collections.Generic.IList<GC_Auction_OtherSellList_Goods> GoodsListList {
        get { return GoodsList_; }
    }
    public int GoodsListCount {
        get { return GoodsList_.Count; }
    }
    public GC_Auction_OtherSellList_Goods GetGoodsList(int index) {
        return GoodsList_[index];
    }
    public void AddGoodsList(GC_Auction_OtherSellList_Goods value) {
        GoodsList_.Add(value);
    }
    public System.Collections.Generic.IList<GC_Auction_OtherSellList_Goods> GongShiListList {
        get { return GongShiList_; }
    }
    public int GongShiListCount {
        get { return GongShiList_.Count; }
    }
    public GC_Auction_OtherSellList_Goods GetGongShiList(int index) {
        return GongShiList_[index];
    }
    public void AddGongShiList(GC_Auction_OtherSellList_Goods value) {
        GongShiList_.Add(value);
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        if (HasItemID) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ItemID);
        }
        // Each goods entry adds its tag, length varint and body, as in the trading-record list;
        // both lists are summed in full after the item ID.
        for (int i = 0; i < GoodsListList.Count; i++) {
            int item = GoodsListList[i].SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)item) + item;
        }
        for (int i = 0; i < GongShiListList.Count; i++) {
            int item = GongShiListList[i].SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)item) + item;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasItemID) {
            output.WriteInt32(1, ItemID);
        }
        // All of GoodsList is written before any GongShiList entry; a reader tells the two apart
        // by tag, not by position.
        for (int i = 0; i < GoodsListList.Count; i++) {
            output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)GoodsListList[i].SerializedSize());
            GoodsListList[i].WriteTo(output);
        }
        for (int i = 0; i < GongShiListList.Count; i++) {
            output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)GongShiListList[i].SerializedSize());
            GongShiListList[i].WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_Auction_OtherSellList _this_ = (GC_Auction_OtherSellList)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                        _this_.ItemID = (int)input.ReadInt32();
                        break;
                    }
                // 18 is field 2 times 8 plus 2, and 26 is field 3 times 8 plus 2; both cases build
                // the same goods type and differ only in which list receives it.
                case 18: {
                        GC_Auction_OtherSellList_Goods subBuilder = (GC_Auction_OtherSellList_Goods)PacketDistributed.CreatePacket( MessageID.PACKET_GC_AUCTION_OTHERSELLLIST_GOODS );
                        input.ReadMessage(subBuilder);
                        _this_.AddGoodsList(subBuilder);
                        break;
                    }
                case 26: {
                        GC_Auction_OtherSellList_Goods subBuilder = (GC_Auction_OtherSellList_Goods)PacketDistributed.CreatePacket( MessageID.PACKET_GC_AUCTION_OTHERSELLLIST_GOODS );
                        input.ReadMessage(subBuilder);
                        _this_.AddGongShiList(subBuilder);
                        break;
                    }

            }
        }
        return _this_;
    }
    /// <summary>
    /// ItemID is not checked, so a reply without it still counts as initialized; only the goods
    /// entries in both lists are validated.
    /// </summary>
    public override bool IsInitialized() {
        for (int i = 0; i < GoodsListList.Count; i++) {
            if (!GoodsListList[i].IsInitialized()) {
                return false;
            }
        }
        for (int i = 0; i < GongShiListList.Count; i++) {
            if (!GongShiListList[i].IsInitialized()) {
                return false;
            }
        }
        return true;
    }
    public override void ResetAndRecycle() {
        hasItemID = false;
        // Each list's entries are recycled before that list is cleared, GoodsList first and then
        // GongShiList.
        for (int i = 0; i < GoodsListList.Count; i++) {
            if (GoodsListList[i] != null) {
                GoodsListList[i].ResetAndRecycle();
            }
        }
        GoodsListList.Clear();
        for (int i = 0; i < GongShiListList.Count; i++) {
            if (GongShiListList[i] != null) {
                GongShiListList[i].ResetAndRecycle();
            }
        }
        GongShiListList.Clear();
        memoizedSerializedSize = -1;

        GameManager.GC_Auction_OtherSellListPool.Release( this );
    }
}
/// <summary>
/// Message with no fields: it sizes to zero, writes no bytes and always reports itself initialized.
/// </summary>
[System.Serializable]
public class GC_SpecialShop_BuyItem : PacketDistributed {
    private int memoizedSerializedSize = -1;
    public GC_SpecialShop_BuyItem() {
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_SpecialShop_BuyItem _this_ = (GC_SpecialShop_BuyItem)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            // The switch has no cases, so no tag is stored; the loop ends when ReadTag returns 0.
            switch (tag) {
            }
        }
        return _this_;
    }
    public override bool IsInitialized() {
        return true;
    }
    public override void ResetAndRecycle() {
        // Only the cached size needs resetting before the packet returns to its pool.
        memoizedSerializedSize = -1;

        GameManager.GC_SpecialShop_BuyItemPool.Release( this );
    }
}
/// <summary>
/// One world-boss ranking row: unsigned 64-bit damage in field 1 and a name as raw bytes in field
/// 2, both required.
/// </summary>
[System.Serializable]
public class WorldBossRankList : PacketDistributed {
    public const int nDamgeFieldNumber = 1;
    private bool hasNDamge;
    private ulong nDamge_ = 0;
    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    /// <summary>
    /// Starts as the library's empty ByteString rather than null, so the getter returns a non-null
    /// value before any set.
    /// </summary>
    private pb::ByteString szName_ = pb::ByteString.Empty;
    private int memoizedSerializedSize = -1;
    public WorldBossRankList() {
    }
    public bool HasNDamge {
        get { return hasNDamge; }
    }
    public ulong NDamge {
        get { return nDamge_; }
        set { SetNDamge(value); }
    }
    public void SetNDamge(ulong value) {
        hasNDamge = true;
        nDamge_ = value;
    }
    public bool HasSzName {
        get { return hasSzName; }
    }
    public pb::ByteString SzName {
        get { return szName_; }
        set { SetSzName(value); }
    }
    public void SetSzName(pb::ByteString value) {
        hasSzName = true;
        szName_ = value;
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        if (HasNDamge) {
            // Damage is a uint64 varint of 1 to 10 bytes plus one tag byte: 100 costs 2 bytes,
            // 1,000,000 costs 4.
            size += pb::CodedOutputStream.ComputeUInt64Size(1, NDamge);
        }
        if (HasSzName) {
            // Bytes fields add tag, length varint and content: a 6-byte name costs 1 + 1 + 6 = 8.
            size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNDamge) {
            output.WriteUInt64(1, NDamge);
        }
        if (HasSzName) {
            output.WriteBytes(2, SzName);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        WorldBossRankList _this_ = (WorldBossRankList)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                        _this_.NDamge = (ulong)input.ReadUInt64();
                        break;
                    }
                case 18: {
                        // 18 is field 2 with wire type 2; the bytes are kept as a ByteString, with
                        // no conversion to text here.
                        _this_.SzName = (pb::ByteString)input.ReadBytes();
                        break;
                    }

            }
        }
        return _this_;
    }
    public override bool IsInitialized() {
        if (!hasNDamge) {
            return false;
        }
        if (!hasSzName) {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Clears the flags and cached size only; the stored damage and name stay in the fields, but
    /// serialization skips them until the flags are set again.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNDamge = false;
        hasSzName = false;
        memoizedSerializedSize = -1;
    }
}
/// <summary>
/// The local player's world-boss standing: required int32 rank in field 1 and uint64 damage in
/// field 2.
/// </summary>
[System.Serializable]
public class WorldBossSelfInfo : PacketDistributed {
    public const int nRangFieldNumber = 1;
    private bool hasNRang;
    private int nRang_ = 0;
    public const int nDamgeFieldNumber = 2;
    private bool hasNDamge;
    private ulong nDamge_ = 0;
    private int memoizedSerializedSize = -1;
    public WorldBossSelfInfo() {
    }
    public bool HasNRang {
        get { return hasNRang; }
    }
    public int NRang {
        get { return nRang_; }
        set { SetNRang(value); }
    }
    public void SetNRang(int value) {
        hasNRang = true;
        nRang_ = value;
    }
    public bool HasNDamge {
        get { return hasNDamge; }
    }
    public ulong NDamge {
        get { return nDamge_; }
        set { SetNDamge(value); }
    }
    public void SetNDamge(ulong value) {
        hasNDamge = true;
        nDamge_ = value;
    }
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }
        size = 0;
        // Rank is an int32, so a negative rank takes ten varint bytes, while damage, as uint64,
        // only reaches ten bytes for values at or above 2^63.
        if (HasNRang) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, NRang);
        }
        if (HasNDamge) {
            size += pb::CodedOutputStream.ComputeUInt64Size(2, NDamge);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNRang) {
            output.WriteInt32(1, NRang);
        }
        if (HasNDamge) {
            output.WriteUInt64(2, NDamge);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        WorldBossSelfInfo _this_ = (WorldBossSelfInfo)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                        _this_.NRang = (int)input.ReadInt32();
                        break;
                    }
                // 16 is field 2 with wire type 0; here damage is field 2, whereas in
                // WorldBossRankList it is field 1 with tag 8, so the two decoders do not read each
                // other's bytes the same way.
                case 16: {
                        _this_.NDamge = (ulong)input.ReadUInt64();
                        break;
                    }

            }
        }
        return _this_;
    }
    /// <summary>
    /// Both fields are required; a rank of 0 still passes once its flag is set.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNRang) {
            return false;
        }
        if (!hasNDamge) {
            return false;
        }
        return true;
    }
    /// <summary>
    /// As in WorldBossRankList, only the flags and cached size are reset, and the stored rank and
    /// damage are skipped by serialization until set again.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNRang = false;
        hasNDamge = false;
        memoizedSerializedSize = -1;
    }
}
