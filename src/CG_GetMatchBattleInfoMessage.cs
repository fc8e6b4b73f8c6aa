/*
 * Describes a message with no fields, so its serialized size is always zero and WriteTo emits no
 * bytes. MergeFrom only reads tags until it gets the end-of-input tag 0, so the message type alone
 * carries the meaning. Instances are released to a GameManager pool when reset.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class CG_GetMatchBattleInfoMessage : PacketDistributed {
  #region Extensions
  #endregion

  #region Sub-Message Types
  #endregion

  #region Constructors and field accessors
  #endregion

  #region Methods
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Caching the 0 spares later calls the work, and ResetAndRecycle restores the -1 sentinel.
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_GetMatchBattleInfoMessage _this = (CG_GetMatchBattleInfoMessage)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      }
    }
  }
  
  
  public override bool IsInitialized() {
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    memoizedSerializedSize = -1;
    GameManager.CG_GetMatchBattleInfoMessagePool.Release(this);
  }
  #endregion
}
