/*
 * Encodes and decodes a request and a reply with two varint fields each. CG_YouJieItemBuy needs
 * both NType and NNum to pass IsInitialized, while GC_YouJieItemBuy needs only NType and may add a
 * signed Rst. Setters mark has flags, and SerializedSize sums and caches only the flagged fields.
 * WriteTo writes them in field order, and MergeFrom fills a supplied instance until ReadTag
 * returns 0. ResetAndRecycle clears the flags and the cache before releasing the object to the
 * matching GameManager pool.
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
public class CG_YouJieItemBuy : PacketDistributed {
  #region Fields
  public const int nTypeFieldNumber = 1;
  private bool hasNType;
  private uint nType_;
  public const int nNumFieldNumber = 2;
  private bool hasNNum;
  private uint nNum_;
  /// <summary>
  /// -1 means uncomputed; after the first SerializedSize call the value stays until
  /// ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public CG_YouJieItemBuy() {}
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
  public bool HasNNum {
    get { return hasNNum; }
  }
  public uint NNum {
    get { return nNum_; }
    set { SetNNum(value); }
  }
  public void SetNNum(uint value) {
      hasNNum = true;
	  nNum_ = value;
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
    if (HasNNum) {
      // Setting NType 3 and NNum 10 gives 2 + 2 = 4 bytes in total.
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NNum);
    }

	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNType) {
      output.WriteUInt32(1, NType);
    }
    if (HasNNum) {
      output.WriteUInt32(2, NNum);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		// The cast throws if _base is another packet type; the filled instance is returned as is.
		CG_YouJieItemBuy _this = (CG_YouJieItemBuy)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.NType = input.ReadUInt32();
          break;
        }
        // Tag 16 is field 2 as a varint, carrying NNum.
        case 16: {
          _this.NNum = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }

  /// <summary>
  /// Both fields are required here, unlike in the reply.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNType) return false;
    if (!hasNNum) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      hasNType = false;
      hasNNum = false;
      memoizedSerializedSize = -1;
	  // The object goes back to the pool, so drop every reference to it after this call.
	  GameManager.CG_YouJieItemBuyPool.Release(this);
  }
  #endregion
  
}
#endregion


#region Messages
[global::System.Serializable]
public class GC_YouJieItemBuy : PacketDistributed {
  #region Fields
  public const int nTypeFieldNumber = 1;
  private bool hasNType;
  private uint nType_;
  public const int rstFieldNumber = 2;
  private bool hasRst;
  /// <summary>
  /// Rst is signed; a negative value is written as a ten-byte varint, so -1 costs 1 + 10 = 11
  /// bytes.
  /// </summary>
  private int rst_;
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public GC_YouJieItemBuy() {}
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
  public bool HasRst {
    get { return hasRst; }
  }
  public int Rst {
    get { return rst_; }
    set { SetRst(value); }
  }
  public void SetRst(int value) {
      hasRst = true;
	  rst_ = value;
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
    if (HasRst) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Rst);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNType) {
      output.WriteUInt32(1, NType);
    }
    if (HasRst) {
      output.WriteInt32(2, Rst);
    }
  }

  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	  GC_YouJieItemBuy _this = (GC_YouJieItemBuy)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.NType = input.ReadUInt32();
          break;
        }
        case 16: {
          // ReadInt32 turns a sign-extended varint back into a negative result.
          _this.Rst = input.ReadInt32();
          break;
        }
      }
    }
    return _this;
  }

  /// <summary>
  /// Rst is optional; only NType is required.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNType) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      hasNType = false;
      hasRst = false;
      // Besides its flag, rst_ is set back to 0 here, while nType_ keeps its old value.
      rst_ = 0;
      memoizedSerializedSize = -1;
	  GameManager.GC_YouJieItemBuyPool.Release(this);
  }
  #endregion
}
#endregion
#endregion
