/*
 * Defines two auction packets on one pattern: a page request with five required int fields, and a
 * listing entry with ten scalar fields plus an optional nested GC_Item_Changed. Each field pairs a
 * value with a has-flag that its setter raises; SerializedSize and WriteTo visit present fields in
 * field-number order, and MergeFrom reads tags until tag 0, assigning through the setters so the
 * flags are raised. SerializedSize caches its total, which ResetAndRecycle clears along with the
 * flags before releasing the object to its GameManager pool.
 */
using UnityEngine;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class CG_Auction_ReqPage : PacketDistributed {
  public CG_Auction_ReqPage() { }
  
  public const int SearchIDFieldNumber = 1;
  private bool hasSearchID;
  private int SearchID_;
  public bool HasSearchID {
    get { return hasSearchID; }
  }
  public int SearchID {
    get { return SearchID_; }
    set {
      SetSearchID (value);
    }
  }

  /// <summary>
  /// Raising the flag is what makes the field count in SerializedSize, WriteTo and IsInitialized;
  /// the value alone is ignored by all three.
  /// </summary>
  public void SetSearchID (int value) {
    hasSearchID = true;
    SearchID_ = value;
  }

  public const int ItemIDFieldNumber = 2;
  private bool hasItemID;
  private int ItemID_;
  public bool HasItemID {
    get { return hasItemID; }
  }
  public int ItemID {
    get { return ItemID_; }
    set {
      SetItemID (value);
    }
  }

  public void SetItemID (int value) {
    hasItemID = true;
    ItemID_ = value;
  }

  public const int PageIndexFieldNumber = 3;
  private bool hasPageIndex;
  private int PageIndex_;
  public bool HasPageIndex {
    get { return hasPageIndex; }
  }
  public int PageIndex {
    get { return PageIndex_; }
    set {
      SetPageIndex (value);
    }
  }

  public void SetPageIndex (int value) {
    hasPageIndex = true;
    PageIndex_ = value;
  }

  public const int ReqTypeFieldNumber = 4;
  private bool hasReqType;
  private int ReqType_;
  public bool HasReqType {
    get { return hasReqType; }
  }
  public int ReqType {
    get { return ReqType_; }
    set {
      SetReqType (value);
    }
  }

  public void SetReqType (int value) {
    hasReqType = true;
    ReqType_ = value;
  }

  public const int SortTypeFieldNumber = 5;
  private bool hasSortType;
  private int SortType_;
  public bool HasSortType {
    get { return hasSortType; }
  }
  public int SortType {
    get { return SortType_; }
    set {
      SetSortType (value);
    }
  }

  public void SetSortType (int value) {
    hasSortType = true;
    SortType_ = value;
  }

  private int memoizedSerializedSize = -1;
  /// <summary>
  /// Sums tag plus varint bytes for each present field; for example SearchID 5 in field 1 costs 1
  /// tag byte and 1 value byte, 2 in all, while a negative int32 is sign-extended to 10 value
  /// bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasSearchID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, SearchID);
    }
    if (HasItemID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ItemID);
    }
    if (HasPageIndex) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, PageIndex);
    }
    if (HasReqType) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, ReqType);
    }
    if (HasSortType) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, SortType);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // The result is discarded; the call only fills memoizedSerializedSize.
    int _ /*size*/ = SerializedSize();
    if (HasSearchID) {
      output.WriteInt32(1, SearchID);
    }
    if (HasItemID) {
      output.WriteInt32(2, ItemID);
    }
    if (HasPageIndex) {
      output.WriteInt32(3, PageIndex);
    }
    if (HasReqType) {
      output.WriteInt32(4, ReqType);
    }
    if (HasSortType) {
      output.WriteInt32(5, SortType);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    // The cast requires _base to be a CG_Auction_ReqPage or it throws InvalidCastException; fields
    // not present in the stream keep whatever state _base already had.
    CG_Auction_ReqPage ths = (CG_Auction_ReqPage)_base;
    {
      while (true) {
        // A tag is the field number shifted left three bits, or-ed with wire type 0 for varints,
        // so fields 1 to 5 arrive as 8, 16, 24, 32 and 40. ReadTag gives 0 when input is
        // exhausted, and a repeated tag overwrites the earlier value.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return ths;
          case 8: {
            ths.SearchID = input.ReadInt32();
            break;
          }
          case 16: {
            ths.ItemID = input.ReadInt32();
            break;
          }
          case 24: {
            ths.PageIndex = input.ReadInt32();
            break;
          }
          case 32: {
            ths.ReqType = input.ReadInt32();
            break;
          }
          case 40: {
            ths.SortType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// All five fields must have been set, by setter or by MergeFrom, for the request to count as
  /// complete.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasSearchID) {
      return false;
    }
    if (!hasItemID) {
      return false;
    }
    if (!hasPageIndex) {
      return false;
    }
    if (!hasReqType) {
      return false;
    }
    if (!hasSortType) {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Only the has-flags are cleared; stored values stay until overwritten. Clearing happens before
  /// Release so the object enters the pool already empty.
  /// </summary>
  public override void ResetAndRecycle() {
    hasSearchID = false;
    hasItemID = false;
    hasPageIndex = false;
    hasReqType = false;
    hasSortType = false;
    memoizedSerializedSize = -1;
    GameManager.CG_Auction_ReqPagePool.Release (this);
  }
}

/// <summary>
/// Server auction listing entry; it embeds an optional GC_Item_Changed as field 11, sized and
/// written only when present.
/// </summary>
[Serializable]
public class GC_Auction_Goods : PacketDistributed {
  public GC_Auction_Goods() { }
  
  
  public const int GoodsIDFieldNumber = 1;
  private bool hasGoodsID;
  private int GoodsID_;
  public bool HasGoodsID {
    get { return hasGoodsID; }
  }
  public int GoodsID {
    get { return GoodsID_; }
    set {
      SetGoodsID (value);
    }
  }

  public void SetGoodsID (int value) {
    hasGoodsID = true;
    GoodsID_ = value;
  }

  public const int SellingIDFieldNumber = 2;
  private bool hasSellingID;
  /// <summary>
  /// SellingID is unsigned, so it is sized and written with the UInt32 calls and never takes the
  /// 10-byte sign-extended form a negative int32 would.
  /// </summary>
  private uint SellingID_;
  public bool HasSellingID {
    get { return hasSellingID; }
  }
  public uint SellingID {
    get { return SellingID_; }
    set {
      SetSellingID (value);
    }
  }
  
  public void SetSellingID (uint value) {
    hasSellingID = true;
    SellingID_ = value;
  }

  public const int PriceFieldNumber = 3;
  private bool hasPrice;
  private int Price_;
  public bool HasPrice {
    get { return hasPrice; }
  }
  public int Price {
    get { return Price_; }
    set {
      SetPrice (value);
    }
  }

  public void SetPrice (int value) {
    hasPrice = true;
    Price_ = value;
  }

  public const int GoodsCountFieldNumber = 4;
  private bool hasGoodsCount;
  private int GoodsCount_;
  public bool HasGoodsCount {
    get { return hasGoodsCount; }
  }
  public int GoodsCount {
    get { return GoodsCount_; }
    set {
      SetGoodsCount (value);
    }
  }
  
  public void SetGoodsCount (int value) {
    hasGoodsCount = true;
    GoodsCount_ = value;
  }

  public const int ItemIDFieldNumber = 5;
  private bool hasItemID;
  private int ItemID_;
  public bool HasItemID {
    get { return hasItemID; }
  }
  public int ItemID {
    get { return ItemID_; }
    set {
      SetItemID (value);
    }
  }

  public void SetItemID (int value) {
    hasItemID = true;
    ItemID_ = value;
  }

  public const int GongShiLeftTimeFieldNumber = 6;
  private bool hasGongShiLeftTime;
  private int GongShiLeftTime_;
  public bool HasGongShiLeftTime {
    get { return hasGongShiLeftTime; }
  }
  public int GongShiLeftTime {
    get { return GongShiLeftTime_; }
    set {
      SetGongShiLeftTime (value);
    }
  }
  
  public void SetGongShiLeftTime (int value) {
    hasGongShiLeftTime = true;
    GongShiLeftTime_ = value;
  }

  public const int FaveriteCountFieldNumber = 7;
  private bool hasFaveriteCount;
  private int FaveriteCount_;
  public bool HasFaveriteCount {
    get { return hasFaveriteCount; }
  }
  public int FaveriteCount {
    get { return FaveriteCount_; }
    set {
      SetFaveriteCount (value);
    }
  }
  
  public void SetFaveriteCount (int value) {
    hasFaveriteCount = true;
    FaveriteCount_ = value;
  }

  public const int IsMyFaveriteFieldNumber = 8;
  private bool hasIsMyFaverite;
  private int IsMyFaverite_;
  public bool HasIsMyFaverite {
    get { return hasIsMyFaverite; }
  }
  public int IsMyFaverite {
    get { return IsMyFaverite_; }
    set {
      SetIsMyFaverite (value);
    }
  }
  
  public void SetIsMyFaverite (int value) {
    hasIsMyFaverite = true;
    IsMyFaverite_ = value;
  }

  public const int IsOutdatedFieldNumber = 9;
  private bool hasIsOutdated;
  private int IsOutdated_;
  public bool HasIsOutdated {
    get { return hasIsOutdated; }
  }
  public int IsOutdated {
    get { return IsOutdated_; }
    set {
      SetIsOutdated (value);
    }
  }
  
  public void SetIsOutdated (int value) {
    hasIsOutdated = true;
    IsOutdated_ = value;
  }

  public const int LeftTimeFieldNumber = 10;
  private bool hasLeftTime;
  private int LeftTime_;
  public bool HasLeftTime {
    get { return hasLeftTime; }
  }
  public int LeftTime {
    get { return LeftTime_; }
    set {
      SetLeftTime (value);
    }
  }

  public void SetLeftTime (int value) {
    hasLeftTime = true;
    LeftTime_ = value;
  }

  public const int GoodDataFieldNumber = 11;
  private bool hasGoodData;
  /// <summary>
  /// Holds a reference to the nested item packet; the setter stores it as given, and
  /// ResetAndRecycle recycles it along with this entry.
  /// </summary>
  private GC_Item_Changed GoodData_;
  public bool HasGoodData {
    get { return hasGoodData; }
  }
  public GC_Item_Changed GoodData {
    get { return GoodData_; }
    set {
      SetGoodData (value);
    }
  }

  /// <summary>
  /// Callers must pass a non-null packet: a null value still raises hasGoodData, after which
  /// SerializedSize, WriteTo and IsInitialized all call into it.
  /// </summary>
  public void SetGoodData (GC_Item_Changed value) {
    hasGoodData = true;
    GoodData_ = value;
  }

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    // As in the other packets, the first call computes and caches; the nested GoodData size is
    // folded in on that call.
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasGoodsID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsID);
    }
    if (HasSellingID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, SellingID);
    }
    if (HasPrice) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Price);
    }
    if (HasGoodsCount) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, GoodsCount);
    }
    if (HasItemID) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, ItemID);
    }
    if (HasGongShiLeftTime) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, GongShiLeftTime);
    }
    if (HasFaveriteCount) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, FaveriteCount);
    }
    if (HasIsMyFaverite) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, IsMyFaverite);
    }
    if (HasIsOutdated) {
      size += pb::CodedOutputStream.ComputeInt32Size(9, IsOutdated);
    }
    if (HasLeftTime) {
      // LeftTimeFieldNumber is 10, matching the literal numbers used for the neighbouring fields.
      size += pb::CodedOutputStream.ComputeInt32Size(LeftTimeFieldNumber, LeftTime);
    }
    // GoodData is sized only when present.
    if (HasGoodData) {
    int subSize = GoodData.SerializedSize();
    // An embedded message costs its tag, a varint length prefix and its body: a 20-byte
    // GC_Item_Changed gives 1 + 1 + 20 = 22 bytes, while a 200-byte one needs a two-byte prefix, 1
    // + 2 + 200 = 203.
    size += pb::CodedOutputStream.ComputeTagSize(GoodDataFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size ((uint)subSize) + subSize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int _ /*size*/ = SerializedSize();
    if (HasGoodsID) {
      output.WriteInt32(1, GoodsID);
    }
    if (HasSellingID) {
      output.WriteUInt32(2, SellingID);
    }
    if (HasPrice) {
      output.WriteInt32(3, Price);
    }
    if (HasGoodsCount) {
      output.WriteInt32(4, GoodsCount);
    }
    if (HasItemID) {
      output.WriteInt32(5, ItemID);
    }
    if (HasGongShiLeftTime) {
      output.WriteInt32(6, GongShiLeftTime);
    }
    if (HasFaveriteCount) {
      output.WriteInt32(7, FaveriteCount);
    }
    if (HasIsMyFaverite) {
      output.WriteInt32(8, IsMyFaverite);
    }
    if (HasIsOutdated) {
      output.WriteInt32(9, IsOutdated);
    }
    if (HasLeftTime) {
      output.WriteInt32(LeftTimeFieldNumber, LeftTime);
    }
    if (HasGoodData) {
    // Field 11 is written length-delimited: tag, then the body length from
    // GoodData.SerializedSize, the same value added to this entry's size, then the body itself.
    output.WriteTag(GoodDataFieldNumber, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32 ((uint)GoodData.SerializedSize());
    GoodData.WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_Auction_Goods ths = (GC_Auction_Goods)_base;
    {
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return ths;
          case 8: {
            ths.GoodsID = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint, read as unsigned to match WriteUInt32.
            ths.SellingID = input.ReadUInt32();
            break;
          }
          case 24: {
            ths.Price = input.ReadInt32();
            break;
          }
          case 32: {
            ths.GoodsCount = input.ReadInt32();
            break;
          }
          case 40: {
            ths.ItemID = input.ReadInt32();
            break;
          }
          case 48: {
            ths.GongShiLeftTime = input.ReadInt32();
            break;
          }
          case 56: {
            ths.FaveriteCount = input.ReadInt32();
            break;
          }
          case 64: {
            ths.IsMyFaverite = input.ReadInt32();
            break;
          }
          case 72: {
            ths.IsOutdated = input.ReadInt32();
            break;
          }
          case 80: {
            ths.LeftTime = input.ReadInt32();
            break;
          }
          // Tag 90 is field 11 with wire type 2 (length-delimited): 11 << 3 | 2 = 90. A fresh
          // GC_Item_Changed comes from PacketDistributed.CreatePacket, ReadMessage fills it from
          // the length-prefixed bytes, and the setter stores it and raises hasGoodData.
          case 90: {
            GC_Item_Changed subBuilder = (GC_Item_Changed)PacketDistributed.CreatePacket(MessageID.PACKET_GC_ITEM_CHANGED);
            input.ReadMessage(subBuilder);
            ths.GoodData = subBuilder;
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Only GoodsID, SellingID, Price and LeftTime are required; the other scalar fields may be
  /// absent. A present GoodData must itself pass IsInitialized, so one incomplete nested item fails
  /// the whole entry.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasGoodsID) {
      return false;
    }
    if (!hasSellingID) {
      return false;
    }
    if (!hasPrice) {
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
    hasPrice = false;
    hasGoodsCount = false;
    hasItemID = false;
    hasGongShiLeftTime = false;
    hasFaveriteCount = false;
    hasIsMyFaverite = false;
    hasIsOutdated = false;
    hasLeftTime = false;
    // The nested packet is recycled first and the reference then dropped, so the pooled entry
    // keeps no recycled GC_Item_Changed reachable; hasGoodData is lowered alongside so HasGoodData
    // does not report a null value as present.
    if (GoodData_ != null) {
      GoodData_.ResetAndRecycle();
    }
    GoodData_ = null;
    hasGoodData = false;
    memoizedSerializedSize = -1;
    GameManager.GC_Auction_GoodsPool.Release (this);
  }
}
