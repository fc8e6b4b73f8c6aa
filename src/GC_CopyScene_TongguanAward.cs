/*
 * Holds a protocol buffers message of five uint fields, Time, DieNum, Money, Experience and
 * BackUp, all of which IsInitialized requires. Setters record presence. SerializedSize sums and
 * caches the encoded length of the present fields, WriteTo writes them in field order 1 to 5, and
 * MergeFrom assigns them from tags 8 through 40 until the end of input. ResetAndRecycle clears all
 * five flags and the cache, then releases the instance to its pool on GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class GC_CopyScene_TongguanAward : PacketDistributed { 
    public GC_CopyScene_TongguanAward() {
    }
    
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    private uint Time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public uint Time {
      get { return Time_; }
      set { SetTime(value); }
    }
    public void SetTime(uint value) {
      hasTime = true;
      Time_ = value;
    }
    
    public const int DieNumFieldNumber = 2;
    private bool hasDieNum;
    private uint DieNum_;
    public bool HasDieNum {
      get { return hasDieNum; }
    }
    public uint DieNum {
      get { return DieNum_; }
      set { SetDieNum(value); }
    }
    /// <summary>
    /// Presence, not the value, decides whether a field is written: DieNum = 0 set here still
    /// encodes as tag 16 followed by a 0 byte, 2 bytes in all.
    /// </summary>
    public void SetDieNum(uint value) {
      hasDieNum = true;
      DieNum_ = value;
    }
    
    public const int MoneyFieldNumber = 3;
    private bool hasMoney;
    private uint Money_;
    public bool HasMoney {
      get { return hasMoney; }
    }
    public uint Money {
      get { return Money_; }
      set { SetMoney(value); }
    }
    public void SetMoney(uint value) {
      hasMoney = true;
      Money_ = value;
    }
    
    public const int experienceFieldNumber = 4;
    private bool hasExperience;
    private uint experience_;
    public bool HasExperience {
      get { return hasExperience; }
    }
    public uint Experience {
      get { return experience_; }
      set { SetExperience(value); }
    }
    public void SetExperience(uint value) {
      hasExperience = true;
      experience_ = value;
    }
    public const int backUpFieldNumber = 5;
    private bool hasBackUp;
    private uint backUp_;
    public bool HasBackUp {
      get { return hasBackUp; }
    }
    public uint BackUp {
      get { return backUp_; }
      set { SetBackUp(value); }
    }
    public void SetBackUp(uint value) {
      hasBackUp = true;
      backUp_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each uint field costs one tag byte plus a varint of 1 to 5 bytes. For example, Time = 90,
      // DieNum = 0, Money = 5000, Experience = 128 and BackUp = 1 give 2 + 2 + 3 + 3 + 2 = 12
      // bytes.
      size = 0;
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Time);
      }
      if (HasDieNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DieNum);
      }
      if (HasMoney) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Money);
      }
      if (HasExperience) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Experience);
      }
      if (HasBackUp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, BackUp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTime) {
        output.WriteUInt32(1, Time);
      }
      if (HasDieNum) {
        output.WriteUInt32(2, DieNum);
      }
      if (HasMoney) {
        output.WriteUInt32(3, Money);
      }
      if (HasExperience) {
        output.WriteUInt32(4, Experience);
      }
      if (HasBackUp) {
        output.WriteUInt32(5, BackUp);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_CopyScene_TongguanAward _this = (GC_CopyScene_TongguanAward) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with the varint wire type; if a tag appears
        // twice, the later value replaces the earlier one.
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
            _this.DieNum = input.ReadUInt32();
            break;
          }
          case 24: {
            _this.Money = input.ReadUInt32();
            break;
          }
          case 32: {
            _this.Experience = input.ReadUInt32();
            break;
          }
          case 40: {
          	_this.BackUp = input.ReadUInt32();
          	break;
          }
        }
      }
    }
    /// <summary>
    /// All five fields must be present; the checks stop at the first missing one.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasTime) return false;
      if (!hasDieNum) return false;
      if (!hasMoney) return false;
      if (!hasExperience) return false;
      if (!hasBackUp) return false;
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasTime = false;
      hasDieNum = false;
      hasMoney = false;
      hasExperience = false;
      hasBackUp = false;
      // The cache must go back to -1, or a recycled instance would report the size computed for
      // its earlier contents.
      memoizedSerializedSize = -1;

      GameManager.GC_CopyScene_TongguanAwardPool.Release(this);
    }
  }
