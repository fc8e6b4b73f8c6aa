/*
 * Encodes and decodes three messages: an operation request, a data record, and a reply that wraps
 * that record as a nested message. CG_YunXiaoWar_Operate carries an operation type and one
 * optional parameter as varints, and SYunXiaoWarGetAllData holds one uint. GC_YunXiaoWar_Data
 * stores an SYunXiaoWarGetAllData in field 1 with a length prefix. The wrapper's size, write, read
 * and validation steps all call into the nested object. The wrapper's ResetAndRecycle resets the
 * nested object before dropping it, then releases the wrapper to a GameManager pool.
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
public class CG_YunXiaoWar_Operate : PacketDistributed {
  #region enum
  /// <summary>
  /// Codes start at 1; NType is a plain uint, and nothing here checks that it names a member.
  /// </summary>
  public enum YunXiaoWarOperateType
  {
    GetAllData = 1,
    JoinCamp = 2,
    GetDailyReward = 3,
  }
  #endregion
  #region Fields
  public const int nTypeFieldNumber = 1;
  private bool hasNType;
  private uint nType_;
  public const int nParam1FieldNumber = 2;
  private bool hasNParam1;
  private uint nParam1_;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public CG_YunXiaoWar_Operate() {}
  #endregion
  #region Properties
  public bool HasNType {
    get { return hasNType; }
  }
  public uint NType {
    get { return nType_; }
    set { SetNType(value); }
  }
  public void SetNType(uint value) {
      hasNType = true;
	  nType_ = value;
  }
  public bool HasNParam1 {
    get { return hasNParam1; }
  }
  public uint NParam1 {
    get { return nParam1_; }
    set { SetNParam1(value); }
  }
  public void SetNParam1(uint value) {
      hasNParam1 = true;
	  nParam1_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NType);
    }
    if (HasNParam1) {
      // NParam1 is counted only when set, so a request with only NType 1 is 2 bytes.
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NParam1);
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNType) {
      output.WriteUInt32(1, NType);
    }
    if (HasNParam1) {
      output.WriteUInt32(2, NParam1);
    }
  }

  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	// The cast needs a CG_YunXiaoWar_Operate; tags 8 and 16 below are fields 1 and 2 as varints.
	CG_YunXiaoWar_Operate _this = (CG_YunXiaoWar_Operate)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.NType = input.ReadUInt32();
          break;
        }
        case 16: {
          _this.NParam1 = input.ReadUInt32();
          break;
        }
      }
    }
    
    return _this;
  }

  /// <summary>
  /// NParam1 is optional; only NType decides validity.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNType) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      hasNType = false;
      hasNParam1 = false;
      memoizedSerializedSize = -1;
	  GameManager.CG_YunXiaoWar_OperatePool.Release(this);
  }
  #endregion

}
#endregion


#region Messages
[global::System.Serializable]
public class SYunXiaoWarGetAllData : PacketDistributed {
  #region Fields
  public const int nChuTianPlayerCentFieldNumber = 1;
  private bool hasNChuTianPlayerCent;
  /// <summary>
  /// nChuTianPlayerCent_ starts at 0, but HasNChuTianPlayerCent stays false until a setter runs.
  /// </summary>
  private uint nChuTianPlayerCent_ = 0;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public SYunXiaoWarGetAllData() {}
  #endregion
  #region Properties
  public bool HasNChuTianPlayerCent {
    get { return hasNChuTianPlayerCent; }
  }
  public uint NChuTianPlayerCent {
    get { return nChuTianPlayerCent_; }
    set { SetNChuTianPlayerCent(value); }
  }
  public void SetNChuTianPlayerCent(uint value) {
      hasNChuTianPlayerCent = true;
	  nChuTianPlayerCent_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNChuTianPlayerCent) {
      // A value of 100 fits in one varint byte, so this message body is 1 + 1 = 2 bytes.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NChuTianPlayerCent);
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
	if (HasNChuTianPlayerCent) {
    output.WriteUInt32(1, NChuTianPlayerCent);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	SYunXiaoWarGetAllData _this = (SYunXiaoWarGetAllData)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.NChuTianPlayerCent = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }

  /// <summary>
  /// The field is required, so a wrapper holding this object with the field unset fails validation
  /// too.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNChuTianPlayerCent) return false;
    return true;
  }
  
  /// <summary>
  /// It clears only the flag and the cache and calls no pool Release; the wrapper below calls it
  /// when recycling.
  /// </summary>
  public override void ResetAndRecycle()
  {
      hasNChuTianPlayerCent = false;
      memoizedSerializedSize = -1;
  }
  #endregion
  
}
#endregion


#region Messages
[global::System.Serializable]
public class GC_YunXiaoWar_Data : PacketDistributed {
  #region Fields
  public const int sYunXiaoWarGetAllDataFieldNumber = 1;
  private bool hasSYunXiaoWarGetAllData;
  /// <summary>
  /// Stays null until set; HasSYunXiaoWarGetAllData is the flag that decides whether the nested
  /// message is used.
  /// </summary>
  private SYunXiaoWarGetAllData sYunXiaoWarGetAllData_ = null;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public GC_YunXiaoWar_Data() {}
  #endregion
  #region Properties
  public bool HasSYunXiaoWarGetAllData {
    get { return hasSYunXiaoWarGetAllData; }
  }
  public SYunXiaoWarGetAllData SYunXiaoWarGetAllData {
    get { return sYunXiaoWarGetAllData_; }
    set { SetSYunXiaoWarGetAllData(value); }
  }
  public void SetSYunXiaoWarGetAllData(SYunXiaoWarGetAllData value) {
    hasSYunXiaoWarGetAllData = true;
	sYunXiaoWarGetAllData_ = value;
  }
  #endregion
  #region Methods
  /// <summary>
  /// The nested message is counted only when it was set. The size is tag + length varint + body.
  /// For example, a 2-byte body gives 1 + 1 + 2 = 4 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasSYunXiaoWarGetAllData) {
      // The nested size is itself cached, so the second request for it in WriteTo costs no
      // recount.
      int msgSize = this.SYunXiaoWarGetAllData.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasSYunXiaoWarGetAllData) {
      // Writes tag byte 10 (field 1, wire type 2), then the body length, then the body; the length
      // comes first so a reader can bound the nested message.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) this.SYunXiaoWarGetAllData.SerializedSize());
      this.SYunXiaoWarGetAllData.WriteTo(output);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	GC_YunXiaoWar_Data _this = (GC_YunXiaoWar_Data)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 10: {
          // A fresh object is created for each occurrence of tag 10 and replaces whatever the
          // field held.
          SYunXiaoWarGetAllData _subBuilder = new SYunXiaoWarGetAllData();
          input.ReadMessage(_subBuilder);
          _this.SYunXiaoWarGetAllData = _subBuilder;
          break;
        }
      }
    }
    
    return _this;
  }

  public override bool IsInitialized() {
    // An absent nested message passes; a present one must have its own required field set.
    if (HasSYunXiaoWarGetAllData) {
      if (!SYunXiaoWarGetAllData.IsInitialized()) return false;
    }
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      // The nested object is reset first, so its flag and cache are cleared before the reference
      // is dropped.
      if (sYunXiaoWarGetAllData_ != null)
      {
          sYunXiaoWarGetAllData_.ResetAndRecycle();  //被嵌入的消息记得初始化
      }
      // Nulling the field and then clearing the flag leaves a recycled wrapper reporting no nested
      // message.
      sYunXiaoWarGetAllData_ = null;

      hasSYunXiaoWarGetAllData = false;
      memoizedSerializedSize = -1;
      GameManager.GC_YunXiaoWar_DataPool.Release(this);
  }
  #endregion
  
}
#endregion
#endregion
