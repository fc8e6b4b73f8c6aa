/*
 * Holds a protocol buffers message of six optional scalar fields: a uint, three ints, a long and
 * another uint. None is required, so IsInitialized always returns true. Each setter records
 * presence. SerializedSize sums and caches the encoded length of the present fields, WriteTo
 * writes them in field order 1 to 6, and MergeFrom assigns them by tag until ReadTag returns 0.
 * ResetAndRecycle clears all six flags and the cache, then releases the instance to its pool on
 * GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class CG_REQUEST_RANKINGLIST : PacketDistributed { 
    public CG_REQUEST_RANKINGLIST() {
    }
    
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private uint time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public uint Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(uint value) {
      hasTime = true;
      time_ = value;
    }
    
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    public const int offsetFieldNumber = 3;
    private bool hasOffset;
    private int offset_;
    public bool HasOffset {
      get { return hasOffset; }
    }
    public int Offset {
      get { return offset_; }
      set { SetOffset(value); }
    }
    public void SetOffset(int value) {
      hasOffset = true;
      offset_ = value;
    }
    
    public const int countFieldNumber = 4;
    private bool hasCount;
    private int count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
      set { SetCount(value); }
    }
    public void SetCount(int value) {
      hasCount = true;
      count_ = value;
    }
    
    public const int cidFieldNumber = 5;
    private bool hasCid;
    private long cid_;
    public bool HasCid {
      get { return hasCid; }
    }
    public long Cid {
      get { return cid_; }
      set { SetCid(value); }
    }
    public void SetCid(long value) {
      hasCid = true;
      cid_ = value;
    }
    public const int tidFieldNumber = 6;
    private bool hasTid;
    private uint tid_;
    public bool HasTid {
      get { return hasTid; }
    }
    public uint Tid {
      get { return tid_; }
      set { SetTid(value); }
    }
    public void SetTid(uint value) {
      hasTid = true;
      tid_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Unsigned fields use plain varints: Time = 1000 costs 1 tag byte plus 2 value bytes, 3 in
      // all.
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Time);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasOffset) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Offset);
      }
      if (HasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Count);
      }
      if (HasCid) {
        // Cid is a signed 64-bit varint: Cid = 1 costs 2 bytes, while any negative Cid takes the
        // full 10-byte varint, 11 bytes in all.
        size += pb::CodedOutputStream.ComputeInt64Size(5, Cid);
      }
      if (HasTid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Tid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTime) {
        output.WriteUInt32(1, Time);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasOffset) {
        output.WriteInt32(3, Offset);
      }
      if (HasCount) {
        output.WriteInt32(4, Count);
      }
      if (HasCid) {
        output.WriteInt64(5, Cid);
      }
      if (HasTid) {
        output.WriteUInt32(6, Tid);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_REQUEST_RANKINGLIST _this = (CG_REQUEST_RANKINGLIST) _base;
      // Each tag is the field number shifted left by three, with wire type 0 in the low bits, so
      // fields 1 to 6 arrive as 8, 16, 24, 32, 40 and 48. The loop ends only when ReadTag returns
      // 0 at the end of input.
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
            _this.Time = input.ReadUInt32();
            break;
            }
          case 16: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Offset = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Count = input.ReadInt32();
            break;
          }
          case 40: {
            _this.Cid = input.ReadInt64();
            break;
          }
          case 48:  {
            _this.Tid = input.ReadUInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so an empty message, which encodes to zero bytes, also counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasTime = false;
      hasType = false;
      hasOffset = false;
      hasCount = false;
      hasCid = false;
      hasTid = false;
      // Setting the cache back to -1 makes the next SerializedSize call recompute, instead of
      // reusing the length cached for the earlier contents.
      memoizedSerializedSize = -1;
      
      GameManager.CG_REQUEST_RANKINGLISTPool.Release(this);
    }

  }
