/*
 * Holds three optional unsigned fields, each with a presence flag that its setter raises.
 * SerializedSize and WriteTo handle only the fields whose flag is set, in field-number order, and
 * MergeFrom fills them back from tags 8, 16 and 24. GC_ClearingReward carries these as repeated
 * entries and calls this ResetAndRecycle when it resets.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class ClearingRewardItemInfo : PacketDistributed {
  #region Extensions
  #endregion

  #region Sub-Message Types
  #endregion

  #region Constructors and field accessors

  public const int nItemIDFieldNumber = 1;
  private bool hasNItemID;
  private uint nItemID_;
  public bool HasNItemID {
    get { return hasNItemID; }
  }
  public uint NItemID {
    get { return nItemID_; }
    set { SetNItemID(value); }
  }
  /// <summary>
  /// Any assignment marks the field present, including 0, so a zero that was set explicitly is
  /// still written.
  /// </summary>
  public void SetNItemID(uint value) {
    hasNItemID = true;
    nItemID_ = value;
  }

  public const int nCountFieldNumber = 2;
  private bool hasNCount;
  private uint nCount_;
  public bool HasNCount {
    get { return hasNCount; }
  }
  public uint NCount {
    get { return nCount_; }
    set { SetNCount(value); }
  }
  public void SetNCount(uint value) {
    hasNCount = true;
    nCount_ = value;
  }

  public const int nBindFieldNumber = 3;
  private bool hasNBind;
  private uint nBind_;
  public bool HasNBind {
    get { return hasNBind; }
  }
  public uint NBind {
    get { return nBind_; }
    set { SetNBind(value); }
  }
  public void SetNBind(uint value) {
    hasNBind = true;
    nBind_ = value;
  }
  #endregion

  #region Methods
  /// <summary>
  /// -1 means the size is not yet computed. Setters do not clear it, so a size taken before a later
  /// set stays cached until ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNItemID) {
      // Each field costs a tag byte plus the varint value. With NItemID = 300 this adds 1 tag byte
      // and 2 value bytes, so 3.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NItemID);
    }
    if (HasNCount) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NCount);
    }
    if (HasNBind) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NBind);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNItemID) {
      output.WriteUInt32(1, NItemID);
    }
    if (HasNCount) {
      output.WriteUInt32(2, NCount);
    }
    if (HasNBind) {
      output.WriteUInt32(3, NBind);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    ClearingRewardItemInfo _this = (ClearingRewardItemInfo)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      // Each tag is the field number shifted left by 3, with wire type 0 (varint): 1<<3 = 8, 2<<3
      // = 16 and 3<<3 = 24.
      case 8: {
        _this.NItemID = input.ReadUInt32();
        break;
      }
      case 16: {
        _this.NCount = input.ReadUInt32();
        break;
      }
      case 24: {
        _this.NBind = input.ReadUInt32();
        break;
      }
      }
    }
  }
  
  
  public override bool IsInitialized() {
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    // Only the flags and the size cache are cleared, and no pool release happens here. The backing
    // values stay in place, but with the flags down none of the three fields is serialized any
    // more.
    hasNItemID = false;
    hasNCount = false;
    hasNBind = false;
    memoizedSerializedSize = -1;
  }
  #endregion
}
