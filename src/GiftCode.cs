/*
 * Encodes and decodes two messages. CG_GiftCode carries a code and a channel id as byte strings in
 * fields 1 and 2, and GC_GiftCode carries a code and an int32 Rst in fields 1 and 2. Both use the
 * same scheme: each setter marks a has flag, and SerializedSize sums only the flagged fields and
 * caches the total. WriteTo writes flagged fields in field-number order, and MergeFrom reads tags
 * until ReadTag returns 0. ResetAndRecycle clears the flags and the cache, then passes each object
 * to its own GameManager pool.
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
public class CG_GiftCode : PacketDistributed {
  #region Fields
  public const int codeFieldNumber = 1;
  private bool hasCode;
  /// <summary>
  /// Starts as the empty byte string, so a fresh object returns an empty Code rather than null
  /// while HasCode is false.
  /// </summary>
  private pb::ByteString code_ = pb::ByteString.Empty;
  public const int channel_idFieldNumber = 2;
  private bool hasChannel_id;
  private pb::ByteString channel_id_ = pb::ByteString.Empty;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public CG_GiftCode() {}
  #endregion
  #region Properties
  public bool HasCode {
    get { return hasCode; }
  }
  public pb::ByteString Code {
    get { return code_; }
    set { SetCode(value); }
  }
  public void SetCode(pb::ByteString value)  {
    hasCode = true;
    code_ = value;
  }
  public bool HasChannel_id {
    get { return hasChannel_id; }
  }
  public pb::ByteString Channel_id {
    get { return channel_id_; }
    set { SetChannel_id(value); }
  }
  public void SetChannel_id(pb::ByteString value)  {
    hasChannel_id = true;
    channel_id_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasCode) {
      // ComputeBytesSize adds the tag, a length varint and the bytes themselves, so a 6-byte code
      // gives 1 + 1 + 6 = 8.
      size += pb::CodedOutputStream.ComputeBytesSize(1, Code);
    }
    if (HasChannel_id) {
      size += pb::CodedOutputStream.ComputeBytesSize(2, Channel_id);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCode) {
      output.WriteBytes(1, Code);
    }
    if (HasChannel_id) {
      output.WriteBytes(2, Channel_id);
    }
  }

  public  override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_GiftCode _this = (CG_GiftCode)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); tag 18 below is field 2 with the
        // same wire type.
        case 10: {
          _this.Code = input.ReadBytes();
          break;
        }
        case 18: {
          _this.Channel_id = input.ReadBytes();
          break;
        }
      }
    }
    return _this;
  }

  /// <summary>
  /// Neither field is required, so even an empty message counts as initialized.
  /// </summary>
  public override bool IsInitialized() { return true; }
  
  public override void ResetAndRecycle()
  {
      // Only the flags are cleared; code_ and channel_id_ keep their old bytes, but WriteTo skips
      // them because the flags are false.
      hasCode = false;
      hasChannel_id = false;
      memoizedSerializedSize = -1;
      // Release passes the object to the pool, so keep no reference to it after this call.
      GameManager.CG_GiftCodePool.Release(this);
  }
  #endregion

}
#endregion


#region Messages
[global::System.Serializable]
public class GC_GiftCode : PacketDistributed {
  #region Fields
  public const int codeFieldNumber = 1;
  private bool hasCode;
  private pb::ByteString code_ = pb::ByteString.Empty;
  public const int rstFieldNumber = 2;
  private bool hasRst;
  private int rst_;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public GC_GiftCode() {}
  #endregion
  #region Properties
  public bool HasCode {
    get { return hasCode; }
  }
  public pb::ByteString Code {
    get { return code_; }
    set { SetCode(value); }
  }
  public void SetCode(pb::ByteString value)  {
    hasCode = true;
    code_ = value;
  }
  public bool HasRst {
    get { return hasRst; }
  }
  public int Rst {
    get { return rst_; }
    set { SetRst(value); }
  }
  public void SetRst(int value)  {
    hasRst = true;
    rst_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasCode) {
      size += pb::CodedOutputStream.ComputeBytesSize(1, Code);
    }
    if (HasRst) {
      // Int32 is written as a signed varint: Rst 1 costs 1 + 1 = 2 bytes, while a negative Rst is
      // sign-extended to ten bytes, so -1 costs 1 + 10 = 11.
      size += pb::CodedOutputStream.ComputeInt32Size(2, Rst);
    }
    memoizedSerializedSize = size;
    return size; 
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCode) {
      output.WriteBytes(1, Code);
    }
    if (HasRst) {
      output.WriteInt32(2, Rst);
    }
  }
  public  override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
  GC_GiftCode _this = (GC_GiftCode)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 10: {
          _this.Code = input.ReadBytes();
          break;
        }
        // Tag 16 is field 2 as a varint (2 << 3 | 0).
        case 16: {
          _this.Rst = input.ReadInt32();
          break;
        }
      }
    }
    return _this;
  }

  public override bool IsInitialized() {
  return true; }
  
  public override void ResetAndRecycle()
  {
      hasCode = false;
      hasRst = false;
      memoizedSerializedSize = -1;
      GameManager.GC_GiftCodePool.Release(this);
  }
  #endregion
  
}
#endregion
#endregion
