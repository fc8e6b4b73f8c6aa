/*
 * Carries one NTongID, a repeated list of GC_Tong_Info sub-packets, an optional ServerTime and an
 * optional NVersionFlag, and converts them to and from protobuf wire format. Setters raise
 * presence flags, and SerializedSize and WriteTo include only flagged scalars plus every list
 * entry, in field order 1 to 4. MergeFrom parses until tag 0, building list entries with
 * GC_Tong_Info.CreatePacket. ResetAndRecycle first recycles every entry, then clears the list, the
 * flags and the size cache before releasing this instance to GameManager.GC_TongALL_DataPool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class GC_TongALL_Data : PacketDistributed {
  
  #region Fields
  public const int nTongIDFieldNumber = 1;
  private bool hasNTongID;
  private int nTongID_;
  public const int nTongInfoFieldNumber = 2;
  public const int serverTimeFieldNumber = 3;
  private bool hasServerTime;
  /// <summary>
  /// ServerTime is a signed int32 on the wire, so a negative value encodes as a 10-byte varint.
  /// </summary>
  private int serverTime_;
  public const int nVersionFlagFieldNumber = 4;
  private bool hasNVersionFlag;
  /// <summary>
  /// Field 4 is encoded as uint32, so there is no sign extension: 300 takes two varint bytes and
  /// 100 takes one.
  /// </summary>
  private uint nVersionFlag_;
  private Google.ProtocolBuffers.Collections.PopsicleList<GC_Tong_Info> nTongInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Tong_Info>();
  private int memoizedSerializedSize = -1;
  
  #endregion
  
  #region Properties
  public bool HasNTongID {
    get { return hasNTongID; }
  }
  
  
  public int NTongID {
    get { return nTongID_; }
    set { SetNTongID(value); }
  }
  
  
  public void SetNTongID(int value) {
    hasNTongID = true;
    nTongID_ = value;
  }
  
  public System.Collections.Generic.IList<GC_Tong_Info> nTongInfoList {
    get { return nTongInfo_; }
  }
  
  public int nTongInfoCount {
    get { return nTongInfo_.Count; }
  }
  
  public GC_Tong_Info GetNTongInfo(int index) {
    return nTongInfo_[index];
  }
  
  public void AddNTongInfo(GC_Tong_Info value) {
    nTongInfo_.Add(value);
  }
  
  public bool HasServerTime {
    get { return hasServerTime; }
  }
  
  
  public int ServerTime {
    get { return serverTime_; }
    set { SetServerTime(value); }
  }
  
  
  public void SetServerTime(int value) {
    hasServerTime = true;
    serverTime_ = value;
  }
  
  public bool HasNVersionFlag {
    get { return hasNVersionFlag; }
  }
  
  
  public uint NVersionFlag {
    get { return nVersionFlag_; }
    set { SetNVersionFlag(value); }
  }
  
  
  public void SetNVersionFlag(uint value) {
    hasNVersionFlag = true;
    nVersionFlag_ = value;
  }
  #endregion
  
  /// <summary>
  /// The result is cached in memoizedSerializedSize and returned unchanged on later calls until
  /// ResetAndRecycle sets the cache back to -1.
  /// </summary>
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNTongID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NTongID);
      }
      foreach (GC_Tong_Info element in nTongInfoList) {
        int msgSize = element.SerializedSize();
        // Example: a GC_Tong_Info whose body is 130 bytes needs a two-byte length varint, giving 1
        // + 2 + 130 = 133.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasServerTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ServerTime);
      }
      if (HasNVersionFlag) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, NVersionFlag);
      }
      memoizedSerializedSize = size;
      return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Fills the size cache before writing. The length of each nested entry is still taken from
    // that entry's own SerializedSize below.
    int size = SerializedSize();
    if (HasNTongID) {
      output.WriteInt32(1, NTongID);
    }
    foreach (GC_Tong_Info element in nTongInfoList) {
      // Each entry is written as tag, then body length, then body, which is the layout ReadMessage
      // expects when MergeFrom reads it back.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasServerTime) {
      output.WriteInt32(3, ServerTime);
    }
    if (HasNVersionFlag) {
      output.WriteUInt32(4, NVersionFlag);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_TongALL_Data self = (GC_TongALL_Data)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return self;
        }
        case 8: {
          self.NTongID = input.ReadInt32();
          break;
        }
        case 18: {
          // Every field-2 record gets a fresh GC_Tong_Info from CreatePacket, so entries never
          // share an instance.
          GC_Tong_Info subBuilder = (GC_Tong_Info)GC_Tong_Info.CreatePacket(MessageID.PACKET_GC_TONG_INFO) ;
          input.ReadMessage(subBuilder);
          self.AddNTongInfo(subBuilder);
          break;
        }
        case 24: {
          self.ServerTime = input.ReadInt32();
          break;
        }
        // Tag 32 is field 4 read as a varint (4 << 3 | 0).
        case 32: {
          self.NVersionFlag = input.ReadUInt32();
          break;
        }
      }
    }
  }
  
  public override bool IsInitialized() {
      // Only NTongID is required; ServerTime and NVersionFlag may be absent, but every list entry
      // must pass its own IsInitialized.
      if (!hasNTongID) return false;
      foreach (GC_Tong_Info element in nTongInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
  }
  
  
  public override void ResetAndRecycle() {
  hasNTongID = false;
  foreach (GC_Tong_Info element in nTongInfoList) {
    if (element != null) {
    element.ResetAndRecycle();
      
    }
  }
  // Cleared after the loop, so every entry first goes back through its own ResetAndRecycle.
  nTongInfoList.Clear();
  hasServerTime = false;
  hasNVersionFlag = false;
  memoizedSerializedSize = -1;
  GameManager.GC_TongALL_DataPool.Release(this);
}
}
