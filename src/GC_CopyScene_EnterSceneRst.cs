/*
 * Holds a protocol buffers message of two uint fields, Rst and Rstnum, both required by
 * IsInitialized. The presence flags set by the setters decide which fields SerializedSize counts
 * and WriteTo writes. MergeFrom reads the fields from tags 8 and 16, and ResetAndRecycle clears
 * the flags and the cached size before releasing the instance to its pool on GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class GC_CopyScene_EnterSceneRst : PacketDistributed { 
    public GC_CopyScene_EnterSceneRst() {
    }
    
    public const int rstFieldNumber = 1;
    private bool hasRst;
    private uint rst_;
    public bool HasRst {
      get { return hasRst; }
    }
    public uint Rst {
      get { return rst_; }
      set { SetRst(value); }
    }
    public void SetRst(uint value) {
      hasRst = true;
      rst_ = value;
    }
    
    public const int rstnumFieldNumber = 2;
    private bool hasRstnum;
    private uint rstnum_;
    public bool HasRstnum {
      get { return hasRstnum; }
    }
    public uint Rstnum {
      get { return rstnum_; }
      set { SetRstnum(value); }
    }
    public void SetRstnum(uint value) {
      hasRstnum = true;
      rstnum_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // With both fields set, e.g. Rst = 1 and Rstnum = 200, the size is (1 + 1) + (1 + 2) = 5
      // bytes, because 200 needs a two-byte varint.
      if (HasRst) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Rst);
      }
      if (HasRstnum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Rstnum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRst) {
        output.WriteUInt32(1, Rst);
      }
      if (HasRstnum) {
        output.WriteUInt32(2, Rstnum);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_CopyScene_EnterSceneRst _this = (GC_CopyScene_EnterSceneRst) _base;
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
          case 8: {
            _this.Rst = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.Rstnum = input.ReadUInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Both flags must be set; a message holding only Rst returns false here, even though it still
    /// serializes.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasRst) return false;
      if (!hasRstnum) return false;
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasRst = false;
      hasRstnum = false;
      memoizedSerializedSize = -1;

      GameManager.GC_CopyScene_EnterSceneRstPool.Release(this);
    }
  }
