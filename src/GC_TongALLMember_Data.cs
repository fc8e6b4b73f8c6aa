/*
 * Carries one NTongID, a repeated list of GC_TongMember_Info sub-packets and an optional
 * NMemberMap_VersionFlag, and converts them to and from protobuf wire format. Setters raise
 * presence flags that SerializedSize, WriteTo and IsInitialized consult. SerializedSize caches its
 * total, and WriteTo fills that cache before emitting fields in order 1, 2, 3. MergeFrom reads
 * tags until 0 and builds each list entry from a fresh packet made by CreatePacket.
 * ResetAndRecycle recycles the entries, clears the flags and the cache, and releases this instance
 * to GameManager.GC_TongALLMember_DataPool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class GC_TongALLMember_Data : PacketDistributed {
  
  #region Fields
  public const int nTongIDFieldNumber = 1;
  private bool hasNTongID;
  private int nTongID_;
  public const int nMemberInfoFieldNumber = 2;
  public const int nMemberMap_VersionFlagFieldNumber = 3;
  private bool hasNMemberMap_VersionFlag;
  private uint nMemberMap_VersionFlag_;
  /// <summary>
  /// Backing list for field 2. nMemberInfoList returns this same list rather than a copy, so items
  /// added through it are serialized just like those added by AddNMemberInfo.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<GC_TongMember_Info> nMemberInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_TongMember_Info>();
  /// <summary>
  /// -1 means not yet computed; SerializedSize stores its result here, and only ResetAndRecycle
  /// sets it back to -1.
  /// </summary>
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
  
  public System.Collections.Generic.IList<GC_TongMember_Info> nMemberInfoList {
    get { return nMemberInfo_; }
  }
  
  public int nMemberInfoCount {
    get { return nMemberInfo_.Count; }
  }
  
  public GC_TongMember_Info GetNMemberInfo(int index) {
    return nMemberInfo_[index];
  }
  
  public void AddNMemberInfo(GC_TongMember_Info value) {
    nMemberInfo_.Add(value);
  }
  
  public bool HasNMemberMap_VersionFlag {
    get { return hasNMemberMap_VersionFlag; }
  }
  
  
  public uint NMemberMap_VersionFlag {
    get { return nMemberMap_VersionFlag_; }
    set { SetNMemberMap_VersionFlag(value); }
  }
  
  
  public void SetNMemberMap_VersionFlag(uint value) {
    hasNMemberMap_VersionFlag = true;
    nMemberMap_VersionFlag_ = value;
  }
  #endregion
  
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNTongID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NTongID);
      }
      foreach (GC_TongMember_Info element in nMemberInfoList) {
        int msgSize = element.SerializedSize();
        // Each entry costs a one-byte tag, a varint length and the body: a 20-byte member gives 1
        // + 1 + 20 = 22, and a 200-byte one gives 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasNMemberMap_VersionFlag) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, NMemberMap_VersionFlag);
      }
      memoizedSerializedSize = size;
      return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNTongID) {
      output.WriteInt32(1, NTongID);
    }
    foreach (GC_TongMember_Info element in nMemberInfoList) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasNMemberMap_VersionFlag) {
      output.WriteUInt32(3, NMemberMap_VersionFlag);
    }
  }
  
  /// <summary>
  /// Fills _base rather than this. Scalar fields take the last value read, while each field-2
  /// record appends a new entry, so list items already present are kept.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_TongALLMember_Data self = (GC_TongALLMember_Data)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        // ReadTag yields 0 at end of input, which is the only way out of the loop.
        case 0: {
          return self;
        }
        case 8: {
          self.NTongID = input.ReadInt32();
          break;
        }
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2). The length-prefixed body is parsed into
        // a newly created packet before that packet is appended.
        case 18: {
          GC_TongMember_Info subBuilder = (GC_TongMember_Info)GC_TongMember_Info.CreatePacket(MessageID.PACKET_GC_TONGMEMBER_INFO) ;
          input.ReadMessage(subBuilder);
          self.AddNMemberInfo(subBuilder);
          break;
        }
        case 24: {
          self.NMemberMap_VersionFlag = input.ReadUInt32();
          break;
        }
      }
    }
  }
  
  public override bool IsInitialized() {
      // NTongID is the one required field. Every list entry must pass its own check, and an empty
      // list passes.
      if (!hasNTongID) return false;
      foreach (GC_TongMember_Info element in nMemberInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
  }
  
  
  public override void ResetAndRecycle() {
  hasNTongID = false;
  // Entries are recycled before the Clear below, because clearing first would drop the only
  // references held here.
  foreach (GC_TongMember_Info element in nMemberInfoList) {
    if (element != null) {
    element.ResetAndRecycle();
      
    }
  }
  nMemberInfoList.Clear();
  hasNMemberMap_VersionFlag = false;
  memoizedSerializedSize = -1;
  GameManager.GC_TongALLMember_DataPool.Release(this);
}
}
