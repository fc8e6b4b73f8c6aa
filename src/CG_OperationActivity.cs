/*
 * Holds one activity-operation message and converts it to and from the protocol buffer wire
 * format. Each field pairs a value with a has-flag raised by its setter. SerializedSize, WriteTo
 * and MergeFrom handle only flagged fields, in field-number order. SerializedSize caches its total
 * in memoizedSerializedSize, and WriteTo calls it first. MergeFrom fills the object passed as
 * _base. ResetAndRecycle drops every flag and the cached size, then hands the object to a pool
 * held by GameManager.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
[global::System.Serializable]
public class CG_OperationActivity : PacketDistributed {
  /// <summary>
  /// Named values for act_type; the class stores Act_type as a plain uint and does not check it
  /// against this list.
  /// </summary>
  public enum ActivityType {
    FestivalGift = 1,
    ExpElixir = 2,
    LuckyRound = 3,
    Christmas = 4,
    QiXi = 5,
    XuanYan = 6,
    MoonCakeSelect = 7,
    MoonCakeMake = 8,
    MoonCakeGive = 9,
  }

  /// <summary>
  /// Field 1 is a varint, so its wire tag is (1 &lt;&lt; 3) | 0 = 8, the case MergeFrom matches.
  /// </summary>
  public const int act_typeFieldNumber = 1;
  private bool hasAct_type;
  private uint act_type_;
  public bool HasAct_type {
    get { return hasAct_type; }
  }
  public uint Act_type {
    get { return act_type_; }
    set { SetAct_type(value); }
  }
  /// <summary>
  /// The flag, not the value, decides whether the field is written: a field set to 0 is still sent,
  /// an unset one is skipped.
  /// </summary>
  public void SetAct_type(uint value) {
    hasAct_type = true;
    act_type_ = value;
  }

  public const int param1FieldNumber = 2;
  private bool hasParam1;
  private uint param1_;
  public bool HasParam1 {
    get { return hasParam1; }
  }
  public uint Param1 {
    get { return param1_; }
    set { SetParam1(value); }
  }
  public void SetParam1(uint value) {
    hasParam1 = true;
    param1_ = value;
  }

  public const int param2FieldNumber = 3;
  private bool hasParam2;
  private uint param2_;
  public bool HasParam2 {
    get { return hasParam2; }
  }
  public uint Param2 {
    get { return param2_; }
    set { SetParam2(value); }
  }
  public void SetParam2(uint value) {
    hasParam2 = true;
    param2_ = value;
  }

  public const int param3FieldNumber = 4;
  private bool hasParam3;
  private uint param3_;
  public bool HasParam3 {
    get { return hasParam3; }
  }
  public uint Param3 {
    get { return param3_; }
    set { SetParam3(value); }
  }
  public void SetParam3(uint value) {
    hasParam3 = true;
    param3_ = value;
  }

  public const int sz_paramFieldNumber = 5;
  private bool hasSz_param;
  /// <summary>
  /// Field 5 is length-delimited, so its tag is (5 &lt;&lt; 3) | 2 = 42.
  /// </summary>
  private pb::ByteString sz_param_ = pb::ByteString.Empty;
  public bool HasSz_param {
    get { return hasSz_param; }
  }
  public pb::ByteString Sz_param {
    get { return sz_param_; }
    set { SetSz_param(value); }
  }
  public void SetSz_param(pb::ByteString value) {
    hasSz_param = true;
    sz_param_ = value;
  }

  /// <summary>
  /// -1 means not yet computed; only ResetAndRecycle puts it back, the setters leave a computed
  /// size in place.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public CG_OperationActivity() {}
  
  /// <summary>
  /// Example: Act_type 3 and Param1 150 set gives 1 tag + 1 byte for field 1 and 1 tag + 2 bytes
  /// for 150, so 5.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasAct_type) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, Act_type);
    }
    if (HasParam1) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, Param1);
    }
    if (HasParam2) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, Param2);
    }
    if (HasParam3) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, Param3);
    }
    if (HasSz_param) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, Sz_param);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasAct_type) {
      output.WriteUInt32(1, Act_type);
    }
    if (HasParam1) {
      output.WriteUInt32(2, Param1);
    }
    if (HasParam2) {
      output.WriteUInt32(3, Param2);
    }
    if (HasParam3) {
      output.WriteUInt32(4, Param3);
    }
    if (HasSz_param) {
      output.WriteBytes(5, Sz_param);
    }
  }
  
  /// <summary>
  /// Loops until ReadTag returns 0 at end of input; a field seen twice keeps its last value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_OperationActivity _this = (CG_OperationActivity)_base;
    
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.Act_type = input.ReadUInt32();
          break;
        }
        case 16: {
          _this.Param1 = input.ReadUInt32();
          break;
        }
        case 24: {
          _this.Param2 = input.ReadUInt32();
          break;
        }
        case 32: {
          _this.Param3 = input.ReadUInt32();
          break;
        }
        case 42: {
          _this.Sz_param = input.ReadBytes();
          break;
        }
      }
    }
    return _this;
  }
  
  /// <summary>
  /// Act_type is the one required field.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasAct_type) return false;
    return true;
  }
  
  /// <summary>
  /// Values stay in their fields, but with every flag false the object sizes and writes as empty
  /// until fields are set again.
  /// </summary>
  public override void ResetAndRecycle() {
    hasAct_type = false;
    hasParam1 = false;
    hasParam2 = false;
    hasParam3 = false;
    hasSz_param = false;
    memoizedSerializedSize = -1;
    GameManager.CG_OperationActivityPool.Release(this);
  }
}
