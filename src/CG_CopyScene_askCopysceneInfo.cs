/*
 * Holds a protocol buffers message with a single int32 field, CopysceneID, which IsInitialized
 * treats as required. The field's presence flag decides whether SerializedSize counts it and
 * WriteTo writes it. MergeFrom reads it from tag 8, and ResetAndRecycle clears the flag and the
 * size cache before releasing the instance to its pool on GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class CG_CopyScene_askCopysceneInfo : PacketDistributed { 
    public CG_CopyScene_askCopysceneInfo() {
    }
    
    public const int copysceneIDFieldNumber = 1;
    private bool hasCopysceneID;
    private int copysceneID_;
    public bool HasCopysceneID {
      get { return hasCopysceneID; }
    }
    public int CopysceneID {
      get { return copysceneID_; }
      set { SetCopysceneID(value); }
    }
    public void SetCopysceneID(int value) {
      hasCopysceneID = true;
      copysceneID_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCopysceneID) {
        // The size is a tag byte plus a varint: ID 5 gives 1 + 1 = 2 bytes, ID 300 gives 1 + 2 =
        // 3, and a negative ID is written as a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, CopysceneID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCopysceneID) {
        output.WriteInt32(1, CopysceneID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_CopyScene_askCopysceneInfo _this = (CG_CopyScene_askCopysceneInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: 
          {
            break;
          }
          // Tag 8 is field 1 with the varint wire type; if the tag appears twice, the later value
          // replaces the earlier one.
          case 8: {
            _this.CopysceneID = input.ReadInt32();
            break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasCopysceneID) return false;
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasCopysceneID = false;
      memoizedSerializedSize = -1;

      GameManager.CG_CopyScene_askCopysceneInfoPool.Release(this);
    }
  }
