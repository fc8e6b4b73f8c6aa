/*
 * Defines seven wire messages that move between client and server in protocol-buffer binary form:
 * two per-player record types, two messages that each carry two repeated groups of those records,
 * a rank request and its result, and an item-awaken request. Setting a field through its property
 * or Set method marks it present, and only present fields (or list entries) are sized and written.
 * SerializedSize computes the byte count once and caches it, and WriteTo writes fields in
 * ascending field-number order. MergeFrom fills a passed-in object from a stream until tag 0,
 * IsInitialized checks required fields, and ResetAndRecycle clears presence and cache, with some
 * types handing themselves to a GameManager pool.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;


/// <summary>
/// One player entry with four fields; IsInitialized treats all four as required. It is the element
/// type of both groups in GC_HuiZhanBaFangBattlePlayrerList.
/// </summary>
[Serializable]
public class HuiZhanBaFangPlayerData : PacketDistributed {

  #region Field 1 nCharID

  /// <summary>
  /// The field-number constants must agree with the literal numbers passed in SerializedSize and
  /// WriteTo and with the tags in MergeFrom, where tag = (field &lt;&lt; 3) | wire type; for field
  /// 1 as a varint that is (1 &lt;&lt; 3) | 0 = 8.
  /// </summary>
  public const int nCharIDFieldNumber = 1;

  /// <summary>
  /// The has-flag separates "never set" from "set to zero": an explicitly set NCharID of 0 still
  /// costs two bytes (one tag byte plus a one-byte varint), while an unset one costs none.
  /// </summary>
  private bool hasNCharID;
  private ulong nCharID_;
  public bool HasNCharID {
    get { return hasNCharID; }
  }
  public ulong NCharID {
    get { return nCharID_; }
    set { SetNCharID(value); }
  }
  /// <summary>
  /// The property setter routes here, so assigning NCharID through either path both stores the
  /// value and marks it present.
  /// </summary>
  public void SetNCharID(ulong value) {
    hasNCharID = true;
    nCharID_ = value;
  } 
  #endregion
  #region Field 2 szName

  public const int szNameFieldNumber = 2;

  private bool hasSzName;
  /// <summary>
  /// Starts as ByteString.Empty so the getter returns an empty value rather than null before the
  /// field is set; the bytes are stored and sent as-is, with no text encoding applied here.
  /// </summary>
  private pb::ByteString szName_ = pb::ByteString.Empty;
  public bool HasSzName {
    get { return hasSzName; }
  }
  public pb::ByteString SzName {
    get { return szName_; }
    set { SetSzName(value); }
  }
  public void SetSzName(pb::ByteString value) {
    hasSzName = true;
    szName_ = value;
  } 
  #endregion
  #region Field 3 nProf

  public const int nProfFieldNumber = 3;

  private bool hasNProf;
  private uint nProf_;
  public bool HasNProf {
    get { return hasNProf; }
  }
  public uint NProf {
    get { return nProf_; }
    set { SetNProf(value); }
  }
  public void SetNProf(uint value) {
    hasNProf = true;
    nProf_ = value;
  } 
  #endregion
  #region Field 4 nLevel

  public const int nLevelFieldNumber = 4;

  private bool hasNLevel;
  private uint nLevel_;
  public bool HasNLevel {
    get { return hasNLevel; }
  }
  public uint NLevel {
    get { return nLevel_; }
    set { SetNLevel(value); }
  }
  public void SetNLevel(uint value) {
    hasNLevel = true;
    nLevel_ = value;
  } 
  #endregion

  /// <summary>
  /// -1 means "not yet computed"; any other value is the cached result of SerializedSize.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public HuiZhanBaFangPlayerData() {
  }

  /// <summary>
  /// Sums tag plus payload for each present field. Example: NCharID = 300 is a two-byte varint plus
  /// a one-byte tag (3), a five-byte SzName is tag + length + 5 (7), and NProf = 2 and NLevel = 50
  /// take two bytes each, giving 14.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(1, NCharID);
    }
    if (HasSzName) {
      size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
    }
    if (HasNProf) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NProf);
    }
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NLevel);
    }
    // The total is kept so later calls skip the work; it returns to -1 only in ResetAndRecycle, so
    // fields should all be set before the first call.
    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Writes exactly the fields SerializedSize counted, under the same has-flag tests, so the bytes
  /// written match the size a parent message puts in its length prefix.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNCharID) {
      output.WriteUInt64(1, NCharID);
    }
    if (HasSzName) {
      output.WriteBytes(2, SzName);
    }
    if (HasNProf) {
      output.WriteUInt32(3, NProf);
    }
    if (HasNLevel) {
      output.WriteUInt32(4, NLevel);
    }
  }
  /// <summary>
  /// _base must be a HuiZhanBaFangPlayerData or the cast throws. Values go through the property
  /// setters, so has-flags are set as fields are read, and a field seen twice keeps its last value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    HuiZhanBaFangPlayerData targetobj = (HuiZhanBaFangPlayerData) _base;

    while (true) {
      switch(input.ReadTag()){
        // ReadTag yields 0 once the input is exhausted, which ends the loop and returns the filled
        // object.
        case 0: {
          return targetobj;
        }
        case 8: {
          targetobj.NCharID = input.ReadUInt64();
          break;
        }
        // 18 is field 2 with wire type 2 (length-delimited): ReadBytes reads a length varint and
        // then that many bytes.
        case 18: {
          targetobj.SzName = input.ReadBytes();
          break;
        }
        case 24: {
          targetobj.NProf = input.ReadUInt32();
          break;
        }
        case 32: {
          targetobj.NLevel = input.ReadUInt32();
          break;
        }
      }        
    } 
  }

  /// <summary>
  /// Requires all four fields; this check is separate from WriteTo, which writes whatever is
  /// present.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNCharID) return false;
    if (!hasSzName) return false;
    if (!hasNProf) return false;
    if (!hasNLevel) return false;
    return true;
  }
  /// <summary>
  /// Clears only the has-flags and the size cache; the old values stay in the backing fields but
  /// report as unset and are neither sized nor written. The list messages call this on each of
  /// their entries.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNCharID = false;
    hasSzName = false;
    hasNProf = false;
    hasNLevel = false;
    memoizedSerializedSize = -1;
  }
}

/// <summary>
/// Carries two ordered groups of player entries under fields 1 and 2; either group may be empty,
/// and with both empty the message serializes to zero bytes.
/// </summary>
[Serializable]
public class GC_HuiZhanBaFangBattlePlayrerList : PacketDistributed {

  #region Field 1 playerGroupList1

  public const int playerGroupList1FieldNumber = 1;

  /// <summary>
  /// Created with the object, so the list is never null; the List property hands out this live
  /// list, so entries added through it are serialized too.
  /// </summary>
  private pbc::PopsicleList<HuiZhanBaFangPlayerData> playerGroupList1_ = new pbc::PopsicleList<HuiZhanBaFangPlayerData>();
  public scg::IList<HuiZhanBaFangPlayerData> playerGroupList1List {
    get { return playerGroupList1_; }
  }
  public int playerGroupList1Count {
    get { return playerGroupList1_.Count; }
  }
  /// <summary>
  /// An index outside 0..Count-1 throws from the underlying list.
  /// </summary>
  public HuiZhanBaFangPlayerData GetPlayerGroupList1(int index) {
    return playerGroupList1_[index];
  }
  public void AddPlayerGroupList1(HuiZhanBaFangPlayerData value) {
    playerGroupList1_.Add(value);
  }
  #endregion
  #region Field 2 playerGroupList2

  public const int playerGroupList2FieldNumber = 2;

  private pbc::PopsicleList<HuiZhanBaFangPlayerData> playerGroupList2_ = new pbc::PopsicleList<HuiZhanBaFangPlayerData>();
  public scg::IList<HuiZhanBaFangPlayerData> playerGroupList2List {
    get { return playerGroupList2_; }
  }
  public int playerGroupList2Count {
    get { return playerGroupList2_.Count; }
  }
  public HuiZhanBaFangPlayerData GetPlayerGroupList2(int index) {
    return playerGroupList2_[index];
  }
  public void AddPlayerGroupList2(HuiZhanBaFangPlayerData value) {
    playerGroupList2_.Add(value);
  }
  #endregion

  private int memoizedSerializedSize = -1;

  public GC_HuiZhanBaFangBattlePlayrerList() {
  }

  /// <summary>
  /// Each entry costs a tag (one byte for field numbers 1 to 15), a varint length and the entry's
  /// own size. Example: two 14-byte entries in group 1 and one in group 2 give 3 × (1 + 1 + 14) =
  /// 48.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    foreach (HuiZhanBaFangPlayerData element in playerGroupList1List) {
      int msgSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
    }
    foreach (HuiZhanBaFangPlayerData element in playerGroupList2List) {
      int msgSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
    }
    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Group 1 is written before group 2, and within each group list order is kept; the length prefix
  /// comes from the entry's SerializedSize, which must equal what the entry's WriteTo emits.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    foreach (HuiZhanBaFangPlayerData element in playerGroupList1List) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    foreach (HuiZhanBaFangPlayerData element in playerGroupList2List) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }

  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2 and tag 18 is (2 &lt;&lt; 3) | 2, both length-delimited. Entries
  /// are appended, so merging into an object that already holds entries adds to them rather than
  /// replacing them.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_HuiZhanBaFangBattlePlayrerList targetobj = (GC_HuiZhanBaFangBattlePlayrerList) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 10: {
          // Each incoming entry gets a freshly constructed object; ReadMessage fills it through
          // its own MergeFrom before it is appended.
          HuiZhanBaFangPlayerData subBuilder = new HuiZhanBaFangPlayerData();
          input.ReadMessage(subBuilder);
          targetobj.AddPlayerGroupList1(subBuilder);
          break;
        }
        case 18: {
          HuiZhanBaFangPlayerData subBuilder = new HuiZhanBaFangPlayerData();
          input.ReadMessage(subBuilder);
          targetobj.AddPlayerGroupList2(subBuilder);
          break;
        }
      }        
    } 
  }

  /// <summary>
  /// Returns true for two empty groups, and false at the first entry that lacks any of its four
  /// required fields.
  /// </summary>
  public override bool IsInitialized() {
    
    for (int i0 = 0; i0 < playerGroupList1List.Count; i0++) {
      if (!playerGroupList1List[i0].IsInitialized()) return false;
    }
    for (int i1 = 0; i1 < playerGroupList2List.Count; i1++) {
      if (!playerGroupList2List[i1].IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// Resets each entry before clearing the list, since clearing first would drop the references,
  /// then clears the size cache, and releases this instance to GameManager's pool only after all of
  /// its state is empty.
  /// </summary>
  public override void ResetAndRecycle()
  {
      for (int i = 0; i < playerGroupList1List.Count; i++)
      {
          // Null entries are skipped rather than dereferenced.
          if (playerGroupList1List[i] != null)
          {
             playerGroupList1List[i].ResetAndRecycle();
          }
      }
      playerGroupList1_.Clear();
 
      for (int i = 0; i < playerGroupList2List.Count; i++)
      {
          if (playerGroupList2List[i] != null)
          {
              playerGroupList2List[i].ResetAndRecycle();
          }
      }
      playerGroupList2_.Clear();

      memoizedSerializedSize = -1;
      GameManager.GC_HuiZhanBaFangBattlePlayrerListPool.Release(this);
  }



}

/// <summary>
/// One player's battle result with seven fields. Fields 1 to 3 have the same numbers and types as
/// in HuiZhanBaFangPlayerData, so those three decode the same way in either type; fields 4 to 7 are
/// unsigned 32-bit counts.
/// </summary>
[Serializable]
public class HuiZhanBaFangPlayerBattleData : PacketDistributed {

  #region Field 1 nCharID

  public const int nCharIDFieldNumber = 1;

  private bool hasNCharID;
  private ulong nCharID_;
  public bool HasNCharID {
    get { return hasNCharID; }
  }
  public ulong NCharID {
    get { return nCharID_; }
    set { SetNCharID(value); }
  }
  public void SetNCharID(ulong value) {
    hasNCharID = true;
    nCharID_ = value;
  } 
  #endregion
  #region Field 2 szName

  public const int szNameFieldNumber = 2;

  private bool hasSzName;
  private pb::ByteString szName_ = pb::ByteString.Empty;
  public bool HasSzName {
    get { return hasSzName; }
  }
  public pb::ByteString SzName {
    get { return szName_; }
    set { SetSzName(value); }
  }
  public void SetSzName(pb::ByteString value) {
    hasSzName = true;
    szName_ = value;
  } 
  #endregion
  #region Field 3 nProf

  public const int nProfFieldNumber = 3;

  private bool hasNProf;
  private uint nProf_;
  public bool HasNProf {
    get { return hasNProf; }
  }
  public uint NProf {
    get { return nProf_; }
    set { SetNProf(value); }
  }
  public void SetNProf(uint value) {
    hasNProf = true;
    nProf_ = value;
  } 
  #endregion
  #region Field 4 nScore

  /// <summary>
  /// Field 4 shares tag 32 with NLevel in HuiZhanBaFangPlayerData, so which meaning it has depends
  /// only on which type parses the bytes.
  /// </summary>
  public const int nScoreFieldNumber = 4;

  private bool hasNScore;
  private uint nScore_;
  public bool HasNScore {
    get { return hasNScore; }
  }
  public uint NScore {
    get { return nScore_; }
    set { SetNScore(value); }
  }
  public void SetNScore(uint value) {
    hasNScore = true;
    nScore_ = value;
  } 
  #endregion
  #region Field 5 nKillNum

  public const int nKillNumFieldNumber = 5;

  private bool hasNKillNum;
  private uint nKillNum_;
  public bool HasNKillNum {
    get { return hasNKillNum; }
  }
  public uint NKillNum {
    get { return nKillNum_; }
    set { SetNKillNum(value); }
  }
  public void SetNKillNum(uint value) {
    hasNKillNum = true;
    nKillNum_ = value;
  } 
  #endregion
  #region Field 6 nMakeDamage

  /// <summary>
  /// A uint32 varint takes one to five bytes; for example NMakeDamage = 100000 needs three bytes
  /// plus a one-byte tag.
  /// </summary>
  public const int nMakeDamageFieldNumber = 6;

  private bool hasNMakeDamage;
  private uint nMakeDamage_;
  public bool HasNMakeDamage {
    get { return hasNMakeDamage; }
  }
  public uint NMakeDamage {
    get { return nMakeDamage_; }
    set { SetNMakeDamage(value); }
  }
  public void SetNMakeDamage(uint value) {
    hasNMakeDamage = true;
    nMakeDamage_ = value;
  } 
  #endregion
  #region Field 7 nTakeDamage

  public const int nTakeDamageFieldNumber = 7;

  private bool hasNTakeDamage;
  private uint nTakeDamage_;
  public bool HasNTakeDamage {
    get { return hasNTakeDamage; }
  }
  public uint NTakeDamage {
    get { return nTakeDamage_; }
    set { SetNTakeDamage(value); }
  }
  public void SetNTakeDamage(uint value) {
    hasNTakeDamage = true;
    nTakeDamage_ = value;
  } 
  #endregion

  private int memoizedSerializedSize = -1;

  public HuiZhanBaFangPlayerBattleData() {
  }

  /// <summary>
  /// Example: NCharID 300 (3), a four-byte name (6), NProf 1 (2), NScore 120 (2), NKillNum 5 (2),
  /// NMakeDamage 100000 (4) and NTakeDamage 200 (3) total 22 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(1, NCharID);
    }
    if (HasSzName) {
      size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
    }
    if (HasNProf) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NProf);
    }
    if (HasNScore) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NScore);
    }
    if (HasNKillNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, NKillNum);
    }
    if (HasNMakeDamage) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, NMakeDamage);
    }
    if (HasNTakeDamage) {
      size += pb::CodedOutputStream.ComputeUInt32Size(7, NTakeDamage);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNCharID) {
      output.WriteUInt64(1, NCharID);
    }
    if (HasSzName) {
      output.WriteBytes(2, SzName);
    }
    if (HasNProf) {
      output.WriteUInt32(3, NProf);
    }
    if (HasNScore) {
      output.WriteUInt32(4, NScore);
    }
    if (HasNKillNum) {
      output.WriteUInt32(5, NKillNum);
    }
    if (HasNMakeDamage) {
      output.WriteUInt32(6, NMakeDamage);
    }
    if (HasNTakeDamage) {
      output.WriteUInt32(7, NTakeDamage);
    }
  }
  /// <summary>
  /// Tags 40, 48 and 56 are fields 5, 6 and 7 as varints (field &lt;&lt; 3). A tag matching no case
  /// leaves the target unchanged for that round of the loop.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    HuiZhanBaFangPlayerBattleData targetobj = (HuiZhanBaFangPlayerBattleData) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 8: {
          targetobj.NCharID = input.ReadUInt64();
          break;
        }
        case 18: {
          targetobj.SzName = input.ReadBytes();
          break;
        }
        case 24: {
          targetobj.NProf = input.ReadUInt32();
          break;
        }
        case 32: {
          targetobj.NScore = input.ReadUInt32();
          break;
        }
        case 40: {
          targetobj.NKillNum = input.ReadUInt32();
          break;
        }
        case 48: {
          targetobj.NMakeDamage = input.ReadUInt32();
          break;
        }
        case 56: {
          targetobj.NTakeDamage = input.ReadUInt32();
          break;
        }
      }        
    } 
  }

  /// <summary>
  /// All seven fields are required, so one missing count, such as an unset NTakeDamage, makes the
  /// whole entry and any list message holding it report false.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNCharID) return false;
    if (!hasSzName) return false;
    if (!hasNProf) return false;
    if (!hasNScore) return false;
    if (!hasNKillNum) return false;
    if (!hasNMakeDamage) return false;
    if (!hasNTakeDamage) return false;
    return true;
  }
  /// <summary>
  /// Clears all seven flags and the cache; like the other record type, it does not release itself
  /// to a pool.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNCharID = false;
    hasSzName = false;
    hasNProf = false;
    hasNScore = false;
    hasNKillNum = false;
    hasNMakeDamage = false;
    hasNTakeDamage = false;
    memoizedSerializedSize = -1;
  }

}

/// <summary>
/// Carries the win group under field 1 and the fail group under field 2, each an ordered list of
/// battle entries that are encoded the same way as the two groups in
/// GC_HuiZhanBaFangBattlePlayrerList.
/// </summary>
[Serializable]
public class GC_HuiZhanBaFangBattleInfo : PacketDistributed {

  #region Field 1 playerGroupListWin

  public const int playerGroupListWinFieldNumber = 1;

  /// <summary>
  /// The list exists from construction, and AddPlayerGroupListWin appends to the end, so the order
  /// of adds is the order on the wire.
  /// </summary>
  private pbc::PopsicleList<HuiZhanBaFangPlayerBattleData> playerGroupListWin_ = new pbc::PopsicleList<HuiZhanBaFangPlayerBattleData>();
  public scg::IList<HuiZhanBaFangPlayerBattleData> playerGroupListWinList {
    get { return playerGroupListWin_; }
  }
  public int playerGroupListWinCount {
    get { return playerGroupListWin_.Count; }
  }
  public HuiZhanBaFangPlayerBattleData GetPlayerGroupListWin(int index) {
    return playerGroupListWin_[index];
  }
  public void AddPlayerGroupListWin(HuiZhanBaFangPlayerBattleData value) {
    playerGroupListWin_.Add(value);
  }
  #endregion
  #region Field 2 playerGroupListFail

  public const int playerGroupListFailFieldNumber = 2;

  private pbc::PopsicleList<HuiZhanBaFangPlayerBattleData> playerGroupListFail_ = new pbc::PopsicleList<HuiZhanBaFangPlayerBattleData>();
  public scg::IList<HuiZhanBaFangPlayerBattleData> playerGroupListFailList {
    get { return playerGroupListFail_; }
  }
  public int playerGroupListFailCount {
    get { return playerGroupListFail_.Count; }
  }
  public HuiZhanBaFangPlayerBattleData GetPlayerGroupListFail(int index) {
    return playerGroupListFail_[index];
  }
  public void AddPlayerGroupListFail(HuiZhanBaFangPlayerBattleData value) {
    playerGroupListFail_.Add(value);
  }
  #endregion

  private int memoizedSerializedSize = -1;

  public GC_HuiZhanBaFangBattleInfo() {
  }

  /// <summary>
  /// Example: one 22-byte win entry and two 10-byte fail entries give (1 + 1 + 22) + 2 × (1 + 1 +
  /// 10) = 48 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    foreach (HuiZhanBaFangPlayerBattleData element in playerGroupListWinList) {
      int msgSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
    }
    foreach (HuiZhanBaFangPlayerBattleData element in playerGroupListFailList) {
      int msgSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
    }
    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Each entry is framed as tag, length, body; writing an entry whose size changed after its
  /// SerializedSize was cached would make the prefix disagree with the body.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    foreach (HuiZhanBaFangPlayerBattleData element in playerGroupListWinList) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    foreach (HuiZhanBaFangPlayerBattleData element in playerGroupListFailList) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }

  /// <summary>
  /// Tag 10 appends to the win group and tag 18 to the fail group, in stream order.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_HuiZhanBaFangBattleInfo targetobj = (GC_HuiZhanBaFangBattleInfo) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 10: {
          HuiZhanBaFangPlayerBattleData subBuilder = new HuiZhanBaFangPlayerBattleData();
          input.ReadMessage(subBuilder);
          targetobj.AddPlayerGroupListWin(subBuilder);
          break;
        }
        case 18: {
          HuiZhanBaFangPlayerBattleData subBuilder = new HuiZhanBaFangPlayerBattleData();
          input.ReadMessage(subBuilder);
          targetobj.AddPlayerGroupListFail(subBuilder);
          break;
        }
      }        
    } 
  }

  /// <summary>
  /// Checks every entry of both groups; empty groups pass.
  /// </summary>
  public override bool IsInitialized() {
    
    for (int i0 = 0; i0 < playerGroupListWinList.Count; i0++) {
      if (!playerGroupListWinList[i0].IsInitialized()) return false;
    }
    for (int i1 = 0; i1 < playerGroupListFailList.Count; i1++) {
      if (!playerGroupListFailList[i1].IsInitialized()) return false;
    }
    return true;
  }
  /// <summary>
  /// Same order as the other list message: reset entries, clear both lists, reset the cache, then
  /// release to GameManager.GC_HuiZhanBaFangBattleInfoPool as the final step.
  /// </summary>
  public override void ResetAndRecycle()
  {
      for (int i = 0; i < playerGroupListWinList.Count; i++)
      {
          if (playerGroupListWinList[i] != null)
          {
              playerGroupListWinList[i].ResetAndRecycle();
          }
      }
      playerGroupListWin_.Clear();
 
      for (int i = 0; i < playerGroupListFailList.Count; i++)
      {
          if (playerGroupListFailList[i] != null)
          {
              playerGroupListFailList[i].ResetAndRecycle();
          }
      }
      playerGroupListFail_.Clear();

      memoizedSerializedSize = -1;
      GameManager.GC_HuiZhanBaFangBattleInfoPool.Release(this);
  }



}

/// <summary>
/// Request with a signed 32-bit NTtype and a signed 64-bit Cid, both required by IsInitialized.
/// </summary>
[Serializable]
public class CG_MyRankNum_Req : PacketDistributed {

  #region Field 1 nTtype

  public const int nTtypeFieldNumber = 1;

  private bool hasNTtype;
  private int nTtype_;
  public bool HasNTtype {
    get { return hasNTtype; }
  }
  public int NTtype {
    get { return nTtype_; }
    set { SetNTtype(value); }
  }
  public void SetNTtype(int value) {
    hasNTtype = true;
    nTtype_ = value;
  } 
  #endregion
  #region Field 2 cid

  public const int cidFieldNumber = 2;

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
  #endregion

  private int memoizedSerializedSize = -1;

  public CG_MyRankNum_Req() {
  }

  /// <summary>
  /// Signed values use plain varints, so a negative number takes ten bytes: NTtype = -1 costs 11
  /// bytes with its tag, while NTtype = 1 costs 2.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNTtype) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, NTtype);
    }
    if (HasCid) {
      size += pb::CodedOutputStream.ComputeInt64Size(2, Cid);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNTtype) {
      output.WriteInt32(1, NTtype);
    }
    if (HasCid) {
      output.WriteInt64(2, Cid);
    }
  }
  /// <summary>
  /// Tag 8 is field 1 and tag 16 is (2 &lt;&lt; 3) | 0, field 2 as a varint read with ReadInt64.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_MyRankNum_Req targetobj = (CG_MyRankNum_Req) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 8: {
          targetobj.NTtype = input.ReadInt32();
          break;
        }
        case 16: {
          targetobj.Cid = input.ReadInt64();
          break;
        }
      }        
    } 
  }

  public override bool IsInitialized() {
    if (!hasNTtype) return false;
    if (!hasCid) return false;
    return true;
  }
  /// <summary>
  /// Unlike the record types, this message releases itself to GameManager.CG_MyRankNum_ReqPool
  /// after clearing its flags and cache.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNTtype = false;
    hasCid = false;
    memoizedSerializedSize = -1;
      GameManager.CG_MyRankNum_ReqPool.Release(this);
  }

}

/// <summary>
/// Result message whose field 1 has the same number and type as NTtype in CG_MyRankNum_Req, with
/// the rank as a signed 32-bit field 2; both are required.
/// </summary>
[Serializable]
public class GC_MyRankNum_Rst : PacketDistributed {

  #region Field 1 nTtype

  public const int nTtypeFieldNumber = 1;

  private bool hasNTtype;
  private int nTtype_;
  public bool HasNTtype {
    get { return hasNTtype; }
  }
  public int NTtype {
    get { return nTtype_; }
    set { SetNTtype(value); }
  }
  public void SetNTtype(int value) {
    hasNTtype = true;
    nTtype_ = value;
  } 
  #endregion
  #region Field 2 rankNum

  public const int rankNumFieldNumber = 2;

  private bool hasRankNum;
  private int rankNum_;
  public bool HasRankNum {
    get { return hasRankNum; }
  }
  public int RankNum {
    get { return rankNum_; }
    set { SetRankNum(value); }
  }
  public void SetRankNum(int value) {
    hasRankNum = true;
    rankNum_ = value;
  } 
  #endregion

  private int memoizedSerializedSize = -1;

  public GC_MyRankNum_Rst() {
  }

  /// <summary>
  /// Example: NTtype 3 and RankNum 150 give 2 + (1 + 2) = 5 bytes, since 150 needs a two-byte
  /// varint.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNTtype) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, NTtype);
    }
    if (HasRankNum) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, RankNum);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNTtype) {
      output.WriteInt32(1, NTtype);
    }
    if (HasRankNum) {
      output.WriteInt32(2, RankNum);
    }
  }
  /// <summary>
  /// Tag 16 here fills RankNum; the same tag in CG_MyRankNum_Req fills Cid, so the type chosen to
  /// parse decides the meaning.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_MyRankNum_Rst targetobj = (GC_MyRankNum_Rst) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 8: {
          targetobj.NTtype = input.ReadInt32();
          break;
        }
        case 16: {
          targetobj.RankNum = input.ReadInt32();
          break;
        }
      }        
    } 
  }

  public override bool IsInitialized() {
    if (!hasNTtype) return false;
    if (!hasRankNum) return false;
    return true;
  }
  /// <summary>
  /// Clears both flags and the cache, then releases to GameManager.GC_MyRankNum_RstPool.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNTtype = false;
    hasRankNum = false;
    memoizedSerializedSize = -1;
      GameManager.GC_MyRankNum_RstPool.Release(this);
  }

}

/// <summary>
/// Request naming a slot, an awaken type and a count. Only slot and awaken type are required.
/// </summary>
[Serializable]
public class CG_RoleItemAwaken : PacketDistributed {
  #region Nested types

  /// <summary>
  /// The nested enum is not the field's type: Awaken_type is a plain int, so callers cast, e.g.
  /// (int)AwakenType.AwakenType_Awaken is 2, and neither the setter nor MergeFrom checks that the
  /// value is 1 or 2.
  /// </summary>
  public enum AwakenType {
    AwakenType_Quenching = 1,
    AwakenType_Awaken = 2,
  }

  
  #endregion
  #region Field 1 slot

  public const int slotFieldNumber = 1;

  private bool hasSlot;
  private int slot_;
  public bool HasSlot {
    get { return hasSlot; }
  }
  public int Slot {
    get { return slot_; }
    set { SetSlot(value); }
  }
  public void SetSlot(int value) {
    hasSlot = true;
    slot_ = value;
  } 
  #endregion
  #region Field 2 awaken_type

  public const int awaken_typeFieldNumber = 2;

  private bool hasAwaken_type;
  private int awaken_type_;
  public bool HasAwaken_type {
    get { return hasAwaken_type; }
  }
  public int Awaken_type {
    get { return awaken_type_; }
    set { SetAwaken_type(value); }
  }
  public void SetAwaken_type(int value) {
    hasAwaken_type = true;
    awaken_type_ = value;
  } 
  #endregion
  #region Field 3 count

  /// <summary>
  /// Count is optional: IsInitialized ignores it, and when unset it is left out of the size and the
  /// output.
  /// </summary>
  public const int countFieldNumber = 3;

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
  #endregion

  private int memoizedSerializedSize = -1;

  public CG_RoleItemAwaken() {
  }

  /// <summary>
  /// Example: Slot 4, Awaken_type 1 and Count 10 take two bytes each, 6 in all; without Count the
  /// same message is 4 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasSlot) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Slot);
    }
    if (HasAwaken_type) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Awaken_type);
    }
    if (HasCount) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Count);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasSlot) {
      output.WriteInt32(1, Slot);
    }
    if (HasAwaken_type) {
      output.WriteInt32(2, Awaken_type);
    }
    if (HasCount) {
      output.WriteInt32(3, Count);
    }
  }
  /// <summary>
  /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints; values go through the setters, so each
  /// field read is marked present.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_RoleItemAwaken targetobj = (CG_RoleItemAwaken) _base;

    while (true) {
      switch(input.ReadTag()){
        case 0: {
          return targetobj;
        }
        case 8: {
          targetobj.Slot = input.ReadInt32();
          break;
        }
        case 16: {
          targetobj.Awaken_type = input.ReadInt32();
          break;
        }
        case 24: {
          targetobj.Count = input.ReadInt32();
          break;
        }
      }        
    } 
  }

  /// <summary>
  /// A message with only Slot and Awaken_type set passes, so code reading Count should check
  /// HasCount first.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasSlot) return false;
    if (!hasAwaken_type) return false;
    return true;
  }
  /// <summary>
  /// Clears all three flags, including the optional count, and the cache before releasing to
  /// GameManager.CG_RoleItemAwakenPool.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasSlot = false;
    hasAwaken_type = false;
    hasCount = false;
    memoizedSerializedSize = -1;
      GameManager.CG_RoleItemAwakenPool.Release(this);
  }

}
