/*
 * Defines seven protocol-buffer message classes that derive from PacketDistributed and read and
 * write themselves with the Google.ProtocolBuffers coded streams. Three of them hold only unsigned
 * integer and byte-string fields. Three more nest those as repeated field 1, some beside extra
 * integer counters, and two small ones carry a level number plus, in one, a second integer. In
 * each class a setter stores the value and raises a has-flag, and SerializedSize, WriteTo and
 * IsInitialized all consult those flags. MergeFrom fills an existing instance tag by tag, and
 * ResetAndRecycle clears the flags and the cached size, with most classes then handing themselves
 * to a GameManager pool.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
/// <summary>
/// Flat message of five unsigned integers and two byte strings, usable alone or as an element of
/// GC_JiuZhouRankList's field 1.
/// </summary>
[global::System.Serializable]
public class JiuZhouRankData : PacketDistributed {
  #region "Repeated And Needed Fields"
  #endregion
  #region "Optional Fields"
  #region "nRank"
  /// <summary>
  /// Field numbers here must match the numbers hard-coded in SerializedSize and WriteTo and the
  /// tags in MergeFrom, where a tag is fieldNumber &lt;&lt; 3 plus the wire type.
  /// </summary>
  public const int nRankFieldNumber = 1;
  /// <summary>
  /// Presence flag: only fields whose flag is true are sized, written and counted by IsInitialized,
  /// so a value of zero is still sent if it was set.
  /// </summary>
  private bool hasNRank;
  private uint nRank_;
  public bool HasNRank {
    get { return hasNRank; }
  }
  public uint NRank {
    get { return nRank_; }
    set { SetNRank(value); }
  }
  /// <summary>
  /// Every write path, including the property setter and MergeFrom, goes through here so the value
  /// and its flag always change together.
  /// </summary>
  public void SetNRank(uint value) {
    hasNRank = true;
    nRank_ = value;
  }
  #endregion
  #region "szName"
  public const int szNameFieldNumber = 2;
  private bool hasSzName;
  /// <summary>
  /// Starts as the empty ByteString rather than null, so SzName never returns null before a value
  /// is set; the bytes carry no text encoding of their own.
  /// </summary>
  private pb::ByteString szName_ = pb::ByteString.Empty;
  public bool HasSzName {
    get { return hasSzName; }
  }
  public global::Google.ProtocolBuffers.ByteString SzName {
    get { return szName_; }
    set { SetSzName(value); }
  }
  public void SetSzName(pb::ByteString value) {
    hasSzName = true;
    szName_ = value;
  }
  #endregion
  #region "nJob"
  public const int nJobFieldNumber = 3;
  private bool hasNJob;
  private uint nJob_;
  public bool HasNJob {
    get { return hasNJob; }
  }
  public uint NJob {
    get { return nJob_; }
    set { SetNJob(value); }
  }
  public void SetNJob(uint value) {
    hasNJob = true;
    nJob_ = value;
  }
  #endregion
  #region "szServerName"
  public const int szServerNameFieldNumber = 4;
  private bool hasSzServerName;
  private pb::ByteString szServerName_ = pb::ByteString.Empty;
  public bool HasSzServerName {
    get { return hasSzServerName; }
  }
  public global::Google.ProtocolBuffers.ByteString SzServerName {
    get { return szServerName_; }
    set { SetSzServerName(value); }
  }
  public void SetSzServerName(pb::ByteString value) {
    hasSzServerName = true;
    szServerName_ = value;
  }
  #endregion
  #region "nWinRate"
  public const int nWinRateFieldNumber = 5;
  private bool hasNWinRate;
  private uint nWinRate_;
  public bool HasNWinRate {
    get { return hasNWinRate; }
  }
  public uint NWinRate {
    get { return nWinRate_; }
    set { SetNWinRate(value); }
  }
  public void SetNWinRate(uint value) {
    hasNWinRate = true;
    nWinRate_ = value;
  }
  #endregion
  #region "nLevel"
  public const int nLevelFieldNumber = 6;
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
  #region "nStars"
  public const int nStarsFieldNumber = 7;
  private bool hasNStars;
  private uint nStars_;
  public bool HasNStars {
    get { return hasNStars; }
  }
  public uint NStars {
    get { return nStars_; }
    set { SetNStars(value); }
  }
  public void SetNStars(uint value) {
    hasNStars = true;
    nStars_ = value;
  }
  #endregion
  #endregion
  /// <summary>
  /// Cached result of SerializedSize; -1 means not yet computed, since a real size is never
  /// negative.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public JiuZhouRankData() {
  }

  /// <summary>
  /// The first call sums the sizes of the set fields and caches the result. Setters leave the cache
  /// alone and only ResetAndRecycle clears it, so every field must be set before size is first
  /// asked for.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNRank) {
      // Size is one tag byte plus the varint length of the value; for example NRank = 300 costs 1
      // + 2 = 3 bytes, and NRank = 5 costs 1 + 1 = 2.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NRank);
    }
    if (HasSzName) {
      // A bytes field costs the tag, a varint length prefix and the raw bytes, so a 6-byte name
      // costs 1 + 1 + 6 = 8.
      size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
    }
    if (HasNJob) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NJob);
    }
    if (HasSzServerName) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, SzServerName);
    }
    if (HasNWinRate) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, NWinRate);
    }
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, NLevel);
    }
    if (HasNStars) {
      size += pb::CodedOutputStream.ComputeUInt32Size(7, NStars);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    // Calling SerializedSize first fills the cache, which a parent list reads through
    // element.SerializedSize() when it writes this message's length prefix.
    int size = SerializedSize();
    
    // Fields are written in ascending field-number order, each only if its has-flag is set,
    // matching the sum SerializedSize computed.
    if (HasNRank) {
      output.WriteUInt32(1, NRank);
    }
    if (HasSzName) {
      output.WriteBytes(2, SzName);
    }
    if (HasNJob) {
      output.WriteUInt32(3, NJob);
    }
    if (HasSzServerName) {
      output.WriteBytes(4, SzServerName);
    }
    if (HasNWinRate) {
      output.WriteUInt32(5, NWinRate);
    }
    if (HasNLevel) {
      output.WriteUInt32(6, NLevel);
    }
    if (HasNStars) {
      output.WriteUInt32(7, NStars);
    }
  }
  /// <summary>
  /// Reads fields into _base instead of a new object, so the caller owns the instance; a _base of
  /// another type makes the cast throw InvalidCastException.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	JiuZhouRankData _server = (JiuZhouRankData)_base;
    while (true) {
      // A tag of 0 from ReadTag marks the end of the input and ends the loop through case 0.
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        // Tag 8 is field 1 with wire type 0 (varint), i.e. (1 << 3) | 0.
        case 8: {
          // Assigning through the property raises the has-flag; if the same tag comes twice, the
          // later value wins.
          _server.NRank = input.ReadUInt32();
          break;
        }
        // Tag 18 is field 2 with wire type 2 (length-delimited), i.e. (2 << 3) | 2; tag 34 below
        // is field 4 the same way.
        case 18: {
          _server.SzName = input.ReadBytes();
          break;
        }
        case 24: {
          _server.NJob = input.ReadUInt32();
          break;
        }
        case 34: {
          _server.SzServerName = input.ReadBytes();
          break;
        }
        case 40: {
          _server.NWinRate = input.ReadUInt32();
          break;
        }
        case 48: {
          _server.NLevel = input.ReadUInt32();
          break;
        }
        case 56: {
          _server.NStars = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Returns true only when all seven has-flags are set, even though the fields sit in the Optional
  /// Fields region.
  /// </summary>
  public override bool IsInitialized() {
	if (!hasNRank) return false;
	if (!hasSzName) return false;
	if (!hasNJob) return false;
	if (!hasSzServerName) return false;
	if (!hasNWinRate) return false;
	if (!hasNLevel) return false;
	if (!hasNStars) return false;
    return true;
  }
  /// <summary>
  /// Clears flags and cache but not the stored values, so a getter still returns the old value
  /// while its Has property is false; unlike the list packets, this class calls no pool.
  /// </summary>
  public override void ResetAndRecycle()
  {
	hasNRank = false;
	hasSzName = false;
	hasNJob = false;
	hasSzServerName = false;
	hasNWinRate = false;
	hasNLevel = false;
	hasNStars = false;
    memoizedSerializedSize = -1;
  }
}
/// <summary>
/// Packet carrying a repeated list of JiuZhouRankData as field 1 plus one optional integer as field
/// 2.
/// </summary>
[global::System.Serializable]
public class GC_JiuZhouRankList : PacketDistributed {
  #region "Repeated And Needed Fields"
  #region "RankList"
  public const int RankListFieldNumber = 1;
  /// <summary>
  /// Created once per instance and emptied in ResetAndRecycle rather than replaced, so a recycled
  /// object keeps the same list.
  /// </summary>
  private pbc::PopsicleList<JiuZhouRankData> RankList_ = new pbc::PopsicleList<JiuZhouRankData>();
  /// <summary>
  /// Returns the live list itself, so callers that add or clear through it change this message
  /// directly.
  /// </summary>
  public scg::IList<JiuZhouRankData> RankListList {
    get { return RankList_; }
  }
  public int RankListCount {
    get { return RankList_.Count; }
  }
  public JiuZhouRankData GetRankList(int index) {
    return RankList_[index];
  }
  /// <summary>
  /// Appends without de-duplication; the same element object can be added more than once and would
  /// then be written twice.
  /// </summary>
  public void AddRankList(JiuZhouRankData value) {
    RankList_.Add(value);
  }
  #endregion
  #endregion
  #region "Optional Fields"
  #region "nRank"
  public const int nRankFieldNumber = 2;
  private bool hasNRank;
  private uint nRank_;
  public bool HasNRank {
    get { return hasNRank; }
  }
  public uint NRank {
    get { return nRank_; }
    set { SetNRank(value); }
  }
  public void SetNRank(uint value) {
    hasNRank = true;
    nRank_ = value;
  }
  #endregion
  #endregion
  private int memoizedSerializedSize = -1;

  public GC_JiuZhouRankList() {
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Each element is framed as tag, varint length and body. For an element body of 10 bytes: 1 +
    // 1 + 10 = 12 bytes; a 200-byte body needs a 2-byte length, giving 203.
    foreach (JiuZhouRankData element in RankListList) {
      // The tag size is the same for every element; an empty list adds nothing to the size.
      int tagLen = pb::CodedOutputStream.ComputeTagSize(1);
      int msglen = element.SerializedSize();
      size += tagLen + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msglen) + msglen;
    }
    if (HasNRank) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NRank);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    foreach (JiuZhouRankData element in RankListList) {
      // WireType.LengthDelimited gives the same tag byte 10 that MergeFrom matches.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      // The prefix must equal the number of bytes element.WriteTo emits next, so the element's
      // cached size has to be current.
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasNRank) {
      // Written after the list, in field-number order, to match SerializedSize.
      output.WriteUInt32(2, NRank);
    }
  }
  /// <summary>
  /// Elements found in the input are appended to whatever _base already holds, so merging into a
  /// non-empty list grows it rather than replacing it.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	GC_JiuZhouRankList _server = (GC_JiuZhouRankList)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 10: {
          // Tag 10 is field 1, length-delimited; each occurrence makes a fresh JiuZhouRankData and
          // ReadMessage fills it from the next length-prefixed block.
          JiuZhouRankData element = new JiuZhouRankData(); input.ReadMessage(element);
          _server.AddRankList(element);
          break;
        }
        case 16: {
          // Tag 16 is field 2 as a varint, i.e. (2 << 3) | 0.
          _server.NRank = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Checks only that every element has all its fields; NRank may be unset, and an empty list
  /// counts as initialized.
  /// </summary>
  public override bool IsInitialized() {
    foreach (JiuZhouRankData element in RankListList)
      if (!element.IsInitialized()) return false;
    return true;
  }
  public override void ResetAndRecycle()
  {
	// Resets each element before clearing the list; the null check skips empty slots instead of
	// throwing.
	foreach (JiuZhouRankData element in RankListList) if (element != null) element.ResetAndRecycle();
    // Emptied through the public IList view, which is the same object as RankList_.
    RankListList.Clear();
	hasNRank = false;
    memoizedSerializedSize = -1;
    // Release comes last so the object is fully reset before the pool can hand it out again.
    GameManager.GC_JiuZhouRankListPool.Release(this);
  }
}
/// <summary>
/// Flat message of six unsigned integers, used as the element type of GC_JiuZhouRecordList's field
/// 1.
/// </summary>
[global::System.Serializable]
public class JiuZhouRecordData : PacketDistributed {
  #region "Repeated And Needed Fields"
  #endregion
  #region "Optional Fields"
  #region "nIndex"
  public const int nIndexFieldNumber = 1;
  private bool hasNIndex;
  private uint nIndex_;
  public bool HasNIndex {
    get { return hasNIndex; }
  }
  public uint NIndex {
    get { return nIndex_; }
    set { SetNIndex(value); }
  }
  public void SetNIndex(uint value) {
    hasNIndex = true;
    nIndex_ = value;
  }
  #endregion
  #region "bWin"
  public const int bWinFieldNumber = 2;
  private bool hasBWin;
  /// <summary>
  /// Held as uint, not bool, and encoded as a varint like the other integers, so any 32-bit value
  /// survives a round trip.
  /// </summary>
  private uint bWin_;
  public bool HasBWin {
    get { return hasBWin; }
  }
  public uint BWin {
    get { return bWin_; }
    set { SetBWin(value); }
  }
  public void SetBWin(uint value) {
    hasBWin = true;
    bWin_ = value;
  }
  #endregion
  #region "nScore"
  public const int nScoreFieldNumber = 3;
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
  #region "nCombo"
  public const int nComboFieldNumber = 4;
  private bool hasNCombo;
  private uint nCombo_;
  public bool HasNCombo {
    get { return hasNCombo; }
  }
  public uint NCombo {
    get { return nCombo_; }
    set { SetNCombo(value); }
  }
  public void SetNCombo(uint value) {
    hasNCombo = true;
    nCombo_ = value;
  }
  #endregion
  #region "nLevel"
  public const int nLevelFieldNumber = 5;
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
  #region "nStar"
  public const int nStarFieldNumber = 6;
  private bool hasNStar;
  private uint nStar_;
  public bool HasNStar {
    get { return hasNStar; }
  }
  public uint NStar {
    get { return nStar_; }
    set { SetNStar(value); }
  }
  public void SetNStar(uint value) {
    hasNStar = true;
    nStar_ = value;
  }
  #endregion
  #endregion
  /// <summary>
  /// Same caching rule as in JiuZhouRankData: -1 until the first SerializedSize call, reset only by
  /// ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public JiuZhouRecordData() {
  }

  /// <summary>
  /// With all six fields set to values under 128 the result is 6 × (1 + 1) = 12 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNIndex) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NIndex);
    }
    if (HasBWin) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, BWin);
    }
    if (HasNScore) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NScore);
    }
    if (HasNCombo) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NCombo);
    }
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, NLevel);
    }
    if (HasNStar) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, NStar);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    if (HasNIndex) {
      output.WriteUInt32(1, NIndex);
    }
    if (HasBWin) {
      output.WriteUInt32(2, BWin);
    }
    if (HasNScore) {
      output.WriteUInt32(3, NScore);
    }
    if (HasNCombo) {
      output.WriteUInt32(4, NCombo);
    }
    if (HasNLevel) {
      output.WriteUInt32(5, NLevel);
    }
    if (HasNStar) {
      output.WriteUInt32(6, NStar);
    }
  }
  /// <summary>
  /// Tags 8, 16, 24, 32, 40 and 48 are fields 1 to 6 as varints, i.e. field number times 8.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	JiuZhouRecordData _server = (JiuZhouRecordData)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 8: {
          _server.NIndex = input.ReadUInt32();
          break;
        }
        case 16: {
          _server.BWin = input.ReadUInt32();
          break;
        }
        case 24: {
          _server.NScore = input.ReadUInt32();
          break;
        }
        case 32: {
          _server.NCombo = input.ReadUInt32();
          break;
        }
        case 40: {
          _server.NLevel = input.ReadUInt32();
          break;
        }
        case 48: {
          _server.NStar = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Requires all six has-flags; a record with any field unset makes
  /// GC_JiuZhouRecordList.IsInitialized return false too.
  /// </summary>
  public override bool IsInitialized() {
	if (!hasNIndex) return false;
	if (!hasBWin) return false;
	if (!hasNScore) return false;
	if (!hasNCombo) return false;
	if (!hasNLevel) return false;
	if (!hasNStar) return false;
    return true;
  }
  /// <summary>
  /// Like the other element classes, it clears flags and cache and keeps the values, and is not
  /// released to a pool.
  /// </summary>
  public override void ResetAndRecycle()
  {
	hasNIndex = false;
	hasBWin = false;
	hasNScore = false;
	hasNCombo = false;
	hasNLevel = false;
	hasNStar = false;
    memoizedSerializedSize = -1;
  }
}
/// <summary>
/// Packet carrying repeated JiuZhouRecordData as field 1 plus two optional integers as fields 2 and
/// 3.
/// </summary>
[global::System.Serializable]
public class GC_JiuZhouRecordList : PacketDistributed {
  #region "Repeated And Needed Fields"
  #region "RecordList"
  public const int RecordListFieldNumber = 1;
  private pbc::PopsicleList<JiuZhouRecordData> RecordList_ = new pbc::PopsicleList<JiuZhouRecordData>();
  public scg::IList<JiuZhouRecordData> RecordListList {
    get { return RecordList_; }
  }
  public int RecordListCount {
    get { return RecordList_.Count; }
  }
  public JiuZhouRecordData GetRecordList(int index) {
    return RecordList_[index];
  }
  public void AddRecordList(JiuZhouRecordData value) {
    RecordList_.Add(value);
  }
  #endregion
  #endregion
  #region "Optional Fields"
  #region "nLostNum"
  public const int nLostNumFieldNumber = 2;
  private bool hasNLostNum;
  private uint nLostNum_;
  public bool HasNLostNum {
    get { return hasNLostNum; }
  }
  public uint NLostNum {
    get { return nLostNum_; }
    set { SetNLostNum(value); }
  }
  public void SetNLostNum(uint value) {
    hasNLostNum = true;
    nLostNum_ = value;
  }
  #endregion
  #region "nWinNum"
  public const int nWinNumFieldNumber = 3;
  private bool hasNWinNum;
  private uint nWinNum_;
  public bool HasNWinNum {
    get { return hasNWinNum; }
  }
  public uint NWinNum {
    get { return nWinNum_; }
    set { SetNWinNum(value); }
  }
  public void SetNWinNum(uint value) {
    hasNWinNum = true;
    nWinNum_ = value;
  }
  #endregion
  #endregion
  private int memoizedSerializedSize = -1;

  public GC_JiuZhouRecordList() {
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Same tag, length and body framing as GC_JiuZhouRankList; both counters are sized only when
    // set.
    foreach (JiuZhouRecordData element in RecordListList) {
      int tagLen = pb::CodedOutputStream.ComputeTagSize(1);
      int msglen = element.SerializedSize();
      size += tagLen + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msglen) + msglen;
    }
    if (HasNLostNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NLostNum);
    }
    if (HasNWinNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NWinNum);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    // The order (list, then field 2, then field 3) matches SerializedSize and the tags in
    // MergeFrom.
    foreach (JiuZhouRecordData element in RecordListList) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasNLostNum) {
      output.WriteUInt32(2, NLostNum);
    }
    if (HasNWinNum) {
      output.WriteUInt32(3, NWinNum);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	GC_JiuZhouRecordList _server = (GC_JiuZhouRecordList)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        // Each tag-10 block becomes a new element appended to _server; tags 16 and 24 set the two
        // counters.
        case 10: {
          JiuZhouRecordData element = new JiuZhouRecordData(); input.ReadMessage(element);
          _server.AddRecordList(element);
          break;
        }
        case 16: {
          _server.NLostNum = input.ReadUInt32();
          break;
        }
        case 24: {
          _server.NWinNum = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Only the elements are checked; the two counters may be missing.
  /// </summary>
  public override bool IsInitialized() {
    foreach (JiuZhouRecordData element in RecordListList)
      if (!element.IsInitialized()) return false;
    return true;
  }
  public override void ResetAndRecycle()
  {
	// Elements are reset before the list is cleared and this object returns to
	// GameManager.GC_JiuZhouRecordListPool.
	foreach (JiuZhouRecordData element in RecordListList) if (element != null) element.ResetAndRecycle();
    RecordListList.Clear();
	hasNLostNum = false;
	hasNWinNum = false;
    memoizedSerializedSize = -1;
    GameManager.GC_JiuZhouRecordListPool.Release(this);
  }
}
/// <summary>
/// Flat two-integer message used as the element of GC_JiuZhouLevelAwardList; its numbers are 1 and
/// 4, with 2 and 3 unused.
/// </summary>
[global::System.Serializable]
public class JiuZhouLevelAwardData : PacketDistributed {
  #region "Repeated And Needed Fields"
  #endregion
  #region "Optional Fields"
  #region "nLevel"
  public const int nLevelFieldNumber = 1;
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
  #region "nState"
  /// <summary>
  /// Field number 4 gives the tag 4 &lt;&lt; 3 = 32 matched in MergeFrom; the number must stay the
  /// same on both sides of the connection.
  /// </summary>
  public const int nStateFieldNumber = 4;
  private bool hasNState;
  private uint nState_;
  public bool HasNState {
    get { return hasNState; }
  }
  public uint NState {
    get { return nState_; }
    set { SetNState(value); }
  }
  public void SetNState(uint value) {
    hasNState = true;
    nState_ = value;
  }
  #endregion
  #endregion
  private int memoizedSerializedSize = -1;

  public JiuZhouLevelAwardData() {
  }

  /// <summary>
  /// With both fields set to small values the size is 2 + 2 = 4 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NLevel);
    }
    if (HasNState) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NState);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    if (HasNLevel) {
      output.WriteUInt32(1, NLevel);
    }
    if (HasNState) {
      output.WriteUInt32(4, NState);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	JiuZhouLevelAwardData _server = (JiuZhouLevelAwardData)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 8: {
          _server.NLevel = input.ReadUInt32();
          break;
        }
        // Tag 32 is field 4 as a varint; changing nStateFieldNumber without this case would leave
        // the field unread.
        case 32: {
          _server.NState = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Both fields must be set for the element, and therefore the whole GC_JiuZhouLevelAwardList, to
  /// count as initialized.
  /// </summary>
  public override bool IsInitialized() {
	if (!hasNLevel) return false;
	if (!hasNState) return false;
    return true;
  }
  /// <summary>
  /// Clears flags and cache only; the owning list releases itself, not this element.
  /// </summary>
  public override void ResetAndRecycle()
  {
	hasNLevel = false;
	hasNState = false;
    memoizedSerializedSize = -1;
  }
}
/// <summary>
/// Packet whose only content is the repeated JiuZhouLevelAwardData list in field 1.
/// </summary>
[global::System.Serializable]
public class GC_JiuZhouLevelAwardList : PacketDistributed {
  #region "Repeated And Needed Fields"
  #region "AwardList"
  public const int AwardListFieldNumber = 1;
  private pbc::PopsicleList<JiuZhouLevelAwardData> AwardList_ = new pbc::PopsicleList<JiuZhouLevelAwardData>();
  public scg::IList<JiuZhouLevelAwardData> AwardListList {
    get { return AwardList_; }
  }
  public int AwardListCount {
    get { return AwardList_.Count; }
  }
  public JiuZhouLevelAwardData GetAwardList(int index) {
    return AwardList_[index];
  }
  public void AddAwardList(JiuZhouLevelAwardData value) {
    AwardList_.Add(value);
  }
  #endregion
  #endregion
  #region "Optional Fields"
  #endregion
  private int memoizedSerializedSize = -1;

  public GC_JiuZhouLevelAwardList() {
  }

  /// <summary>
  /// An empty award list gives a size of 0, and WriteTo then writes nothing.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    foreach (JiuZhouLevelAwardData element in AwardListList) {
      int tagLen = pb::CodedOutputStream.ComputeTagSize(1);
      int msglen = element.SerializedSize();
      size += tagLen + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msglen) + msglen;
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    foreach (JiuZhouLevelAwardData element in AwardListList) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }
  /// <summary>
  /// Only tag 10 is handled; each block becomes a new element appended to _server.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	GC_JiuZhouLevelAwardList _server = (GC_JiuZhouLevelAwardList)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 10: {
          JiuZhouLevelAwardData element = new JiuZhouLevelAwardData(); input.ReadMessage(element);
          _server.AddAwardList(element);
          break;
        }
      }
    }
  }

  public override bool IsInitialized() {
    foreach (JiuZhouLevelAwardData element in AwardListList)
      if (!element.IsInitialized()) return false;
    return true;
  }
  public override void ResetAndRecycle()
  {
	// Resets each element, then clears the list and releases this object to
	// GameManager.GC_JiuZhouLevelAwardListPool.
	foreach (JiuZhouLevelAwardData element in AwardListList) if (element != null) element.ResetAndRecycle();
    AwardListList.Clear();
    memoizedSerializedSize = -1;
    GameManager.GC_JiuZhouLevelAwardListPool.Release(this);
  }
}
/// <summary>
/// One-field packet carrying a level number as field 1.
/// </summary>
[global::System.Serializable]
public class CG_JiuZhouLevelAwardGet : PacketDistributed {
  #region "Repeated And Needed Fields"
  #endregion
  #region "Optional Fields"
  #region "nLevel"
  public const int nLevelFieldNumber = 1;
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
  #endregion
  private int memoizedSerializedSize = -1;

  public CG_JiuZhouLevelAwardGet() {
  }

  /// <summary>
  /// When NLevel is set the size is 1 tag byte plus the varint, e.g. NLevel = 3 gives 2 bytes; when
  /// unset it is 0.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NLevel);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    if (HasNLevel) {
      output.WriteUInt32(1, NLevel);
    }
  }
  /// <summary>
  /// Tag 8 (field 1, varint) is the only one handled.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	CG_JiuZhouLevelAwardGet _server = (CG_JiuZhouLevelAwardGet)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 8: {
          _server.NLevel = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Valid only once NLevel has been set.
  /// </summary>
  public override bool IsInitialized() {
	if (!hasNLevel) return false;
    return true;
  }
  /// <summary>
  /// Clears the flag and cache, then returns the object to GameManager.CG_JiuZhouLevelAwardGetPool;
  /// the stored level value stays as it was.
  /// </summary>
  public override void ResetAndRecycle()
  {
	hasNLevel = false;
    memoizedSerializedSize = -1;
    GameManager.CG_JiuZhouLevelAwardGetPool.Release(this);
  }
}
/// <summary>
/// Two-field packet carrying a level number as field 1 and an unsigned integer BSuc as field 2.
/// </summary>
[global::System.Serializable]
public class GC_JiuZhouLevelAwardGet : PacketDistributed {
  #region "Repeated And Needed Fields"
  #endregion
  #region "Optional Fields"
  #region "nLevel"
  public const int nLevelFieldNumber = 1;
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
  #region "bSuc"
  public const int bSucFieldNumber = 2;
  private bool hasBSuc;
  private uint bSuc_;
  public bool HasBSuc {
    get { return hasBSuc; }
  }
  public uint BSuc {
    get { return bSuc_; }
    set { SetBSuc(value); }
  }
  public void SetBSuc(uint value) {
    hasBSuc = true;
    bSuc_ = value;
  }
  #endregion
  #endregion
  private int memoizedSerializedSize = -1;

  public GC_JiuZhouLevelAwardGet() {
  }

  /// <summary>
  /// For NLevel = 3 and BSuc = 1 the size is (1 + 1) + (1 + 1) = 4 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NLevel);
    }
    if (HasBSuc) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, BSuc);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    
    if (HasNLevel) {
      output.WriteUInt32(1, NLevel);
    }
    if (HasBSuc) {
      output.WriteUInt32(2, BSuc);
    }
  }
  /// <summary>
  /// Tag 8 sets NLevel and tag 16 sets BSuc, each through its setter so the has-flag rises.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	GC_JiuZhouLevelAwardGet _server = (GC_JiuZhouLevelAwardGet)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return _server;
        }
        case 8: {
          _server.NLevel = input.ReadUInt32();
          break;
        }
        case 16: {
          _server.BSuc = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Both NLevel and BSuc must be set.
  /// </summary>
  public override bool IsInitialized() {
	if (!hasNLevel) return false;
	if (!hasBSuc) return false;
    return true;
  }
  /// <summary>
  /// Clears both flags and the cache before Release, so the pooled object reads as empty to
  /// HasNLevel and HasBSuc.
  /// </summary>
  public override void ResetAndRecycle()
  {
	hasNLevel = false;
	hasBSuc = false;
    memoizedSerializedSize = -1;
    GameManager.GC_JiuZhouLevelAwardGetPool.Release(this);
  }
}
#pragma warning restore 1591, 0612, 3021
