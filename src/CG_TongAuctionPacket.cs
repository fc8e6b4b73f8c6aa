/*
 * Builds the request side of an auction exchange: one required int32 field, MsgType, and three
 * optional int32 fields, AuctionID, BuyItNow and RaiseAPrice. Each setter turns on a presence flag
 * that SerializedSize, WriteTo and IsInitialized all consult. SerializedSize caches its total, and
 * WriteTo emits the present fields in number order 1 to 4. MergeFrom fills the object passed as
 * _base from a CodedInputStream. ResetAndRecycle clears all four flags and the cache, then
 * releases the object to GameManager.CG_TongAuctionPool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class CG_TongAuction : PacketDistributed {
  public CG_TongAuction() {
}

/// <summary>
/// These are plain constants; MsgType is stored as an int, and nothing in this class checks it
/// against them.
/// </summary>
public enum eTongAuctionReq {
  TongAuction_ReqAllData = 1,  // 请求所有的数据
  TongAuction_ReqRaiseAPrice = 2,  // 请求出价
  TongAuction_ReqBuyItNow = 3,  // 请求一口价
  TongAuction_ReqIsOpen = 4,  // 请求活动是否开启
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

  public void SetMsgType(int value) {
    // Once set, the flag stays true until ResetAndRecycle; no member clears a single field.
    hasMsgType = true;
    msgType_ = value;
  }

  #endregion
  #region AuctionID 
  public const int AuctionIDFieldNumber = 2;
  private bool hasAuctionID;
  private int AuctionID_;
  public bool HasAuctionID {
    get { return hasAuctionID; }
  }
  public int AuctionID {
    get { return AuctionID_; }
    set { SetAuctionID(value); }
  }

  public void SetAuctionID(int value) {
    hasAuctionID = true;
    AuctionID_ = value;
  }

  #endregion
  #region BuyItNow 
  public const int BuyItNowFieldNumber = 3;
  private bool hasBuyItNow;
  private int BuyItNow_;
  public bool HasBuyItNow {
    get { return hasBuyItNow; }
  }
  public int BuyItNow {
    get { return BuyItNow_; }
    set { SetBuyItNow(value); }
  }

  public void SetBuyItNow(int value) {
    hasBuyItNow = true;
    BuyItNow_ = value;
  }

  #endregion
  #region RaiseAPrice 
  public const int RaiseAPriceFieldNumber = 4;
  private bool hasRaiseAPrice;
  private int RaiseAPrice_;
  public bool HasRaiseAPrice {
    get { return hasRaiseAPrice; }
  }
  public int RaiseAPrice {
    get { return RaiseAPrice_; }
    set { SetRaiseAPrice(value); }
  }

  public void SetRaiseAPrice(int value) {
    hasRaiseAPrice = true;
    RaiseAPrice_ = value;
  }

  #endregion
  
  /// <summary>
  /// The cache is filled on the first SerializedSize call and is cleared only in ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Unset fields add nothing: with only MsgType = 2 the total is 2 bytes, one tag byte plus one
    // value byte.
    if (HasMsgType) {
      size += CodedOutputStream.ComputeInt32Size(1, MsgType);
    }
    if (HasAuctionID) {
      size += CodedOutputStream.ComputeInt32Size(2, AuctionID);
    }
    if (HasBuyItNow) {
      size += CodedOutputStream.ComputeInt32Size(3, BuyItNow);
    }
    if (HasRaiseAPrice) {
      // With all four fields holding values below 128, the total is 4 × 2 = 8 bytes.
      size += CodedOutputStream.ComputeInt32Size(4, RaiseAPrice);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (HasMsgType) {
      output.WriteInt32(1, MsgType);
    }
    if (HasAuctionID) {
      output.WriteInt32(2, AuctionID);
    }
    if (HasBuyItNow) {
      output.WriteInt32(3, BuyItNow);
    }
    if (HasRaiseAPrice) {
      output.WriteInt32(4, RaiseAPrice);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  // The cast assumes _base is a CG_TongAuction; any other PacketDistributed throws
  // InvalidCastException here.
  var _target__ = (CG_TongAuction)_base;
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
      // Assigning through the property also sets the presence flag, so every field read from the
      // stream is later re-encoded.
      _target__.MsgType = input.ReadInt32();
      break;
    }
    case 16: {
      _target__.AuctionID = input.ReadInt32();
      break;
    }
    // 24 and 32 are fields 3 and 4 with varint wire type: (3 << 3) and (4 << 3).
    case 24: {
      _target__.BuyItNow = input.ReadInt32();
      break;
    }
    case 32: {
      _target__.RaiseAPrice = input.ReadInt32();
      break;
    }
  }
}
}
  /// <summary>
  /// Only MsgType is required, so a request carrying just its kind still passes.
  /// </summary>
  public override bool IsInitialized(){
    if(!hasMsgType) {
    	return false;
    }
    return true;
  }
  public override void ResetAndRecycle() {
    	hasMsgType = false;
    	hasAuctionID = false;
    	hasBuyItNow = false;
    	hasRaiseAPrice = false;
    	memoizedSerializedSize = -1;
    	GameManager.CG_TongAuctionPool.Release(this);
    }
}
