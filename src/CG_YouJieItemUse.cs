/*
 * Encodes and decodes CG_YouJieItemUse, a message with a single field: NType, sent as protobuf
 * field 1 in varint form. A caller sets NType, and SerializedSize then works out the encoded
 * length and caches it. WriteTo writes the field only when it was set, and MergeFrom fills a given
 * instance from a stream. ResetAndRecycle clears the flag and the cached size, then hands the
 * object to its GameManager pool.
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
public class CG_YouJieItemUse : PacketDistributed {
  #region Fields
  public const int nTypeFieldNumber = 1;
  private bool hasNType;
  private uint nType_;
  /// <summary>
  /// -1 means the size has not been computed yet; a real size is never negative, and a message with
  /// NType unset has size 0.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  
  #region Constructors
  public CG_YouJieItemUse() {}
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
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNType) {
      // The field costs one tag byte plus its varint: NType 5 gives 1 + 1 = 2 bytes, and 300 gives
      // 1 + 2 = 3.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NType);
    }
   
	  memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNType) {
      output.WriteUInt32(1, NType);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	  CG_YouJieItemUse _this = (CG_YouJieItemUse)_base;
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 8 is field 1 with wire type 0 (varint), that is 1 << 3 | 0.
        case 8: {
          _this.NType = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }

  public override bool IsInitialized() {
    if (!hasNType) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
      hasNType = false;
      memoizedSerializedSize = -1;
	  GameManager.CG_YouJieItemUsePool.Release(this);
  }
  #endregion
}
#endregion
#endregion
