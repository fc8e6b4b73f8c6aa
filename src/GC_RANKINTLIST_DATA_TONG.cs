/*
 * Holds a protocol buffers message with four numeric fields and two byte-string fields, numbered
 * 1, 2, 3, 5, 6 and 7. None is required, so IsInitialized always returns true. Setters record
 * presence. SerializedSize sums and caches the lengths of the present fields, WriteTo writes them
 * in ascending field number, and MergeFrom assigns them by tag until ReadTag returns 0.
 * ResetAndRecycle clears the six flags and the cache, then releases the instance to its pool on
 * GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class GC_RANKINTLIST_DATA_TONG : PacketDistributed { 
    public GC_RANKINTLIST_DATA_TONG() {
    }
    
    public const int tidFieldNumber = 1;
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
    
    public const int valueFieldNumber = 2;
    private bool hasValue;
    private ulong value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public ulong Value {
      get { return value_; }
      set { SetValue(value); }
    }
    public void SetValue(ulong value) {
      hasValue = true;
      value_ = value;
    }
    
    public const int rankFieldNumber = 3;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { SetRank(value); }
    }
    public void SetRank(int value) {
      hasRank = true;
      rank_ = value;
    }
    
    /// <summary>
    /// This class uses no field number 4, so PreRank is field 5 and arrives with tag 40.
    /// </summary>
    public const int preRankFieldNumber = 5;
    private bool hasPreRank;
    private int preRank_;
    public bool HasPreRank {
      get { return hasPreRank; }
    }
    public int PreRank {
      get { return preRank_; }
      set { SetPreRank(value); }
    }
    public void SetPreRank(int value) {
      hasPreRank = true;
      preRank_ = value;
    }
    
    public const int nameFieldNumber = 6;
    private bool hasName;
    /// <summary>
    /// Name and Master hold raw bytes; this class applies no text decoding to them.
    /// </summary>
    private pb::ByteString name_ = pb::ByteString.Empty;
    public bool HasName {
      get { return hasName; }
    }
    public pb::ByteString Name {
      get { return name_; }
      set { SetName(value); }
    }
    public void SetName(pb::ByteString value) {
      hasName = true;
      name_ = value;
    }
    
    public const int masterFieldNumber = 7;
    private bool hasMaster;
    private pb::ByteString master_ = pb::ByteString.Empty;
    public bool HasMaster {
      get { return hasMaster; }
    }
    public pb::ByteString Master {
      get { return master_; }
      set { SetMaster(value); }
    }
    public void SetMaster(pb::ByteString value) {
      hasMaster = true;
      master_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasTid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Tid);
      }
      if (HasValue) {
        // Value is an unsigned 64-bit varint: 300 adds 1 + 2 = 3 bytes, and the largest ulong adds
        // 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Value);
      }
      if (HasRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Rank);
      }
      if (HasPreRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PreRank);
      }
      if (HasName) {
        // A bytes field costs a tag byte, a varint length and the bytes themselves: a 5-byte Name
        // adds 1 + 1 + 5 = 7, and a 200-byte one adds 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeBytesSize(6, Name);
      }
      if (HasMaster) {
        size += pb::CodedOutputStream.ComputeBytesSize(7, Master);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTid) {
        output.WriteUInt32(1, Tid);
      }
      if (HasValue) {
        output.WriteUInt64(2, Value);
      }
      if (HasRank) {
        output.WriteInt32(3, Rank);
      }
      if (HasPreRank) {
        output.WriteInt32(5, PreRank);
      }
      if (HasName) {
        output.WriteBytes(6, Name);
      }
      if (HasMaster) {
        output.WriteBytes(7, Master);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_RANKINTLIST_DATA_TONG _this = (GC_RANKINTLIST_DATA_TONG) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags 50 and 58 are fields 6 and 7 with wire type 2 (length-delimited), while 8, 16, 24
        // and 40 are the varint fields 1, 2, 3 and 5. ReadBytes consumes the length prefix and
        // returns the bytes that follow it.
        switch (tag) {
          case 0: {
            return _this;
          }
          default: 
          {
            break;
          }
          case 8: {
            _this.Tid = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.Value = input.ReadUInt64();
            break;
          }
          case 24: {
            _this.Rank = input.ReadInt32();
            break;
          }
          case 40: {
            _this.PreRank = input.ReadInt32();
            break;
          }
          case 50: {
            _this.Name = input.ReadBytes();
            break;
          }
          case 58: {
            _this.Master = input.ReadBytes();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // Every field is optional, so even an empty message reports itself as initialized.
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasTid = false;
      hasValue = false;
      hasRank = false;
      hasPreRank = false;
      hasName = false;
      hasMaster = false;
      // The cache is reset to -1 so the next SerializedSize call recomputes, instead of returning
      // the length cached for the earlier contents.
      memoizedSerializedSize = -1;

      GameManager.GC_RANKINTLIST_DATA_TONGPool.Release(this);
    }
  }
