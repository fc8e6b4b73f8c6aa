/*
 * Defines two packet types in protocol buffer wire format. GC_Auction_SimpleGoodsData is a record
 * of three int32 fields. GC_Auction_SimpleGoods holds two int32 fields plus a repeated list of
 * those records as field 3. The outer packet sizes, writes and validates each record through the
 * record's own methods. Its MergeFrom obtains each record from PacketDistributed.CreatePacket
 * before reading data into it. Both types clear their has-flags and size cache in ResetAndRecycle
 * and release themselves to separate GameManager pools, with the outer type recycling each listed
 * record first.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;

[Serializable]
public class GC_Auction_SimpleGoodsData : PacketDistributed {
  #region Constructors
  public GC_Auction_SimpleGoodsData() {}
  #endregion
	
  #region Fields
				
  #region GoodsID

  /// <summary>
  /// Field numbers 1 to 3 here must agree with the literal numbers used in SerializedSize and
  /// WriteTo, and with tags 8, 16 and 24 in MergeFrom.
  /// </summary>
  public const int GoodsIDFieldNumber = 1;
  private bool hasGoodsID;
  private int GoodsID_;
  public bool HasGoodsID {
    get { return hasGoodsID; }
  }
  public int GoodsID {
    get { return GoodsID_; }
    set { SetGoodsID (value); }
  }
				
  public void SetGoodsID (int value) {
    hasGoodsID = true;
    GoodsID_ = value;
  }
  #endregion
				
			
								
  #region GoodsCount

  public const int GoodsCountFieldNumber = 2;
  private bool hasGoodsCount;
  private int GoodsCount_;
  public bool HasGoodsCount {
    get { return hasGoodsCount; }
  }
  public int GoodsCount {
    get { return GoodsCount_; }
    set { SetGoodsCount (value); }
  }
				
  public void SetGoodsCount (int value) {
    hasGoodsCount = true;
    GoodsCount_ = value;
  }
  #endregion
				
			
								
  #region ItemID

  public const int ItemIDFieldNumber = 3;
  private bool hasItemID;
  private int ItemID_;
  public bool HasItemID {
    get { return hasItemID; }
  }
  public int ItemID {
    get { return ItemID_; }
    set { SetItemID (value); }
  }
				
  public void SetItemID (int value) {
    hasItemID = true;
    ItemID_ = value;
  }
  #endregion
				
			
								
	#endregion
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasGoodsID) {
      // GoodsID = 1001 and GoodsCount = 5 give (1 + 2) + (1 + 1) = 5 bytes; adding ItemID = 7
      // brings the total to 7.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, GoodsID);
    }
    if (HasGoodsCount) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GoodsCount);
    }
    // ItemID is optional: it is sized and written only when set, and IsInitialized does not check
    // it.
    if (HasItemID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, ItemID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasGoodsID) {
      output.WriteInt32 (1, GoodsID);
    }
    if (HasGoodsCount) {
      output.WriteInt32 (2, GoodsCount);
    }
    if (HasItemID) {
      output.WriteInt32 (3, ItemID);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    GC_Auction_SimpleGoodsData	_this = (GC_Auction_SimpleGoodsData)	_base;
    while (true) {
      uint tag = input.ReadTag ();
			
      switch (tag) {
        case 0:
          {
            return _this;
          }
        default: {
            break;
          }
        case 8: {
            _this.GoodsID = input.ReadInt32 ();
            break;
          }
        case 16: {
            _this.GoodsCount = input.ReadInt32 ();
            break;
          }
        case 24: {
            _this.ItemID = input.ReadInt32 ();
            break;
          }
      }
    }
  }

	public override bool IsInitialized ()
	{
		// GoodsID and GoodsCount are required. A record missing either fails this check and,
		// through it, the IsInitialized check of the outer GC_Auction_SimpleGoods.
		if (!hasGoodsID)
			return false;
		if (!hasGoodsCount)
			return false;
		return true;
	}

	public override void ResetAndRecycle ()
	{		
		hasGoodsID = false;
		hasGoodsCount = false;
		hasItemID = false;
		memoizedSerializedSize = -1;
		// This record goes to its own pool, separate from the outer packet's pool.
		GameManager.GC_Auction_SimpleGoodsDataPool.Release(this);
	}
}
[Serializable]
public class GC_Auction_SimpleGoods : PacketDistributed {
  #region Constructors
  public GC_Auction_SimpleGoods() {}
  #endregion
	
  #region Fields
				
  #region GoodsType

  public const int GoodsTypeFieldNumber = 1;
  private bool hasGoodsType;
  private int GoodsType_;
  public bool HasGoodsType {
    get { return hasGoodsType; }
  }
  public int GoodsType {
    get { return GoodsType_; }
    set { SetGoodsType (value); }
  }
				
  public void SetGoodsType (int value) {
    hasGoodsType = true;
    GoodsType_ = value;
  }
  #endregion
				
			
								
  #region ReqType

  public const int ReqTypeFieldNumber = 2;
  private bool hasReqType;
  private int ReqType_;
  public bool HasReqType {
    get { return hasReqType; }
  }
  public int ReqType {
    get { return ReqType_; }
    set { SetReqType (value); }
  }
				
  public void SetReqType (int value) {
    hasReqType = true;
    ReqType_ = value;
  }
  #endregion
				
			
								
  #region GoodsList
  public const int GoodsListFieldNumber = 3;
  /// <summary>
  /// Repeated field 3; records keep the order in which they were added or decoded.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_SimpleGoodsData> GoodsList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Auction_SimpleGoodsData>();
  public IList<GC_Auction_SimpleGoodsData> GoodsListList {
    get { return GoodsList_; }
  }
  public int GoodsListCount {
    get { return GoodsList_.Count; }
  }
  public GC_Auction_SimpleGoodsData GetGoodsList(int index) {
    return GoodsList_ [index];
  }
  public void AddGoodsList (GC_Auction_SimpleGoodsData value) {
	 GoodsList_.Add (value);
  }
  #endregion
				
			
								
	#endregion
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasGoodsType) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, GoodsType);
    }
    if (HasReqType) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ReqType);
    }
    // Each record adds a tag, a length varint and its body: one 5-byte record adds 1 + 1 + 5 = 7.
    foreach (GC_Auction_SimpleGoodsData element in GoodsListList) {
      int msgSize = element.SerializedSize ();
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)msgSize) + msgSize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasGoodsType) {
      output.WriteInt32 (1, GoodsType);
    }
    if (HasReqType) {
      output.WriteInt32 (2, ReqType);
    }
    foreach (GC_Auction_SimpleGoodsData element in GoodsListList) {
      // Records are written one per tag-3 record, in list order, after the two scalar fields.
      output.WriteTag (3, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo (output);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    GC_Auction_SimpleGoods	_this = (GC_Auction_SimpleGoods)	_base;
    while (true) {
      uint tag = input.ReadTag ();
			
      switch (tag) {
        case 0:
          {
            return _this;
          }
        default: {
            break;
          }
        case 8: {
            _this.GoodsType = input.ReadInt32 ();
            break;
          }
        case 16: {
            _this.ReqType = input.ReadInt32 ();
            break;
          }
        // 8 and 16 are the varint tags for fields 1 and 2, and 26 = (3 << 3) | 2 is the
        // length-delimited tag for one list record.
        case 26: {
            // The record comes from CreatePacket with its message id instead of from new. The cast
            // requires that id to yield a GC_Auction_SimpleGoodsData; any other type throws
            // InvalidCastException.
            GC_Auction_SimpleGoodsData item = (GC_Auction_SimpleGoodsData)PacketDistributed.CreatePacket(MessageID.PACKET_GC_AUCTION_SIMPLEGOODSDATA);
            input.ReadMessage(item);
            // Each tag-26 record is appended, so merging twice into one packet accumulates
            // records.
            _this.AddGoodsList (item);
            break;
          }
      }
    }
  }

	public override bool IsInitialized ()
	{
		if (!hasGoodsType)
			return false;
		if (!hasReqType)
			return false;
		// An empty GoodsList is allowed; each record that is present must pass its own
		// IsInitialized check.
		foreach(GC_Auction_SimpleGoodsData element in GoodsListList)
		{
			if (!element.IsInitialized ())
				return false;
		}
		return true;
	}

	public override void ResetAndRecycle ()
	{
		hasGoodsType = false;
		hasReqType = false;
        // Each record is reset and released to its own pool before the list is cleared; null
        // entries are skipped.
        for (int i = 0; i < GoodsListList.Count; i++)
        {
            if (GoodsListList[i] != null)
            {
                GoodsListList[i].ResetAndRecycle();
            }
        }
        // Clearing the list leaves the pooled packet with no records for its next use.
        GoodsListList.Clear();
		memoizedSerializedSize = -1;
		GameManager.GC_Auction_SimpleGoodsPool.Release(this);
	}
}
