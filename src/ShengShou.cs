/*
 * Defines protocol buffer messages, each derived from PacketDistributed: per-position data for a
 * ShengShou entry, a batch sync message, and request/result pairs for unlocking, upgrading and
 * XiLian on a position, plus an activate request. ShengShouData carries four required unsigned
 * fields and two repeated nested ShengShouPosAtb lists. GC_SycnShengShouData batches ShengShouData
 * items. The CG_ requests carry two required unsigned fields, and the GC_ results pair a required
 * result code with an optional ShengShouData. In every class, setters raise a presence flag,
 * SerializedSize sums and caches the encoded length, WriteTo emits fields in field-number order,
 * and MergeFrom fills a passed-in instance tag by tag. ResetAndRecycle clears the flags and the
 * size cache, and every class except ShengShouData then hands the instance to a pool on
 * GameManager.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class ShengShouData : PacketDistributed {
  /// <summary>
  /// Field numbers are combined with a wire type to form the tag on the wire: for example, field 1
  /// as a varint becomes tag (1 &lt;&lt; 3) | 0 = 8, which is the case MergeFrom matches.
  /// </summary>
  public const int nShengShouIDFieldNumber = 1;
  /// <summary>
  /// Presence flag, raised only by the setter and cleared only by ResetAndRecycle; SerializedSize,
  /// WriteTo and IsInitialized consult it instead of the stored value.
  /// </summary>
  private bool hasNShengShouID;
  private uint nShengShouID_;
  
  public const int nPosIdxFieldNumber = 2;
  private bool hasNPosIdx;
  private uint nPosIdx_;
  
  public const int nPosLvFieldNumber = 3;
  private bool hasNPosLv;
  private uint nPosLv_;
  
  public const int nPosTypeFieldNumber = 4;
  private bool hasNPosType;
  private uint nPosType_;
  
  public const int BaseAtbListFieldNumber = 5;
  /// <summary>
  /// Backing list for repeated field 5, created once with the instance; ResetAndRecycle empties it
  /// in place instead of replacing it.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouPosAtb> BaseAtbList_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouPosAtb>();
  
  public const int RankAtbListFieldNumber = 6;
  private Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouPosAtb> RankAtbList_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouPosAtb>();
  
  /// <summary>
  /// A value of -1 means not yet computed; any other value is returned unchanged by SerializedSize
  /// until ResetAndRecycle sets it back to -1. Fields should therefore be set before the first size
  /// or write call.
  /// </summary>
  private int memoizedSerializedSize = -1;

	public ShengShouData() {
	}

  public bool HasNShengShouID {
    get { return hasNShengShouID; }
  }
  public uint NShengShouID {
    get { return nShengShouID_; }
    set { SetNShengShouID(value); }
  }
  /// <summary>
  /// The flag is raised even for 0, so a zero value is still written: SetNShengShouID(0) produces
  /// tag byte 8 followed by varint byte 0, two bytes in all.
  /// </summary>
  public void SetNShengShouID(uint value) {
    hasNShengShouID = true;
    nShengShouID_ = value;
  }
  
  public bool HasNPosIdx {
    get { return hasNPosIdx; }
  }
  public uint NPosIdx {
    get { return nPosIdx_; }
    set { SetNPosIdx(value); }
  }
  public void SetNPosIdx(uint value) {
    hasNPosIdx = true;
    nPosIdx_ = value;
  }
  
  public bool HasNPosLv {
    get { return hasNPosLv; }
  }
  public uint NPosLv {
    get { return nPosLv_; }
    set { SetNPosLv(value); }
  }
  public void SetNPosLv(uint value) {
    hasNPosLv = true;
    nPosLv_ = value;
  }
  
  public bool HasNPosType {
    get { return hasNPosType; }
  }
  public uint NPosType {
    get { return nPosType_; }
    set { SetNPosType(value); }
  }
  public void SetNPosType(uint value) {
    hasNPosType = true;
    nPosType_ = value;
  }
  
  /// <summary>
  /// Returns the live backing list, not a copy, so items added through it are sized, written and
  /// reset exactly like items added through AddBaseAtbList.
  /// </summary>
  public scg::IList<global::ShengShouPosAtb> BaseAtbListList {
    get { return BaseAtbList_; }
  }
  public int BaseAtbListCount {
    get { return BaseAtbList_.Count; }
  }
  public global::ShengShouPosAtb GetBaseAtbList(int index) {
    return BaseAtbList_[index];
  }
  /// <summary>
  /// Appends in order with no duplicate check; WriteTo emits the items in the same order they were
  /// added.
  /// </summary>
  public void AddBaseAtbList(global::ShengShouPosAtb value) {
    BaseAtbList_.Add(value);
  }
  
  public scg::IList<global::ShengShouPosAtb> RankAtbListList {
    get { return RankAtbList_; }
  }
  public int RankAtbListCount {
    get { return RankAtbList_.Count; }
  }
  public global::ShengShouPosAtb GetRankAtbList(int index) {
    return RankAtbList_[index];
  }
  public void AddRankAtbList(global::ShengShouPosAtb value) {
    RankAtbList_.Add(value);
  }
  /// <summary>
  /// The size is the sum of the encoded fields that are present: each scalar costs a tag byte plus
  /// its varint, and each nested item costs a tag, a length prefix and its own size. For example,
  /// ID 5, index 2, level 1 and type 3 with empty lists give 4 × 2 = 8 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    // ComputeUInt32Size counts the tag and the varint body, so a value of 300 in field 1 costs 1
    // tag byte plus 2 varint bytes, 3 in total; values up to 127 take a single body byte.
    if (HasNShengShouID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NShengShouID);
    }
    if (HasNPosIdx) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NPosIdx);
    }
    if (HasNPosLv) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NPosLv);
    }
    if (HasNPosType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NPosType);
    }
    // Each nested item is framed as tag + varint length + body, so a 10-byte ShengShouPosAtb adds
    // 1 + 1 + 10 = 12 bytes, and a 200-byte one adds 1 + 2 + 200 = 203 because lengths of 128 or
    // more need a two-byte varint.
    for (int i = 0; i < BaseAtbListList.Count; i++) {
      int __repeat_size = BaseAtbListList[i].SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __repeat_size) + __repeat_size;
    }
    for (int i = 0; i < RankAtbListList.Count; i++) {
      int __repeat_size = RankAtbListList[i].SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __repeat_size) + __repeat_size;
    }
    
    // Caching here also leaves each nested item's own size cached, which WriteTo reuses when it
    // writes their length prefixes.
    memoizedSerializedSize = size;
    return size;
  }
  
  /// <summary>
  /// Writes fields in ascending field-number order, skipping unset scalars. Calling SerializedSize
  /// first computes and caches the sizes of every nested item before their length prefixes are
  /// written.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNShengShouID) {
      output.WriteUInt32(1, NShengShouID);
    }
    if (HasNPosIdx) {
      output.WriteUInt32(2, NPosIdx);
    }
    if (HasNPosLv) {
      output.WriteUInt32(3, NPosLv);
    }
    if (HasNPosType) {
      output.WriteUInt32(4, NPosType);
    }
    for (int i = 0; i < BaseAtbListList.Count; i++) {
      // Each item is written as a length-delimited field; the varint prefix is that item's
      // SerializedSize, which must equal the bytes its WriteTo then emits, or a reader would
      // misframe the following fields.
      output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)BaseAtbListList[i].SerializedSize());
      BaseAtbListList[i].WriteTo(output);
    }
    for (int i = 0; i < RankAtbListList.Count; i++) {
      output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)RankAtbListList[i].SerializedSize());
      RankAtbListList[i].WriteTo(output);
    }
  }
  
  /// <summary>
  /// Casts _base to this type, so passing any other PacketDistributed throws InvalidCastException.
  /// The method reads tags until ReadTag returns 0 and returns the same instance it was given.
  /// Scalars overwrite earlier values, while list items are appended, so merging into a non-empty
  /// instance adds to its existing lists.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		ShengShouData _parent = (ShengShouData) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        // ReadTag returns 0 at the end of the input, which ends the loop.
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NShengShouID = input.ReadUInt32();
          break;
        }
        case 16: {
          _parent.NPosIdx = input.ReadUInt32();
          break;
        }
        case 24: {
          _parent.NPosLv = input.ReadUInt32();
          break;
        }
        case 32: {
          _parent.NPosType = input.ReadUInt32();
          break;
        }
        // Tag 42 = (5 << 3) | 2 for field 5, length-delimited. A fresh ShengShouPosAtb is created
        // for each occurrence, and ReadMessage reads its length-prefixed body into it.
        case 42: {
          global::ShengShouPosAtb _baseitem = new global::ShengShouPosAtb();
          input.ReadMessage(_baseitem);
          _parent.AddBaseAtbList(_baseitem);
          break;
        }
        // Tag 50 = (6 << 3) | 2, which is the same decoding as above but appended to RankAtbList.
        case 50: {
          global::ShengShouPosAtb _baseitem = new global::ShengShouPosAtb();
          input.ReadMessage(_baseitem);
          _parent.AddRankAtbList(_baseitem);
          break;
        }
      }
    }
  }
  /// <summary>
  /// All four scalar fields are required. Either list may be empty, but every item present must
  /// itself report initialized.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNShengShouID) return false;
    if (!hasNPosIdx) return false;
    if (!hasNPosLv) return false;
    if (!hasNPosType) return false;
    for (int i = 0; i < BaseAtbListList.Count; i++) {
      if (!BaseAtbListList[i].IsInitialized()) return false;
    }
    for (int i = 0; i < RankAtbListList.Count; i++) {
      if (!RankAtbListList[i].IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// Only the presence flags are cleared, so the old numeric values stay in the backing fields but
  /// are no longer written or counted. Nested items are reset before the lists are emptied, and
  /// null entries are passed over. Unlike the other classes here, this method releases nothing to a
  /// pool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNShengShouID = false;
    hasNPosIdx = false;
    hasNPosLv = false;
    hasNPosType = false;
    for (int i = 0; i < BaseAtbListList.Count; i++) {
      if (BaseAtbListList[i] != null) {
        BaseAtbListList[i].ResetAndRecycle();
      }
    }
    BaseAtbListList.Clear();
    for (int i = 0; i < RankAtbListList.Count; i++) {
      if (RankAtbListList[i] != null) {
        RankAtbListList[i].ResetAndRecycle();
      }
    }
    RankAtbListList.Clear();
    // Clearing the cache makes the next SerializedSize recompute from whatever is set after the
    // reset.
    memoizedSerializedSize = -1;
  }
}

/// <summary>
/// Batch message whose only field is repeated field 1 holding ShengShouData items; it has no
/// required fields of its own.
/// </summary>
[global::System.Serializable]
public class GC_SycnShengShouData : PacketDistributed {
  public const int DataListFieldNumber = 1;
  private Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouData> DataList_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::ShengShouData>();
  
  private int memoizedSerializedSize = -1;

	public GC_SycnShengShouData() {
	}

  public scg::IList<global::ShengShouData> DataListList {
    get { return DataList_; }
  }
  public int DataListCount {
    get { return DataList_.Count; }
  }
  public global::ShengShouData GetDataList(int index) {
    return DataList_[index];
  }
  public void AddDataList(global::ShengShouData value) {
    DataList_.Add(value);
  }
  /// <summary>
  /// An empty list yields size 0, and WriteTo then emits nothing. With two items of 8 bytes each,
  /// the size is 2 × (1 + 1 + 8) = 20.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    for (int i = 0; i < DataListList.Count; i++) {
      int __repeat_size = DataListList[i].SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __repeat_size) + __repeat_size;
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    for (int i = 0; i < DataListList.Count; i++) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)DataListList[i].SerializedSize());
      DataListList[i].WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		GC_SycnShengShouData _parent = (GC_SycnShengShouData) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        // Tag 10 = (1 << 3) | 2. Each occurrence becomes a new ShengShouData appended to the list
        // in wire order.
        case 10: {
          global::ShengShouData _baseitem = new global::ShengShouData();
          input.ReadMessage(_baseitem);
          _parent.AddDataList(_baseitem);
          break;
        }
      }
    }
  }
  /// <summary>
  /// An empty batch counts as initialized; otherwise every item's required fields must be set.
  /// </summary>
  public override bool IsInitialized() {
    for (int i = 0; i < DataListList.Count; i++) {
      if (!DataListList[i].IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// Items are reset first, then the list is emptied, and only then is this instance released to
  /// GC_SycnShengShouDataPool, so it enters the pool already empty. The caller should not touch it
  /// after this call.
  /// </summary>
  public override void ResetAndRecycle() {
    for (int i = 0; i < DataListList.Count; i++) {
      if (DataListList[i] != null) {
        DataListList[i].ResetAndRecycle();
      }
    }
    DataListList.Clear();
    memoizedSerializedSize = -1;
    GameManager.GC_SycnShengShouDataPool.Release(this);
  }
}

/// <summary>
/// Request with two required fields, a ShengShou ID (field 1) and a position index (field 2), both
/// encoded as varints.
/// </summary>
[global::System.Serializable]
public class CG_UnLockShengShouPos : PacketDistributed {
  public const int nShengShouIDFieldNumber = 1;
  private bool hasNShengShouID;
  private uint nShengShouID_;
  
  public const int nPosIdxFieldNumber = 2;
  private bool hasNPosIdx;
  private uint nPosIdx_;
  
  private int memoizedSerializedSize = -1;

	public CG_UnLockShengShouPos() {
	}

  public bool HasNShengShouID {
    get { return hasNShengShouID; }
  }
  public uint NShengShouID {
    get { return nShengShouID_; }
    set { SetNShengShouID(value); }
  }
  public void SetNShengShouID(uint value) {
    hasNShengShouID = true;
    nShengShouID_ = value;
  }
  
  public bool HasNPosIdx {
    get { return hasNPosIdx; }
  }
  public uint NPosIdx {
    get { return nPosIdx_; }
    set { SetNPosIdx(value); }
  }
  public void SetNPosIdx(uint value) {
    hasNPosIdx = true;
    nPosIdx_ = value;
  }
  /// <summary>
  /// With neither field set, the size is 0. With ID 5 and index 2, it is (1 + 1) + (1 + 1) = 4
  /// bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNShengShouID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NShengShouID);
    }
    if (HasNPosIdx) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NPosIdx);
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNShengShouID) {
      output.WriteUInt32(1, NShengShouID);
    }
    if (HasNPosIdx) {
      output.WriteUInt32(2, NPosIdx);
    }
  }
  
  /// <summary>
  /// Tag 8 fills the ID and tag 16 = (2 &lt;&lt; 3) | 0 fills the position index; a repeated tag
  /// overwrites the earlier value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		CG_UnLockShengShouPos _parent = (CG_UnLockShengShouPos) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NShengShouID = input.ReadUInt32();
          break;
        }
        case 16: {
          _parent.NPosIdx = input.ReadUInt32();
          break;
        }
      }
    }
  }
  /// <summary>
  /// Both fields must have been set, even to 0, for the request to count as complete.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNShengShouID) return false;
    if (!hasNPosIdx) return false;
    return true;
  }
  /// <summary>
  /// Flags and cache are cleared before the instance goes to CG_UnLockShengShouPosPool; the stored
  /// numbers remain but are ignored until set again.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNShengShouID = false;
    hasNPosIdx = false;
    memoizedSerializedSize = -1;
    GameManager.CG_UnLockShengShouPosPool.Release(this);
  }
}

/// <summary>
/// Reply carrying a required result code (field 1) and an optional ShengShouData (field 2).
/// </summary>
[global::System.Serializable]
public class GC_ShengShouUnlockPosResult : PacketDistributed {
  public const int nResultFieldNumber = 1;
  private bool hasNResult;
  private uint nResult_;
  
  public const int UnlockPosDataFieldNumber = 2;
  private bool hasUnlockPosData;
  /// <summary>
  /// Holds the nested message by reference; ResetAndRecycle resets it and then drops the reference.
  /// </summary>
  private global::ShengShouData UnlockPosData_;
  
  private int memoizedSerializedSize = -1;

	public GC_ShengShouUnlockPosResult() {
	}

  public bool HasNResult {
    get { return hasNResult; }
  }
  public uint NResult {
    get { return nResult_; }
    set { SetNResult(value); }
  }
  public void SetNResult(uint value) {
    hasNResult = true;
    nResult_ = value;
  }
  
  public bool HasUnlockPosData {
    get { return hasUnlockPosData; }
  }
  public global::ShengShouData UnlockPosData {
    get { return UnlockPosData_; }
    set { SetUnlockPosData(value); }
  }
  /// <summary>
  /// Stores the given instance itself, so later changes to it appear in this message, and this
  /// message's ResetAndRecycle will also reset it.
  /// </summary>
  public void SetUnlockPosData(global::ShengShouData value) {
    hasUnlockPosData = true;
    UnlockPosData_ = value;
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNResult) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NResult);
    }
    // UnlockPosData is sized and written only when HasUnlockPosData is set.
    if (HasUnlockPosData) {
      int __UnlockPosDataSize = UnlockPosData.SerializedSize();
      // For example, a nested ShengShouData of 8 bytes adds 1 tag byte + 1 length byte + 8 = 10,
      // so with a result code of 0 the total is 2 + 10 = 12.
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __UnlockPosDataSize) + __UnlockPosDataSize;
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNResult) {
      output.WriteUInt32(1, NResult);
    }
    // Field 2 is framed as length-delimited, matching the framing counted in SerializedSize.
    if (HasUnlockPosData) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)UnlockPosData.SerializedSize());
      UnlockPosData.WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		GC_ShengShouUnlockPosResult _parent = (GC_ShengShouUnlockPosResult) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NResult = input.ReadUInt32();
          break;
        }
        // Tag 18 = (2 << 3) | 2. Each occurrence builds a new ShengShouData and replaces any
        // earlier one instead of merging into it.
        case 18: {
          global::ShengShouData _baseitm = new global::ShengShouData();
          input.ReadMessage(_baseitm);
          _parent.UnlockPosData = _baseitm;
          break;
        }
      }
    }
  }
  /// <summary>
  /// The result code is required. The nested data is optional, but when present its own four
  /// required fields must be set.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNResult) return false;
    if (HasUnlockPosData) {
      if (!UnlockPosData.IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// The nested message is reset before its reference is cleared, so it is not left holding old
  /// list items. This instance is then released to GC_ShengShouUnlockPosResultPool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNResult = false;
    if (UnlockPosData_ != null) {
      UnlockPosData_.ResetAndRecycle();
    }
    UnlockPosData_ = null;
    hasUnlockPosData = false;
    memoizedSerializedSize = -1;
    GameManager.GC_ShengShouUnlockPosResultPool.Release(this);
  }
}

/// <summary>
/// Same two-field layout as the unlock request (ID in field 1, position index in field 2), but sent
/// as its own message type and pooled in CG_ShengShouUpgradePosLvPool.
/// </summary>
[global::System.Serializable]
public class CG_ShengShouUpgradePosLv : PacketDistributed {
  public const int nShengShouIDFieldNumber = 1;
  private bool hasNShengShouID;
  private uint nShengShouID_;
  
  public const int nPosIdxFieldNumber = 2;
  private bool hasNPosIdx;
  private uint nPosIdx_;
  
  private int memoizedSerializedSize = -1;

	public CG_ShengShouUpgradePosLv() {
	}

  public bool HasNShengShouID {
    get { return hasNShengShouID; }
  }
  public uint NShengShouID {
    get { return nShengShouID_; }
    set { SetNShengShouID(value); }
  }
  public void SetNShengShouID(uint value) {
    hasNShengShouID = true;
    nShengShouID_ = value;
  }
  
  public bool HasNPosIdx {
    get { return hasNPosIdx; }
  }
  public uint NPosIdx {
    get { return nPosIdx_; }
    set { SetNPosIdx(value); }
  }
  public void SetNPosIdx(uint value) {
    hasNPosIdx = true;
    nPosIdx_ = value;
  }
  /// <summary>
  /// Each set field costs a tag byte plus its varint, so ID 300 and index 1 give 3 + 2 = 5 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNShengShouID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NShengShouID);
    }
    if (HasNPosIdx) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NPosIdx);
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNShengShouID) {
      output.WriteUInt32(1, NShengShouID);
    }
    if (HasNPosIdx) {
      output.WriteUInt32(2, NPosIdx);
    }
  }
  
  /// <summary>
  /// Tag 8 reads the ID and tag 16 reads the position index; decoding ends when ReadTag returns 0.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		CG_ShengShouUpgradePosLv _parent = (CG_ShengShouUpgradePosLv) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NShengShouID = input.ReadUInt32();
          break;
        }
        case 16: {
          _parent.NPosIdx = input.ReadUInt32();
          break;
        }
      }
    }
  }
  /// <summary>
  /// Both fields are required, even when their value is 0.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNShengShouID) return false;
    if (!hasNPosIdx) return false;
    return true;
  }
  public override void ResetAndRecycle() {
    hasNShengShouID = false;
    hasNPosIdx = false;
    memoizedSerializedSize = -1;
    GameManager.CG_ShengShouUpgradePosLvPool.Release(this);
  }
}

/// <summary>
/// Reply for the upgrade request, with the same layout as the unlock result: a required result code
/// and an optional ShengShouData in field 2.
/// </summary>
[global::System.Serializable]
public class GC_ShengShouUpgradePosResult : PacketDistributed {
  public const int nResultFieldNumber = 1;
  private bool hasNResult;
  private uint nResult_;
  
  public const int UpgradePosDataFieldNumber = 2;
  private bool hasUpgradePosData;
  /// <summary>
  /// Nested data held by reference; it is reset together with this message.
  /// </summary>
  private global::ShengShouData UpgradePosData_;
  
  private int memoizedSerializedSize = -1;

	public GC_ShengShouUpgradePosResult() {
	}

  public bool HasNResult {
    get { return hasNResult; }
  }
  public uint NResult {
    get { return nResult_; }
    set { SetNResult(value); }
  }
  public void SetNResult(uint value) {
    hasNResult = true;
    nResult_ = value;
  }
  
  public bool HasUpgradePosData {
    get { return hasUpgradePosData; }
  }
  /// <summary>
  /// Assigning through this property raises the presence flag even when the same instance is
  /// assigned again.
  /// </summary>
  public global::ShengShouData UpgradePosData {
    get { return UpgradePosData_; }
    set { SetUpgradePosData(value); }
  }
  public void SetUpgradePosData(global::ShengShouData value) {
    hasUpgradePosData = true;
    UpgradePosData_ = value;
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNResult) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NResult);
    }
    // As with the unlock result, UpgradePosData is sized and written only when it is set.
    if (HasUpgradePosData) {
      int __UpgradePosDataSize = UpgradePosData.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __UpgradePosDataSize) + __UpgradePosDataSize;
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  /// <summary>
  /// The result code is written first, then the nested data as a length-delimited field whose
  /// prefix comes from its cached size.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNResult) {
      output.WriteUInt32(1, NResult);
    }
    if (HasUpgradePosData) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)UpgradePosData.SerializedSize());
      UpgradePosData.WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		GC_ShengShouUpgradePosResult _parent = (GC_ShengShouUpgradePosResult) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NResult = input.ReadUInt32();
          break;
        }
        // Tag 18 = (2 << 3) | 2; a new ShengShouData is decoded, and it replaces any value held
        // before.
        case 18: {
          global::ShengShouData _baseitm = new global::ShengShouData();
          input.ReadMessage(_baseitm);
          _parent.UpgradePosData = _baseitm;
          break;
        }
      }
    }
  }
  /// <summary>
  /// The nested data is checked only when its flag is set, so a reply carrying only a result code
  /// still passes.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNResult) return false;
    if (HasUpgradePosData) {
      if (!UpgradePosData.IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// The nested message is reset first, then the reference and flag are cleared, and the instance
  /// goes to GC_ShengShouUpgradePosResultPool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNResult = false;
    if (UpgradePosData_ != null) {
      UpgradePosData_.ResetAndRecycle();
    }
    UpgradePosData_ = null;
    hasUpgradePosData = false;
    memoizedSerializedSize = -1;
    GameManager.GC_ShengShouUpgradePosResultPool.Release(this);
  }
}

/// <summary>
/// Request with the same two required fields (ID and position index) as the unlock and upgrade
/// requests, pooled in CG_ShengShouXiLianPosAtbPool.
/// </summary>
[global::System.Serializable]
public class CG_ShengShouXiLianPosAtb : PacketDistributed {
  public const int nShengShouIDFieldNumber = 1;
  private bool hasNShengShouID;
  private uint nShengShouID_;
  
  public const int nPosIdxFieldNumber = 2;
  private bool hasNPosIdx;
  private uint nPosIdx_;
  
  private int memoizedSerializedSize = -1;

	public CG_ShengShouXiLianPosAtb() {
	}

  public bool HasNShengShouID {
    get { return hasNShengShouID; }
  }
  public uint NShengShouID {
    get { return nShengShouID_; }
    set { SetNShengShouID(value); }
  }
  public void SetNShengShouID(uint value) {
    hasNShengShouID = true;
    nShengShouID_ = value;
  }
  
  public bool HasNPosIdx {
    get { return hasNPosIdx; }
  }
  public uint NPosIdx {
    get { return nPosIdx_; }
    set { SetNPosIdx(value); }
  }
  public void SetNPosIdx(uint value) {
    hasNPosIdx = true;
    nPosIdx_ = value;
  }
  /// <summary>
  /// For example, ID 5 and index 0 give 2 + 2 = 4 bytes, since 0 is still written when its flag is
  /// set.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNShengShouID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NShengShouID);
    }
    if (HasNPosIdx) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NPosIdx);
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNShengShouID) {
      output.WriteUInt32(1, NShengShouID);
    }
    if (HasNPosIdx) {
      output.WriteUInt32(2, NPosIdx);
    }
  }
  
  /// <summary>
  /// Tags 8 and 16 map to fields 1 and 2; a later occurrence of either overwrites the earlier
  /// value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		CG_ShengShouXiLianPosAtb _parent = (CG_ShengShouXiLianPosAtb) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NShengShouID = input.ReadUInt32();
          break;
        }
        case 16: {
          _parent.NPosIdx = input.ReadUInt32();
          break;
        }
      }
    }
  }
  public override bool IsInitialized() {
    if (!hasNShengShouID) return false;
    if (!hasNPosIdx) return false;
    return true;
  }
  /// <summary>
  /// Clears the flags and cache, then releases the instance to CG_ShengShouXiLianPosAtbPool; the
  /// old numbers stay stored but are not serialized.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNShengShouID = false;
    hasNPosIdx = false;
    memoizedSerializedSize = -1;
    GameManager.CG_ShengShouXiLianPosAtbPool.Release(this);
  }
}

/// <summary>
/// Reply for the XiLian request: a required result code and an optional ShengShouData in field 2.
/// </summary>
[global::System.Serializable]
public class GC_ShengShouXiLianPosResult : PacketDistributed {
  public const int nResultFieldNumber = 1;
  private bool hasNResult;
  private uint nResult_;
  
  public const int XiLianPosDataFieldNumber = 2;
  private bool hasXiLianPosData;
  private global::ShengShouData XiLianPosData_;
  
  private int memoizedSerializedSize = -1;

	public GC_ShengShouXiLianPosResult() {
	}

  public bool HasNResult {
    get { return hasNResult; }
  }
  public uint NResult {
    get { return nResult_; }
    set { SetNResult(value); }
  }
  public void SetNResult(uint value) {
    hasNResult = true;
    nResult_ = value;
  }
  
  public bool HasXiLianPosData {
    get { return hasXiLianPosData; }
  }
  public global::ShengShouData XiLianPosData {
    get { return XiLianPosData_; }
    set { SetXiLianPosData(value); }
  }
  public void SetXiLianPosData(global::ShengShouData value) {
    hasXiLianPosData = true;
    XiLianPosData_ = value;
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNResult) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NResult);
    }
    // XiLianPosData is counted only when its presence flag is set.
    if (HasXiLianPosData) {
      int __XiLianPosDataSize = XiLianPosData.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) __XiLianPosDataSize) + __XiLianPosDataSize;
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  /// <summary>
  /// WriteTo relies on SerializedSize having cached the nested size so that the length prefix
  /// matches the bytes the nested WriteTo emits.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNResult) {
      output.WriteUInt32(1, NResult);
    }
    if (HasXiLianPosData) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)XiLianPosData.SerializedSize());
      XiLianPosData.WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		GC_ShengShouXiLianPosResult _parent = (GC_ShengShouXiLianPosResult) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NResult = input.ReadUInt32();
          break;
        }
        // Tag 18 = (2 << 3) | 2; the decoded ShengShouData replaces any earlier value.
        case 18: {
          global::ShengShouData _baseitm = new global::ShengShouData();
          input.ReadMessage(_baseitm);
          _parent.XiLianPosData = _baseitm;
          break;
        }
      }
    }
  }
  /// <summary>
  /// The result code is required, and the nested data is validated only when present.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNResult) return false;
    if (HasXiLianPosData) {
      if (!XiLianPosData.IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// The nested message is reset before the reference is dropped, and this instance then goes to
  /// GC_ShengShouXiLianPosResultPool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNResult = false;
    if (XiLianPosData_ != null) {
      XiLianPosData_.ResetAndRecycle();
    }
    XiLianPosData_ = null;
    hasXiLianPosData = false;
    memoizedSerializedSize = -1;
    GameManager.GC_ShengShouXiLianPosResultPool.Release(this);
  }
}

/// <summary>
/// Request with two required varint fields: the ShengShou ID in field 1 and an operation type code
/// in field 2.
/// </summary>
[global::System.Serializable]
public class CG_ShengShouActivate : PacketDistributed {
  public const int nShengShouIDFieldNumber = 1;
  private bool hasNShengShouID;
  private uint nShengShouID_;
  
  public const int nOpTypeFieldNumber = 2;
  private bool hasNOpType;
  private uint nOpType_;
  
  private int memoizedSerializedSize = -1;

	public CG_ShengShouActivate() {
	}

  public bool HasNShengShouID {
    get { return hasNShengShouID; }
  }
  public uint NShengShouID {
    get { return nShengShouID_; }
    set { SetNShengShouID(value); }
  }
  public void SetNShengShouID(uint value) {
    hasNShengShouID = true;
    nShengShouID_ = value;
  }
  
  public bool HasNOpType {
    get { return hasNOpType; }
  }
  public uint NOpType {
    get { return nOpType_; }
    set { SetNOpType(value); }
  }
  public void SetNOpType(uint value) {
    hasNOpType = true;
    nOpType_ = value;
  }
  /// <summary>
  /// For example, ID 5 with op type 1 gives (1 + 1) + (1 + 1) = 4 bytes, and an op type of 128
  /// would add one more byte.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }
    
    size = 0;
    if (HasNShengShouID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NShengShouID);
    }
    if (HasNOpType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NOpType);
    }
    
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNShengShouID) {
      output.WriteUInt32(1, NShengShouID);
    }
    if (HasNOpType) {
      output.WriteUInt32(2, NOpType);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		CG_ShengShouActivate _parent = (CG_ShengShouActivate) _base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _parent;
        }
        default: {
          break;
        }
        case 8: {
          _parent.NShengShouID = input.ReadUInt32();
          break;
        }
        // Tag 16 = (2 << 3) | 0 here fills NOpType, since field 2 of this message is the operation
        // type.
        case 16: {
          _parent.NOpType = input.ReadUInt32();
          break;
        }
      }
    }
  }
  /// <summary>
  /// Both the ID and the operation type must be set for the request to count as complete.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNShengShouID) return false;
    if (!hasNOpType) return false;
    return true;
  }
  /// <summary>
  /// Clears both flags and the size cache, then releases the instance to CG_ShengShouActivatePool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNShengShouID = false;
    hasNOpType = false;
    memoizedSerializedSize = -1;
    GameManager.CG_ShengShouActivatePool.Release(this);
  }
}
