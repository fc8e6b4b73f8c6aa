/*
 * Carries one optional signed integer, OperateID, and converts it to and from the protocol buffer
 * wire format. SetOperateID raises the has-flag that decides whether the field is sized and
 * written. The computed size is cached until ResetAndRecycle clears the flag and cache and returns
 * the object to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
[global::System.Serializable]
public class CG_TreasureMapPlusChange : PacketDistributed {
  public const int operateIDFieldNumber = 1;
  private bool hasOperateID;
  private int operateID_;
  public bool HasOperateID {
    get { return hasOperateID; }
  }
  public int OperateID {
    get { return operateID_; }
    set { SetOperateID(value); }
  }
  public void SetOperateID(int value) {
    hasOperateID = true;
    operateID_ = value;
  }

  private int memoizedSerializedSize = -1;

  public CG_TreasureMapPlusChange() {}
  
  /// <summary>
  /// Int32 is a sign-extended varint: OperateID 5 gives 1 + 1 = 2 bytes, but -1 gives 1 + 10 = 11.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasOperateID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, OperateID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasOperateID) {
      output.WriteInt32(1, OperateID);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_TreasureMapPlusChange _this = (CG_TreasureMapPlusChange)_base;
    
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 8 is field 1 with the varint wire type.
        case 8: {
          _this.OperateID = input.ReadInt32();
          break;
        }
      }
    }
    return _this;
  }
  
  /// <summary>
  /// No field is required, so an empty message passes.
  /// </summary>
  public override bool IsInitialized() {
    return true;
  }
  
  public override void ResetAndRecycle() {
    hasOperateID = false;
    memoizedSerializedSize = -1;
    GameManager.CG_TreasureMapPlusChangePool.Release(this);
  }
}
