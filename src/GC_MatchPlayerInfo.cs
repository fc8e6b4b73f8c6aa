/*
 * Describes one match participant: a 64-bit id, a byte-string name and two signed ints, each
 * optional with a presence flag. Serialization writes only present fields in field-number order,
 * and MergeFrom maps tags 8, 18, 24 and 32 back to them. IsInitialized requires the id.
 * ResetAndRecycle drops the flags and size cache and releases the object to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_MatchPlayerInfo : PacketDistributed {
  #region Extensions
  #endregion

  #region Sub-Message Types
  #endregion

  #region Constructors and field accessors

  public const int CharIDFieldNumber = 1;
  private bool hasCharID;
  private long CharID_;
  public bool HasCharID {
    get { return hasCharID; }
  }
  public long CharID {
    get { return CharID_; }
    set { SetCharID(value); }
  }
  public void SetCharID(long value) {
    hasCharID = true;
    CharID_ = value;
  }

  public const int NameFieldNumber = 2;
  private bool hasName;
  /// <summary>
  /// Kept as raw bytes; the class does no text decoding.
  /// </summary>
  private pb::ByteString Name_ = pb::ByteString.Empty;
  public bool HasName {
    get { return hasName; }
  }
  public pb::ByteString Name {
    get { return Name_; }
    set { SetName(value); }
  }
  public void SetName(pb::ByteString value) {
    hasName = true;
    Name_ = value;
  }

  public const int RankFieldNumber = 3;
  private bool hasRank;
  private int Rank_;
  public bool HasRank {
    get { return hasRank; }
  }
  public int Rank {
    get { return Rank_; }
    set { SetRank(value); }
  }
  public void SetRank(int value) {
    hasRank = true;
    Rank_ = value;
  }

  public const int InBattleFieldNumber = 4;
  private bool hasInBattle;
  private int InBattle_;
  public bool HasInBattle {
    get { return hasInBattle; }
  }
  public int InBattle {
    get { return InBattle_; }
    set { SetInBattle(value); }
  }
  public void SetInBattle(int value) {
    hasInBattle = true;
    InBattle_ = value;
  }
    #endregion

  #region Methods
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasCharID) {
      // Int64 varint: a CharID of 1 costs 1 tag byte and 1 value byte, while a negative id takes
      // the full 10 value bytes.
      size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
    }
    if (HasName) {
      // Written as tag, varint length, then the bytes, so a 5-byte name adds 1 + 1 + 5 = 7.
      size += pb::CodedOutputStream.ComputeBytesSize(2, Name);
    }
    if (HasRank) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Rank);
    }
    if (HasInBattle) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, InBattle);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCharID) {
      output.WriteInt64(1, CharID);
    }
    if (HasName) {
      output.WriteBytes(2, Name);
    }
    if (HasRank) {
      output.WriteInt32(3, Rank);
    }
    if (HasInBattle) {
      output.WriteInt32(4, InBattle);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_MatchPlayerInfo _this = (GC_MatchPlayerInfo)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      case 8: {
        _this.CharID = input.ReadInt64();
        break;
      }
      // 18 is field 2 with wire type 2 (2<<3 | 2), the length-delimited form used for bytes; the
      // other three fields are varints.
      case 18: {
        _this.Name = input.ReadBytes();
        break;
      }
      case 24: {
        _this.Rank = input.ReadInt32();
        break;
      }
      case 32: {
        _this.InBattle = input.ReadInt32();
        break;
      }
      }
    }
  }
  
  
  public override bool IsInitialized() {
    // CharID is the one required field: a message lacking it reports not initialized, whatever
    // else is set.
    if (!hasCharID) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    hasCharID = false;
    // Only the flags are cleared. Name and the numeric values stay in their fields but are no
    // longer serialized.
    hasName = false;
    hasRank = false;
    hasInBattle = false;
    memoizedSerializedSize = -1;
    GameManager.GC_MatchPlayerInfoPool.Release(this);
  }
  #endregion
}
