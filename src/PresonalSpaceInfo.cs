/*
 * Encodes and decodes a request and reply pair built only from numeric fields.
 * CG_PresonalSpaceInfo requires Charid and Type and may carry Value, FlowerType and TargetAccid.
 * GC_PresonalSpaceInfo requires Charid, Accid and Type and may carry five more uint fields, ending
 * with Status. Each value pairs with a has flag set by its setter, and SerializedSize, WriteTo and
 * MergeFrom all visit fields in field-number order; the size is cached after the first call. Type
 * and Status are stored as plain uint and are never checked against the nested enums.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using def_base = global::PacketDistributed;
#region Messages
[global::System.Serializable]
public class CG_PresonalSpaceInfo : PacketDistributed {
  #region enum
          /// <summary>
          /// Values start at 1, so a zero type_ (the default) matches no member; nothing in this
          /// class converts Type to or from this enum.
          /// </summary>
          public enum PresonalSpaceType
          {
            RequestBaseInfo = 1,
            Stamp = 2,
            GiftNum = 3,
            ReplyAccid = 4,
            SendFlower = 5,
            RequstNoLevel = 6,
          }
          #endregion
  #region Fields
  public const int charidFieldNumber = 1;
  private bool hasCharid;
  /// <summary>
  /// Charid is a ulong sent as an unsigned varint, so large ids can take up to ten bytes on the
  /// wire.
  /// </summary>
  private ulong charid_ = 0;
  public const int typeFieldNumber = 2;
  private bool hasType;
  private uint type_;
  public const int valueFieldNumber = 3;
  private bool hasValue;
  private uint value_ = 0;
  public const int flowerTypeFieldNumber = 4;
  private bool hasFlowerType;
  private uint flowerType_ = 0;
  public const int targetAccidFieldNumber = 5;
  private bool hasTargetAccid;
  private uint targetAccid_ = 0;
  /// <summary>
  /// -1 marks the size as not yet computed; 0 is a real size for a message with no fields set.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public CG_PresonalSpaceInfo() {}
  #endregion
  #region Properties
  public bool HasCharid {
    get { return hasCharid; }
  }
  public ulong Charid {
    get { return charid_; }
    set { SetCharid(value); }
  }
  public void SetCharid(ulong value) {
      hasCharid = true;
	  charid_ = value;
  }
  public bool HasType {
    get { return hasType; }
  }
  public uint Type {
    get { return type_; }
    set { SetType(value); }
  }
  public void SetType(uint value) {
      hasType = true;
	  type_ = value;
  }
  public bool HasValue {
    get { return hasValue; }
  }
  public uint Value {
    get { return value_; }
    set { SetValue(value); }
  }
  public void SetValue(uint value) {
      hasValue = true;
	  value_ = value;
  }
  public bool HasFlowerType {
    get { return hasFlowerType; }
  }
  public uint FlowerType {
    get { return flowerType_; }
    set { SetFlowerType(value); }
  }
  public void SetFlowerType(uint value) {
      hasFlowerType = true;
	  flowerType_ = value;
  }
  public bool HasTargetAccid {
    get { return hasTargetAccid; }
  }
  public uint TargetAccid {
    get { return targetAccid_; }
    set { SetTargetAccid(value); }
  }
  public void SetTargetAccid(uint value) {
      hasTargetAccid = true;
	  targetAccid_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    // Once computed, the cached size is returned unchanged until ResetAndRecycle sets it back to
    // -1.
    if (size != -1) return size;
    
    size = 0;
    if (HasCharid) {
      // Charid 4294967296 (2^32) needs 33 bits, so its varint takes 5 bytes and the field costs 1
      // + 5 = 6.
      size += pb::CodedOutputStream.ComputeUInt64Size(1, Charid);
    }
    if (HasType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, Type);
    }
    if (HasValue) {
      // Value, FlowerType and TargetAccid count only when set, so a request with just Charid 7 and
      // Type 1 sizes to 2 + 2 = 4 bytes.
      size += pb::CodedOutputStream.ComputeUInt32Size(3, Value);
    }
    if (HasFlowerType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, FlowerType);
    }
    if (HasTargetAccid) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, TargetAccid);
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCharid) {
      output.WriteUInt64(1, Charid);
    }
    if (HasType) {
      output.WriteUInt32(2, Type);
    }
    if (HasValue) {
      output.WriteUInt32(3, Value);
    }
    if (HasFlowerType) {
      output.WriteUInt32(4, FlowerType);
    }
    if (HasTargetAccid) {
      output.WriteUInt32(5, TargetAccid);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	// _base must be a CG_PresonalSpaceInfo or the cast throws InvalidCastException; values are
	// written into that instance, which is then returned.
	CG_PresonalSpaceInfo _this = (CG_PresonalSpaceInfo)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Each case value is the field number times 8 plus wire type 0, so 8, 16, 24, 32 and 40
        // map to fields 1 through 5.
        case 8: {
          _this.Charid = input.ReadUInt64();
          break;
        }
        case 16: {
          _this.Type = input.ReadUInt32();
          break;
        }
        case 24: {
          _this.Value = input.ReadUInt32();
          break;
        }
        case 32: {
          _this.FlowerType = input.ReadUInt32();
          break;
        }
        case 40: {
          _this.TargetAccid = input.ReadUInt32();
          break;
        }
      }
    }
    
    // Reading ends when ReadTag returns 0, at the end of the input.
    return _this;
  }

  /// <summary>
  /// Charid and Type are required; Value, FlowerType and TargetAccid may be left unset.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasCharid) return false;
    if (!hasType) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      // Only the has flags are cleared; the stored values stay, and a getter still returns them
      // until a setter overwrites them.
      hasCharid = false;
      hasType = false;
      hasValue = false;
      hasFlowerType = false;
      hasTargetAccid = false;
      memoizedSerializedSize = -1;
	  // Releasing hands the object back to the pool, so the caller must not use it afterward.
	  GameManager.CG_PresonalSpaceInfoPool.Release(this);
  }
  #endregion

}
#endregion


#region Messages
[global::System.Serializable]
public class GC_PresonalSpaceInfo : PacketDistributed {
  #region enum
         /// <summary>
         /// Like the request enum, codes start at 1; Status is a uint, so a code must be cast when
         /// it is set.
         /// </summary>
         public enum PresonalSpaceStatus
         {
			success = 1,//成功
			failed = 2,//失败
			StampSuccessNotGift = 3,
			StampSuccessNotSpaceGift = 4,
			StampExceedCount = 5,//签到超过次数
			StampAlreadySpace = 6,//已经签到过了
			StampGetGift = 7,//得到礼品
			StampGetCharm = 8,//得到魅力值
			StampGetGiftAndCharm = 9,//得到魅力值和礼品
         }
         #endregion
  #region Fields
  public const int charidFieldNumber = 1;
  private bool hasCharid;
  private ulong charid_ = 0;
  public const int accidFieldNumber = 2;
  private bool hasAccid;
  private uint accid_ = 0;
  public const int typeFieldNumber = 3;
  private bool hasType;
  private uint type_;
  public const int stampNumFieldNumber = 4;
  private bool hasStampNum;
  private uint stampNum_ = 0;
  public const int giftNumFieldNumber = 5;
  private bool hasGiftNum;
  private uint giftNum_ = 0;
  public const int charmNumFieldNumber = 6;
  private bool hasCharmNum;
  private uint charmNum_ = 0;
  public const int flowerNumFieldNumber = 7;
  private bool hasFlowerNum;
  private uint flowerNum_ = 0;
  public const int statusFieldNumber = 8;
  private bool hasStatus;
  /// <summary>
  /// status_ and type_ have no initializer and so default to 0, which no enum member uses.
  /// </summary>
  private uint status_;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public GC_PresonalSpaceInfo() {}
  #endregion
  #region Properties
  public bool HasCharid {
    get { return hasCharid; }
  }
  public ulong Charid {
    get { return charid_; }
    set { SetCharid(value); }
  }
  public void SetCharid(ulong value) {
      hasCharid = true;
	  charid_ = value;
  }
  public bool HasAccid {
    get { return hasAccid; }
  }
  public uint Accid {
    get { return accid_; }
    set { SetAccid(value); }
  }
  public void SetAccid(uint value) {
      hasAccid = true;
	  accid_ = value;
  }
  public bool HasType {
    get { return hasType; }
  }
  public uint Type {
    get { return type_; }
    set { SetType(value); }
  }
  public void SetType(uint value) {
      hasType = true;
	  type_ = value;
  }
  public bool HasStampNum {
    get { return hasStampNum; }
  }
  public uint StampNum {
    get { return stampNum_; }
    set { SetStampNum(value); }
  }
  public void SetStampNum(uint value) {
      hasStampNum = true;
	  stampNum_ = value;
  }
  public bool HasGiftNum {
    get { return hasGiftNum; }
  }
  public uint GiftNum {
    get { return giftNum_; }
    set { SetGiftNum(value); }
  }
  public void SetGiftNum(uint value) {
      hasGiftNum = true;
	  giftNum_ = value;
  }
  public bool HasCharmNum {
    get { return hasCharmNum; }
  }
  public uint CharmNum {
    get { return charmNum_; }
    set { SetCharmNum(value); }
  }
  public void SetCharmNum(uint value) {
      hasCharmNum = true;
	  charmNum_ = value;
  }
  public bool HasFlowerNum {
    get { return hasFlowerNum; }
  }
  public uint FlowerNum {
    get { return flowerNum_; }
    set { SetFlowerNum(value); }
  }
  public void SetFlowerNum(uint value) {
      hasFlowerNum = true;
	  flowerNum_ = value;
  }
  public bool HasStatus {
    get { return hasStatus; }
  }
  public uint Status {
    get { return status_; }
    set { SetStatus(value); }
  }
  public void SetStatus(uint value) {
      hasStatus = true;
	  status_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // With all eight fields set and every value under 128, each costs 1 tag byte plus 1 value
    // byte, so the total is 16.
    if (HasCharid) {
      size += pb::CodedOutputStream.ComputeUInt64Size(1, Charid);
    }
    if (HasAccid) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, Accid);
    }
    if (HasType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, Type);
    }
    if (HasStampNum) {
      // StampNum 200 needs two varint bytes (7 bits each), so it costs 1 + 2 = 3.
      size += pb::CodedOutputStream.ComputeUInt32Size(4, StampNum);
    }
    if (HasGiftNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, GiftNum);
    }
    if (HasCharmNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, CharmNum);
    }
    if (HasFlowerNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(7, FlowerNum);
    }
    if (HasStatus) {
      size += pb::CodedOutputStream.ComputeUInt32Size(8, Status);
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCharid) {
      output.WriteUInt64(1, Charid);
    }
    if (HasAccid) {
      output.WriteUInt32(2, Accid);
    }
    if (HasType) {
      output.WriteUInt32(3, Type);
    }
    if (HasStampNum) {
      output.WriteUInt32(4, StampNum);
    }
    if (HasGiftNum) {
      output.WriteUInt32(5, GiftNum);
    }
    if (HasCharmNum) {
      output.WriteUInt32(6, CharmNum);
    }
    if (HasFlowerNum) {
      output.WriteUInt32(7, FlowerNum);
    }
    if (HasStatus) {
      output.WriteUInt32(8, Status);
    }
  }

  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	// The cast requires a GC_PresonalSpaceInfo; fields present in the input overwrite it, and
	// absent ones keep their current values and flags.
	GC_PresonalSpaceInfo _this = (GC_PresonalSpaceInfo)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tags 8 through 64 step by 8, matching fields 1 through 8 as varints; a field seen twice
        // keeps its last value.
        case 8: {
          _this.Charid = input.ReadUInt64();
          break;
        }
        case 16: {
          _this.Accid = input.ReadUInt32();
          break;
        }
        case 24: {
          _this.Type = input.ReadUInt32();
          break;
        }
        case 32: {
          _this.StampNum = input.ReadUInt32();
          break;
        }
        case 40: {
          _this.GiftNum = input.ReadUInt32();
          break;
        }
        case 48: {
          _this.CharmNum = input.ReadUInt32();
          break;
        }
        case 56: {
          _this.FlowerNum = input.ReadUInt32();
          break;
        }
        case 64: {
          _this.Status = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }

  /// <summary>
  /// Besides Charid and Accid, Type must be present; StampNum, GiftNum, CharmNum, FlowerNum and
  /// Status are optional.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasCharid) return false;
    if (!hasAccid) return false;
    if (!hasType) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
	// All eight flags are cleared, so a recycled object serializes as empty until new values are
	// set.
	hasCharid = false;
	hasAccid = false;
	hasType = false;
	hasStampNum = false;
	hasGiftNum = false;
	hasCharmNum = false;
	hasFlowerNum = false;
    hasStatus = false;
    memoizedSerializedSize = -1;
    GameManager.GC_PresonalSpaceInfoPool.Release(this);
  }
  #endregion

}
#endregion
#endregion
