/*
 * Holds a protocol buffers message with a required uint Num and a repeated field of nested
 * GC_CopyScene_tiaozhan_struct messages kept in a PopsicleList. SerializedSize and WriteTo handle
 * each element as a length-delimited field sized by its own SerializedSize, and MergeFrom appends
 * a new element for each occurrence of tag 18. IsInitialized checks Num and then every element.
 * ResetAndRecycle recycles the elements, clears the list and releases this instance to its pool on
 * GameManager.
 */
using System;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class GC_CopyScene_FinshInfo : PacketDistributed { 
    public GC_CopyScene_FinshInfo() {
    }
    
    public const int numFieldNumber = 1;
    private bool hasNum;
    private uint num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public uint Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(uint value) {
      hasNum = true;
      num_ = value;
    }
    
    public const int nData2FieldNumber = 2;
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_CopyScene_tiaozhan_struct> nData2_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_CopyScene_tiaozhan_struct>();
    public IList<GC_CopyScene_tiaozhan_struct> nData2List {
      get { return nData2_; }
    }
    public int nData2Count {
      get { return nData2_.Count; }
    }
    public GC_CopyScene_tiaozhan_struct GetNData2(int index) {
      return nData2_[index];
    }
    public void AddNData2(GC_CopyScene_tiaozhan_struct value) {
      nData2_.Add(value);
    }
  
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Num);
      }
      // Each element costs a tag byte, a varint holding its length, and its body: a 4-byte element
      // adds 1 + 1 + 4 = 6, a 200-byte one adds 1 + 2 + 200 = 203, and an empty list adds nothing.
      foreach (GC_CopyScene_tiaozhan_struct element in nData2List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNum) {
        output.WriteUInt32(1, Num);
      }
      foreach (GC_CopyScene_tiaozhan_struct element in nData2List) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_CopyScene_FinshInfo _this = (GC_CopyScene_FinshInfo) _base;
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
            _this.Num = input.ReadUInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2 (length-delimited). Each occurrence gets a fresh
          // element from PacketDistributed.CreatePacket, reads its bytes into it and appends it,
          // so repeats accumulate rather than overwrite.
          case 18: {
            GC_CopyScene_tiaozhan_struct subBuilder = (GC_CopyScene_tiaozhan_struct)PacketDistributed.CreatePacket(MessageID.PACKET_GC_COPYSCENE_TIAOZHAN_STRUCT);
            input.ReadMessage(subBuilder);
            _this.AddNData2(subBuilder);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasNum) return false;
      foreach (GC_CopyScene_tiaozhan_struct element in nData2List) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasNum = false;
      // Elements are recycled before Clear, because after Clear the list no longer holds
      // references to them.
      foreach (GC_CopyScene_tiaozhan_struct element in nData2List) {
        if (element != null) element.ResetAndRecycle();
      }
      nData2_.Clear();
      memoizedSerializedSize = -1;

      GameManager.GC_CopyScene_FinshInfoPool.Release(this);
    }

  }
