/*
 * Defines two messages. GC_TongAuction carries five int32 fields, a repeated list of
 * GC_TongAuctionInfo entries under field 6 and three uint32 fields. GC_TongAuctionInfo is a flat
 * record of seven int32 fields and one int64. Values arrive through setters that mark presence, or
 * through MergeFrom, which reads tags until a zero tag and turns each length-delimited field-6
 * entry into a new GC_TongAuctionInfo. SerializedSize caches the length that the nested length
 * prefixes depend on. ResetAndRecycle clears presence, recycles the nested entries and returns
 * each object to its GameManager pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_TongAuction : PacketDistributed {
  public GC_TongAuction() {
}

/// <summary>
/// Values 1 to 7. MsgType below is stored as a plain int, and nothing in this class checks it
/// against this enum.
/// </summary>
public enum eMsgType {
  OperTypeEnum_Ret_NotEnoughMoney = 1,  // 没有足够的资金购买
  OperTypeEnum_Ret_NewHightPrice = 2,  // 出现新的价格
  OperTypeEnum_Ret_Success = 3,  // 处理成功
  OperTypeEnum_Ret_AlreadySold = 4,  // 已经以一口价的价格卖出
  OperTypeEnum_Ret_ReachHighest = 5,  // 达到价格上限（高于上限的价格的操作返回）
  OperTypeEnum_Ret_IsOpen = 6,  // 是否开启
  OperTypeEnum_Ret_BidSuccess = 7,  // 竞拍胜利
}
/// <summary>
/// Values 1 to 3. AuctionType is likewise a plain int, with no check against these constants.
/// </summary>
public enum eAuctionType {
  AuctionTypeEnum_Show = 1,  // 拍卖
  AuctionTypeEnum_Bid = 2,  // 竞价
  AuctionTypeEnum_BuyItNow = 3,  // 一口价
}
  #region msgType 
  public const int msgTypeFieldNumber = 1;
  private bool hasMsgType;
  private int msgType_;
  public bool HasMsgType {
    get { return hasMsgType; }
  }
  public int MsgType {
    get { return msgType_; }
    set { SetMsgType(value); }
  }

  /// <summary>
  /// Like every setter here, it turns on the presence flag that SerializedSize and WriteTo test
  /// before encoding the field.
  /// </summary>
  public void SetMsgType(int value) {
    hasMsgType = true;
    msgType_ = value;
  }

  #endregion
  #region AuctionType 
  public const int AuctionTypeFieldNumber = 2;
  private bool hasAuctionType;
  private int AuctionType_;
  public bool HasAuctionType {
    get { return hasAuctionType; }
  }
  public int AuctionType {
    get { return AuctionType_; }
    set { SetAuctionType(value); }
  }

  public void SetAuctionType(int value) {
    hasAuctionType = true;
    AuctionType_ = value;
  }

  #endregion
  #region ActivityType 
  public const int ActivityTypeFieldNumber = 3;
  private bool hasActivityType;
  private int ActivityType_;
  public bool HasActivityType {
    get { return hasActivityType; }
  }
  public int ActivityType {
    get { return ActivityType_; }
    set { SetActivityType(value); }
  }

  public void SetActivityType(int value) {
    hasActivityType = true;
    ActivityType_ = value;
  }

  #endregion
  #region PredictDividend 
  public const int PredictDividendFieldNumber = 4;
  private bool hasPredictDividend;
  private int PredictDividend_;
  public bool HasPredictDividend {
    get { return hasPredictDividend; }
  }
  public int PredictDividend {
    get { return PredictDividend_; }
    set { SetPredictDividend(value); }
  }

  public void SetPredictDividend(int value) {
    hasPredictDividend = true;
    PredictDividend_ = value;
  }

  #endregion
  #region BeginTime 
  public const int BeginTimeFieldNumber = 5;
  private bool hasBeginTime;
  private int BeginTime_;
  public bool HasBeginTime {
    get { return hasBeginTime; }
  }
  public int BeginTime {
    get { return BeginTime_; }
    set { SetBeginTime(value); }
  }

  public void SetBeginTime(int value) {
    hasBeginTime = true;
    BeginTime_ = value;
  }

  #endregion
  #region GC_TongAuctionInfo
  public const int GC_TongAuctionInfoFieldNumber = 6;
  /// <summary>
  /// Created once with the object and never replaced; ResetAndRecycle empties it instead of
  /// allocating a new list.
  /// </summary>
  private PopsicleList<GC_TongAuctionInfo> GC_TongAuctionInfo_ = new PopsicleList<GC_TongAuctionInfo>();
  /// <summary>
  /// Returns the live list, so adding through it has the same effect as AddGC_TongAuctionInfo.
  /// </summary>
  public IList<GC_TongAuctionInfo> GC_TongAuctionInfoList {
    get { return GC_TongAuctionInfo_; }
  }
  public int GC_TongAuctionInfoCount {
    get { return GC_TongAuctionInfo_.Count; }
  }
  /// <summary>
  /// Indexes the list directly; an index outside 0 to Count - 1 throws, as any list indexer does.
  /// </summary>
  public GC_TongAuctionInfo GetGC_TongAuctionInfo(int index) {
    return GC_TongAuctionInfo_[index];
  }
  public void AddGC_TongAuctionInfo(GC_TongAuctionInfo value) {
    GC_TongAuctionInfo_.Add(value);
  }
  #endregion
  #region bOpen 
  public const int bOpenFieldNumber = 7;
  private bool hasBOpen;
  /// <summary>
  /// Encoded as uint32, so its varint is at most 5 bytes, while a negative int32 field takes 10.
  /// </summary>
  private uint bOpen_;
  public bool HasBOpen {
    get { return hasBOpen; }
  }
  public uint BOpen {
    get { return bOpen_; }
    set { SetBOpen(value); }
  }

  public void SetBOpen(uint value) {
    hasBOpen = true;
    bOpen_ = value;
  }

  #endregion
  #region param 
  public const int paramFieldNumber = 8;
  private bool hasParam;
  private uint param_;
  public bool HasParam {
    get { return hasParam; }
  }
  public uint Param {
    get { return param_; }
    set { SetParam(value); }
  }

  public void SetParam(uint value) {
    hasParam = true;
    param_ = value;
  }

  #endregion
  #region auctionParam 
  public const int auctionParamFieldNumber = 9;
  private bool hasAuctionParam;
  private uint auctionParam_;
  public bool HasAuctionParam {
    get { return hasAuctionParam; }
  }
  public uint AuctionParam {
    get { return auctionParam_; }
    set { SetAuctionParam(value); }
  }

  public void SetAuctionParam(uint value) {
    hasAuctionParam = true;
    auctionParam_ = value;
  }

  #endregion
  
  /// <summary>
  /// The cache is set on the first SerializedSize call and is cleared only by ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Fields are summed in number order, the same order WriteTo writes them. Example: MsgType = 3
    // alone gives 2 bytes.
    if (HasMsgType) {
      size += CodedOutputStream.ComputeInt32Size(1, MsgType);
    }
    if (HasAuctionType) {
      size += CodedOutputStream.ComputeInt32Size(2, AuctionType);
    }
    if (HasActivityType) {
      size += CodedOutputStream.ComputeInt32Size(3, ActivityType);
    }
    if (HasPredictDividend) {
      size += CodedOutputStream.ComputeInt32Size(4, PredictDividend);
    }
    if (HasBeginTime) {
      size += CodedOutputStream.ComputeInt32Size(5, BeginTime);
    }
    // Each entry's SerializedSize is cached inside that entry, so WriteTo gets the same number
    // when it writes the prefix.
    for (int i = 0; i < GC_TongAuctionInfoList.Count; i++) {
    int messageSize = GC_TongAuctionInfoList[i].SerializedSize();
    // Field numbers up to 15 give a one-byte tag. Example: a 12-byte entry adds 1 + 1 + 12 = 14
    // bytes; three such entries add 42.
    size += CodedOutputStream.ComputeTagSize(6) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
    }
    if (HasBOpen) {
      // Example: BOpen = 1 gives 2 bytes; 300 gives 3, a tag plus two varint bytes.
      size += CodedOutputStream.ComputeUInt32Size(7, BOpen);
    }
    if (HasParam) {
      size += CodedOutputStream.ComputeUInt32Size(8, Param);
    }
    if (HasAuctionParam) {
      size += CodedOutputStream.ComputeUInt32Size(9, AuctionParam);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    // The repeated field is written between fields 5 and 7, so the output stays in field-number
    // order.
    int size = SerializedSize();
    if (HasMsgType) {
      output.WriteInt32(1, MsgType);
    }
    if (HasAuctionType) {
      output.WriteInt32(2, AuctionType);
    }
    if (HasActivityType) {
      output.WriteInt32(3, ActivityType);
    }
    if (HasPredictDividend) {
      output.WriteInt32(4, PredictDividend);
    }
    if (HasBeginTime) {
      output.WriteInt32(5, BeginTime);
    }
    for (int i = 0; i < GC_TongAuctionInfoList.Count; i++) {
      // The prefix is the entry's SerializedSize, and it must equal what the entry's WriteTo emits
      // next for a reader to find the following field.
      output.WriteTag(6, WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) GC_TongAuctionInfoList[i].SerializedSize());
      GC_TongAuctionInfoList[i].WriteTo(output);
    }
    if (HasBOpen) {
      output.WriteUInt32(7, BOpen);
    }
    if (HasParam) {
      output.WriteUInt32(8, Param);
    }
    if (HasAuctionParam) {
      output.WriteUInt32(9, AuctionParam);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  // The cast requires _base to be a GC_TongAuction, and the same object is returned on a zero tag.
  var _target__ = (GC_TongAuction)_base;
  while (true) {
    switch (input.ReadTag()) {
    case 0: //该值为0代表内部处理错误，非协议字段
      {		
        return _target__;
      }
    default: {
      break;
    }
    case 8: {
      _target__.MsgType = input.ReadInt32();
      break;
    }
    case 16: {
      _target__.AuctionType = input.ReadInt32();
      break;
    }
    case 24: {
      _target__.ActivityType = input.ReadInt32();
      break;
    }
    case 32: {
      _target__.PredictDividend = input.ReadInt32();
      break;
    }
    case 40: {
      _target__.BeginTime = input.ReadInt32();
      break;
    }
    // 50 is (6 << 3) | 2: field 6 with length-delimited wire type.
    case 50: {
      // A new GC_TongAuctionInfo is made for each occurrence of tag 50, so entries are appended in
      // wire order rather than merged.
      GC_TongAuctionInfo subBuilder = (GC_TongAuctionInfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_TONGAUCTIONINFO);
      input.ReadMessage(subBuilder);
      _target__.AddGC_TongAuctionInfo(subBuilder);
      break;
    }
    // 56, 64 and 72 are fields 7, 8 and 9 as varints, read with ReadUInt32 to match the uint32
    // writers.
    case 56: {
      _target__.BOpen = input.ReadUInt32();
      break;
    }
    case 64: {
      _target__.Param = input.ReadUInt32();
      break;
    }
    case 72: {
      _target__.AuctionParam = input.ReadUInt32();
      break;
    }
  }
}
}
  public override bool IsInitialized(){
    // MsgType is the only required scalar. In addition, every nested entry must pass its own
    // check, so one entry without AuctionIDs fails the whole message.
    if(!hasMsgType) {
    	return false;
    }
    	for(int i__ = 0; i__ < GC_TongAuctionInfoList.Count; i__ ++){
    		if(!GC_TongAuctionInfoList[i__].IsInitialized()) {
    			return false;
    		}
    	}
    return true;
  }
  public override void ResetAndRecycle() {
    	hasMsgType = false;
    	hasAuctionType = false;
    	hasActivityType = false;
    	hasPredictDividend = false;
    	hasBeginTime = false;
    	// Entries are recycled into their own pool before Clear drops the references; null slots
    	// are skipped.
    	for( int i__ = 0; i__ < GC_TongAuctionInfoList.Count; i__ ++){
    		if(GC_TongAuctionInfoList[i__] != null){
    			GC_TongAuctionInfoList[i__].ResetAndRecycle();
    		}
    	}
    	// After Clear, GC_TongAuctionInfoCount is 0 and SerializedSize no longer counts field 6.
    	GC_TongAuctionInfoList.Clear();
    	hasBOpen = false;
    	hasParam = false;
    	hasAuctionParam = false;
    	memoizedSerializedSize = -1;
    	// Release comes last, after the flags, the list and the cache are reset, so a later user
    	// of the pooled object sees none of this message's data.
    	GameManager.GC_TongAuctionPool.Release(this);
    }
}
/// <summary>
/// A single auction entry that is nested under GC_TongAuction field 6 and also stands alone as a
/// PacketDistributed with its own pool.
/// </summary>
[System.Serializable]
public class GC_TongAuctionInfo : PacketDistributed {
  public GC_TongAuctionInfo() {
}

  #region AuctionIDs 
  public const int AuctionIDsFieldNumber = 1;
  private bool hasAuctionIDs;
  private int AuctionIDs_;
  public bool HasAuctionIDs {
    get { return hasAuctionIDs; }
  }
  public int AuctionIDs {
    get { return AuctionIDs_; }
    set { SetAuctionIDs(value); }
  }

  public void SetAuctionIDs(int value) {
    hasAuctionIDs = true;
    AuctionIDs_ = value;
  }

  #endregion
  #region ItemModelID 
  public const int ItemModelIDFieldNumber = 2;
  private bool hasItemModelID;
  private int ItemModelID_;
  public bool HasItemModelID {
    get { return hasItemModelID; }
  }
  public int ItemModelID {
    get { return ItemModelID_; }
    set { SetItemModelID(value); }
  }

  public void SetItemModelID(int value) {
    hasItemModelID = true;
    ItemModelID_ = value;
  }

  #endregion
  #region BasePrice 
  public const int BasePriceFieldNumber = 3;
  private bool hasBasePrice;
  private int BasePrice_;
  public bool HasBasePrice {
    get { return hasBasePrice; }
  }
  public int BasePrice {
    get { return BasePrice_; }
    set { SetBasePrice(value); }
  }

  public void SetBasePrice(int value) {
    hasBasePrice = true;
    BasePrice_ = value;
  }

  #endregion
  #region BuyItNowPrice 
  public const int BuyItNowPriceFieldNumber = 4;
  private bool hasBuyItNowPrice;
  private int BuyItNowPrice_;
  public bool HasBuyItNowPrice {
    get { return hasBuyItNowPrice; }
  }
  public int BuyItNowPrice {
    get { return BuyItNowPrice_; }
    set { SetBuyItNowPrice(value); }
  }

  public void SetBuyItNowPrice(int value) {
    hasBuyItNowPrice = true;
    BuyItNowPrice_ = value;
  }

  #endregion
  #region ItemStatus 
  public const int ItemStatusFieldNumber = 5;
  private bool hasItemStatus;
  private int ItemStatus_;
  public bool HasItemStatus {
    get { return hasItemStatus; }
  }
  public int ItemStatus {
    get { return ItemStatus_; }
    set { SetItemStatus(value); }
  }

  public void SetItemStatus(int value) {
    hasItemStatus = true;
    ItemStatus_ = value;
  }

  #endregion
  #region Dividend 
  public const int DividendFieldNumber = 6;
  private bool hasDividend;
  private int Dividend_;
  public bool HasDividend {
    get { return hasDividend; }
  }
  public int Dividend {
    get { return Dividend_; }
    set { SetDividend(value); }
  }

  public void SetDividend(int value) {
    hasDividend = true;
    Dividend_ = value;
  }

  #endregion
  #region tableLine 
  public const int tableLineFieldNumber = 7;
  private bool hasTableLine;
  private int tableLine_;
  public bool HasTableLine {
    get { return hasTableLine; }
  }
  public int TableLine {
    get { return tableLine_; }
    set { SetTableLine(value); }
  }

  public void SetTableLine(int value) {
    hasTableLine = true;
    tableLine_ = value;
  }

  #endregion
  #region llCharID 
  public const int llCharIDFieldNumber = 8;
  private bool hasLlCharID;
  /// <summary>
  /// The only 64-bit field: it is written with WriteInt64 and read with ReadInt64, so values beyond
  /// the int range round-trip.
  /// </summary>
  private long llCharID_;
  public bool HasLlCharID {
    get { return hasLlCharID; }
  }
  public long LlCharID {
    get { return llCharID_; }
    set { SetLlCharID(value); }
  }

  public void SetLlCharID(long value) {
    hasLlCharID = true;
    llCharID_ = value;
  }

  #endregion
  
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    // A cached size is returned as is; the eight setters never invalidate it.
    if (size != -1) return size;
    
    size = 0;
    if (HasAuctionIDs) {
      // Example: AuctionIDs = 5 and BasePrice = 1000 give (1 + 1) + (1 + 2) = 5 bytes.
      size += CodedOutputStream.ComputeInt32Size(1, AuctionIDs);
    }
    if (HasItemModelID) {
      size += CodedOutputStream.ComputeInt32Size(2, ItemModelID);
    }
    if (HasBasePrice) {
      size += CodedOutputStream.ComputeInt32Size(3, BasePrice);
    }
    if (HasBuyItNowPrice) {
      size += CodedOutputStream.ComputeInt32Size(4, BuyItNowPrice);
    }
    if (HasItemStatus) {
      size += CodedOutputStream.ComputeInt32Size(5, ItemStatus);
    }
    if (HasDividend) {
      size += CodedOutputStream.ComputeInt32Size(6, Dividend);
    }
    if (HasTableLine) {
      size += CodedOutputStream.ComputeInt32Size(7, TableLine);
    }
    if (HasLlCharID) {
      // Example: LlCharID = 1 gives 2 bytes; 4294967296 needs 33 bits, a 5-byte varint, so 6.
      size += CodedOutputStream.ComputeInt64Size(8, LlCharID);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (HasAuctionIDs) {
      output.WriteInt32(1, AuctionIDs);
    }
    if (HasItemModelID) {
      output.WriteInt32(2, ItemModelID);
    }
    if (HasBasePrice) {
      output.WriteInt32(3, BasePrice);
    }
    if (HasBuyItNowPrice) {
      output.WriteInt32(4, BuyItNowPrice);
    }
    if (HasItemStatus) {
      output.WriteInt32(5, ItemStatus);
    }
    if (HasDividend) {
      output.WriteInt32(6, Dividend);
    }
    if (HasTableLine) {
      output.WriteInt32(7, TableLine);
    }
    if (HasLlCharID) {
      // Written last because it is field 8, matching the order SerializedSize counted.
      output.WriteInt64(8, LlCharID);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  var _target__ = (GC_TongAuctionInfo)_base;
  while (true) {
    switch (input.ReadTag()) {
    case 0: //该值为0代表内部处理错误，非协议字段
      {		
        return _target__;
      }
    default: {
      break;
    }
    case 8: {
      _target__.AuctionIDs = input.ReadInt32();
      break;
    }
    case 16: {
      _target__.ItemModelID = input.ReadInt32();
      break;
    }
    case 24: {
      _target__.BasePrice = input.ReadInt32();
      break;
    }
    case 32: {
      _target__.BuyItNowPrice = input.ReadInt32();
      break;
    }
    case 40: {
      _target__.ItemStatus = input.ReadInt32();
      break;
    }
    // Tags 40 to 64 follow the (field << 3) pattern for fields 5 to 8, all varint.
    case 48: {
      _target__.Dividend = input.ReadInt32();
      break;
    }
    case 56: {
      _target__.TableLine = input.ReadInt32();
      break;
    }
    case 64: {
      _target__.LlCharID = input.ReadInt64();
      break;
    }
  }
}
}
  public override bool IsInitialized(){
    // Only AuctionIDs is required, and GC_TongAuction.IsInitialized checks this for every entry.
    if(!hasAuctionIDs) {
    	return false;
    }
    return true;
  }
  public override void ResetAndRecycle() {
    	// Only the flags and the cache are reset; the values stay in the fields, hidden behind
    	// false Has flags.
    	hasAuctionIDs = false;
    	hasItemModelID = false;
    	hasBasePrice = false;
    	hasBuyItNowPrice = false;
    	hasItemStatus = false;
    	hasDividend = false;
    	hasTableLine = false;
    	hasLlCharID = false;
    	memoizedSerializedSize = -1;
    	// GC_TongAuction.ResetAndRecycle calls this for each non-null entry, so an entry must not
    	// be used after its parent is recycled.
    	GameManager.GC_TongAuctionInfoPool.Release(this);
    }
}
