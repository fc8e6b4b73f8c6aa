/*
 * Defines protobuf messages for duels and for placing an effect. sDuelData is a record of option,
 * mode, opponent ID and win flag. CG_Duel carries a list of these records plus an opponent
 * character ID, GC_ServerDuel carries one record plus ten repeated lists, and GC_AddEffect carries
 * four ints. Every class keeps a has-flag per scalar field set by its setter, caches its encoded
 * size, writes set fields in field-number order, and decodes by looping over tags until ReadTag
 * returns 0. ResetAndRecycle clears state; the three outer classes also recycle nested sDuelData
 * instances they hold and release themselves to a GameManager pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;

/// <summary>
/// sDuelData is used both on its own and as a length-delimited submessage inside CG_Duel and
/// GC_ServerDuel.
/// </summary>
[System.SerializableAttribute()]
public class sDuelData: PacketDistributed  {
  #region Nested Types
  /// <summary>
  /// DuelOption is stored as a plain int; no code here maps it to or validates it against these
  /// members.
  /// </summary>
  public enum eDuelOption {
    ReqDuel = 1,
    ConfirmDuel = 2,
    CancelDuel = 3,
    SeeDuelMode = 4,
    DuelWin = 5,
    ShowDuelReq = 6,
    StopSee = 7,
    DianZan = 8,
    MissDuel = 9,
    ReqSeeDuel = 10,
    DuelInfo = 11,
  }
  /// <summary>
  /// The same holds for DuelMode: the property is an int and accepts any value.
  /// </summary>
  public enum eDuelMode {
    FreePk = 1,
    GroupDuel = 2,
    PKMeetingDuel = 3,
    SoloArenaDuel = 4,
    GroupVs = 5,
  }
  #endregion
  
  public const int duelOptionFieldNumber = 1;
  private bool hasDuelOption;
  private int duelOption_;
  public const int duelModeFieldNumber = 2;
  private bool hasDuelMode;
  private int duelMode_;
  public const int opponentIDFieldNumber = 3;
  private bool hasOpponentID;
  private long opponentID_;
  public const int isWinFieldNumber = 4;
  private bool hasIsWin;
  private int isWin_;
  
  /// <summary>
  /// -1 means not computed; SerializedSize fills this cache and only ResetAndRecycle clears it, so
  /// an sDuelData must be fully set before its size is first taken, including when a parent message
  /// sizes it.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public bool HasDuelOption {
    get { return hasDuelOption; }
  }
  public int DuelOption {
    get { return duelOption_; }
    set { SetDuelOption(value); }
  }
  public void  SetDuelOption(int value) {
    hasDuelOption = true;
    duelOption_ = value;
  }
  public bool HasDuelMode {
    get { return hasDuelMode; }
  }
  public int DuelMode {
    get { return duelMode_; }
    set { SetDuelMode(value); }
  }
  public void  SetDuelMode(int value) {
    hasDuelMode = true;
    duelMode_ = value;
  }
  public bool HasOpponentID {
    get { return hasOpponentID; }
  }
  public long OpponentID {
    get { return opponentID_; }
    set { SetOpponentID(value); }
  }
  public void  SetOpponentID(long value) {
    hasOpponentID = true;
    opponentID_ = value;
  }
  public bool HasIsWin {
    get { return hasIsWin; }
  }
  public int IsWin {
    get { return isWin_; }
    set { SetIsWin(value); }
  }
  public void  SetIsWin(int value) {
    hasIsWin = true;
    isWin_ = value;
  }
  
  /// <summary>
  /// Sums a tag byte plus a varint for each set field. Example: DuelOption 1, DuelMode 2 and
  /// OpponentID 1000 give 2 + 2 + 3 (two varint bytes for 1000) = 7 bytes; a negative int32 or
  /// int64 encodes as a ten-byte varint.
  /// </summary>
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasDuelOption) {
        size += CodedOutputStream.ComputeInt32Size(1, DuelOption);
      }
      if (HasDuelMode) {
        size += CodedOutputStream.ComputeInt32Size(2, DuelMode);
      }
      if (HasOpponentID) {
        size += CodedOutputStream.ComputeInt64Size(3, OpponentID);
      }
      if (HasIsWin) {
        size += CodedOutputStream.ComputeInt32Size(4, IsWin);
      }
      
      memoizedSerializedSize = size;
      return size;
  }
  /// <summary>
  /// Writes fields 1 to 4 in order, matching the size computed above; unset fields produce no
  /// bytes.
  /// </summary>
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasDuelOption) {
      output.WriteInt32(1, DuelOption);
    }
    if (HasDuelMode) {
      output.WriteInt32(2, DuelMode);
    }
    if (HasOpponentID) {
      output.WriteInt64(3, OpponentID);
    }
    if (HasIsWin) {
      output.WriteInt32(4, IsWin);
    }
  }
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    sDuelData _this = ((sDuelData) _base);
    while (true) {
      uint tag = input.ReadTag();
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type; if a tag appears twice,
      // the later value overwrites the earlier.
      switch (tag) {
        case 0: {
          return  _this;
        }
        case 8: {
          _this.DuelOption = input.ReadInt32();
          break;
        }
        case 16: {
          _this.DuelMode = input.ReadInt32();
          break;
        }
        case 24: {
          _this.OpponentID = input.ReadInt64();
          break;
        }
        case 32: {
          _this.IsWin = input.ReadInt32();
          break;
        }
      }
    }
  }
  
  
  /// <summary>
  /// Option and mode are required; OpponentID and IsWin may be absent.
  /// </summary>
  public override  bool IsInitialized() {
      if (!hasDuelOption) return false;
      if (!hasDuelMode) return false;
      return true;
  }
  
  /// <summary>
  /// Clears only the has-flags and the size cache; unlike the other classes in this file, it calls
  /// no pool Release.
  /// </summary>
  public override void ResetAndRecycle() {
    hasDuelOption = false;
    hasDuelMode = false;
    hasOpponentID = false;
    hasIsWin = false;
    memoizedSerializedSize = -1;
  }
}

/// <summary>
/// Carries zero or more sDuelData records and an optional opponent character ID; decoded elements
/// are created with new, while the message itself goes to GameManager.CG_DuelPool on recycle.
/// </summary>
[System.SerializableAttribute()]
public class CG_Duel: PacketDistributed  {
  public const int DuelDataFieldNumber = 1;
  /// <summary>
  /// Repeated field 1; each element is a whole sDuelData encoded as a length-delimited submessage.
  /// </summary>
  private PopsicleList<sDuelData> DuelData_ = new PopsicleList<sDuelData>();
  public const int opponentCharIDFieldNumber = 2;
  private bool hasOpponentCharID;
  private long opponentCharID_;
  
  private int memoizedSerializedSize = -1;
  /// <summary>
  /// Exposes the backing list itself, so Add or Clear through it changes the message directly.
  /// </summary>
  public IList<sDuelData> DuelDataList {
    get { return DuelData_; }
  }
  public int DuelDataCount {
    get { return DuelData_.Count; }
  }
  public sDuelData GetDuelData(int index) {
    return DuelData_[index];
  }
  public void  AddDuelData(sDuelData value) {
    DuelData_.Add(value);
  }
  public bool HasOpponentCharID {
    get { return hasOpponentCharID; }
  }
  public long OpponentCharID {
    get { return opponentCharID_; }
    set { SetOpponentCharID(value); }
  }
  public void  SetOpponentCharID(long value) {
    hasOpponentCharID = true;
    opponentCharID_ = value;
  }
  
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      // Each element costs its tag (1 byte for field 1), a varint of its length, and its body.
      // Example: a 4-byte element adds 1 + 1 + 4 = 6.
      foreach (sDuelData element in DuelDataList) {
        // This also fills each element's own size cache, which WriteTo reads again when it writes
        // the length prefix.
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasOpponentCharID) {
        size += CodedOutputStream.ComputeInt64Size(2, OpponentCharID);
      }
      
      memoizedSerializedSize = size;
      return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    foreach (sDuelData element in DuelDataList) {
      // The length prefix must equal the number of bytes element.WriteTo then produces, which is
      // why both come from the same cached element size.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasOpponentCharID) {
      output.WriteInt64(2, OpponentCharID);
    }
  }
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_Duel _this = ((CG_Duel) _base);
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return  _this;
        }
        // Tag 10 is field 1 with wire type 2 (length-delimited); ReadMessage reads the length and
        // decodes that many bytes into a fresh sDuelData, so each occurrence appends one element.
        case 10: {
               sDuelData subBuilder = new sDuelData();
              input.ReadMessage(subBuilder);
            _this.AddDuelData(subBuilder);
          break;
        }
        // Tag 16 is field 2, an int64 varint.
        case 16: {
          _this.OpponentCharID = input.ReadInt64();
          break;
        }
      }
    }
  }
  
  
  /// <summary>
  /// Valid only if every element has its option and mode; an empty list passes, and OpponentCharID
  /// is never required.
  /// </summary>
  public override  bool IsInitialized() {
      foreach (sDuelData element in DuelDataList)
        if (!element.IsInitialized()) return false;
      return true;
  }
  
  public override void ResetAndRecycle() {
    // Elements are recycled first, then the list is emptied so the pooled message starts with no
    // entries.
    foreach (sDuelData element in DuelDataList) {
      if (element != null) {
        element.ResetAndRecycle();
      }
    }
    DuelDataList.Clear();
    hasOpponentCharID = false;
    memoizedSerializedSize = -1;

    GameManager.CG_DuelPool.Release(this);
  }
}

/// <summary>
/// Carries at most one sDuelData and ten repeated lists; nothing here ties the lengths of the lists
/// to one another.
/// </summary>
[System.SerializableAttribute()]
public class GC_ServerDuel: PacketDistributed  {
  public const int DuelDataFieldNumber = 1;
  private bool hasDuelData;
  /// <summary>
  /// Singular submessage field 1; it may be null when hasDuelData is false.
  /// </summary>
  private sDuelData DuelData_;
  public const int opponentNameFieldNumber = 2;
  /// <summary>
  /// Fields 2 to 11 are repeated and not packed: WriteTo gives each element its own tag, and
  /// MergeFrom reads them back one tag at a time.
  /// </summary>
  private PopsicleList<pb::ByteString> opponentName_ = new PopsicleList<pb::ByteString>();
  public const int opponentLevelFieldNumber = 3;
  private PopsicleList<int> opponentLevel_ = new PopsicleList<int>();
  public const int opponentPowerFieldNumber = 4;
  private PopsicleList<int> opponentPower_ = new PopsicleList<int>();
  public const int opponentIconFieldNumber = 5;
  private PopsicleList<int> opponentIcon_ = new PopsicleList<int>();
  public const int opponentZanFieldNumber = 6;
  private PopsicleList<int> opponentZan_ = new PopsicleList<int>();
  public const int opponentDamageFieldNumber = 7;
  private PopsicleList<int> opponentDamage_ = new PopsicleList<int>();
  public const int opponentHurtedFieldNumber = 8;
  private PopsicleList<int> opponentHurted_ = new PopsicleList<int>();
  public const int opponentRankFieldNumber = 9;
  private PopsicleList<int> opponentRank_ = new PopsicleList<int>();
  public const int opponentKillsFieldNumber = 10;
  private PopsicleList<int> opponentKills_ = new PopsicleList<int>();
  public const int opponentNumberFieldNumber = 11;
  private PopsicleList<int> opponentNumber_ = new PopsicleList<int>();
  
  private int memoizedSerializedSize = -1;
  public bool HasDuelData {
    get { return hasDuelData; }
  }
  public sDuelData DuelData {
    get { return DuelData_; }
    set { SetDuelData(value); }
  }
  public void  SetDuelData(sDuelData value) {
    hasDuelData = true;
    DuelData_ = value;
  }
  public IList<pb::ByteString> opponentNameList {
    get { return opponentName_; }
  }
  public int opponentNameCount {
    get { return opponentName_.Count; }
  }
  public pb::ByteString GetOpponentName(int index) {
    return opponentName_[index];
  }
  public void  AddOpponentName(pb::ByteString value) {
    opponentName_.Add(value);
  }
  public IList<int> opponentLevelList {
    get { return opponentLevel_; }
  }
  public int opponentLevelCount {
    get { return opponentLevel_.Count; }
  }
  public int GetOpponentLevel(int index) {
    return opponentLevel_[index];
  }
  public void  AddOpponentLevel(int value) {
    opponentLevel_.Add(value);
  }
  public IList<int> opponentPowerList {
    get { return opponentPower_; }
  }
  public int opponentPowerCount {
    get { return opponentPower_.Count; }
  }
  public int GetOpponentPower(int index) {
    return opponentPower_[index];
  }
  public void  AddOpponentPower(int value) {
    opponentPower_.Add(value);
  }
  public IList<int> opponentIconList {
    get { return opponentIcon_; }
  }
  public int opponentIconCount {
    get { return opponentIcon_.Count; }
  }
  public int GetOpponentIcon(int index) {
    return opponentIcon_[index];
  }
  public void  AddOpponentIcon(int value) {
    opponentIcon_.Add(value);
  }
  public IList<int> opponentZanList {
    get { return opponentZan_; }
  }
  public int opponentZanCount {
    get { return opponentZan_.Count; }
  }
  public int GetOpponentZan(int index) {
    return opponentZan_[index];
  }
  public void  AddOpponentZan(int value) {
    opponentZan_.Add(value);
  }
  public IList<int> opponentDamageList {
    get { return opponentDamage_; }
  }
  public int opponentDamageCount {
    get { return opponentDamage_.Count; }
  }
  public int GetOpponentDamage(int index) {
    return opponentDamage_[index];
  }
  public void  AddOpponentDamage(int value) {
    opponentDamage_.Add(value);
  }
  public IList<int> opponentHurtedList {
    get { return opponentHurted_; }
  }
  public int opponentHurtedCount {
    get { return opponentHurted_.Count; }
  }
  public int GetOpponentHurted(int index) {
    return opponentHurted_[index];
  }
  public void  AddOpponentHurted(int value) {
    opponentHurted_.Add(value);
  }
  public IList<int> opponentRankList {
    get { return opponentRank_; }
  }
  public int opponentRankCount {
    get { return opponentRank_.Count; }
  }
  public int GetOpponentRank(int index) {
    return opponentRank_[index];
  }
  public void  AddOpponentRank(int value) {
    opponentRank_.Add(value);
  }
  public IList<int> opponentKillsList {
    get { return opponentKills_; }
  }
  public int opponentKillsCount {
    get { return opponentKills_.Count; }
  }
  public int GetOpponentKills(int index) {
    return opponentKills_[index];
  }
  public void  AddOpponentKills(int value) {
    opponentKills_.Add(value);
  }
  public IList<int> opponentNumberList {
    get { return opponentNumber_; }
  }
  public int opponentNumberCount {
    get { return opponentNumber_.Count; }
  }
  public int GetOpponentNumber(int index) {
    return opponentNumber_[index];
  }
  public void  AddOpponentNumber(int value) {
    opponentNumber_.Add(value);
  }
  
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      // The submessage is framed like a CG_Duel element: one tag byte, a varint length, then its
      // body.
      if (HasDuelData) { int messageSize = DuelData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize; }
      {
        int dataSize = 0;
        foreach (pb::ByteString element in opponentNameList) {
          // For a ByteString, the no-tag size is a varint of its length plus its bytes, so a
          // 5-byte name costs 6 here and 7 with its tag.
          dataSize += CodedOutputStream.ComputeBytesSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentName_.Count;
      }
      {
        int dataSize = 0;
        // Example: levels [5, 300] give dataSize 1 + 2 = 3, plus 2 tag bytes, adding 5 to size.
        foreach (int element in opponentLevelList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentLevel_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentPowerList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentPower_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentIconList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentIcon_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentZanList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentZan_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentDamageList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentDamage_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentHurtedList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentHurted_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentRankList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentRank_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentKillsList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentKills_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in opponentNumberList) {
          dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * opponentNumber_.Count;
      }
      
      memoizedSerializedSize = size;
      return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasDuelData) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) DuelData.SerializedSize());
      DuelData.WriteTo(output);
    }
    // An empty list writes nothing, matching the zero it contributes to SerializedSize.
    if (opponentName_.Count > 0) {
      foreach (pb::ByteString element in opponentNameList) {
        output.WriteBytes(2, element);
      }
    }
    if (opponentLevel_.Count > 0) {
      foreach (int element in opponentLevelList) {
        output.WriteInt32(3, element);
      }
    }
    if (opponentPower_.Count > 0) {
      foreach (int element in opponentPowerList) {
        output.WriteInt32(4, element);
      }
    }
    if (opponentIcon_.Count > 0) {
      foreach (int element in opponentIconList) {
        output.WriteInt32(5, element);
      }
    }
    if (opponentZan_.Count > 0) {
      foreach (int element in opponentZanList) {
        output.WriteInt32(6, element);
      }
    }
    if (opponentDamage_.Count > 0) {
      foreach (int element in opponentDamageList) {
        output.WriteInt32(7, element);
      }
    }
    if (opponentHurted_.Count > 0) {
      foreach (int element in opponentHurtedList) {
        output.WriteInt32(8, element);
      }
    }
    if (opponentRank_.Count > 0) {
      foreach (int element in opponentRankList) {
        output.WriteInt32(9, element);
      }
    }
    if (opponentKills_.Count > 0) {
      foreach (int element in opponentKillsList) {
        // These constants are 10 and 11, the same field numbers that MergeFrom decodes from tags
        // 80 and 88.
        output.WriteInt32(opponentKillsFieldNumber, element);
      }
    }
    if (opponentNumber_.Count > 0) {
      foreach (int element in opponentNumberList) {
        output.WriteInt32(opponentNumberFieldNumber, element);
      }
    }
  }
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_ServerDuel _this = ((GC_ServerDuel) _base);
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return  _this;
        }
        // A second tag 10 replaces DuelData with a new instance rather than merging into the
        // existing one.
        case 10: {
              sDuelData subBuilder = new sDuelData();
              input.ReadMessage(subBuilder);
            _this.DuelData = subBuilder;
          break;
        }
        // Tag 18 is field 2 with the length-delimited wire type; tags 24 through 88 are fields 3
        // to 11 as varints, each appending one value to its list.
        case 18: {
            _this.AddOpponentName(input.ReadBytes());
          break;
        }
        case 24: {
            _this.AddOpponentLevel(input.ReadInt32());
          break;
        }
        case 32: {
            _this.AddOpponentPower(input.ReadInt32());
          break;
        }
        case 40: {
            _this.AddOpponentIcon(input.ReadInt32());
          break;
        }
        case 48: {
            _this.AddOpponentZan(input.ReadInt32());
          break;
        }
        case 56: {
            _this.AddOpponentDamage(input.ReadInt32());
          break;
        }
        case 64: {
            _this.AddOpponentHurted(input.ReadInt32());
          break;
        }
        case 72: {
            _this.AddOpponentRank(input.ReadInt32());
          break;
        }
        case 80: {
            _this.AddOpponentKills(input.ReadInt32());
          break;
        }
        case 88: {
            _this.AddOpponentNumber(input.ReadInt32());
          break;
        }
      }
    }
  }
  
  
  /// <summary>
  /// Checks DuelData only when it is present; the repeated lists impose no requirement, so a
  /// message with nothing set is valid.
  /// </summary>
  public override  bool IsInitialized() {
      if (hasDuelData) {
        if (!DuelData.IsInitialized()) return false;
      }
      return true;
  }
  
  public override void ResetAndRecycle() {

    // The nested sDuelData is recycled before the reference is dropped, then the reference is
    // nulled so a reused instance does not point at the old object.
    if (DuelData_ != null) {
      DuelData_.ResetAndRecycle();
    }
    DuelData_ = null;
    hasDuelData = false;
    // All ten repeated lists are cleared so the pooled instance starts empty.
    opponentNameList.Clear();
    opponentLevelList.Clear();
    opponentPowerList.Clear();
    opponentIconList.Clear();
    opponentZanList.Clear();
    opponentDamageList.Clear();
    opponentHurtedList.Clear();
    opponentRankList.Clear();
    opponentKillsList.Clear();
    opponentNumberList.Clear();
    memoizedSerializedSize = -1;
    GameManager.GC_ServerDuelPool.Release(this);
  }
}

/// <summary>
/// Four int32 fields, all required by IsInitialized; the message is released to
/// GameManager.GC_AddEffectPool on recycle.
/// </summary>
[System.SerializableAttribute()]
public class GC_AddEffect: PacketDistributed  {
  public const int posXFieldNumber = 1;
  private bool hasPosX;
  private int posX_;
  public const int posYFieldNumber = 2;
  private bool hasPosY;
  private int posY_;
  public const int EffectIDFieldNumber = 3;
  private bool hasEffectID;
  private int EffectID_;
  public const int timeFieldNumber = 4;
  private bool hasTime;
  private int time_;
  
  /// <summary>
  /// Same cache rule as the other classes: computed once, cleared only by ResetAndRecycle.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public bool HasPosX {
    get { return hasPosX; }
  }
  public int PosX {
    get { return posX_; }
    set { SetPosX(value); }
  }
  public void  SetPosX(int value) {
    hasPosX = true;
    posX_ = value;
  }
  public bool HasPosY {
    get { return hasPosY; }
  }
  public int PosY {
    get { return posY_; }
    set { SetPosY(value); }
  }
  public void  SetPosY(int value) {
    hasPosY = true;
    posY_ = value;
  }
  public bool HasEffectID {
    get { return hasEffectID; }
  }
  public int EffectID {
    get { return EffectID_; }
    set { SetEffectID(value); }
  }
  public void  SetEffectID(int value) {
    hasEffectID = true;
    EffectID_ = value;
  }
  public bool HasTime {
    get { return hasTime; }
  }
  public int Time {
    get { return time_; }
    set { SetTime(value); }
  }
  public void  SetTime(int value) {
    hasTime = true;
    time_ = value;
  }
  
  /// <summary>
  /// Each field costs one tag byte plus its varint. Example: PosX 10, PosY 20, EffectID 200 and
  /// Time 3000 give 2 + 2 + 3 + 3 = 10 bytes.
  /// </summary>
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPosX) {
        size += CodedOutputStream.ComputeInt32Size(1, PosX);
      }
      if (HasPosY) {
        size += CodedOutputStream.ComputeInt32Size(2, PosY);
      }
      if (HasEffectID) {
        size += CodedOutputStream.ComputeInt32Size(3, EffectID);
      }
      if (HasTime) {
        size += CodedOutputStream.ComputeInt32Size(4, Time);
      }
      
      memoizedSerializedSize = size;
      return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasPosX) {
      output.WriteInt32(1, PosX);
    }
    if (HasPosY) {
      output.WriteInt32(2, PosY);
    }
    if (HasEffectID) {
      output.WriteInt32(3, EffectID);
    }
    if (HasTime) {
      output.WriteInt32(4, Time);
    }
  }
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_AddEffect _this = ((GC_AddEffect) _base);
    while (true) {
      uint tag = input.ReadTag();
      // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints; 0 ends the loop and returns the filled
      // instance.
      switch (tag) {
        case 0: {
          return  _this;
        }
        case 8: {
          _this.PosX = input.ReadInt32();
          break;
        }
        case 16: {
          _this.PosY = input.ReadInt32();
          break;
        }
        case 24: {
          _this.EffectID = input.ReadInt32();
          break;
        }
        case 32: {
          _this.Time = input.ReadInt32();
          break;
        }
      }
    }
  }
  
  
  /// <summary>
  /// All four fields are required, so a message missing any one of them fails.
  /// </summary>
  public override  bool IsInitialized() {
      if (!hasPosX) return false;
      if (!hasPosY) return false;
      if (!hasEffectID) return false;
      if (!hasTime) return false;
      return true;
  }
  
  /// <summary>
  /// Every has-flag and the size cache are cleared before the instance is handed to the pool.
  /// </summary>
  public override void ResetAndRecycle() {
    hasPosX = false;
    hasPosY = false;
    hasEffectID = false;
    hasTime = false;
    memoizedSerializedSize = -1;
    GameManager.GC_AddEffectPool.Release(this);
  }
}
