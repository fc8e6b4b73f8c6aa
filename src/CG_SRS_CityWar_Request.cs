/*
 * Builds and parses a request message of three int fields using the Google.ProtocolBuffers coded
 * streams. Each setter raises a presence flag. SerializedSize, WriteTo and IsInitialized only look
 * at flagged fields, in field order 1, 2, 3. ResetAndRecycle clears the flags and the cached size,
 * then hands the object to GameManager.CG_SRS_CityWar_RequestPool.Release.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using Google.ProtocolBuffers;

[Serializable]
public class CG_SRS_CityWar_Request : PacketDistributed
{
  public CG_SRS_CityWar_Request() { }
  /// <summary>
  /// NRequestType is a plain int, and no shown code converts it to or checks it against these
  /// values, so any int is stored and written.
  /// </summary>
  public enum CityWarRequestType 
  {
      GetSignupInfo = 1,	//!< 获取报名信息
      Signup = 2,		//!< 报名
      GetVoteInfo = 3,	//!< 获取投票信息
      Vote = 4,		//!< 投票
      GetWarInfo = 5		//!< 获取战争信息
  } ;

  public const int nRequestTypeFieldNumber = 1;
  private bool hasNRequestType;
  private int nRequestType_ ;
  public const int nRequestParam1FieldNumber = 2;
  private bool hasNRequestParam1;
  private int nRequestParam1_ ;
  public const int nRequestParam2FieldNumber = 3;
  private bool hasNRequestParam2;
  private int nRequestParam2_ ;

  private int memoizedSerializedSize = -1;

  public bool HasNRequestType {
    get { return hasNRequestType; }
  }
  public int NRequestType {
    get { return nRequestType_; }
    set { SetNRequestType(value); }
  }
  public void SetNRequestType(int value) {
    hasNRequestType = true;
    nRequestType_ = value;
  }

  public bool HasNRequestParam1 {
    get { return hasNRequestParam1; }
  }
  public int NRequestParam1 {
    get { return nRequestParam1_; }
    set { SetNRequestParam1(value); }
  }
  public void SetNRequestParam1(int value) {
    hasNRequestParam1 = true;
    nRequestParam1_ = value;
  }

  public bool HasNRequestParam2 {
    get { return hasNRequestParam2; }
  }
  public int NRequestParam2 {
    get { return nRequestParam2_; }
    set { SetNRequestParam2(value); }
  }
  public void SetNRequestParam2(int value) {
    hasNRequestParam2 = true;
    nRequestParam2_ = value;
  }

  /// <summary>
  /// The first call sums a tag byte plus a varint for each flagged field and caches the total. For
  /// example, type 2 and param1 300 give (1+1)+(1+2)=5 bytes, while a negative int costs 1+10
  /// bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasNRequestType) {
      size += CodedOutputStream.ComputeInt32Size(1, NRequestType);
    }
    if (HasNRequestParam1) {
      size += CodedOutputStream.ComputeInt32Size(2, NRequestParam1);
    }
    if (HasNRequestParam2) {
      size += CodedOutputStream.ComputeInt32Size(3, NRequestParam2);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int _ = this.SerializedSize();
    if (HasNRequestType) {
      output.WriteInt32(1, NRequestType);
    }
    if (HasNRequestParam1) {
      output.WriteInt32(2, NRequestParam1);
    }
    if (HasNRequestParam2) {
      output.WriteInt32(3, NRequestParam2);
    }
  }

  /// <summary>
  /// Tags are the field number times 8 plus wire type 0, so 8, 16 and 24 map to fields 1 to 3. A
  /// repeated tag overwrites the earlier value. Tag 0 ends input and returns _base filled in.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_SRS_CityWar_Request builder = (CG_SRS_CityWar_Request)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return builder;
        }
        case 8: {
          builder.NRequestType = input.ReadInt32();
          break;
        }
        case 16: {
          builder.NRequestParam1 = input.ReadInt32();
          break;
        }
        case 24: {
          builder.NRequestParam2 = input.ReadInt32();
          break;
        }
      }
    }
  }
  /// <summary>
  /// Only the request type is required, so a message with neither param still counts as
  /// initialized.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNRequestType)  return false;
    return true;
  }


  public override void ResetAndRecycle() {
    hasNRequestType = false;
    hasNRequestParam1 = false;
    hasNRequestParam2 = false;
    
    memoizedSerializedSize = -1;

    // Runs after the flags and the cache are cleared, so the object reaches the pool already
    // reset.
    GameManager.CG_SRS_CityWar_RequestPool.Release(this);
  }

}
