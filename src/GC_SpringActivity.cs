/*
 * Carries a result code and an operation code, both unsigned 32-bit, and encodes or decodes them
 * in protobuf wire format. Setters mark fields present, and SerializedSize and WriteTo cover only
 * those fields. MergeFrom decodes into an instance the caller provides, and ResetAndRecycle clears
 * it before release to a GameManager pool. The nested OPState enum lists codes 1 to 8.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class GC_SpringActivity : PacketDistributed {
  #region "Properties"
    public const int nResultFieldNumber = 1;
    private bool hasNResult;
    private uint nResult_ = default(uint);
    public bool HasNResult {
      get { return hasNResult; }
    }
    public uint NResult {
      get { return nResult_; }
      set { SetNResult(value); }
    }
    public void SetNResult(uint value) {
      hasNResult = true;
      nResult_ = value;
    }
    public const int nOpTypeFieldNumber = 2;
    private bool hasNOpType;
    private uint nOpType_ = default(uint);
    public bool HasNOpType {
      get { return hasNOpType; }
    }
    public uint NOpType {
      get { return nOpType_; }
      set { SetNOpType(value); }
    }
    public void SetNOpType(uint value) {
      hasNOpType = true;
      nOpType_ = value;
    }
    /// <summary>
    /// Caches the encoded size, with -1 meaning not computed. It is reset by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNResult) {
      // A uint32 is a plain varint. NResult = 5 costs 1 tag byte + 1 value byte = 2 bytes.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NResult);
    }
    if (HasNOpType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NOpType);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // The size is computed (and cached) before writing. The writes mirror its checks.
    int size = SerializedSize();
    if (HasNResult) {
      output.WriteUInt32(1, NResult);
    }
    if (HasNOpType) {
      output.WriteUInt32(2, NOpType);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_SpringActivity thisMessage = (GC_SpringActivity)_base;
      uint tag;
      // Tags 8 and 16 are varint fields 1 and 2. The loop ends when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.NResult = input.ReadUInt32();
          break;
         case 16:
          thisMessage.NOpType = input.ReadUInt32();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // Neither field is required.
      return true;
    }
    
    /// <summary>
    /// Only the flags and cache are cleared. The numeric values stay until overwritten.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNResult = false;
      hasNOpType = false;
      memoizedSerializedSize = -1;
      GameManager.GC_SpringActivityPool.Release(this);
    }
  #endregion
  
  #region "Nested types"
    #region "Enums"
    /// <summary>
    /// The codes run from 1 to 8, so an unset field's default of 0 matches no member.
    /// </summary>
    public enum OPState {
      LevelNotEnough = 1,
      CollectEnough = 2,
      FriendNotOnline = 3,
      AlreadySendFriend = 4,
      Succeed = 5,
      Failed = 6,
      SendEnough = 7,
      NotActivityDate = 8,
    }
    #endregion
    
  #endregion
}
