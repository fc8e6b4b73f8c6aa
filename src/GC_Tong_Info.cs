/*
 * Holds up to 23 optional fields of one entry (ints, longs, uints and byte strings), each with a
 * presence flag set by its setter, and maps them to protobuf wire format. SerializedSize sums only
 * flagged fields and caches the total. WriteTo emits those same flagged fields in ascending field
 * number, and MergeFrom maps each tag back to its setter until tag 0. IsInitialized requires only
 * NTongID. ResetAndRecycle clears every flag and the cache, then passes the instance to
 * GameManager.GC_Tong_InfoPool.Release; GC_TongALL_Data calls it for each list entry it holds.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class GC_Tong_Info : PacketDistributed {
  
  #region Fields
  public const int nTongIDFieldNumber = 1;
  private bool hasNTongID;
  private int nTongID_;
  public const int szNameFieldNumber = 2;
  private bool hasSzName;
  /// <summary>
  /// Byte strings start as ByteString.Empty, not null, so SzName can be read before any set.
  /// HasSzName then stays false and nothing is written for the field.
  /// </summary>
  private pb::ByteString szName_ = pb::ByteString.Empty;
  public const int szLeaderFieldNumber = 3;
  private bool hasSzLeader;
  private pb::ByteString szLeader_ = pb::ByteString.Empty;
  public const int nLevelFieldNumber = 4;
  private bool hasNLevel;
  private int nLevel_;
  public const int nSizeFieldNumber = 5;
  private bool hasNSize;
  private int nSize_;
  public const int nMaxSizeFieldNumber = 6;
  private bool hasNMaxSize;
  private int nMaxSize_;
  public const int nPowerFieldNumber = 7;
  private bool hasNPower;
  /// <summary>
  /// NPower is int64 and is sized and written as a plain varint, so a negative value takes 10
  /// bytes.
  /// </summary>
  private long nPower_;
  public const int nWarTypeFieldNumber = 8;
  private bool hasNWarType;
  private int nWarType_;
  public const int IsJiaoPaiFieldNumber = 9;
  private bool hasIsJiaoPai;
  private int IsJiaoPai_;
  public const int EnemyTongIDFieldNumber = 10;
  private bool hasEnemyTongID;
  private int EnemyTongID_;
  public const int TongIconFieldNumber = 11;
  private bool hasTongIcon;
  private int TongIcon_;
  public const int LeaderIconFieldNumber = 12;
  private bool hasLeaderIcon;
  private int LeaderIcon_;
  public const int IsLeaderOLFieldNumber = 13;
  private bool hasIsLeaderOL;
  private int IsLeaderOL_;
  public const int nLeaderIDFieldNumber = 14;
  private bool hasNLeaderID;
  private long nLeaderID_;
  public const int szDeclarationFieldNumber = 15;
  private bool hasSzDeclaration;
  private pb::ByteString szDeclaration_ = pb::ByteString.Empty;
  public const int nApplyStatusFieldNumber = 16;
  private bool hasNApplyStatus;
  private int nApplyStatus_;
  public const int nCanDirectInFieldNumber = 17;
  private bool hasNCanDirectIn;
  private int nCanDirectIn_;
  public const int szTongIconTextFieldNumber = 18;
  private bool hasSzTongIconText;
  private pb::ByteString szTongIconText_ = pb::ByteString.Empty;
  public const int nHuoYueFieldNumber = 19;
  private bool hasNHuoYue;
  private int nHuoYue_;
  public const int nJoinTongMinLevelFieldNumber = 20;
  private bool hasNJoinTongMinLevel;
  /// <summary>
  /// The three uint fields, 20 to 22, are encoded as uint32 and never sign-extend: 127 fits in one
  /// varint byte, while 128 needs two.
  /// </summary>
  private uint nJoinTongMinLevel_;
  public const int nJoinTongMaxLevelFieldNumber = 21;
  private bool hasNJoinTongMaxLevel;
  private uint nJoinTongMaxLevel_;
  public const int nEnterTongLevelCheckFieldNumber = 22;
  private bool hasNEnterTongLevelCheck;
  private uint nEnterTongLevelCheck_;
  public const int nMoneyFieldNumber = 23;
  private bool hasNMoney;
  private long nMoney_;
  /// <summary>
  /// -1 marks the size as not computed; SerializedSize fills it, and ResetAndRecycle sets it back
  /// to -1.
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
  
  
  /// <summary>
  /// Each setter stores the value and raises the flag. A single field can't be marked absent again;
  /// only ResetAndRecycle clears the flags, and it clears them all at once.
  /// </summary>
  public void SetNTongID(int value) {
    hasNTongID = true;
    nTongID_ = value;
  }
  
  public bool HasSzName {
    get { return hasSzName; }
  }
  
  
  /// <summary>
  /// Returns the stored ByteString itself, with no text decoding.
  /// </summary>
  public pb::ByteString SzName {
    get { return szName_; }
    set { SetSzName(value); }
  }
  
  
  /// <summary>
  /// Setting any value, even ByteString.Empty, marks the field present. An empty value is then
  /// written as a zero-length field costing 1 tag byte + 1 length byte = 2.
  /// </summary>
  public void SetSzName(pb::ByteString value) {
    hasSzName = true;
    szName_ = value;
  }
  
  public bool HasSzLeader {
    get { return hasSzLeader; }
  }
  
  
  public pb::ByteString SzLeader {
    get { return szLeader_; }
    set { SetSzLeader(value); }
  }
  
  
  public void SetSzLeader(pb::ByteString value) {
    hasSzLeader = true;
    szLeader_ = value;
  }
  
  public bool HasNLevel {
    get { return hasNLevel; }
  }
  
  
  public int NLevel {
    get { return nLevel_; }
    set { SetNLevel(value); }
  }
  
  
  public void SetNLevel(int value) {
    hasNLevel = true;
    nLevel_ = value;
  }
  
  public bool HasNSize {
    get { return hasNSize; }
  }
  
  
  public int NSize {
    get { return nSize_; }
    set { SetNSize(value); }
  }
  
  
  public void SetNSize(int value) {
    hasNSize = true;
    nSize_ = value;
  }
  
  public bool HasNMaxSize {
    get { return hasNMaxSize; }
  }
  
  
  public int NMaxSize {
    get { return nMaxSize_; }
    set { SetNMaxSize(value); }
  }
  
  
  public void SetNMaxSize(int value) {
    hasNMaxSize = true;
    nMaxSize_ = value;
  }
  
  public bool HasNPower {
    get { return hasNPower; }
  }
  
  
  public long NPower {
    get { return nPower_; }
    set { SetNPower(value); }
  }
  
  
  public void SetNPower(long value) {
    hasNPower = true;
    nPower_ = value;
  }
  
  public bool HasNWarType {
    get { return hasNWarType; }
  }
  
  
  public int NWarType {
    get { return nWarType_; }
    set { SetNWarType(value); }
  }
  
  
  public void SetNWarType(int value) {
    hasNWarType = true;
    nWarType_ = value;
  }
  
  public bool HasIsJiaoPai {
    get { return hasIsJiaoPai; }
  }
  
  
  public int IsJiaoPai {
    get { return IsJiaoPai_; }
    set { SetIsJiaoPai(value); }
  }
  
  
  public void SetIsJiaoPai(int value) {
    hasIsJiaoPai = true;
    IsJiaoPai_ = value;
  }
  
  public bool HasEnemyTongID {
    get { return hasEnemyTongID; }
  }
  
  
  public int EnemyTongID {
    get { return EnemyTongID_; }
    set { SetEnemyTongID(value); }
  }
  
  
  public void SetEnemyTongID(int value) {
    hasEnemyTongID = true;
    EnemyTongID_ = value;
  }
  
  public bool HasTongIcon {
    get { return hasTongIcon; }
  }
  
  
  public int TongIcon {
    get { return TongIcon_; }
    set { SetTongIcon(value); }
  }
  
  
  public void SetTongIcon(int value) {
    hasTongIcon = true;
    TongIcon_ = value;
  }
  
  public bool HasLeaderIcon {
    get { return hasLeaderIcon; }
  }
  
  
  public int LeaderIcon {
    get { return LeaderIcon_; }
    set { SetLeaderIcon(value); }
  }
  
  
  public void SetLeaderIcon(int value) {
    hasLeaderIcon = true;
    LeaderIcon_ = value;
  }
  
  public bool HasIsLeaderOL {
    get { return hasIsLeaderOL; }
  }
  
  
  public int IsLeaderOL {
    get { return IsLeaderOL_; }
    set { SetIsLeaderOL(value); }
  }
  
  
  public void SetIsLeaderOL(int value) {
    hasIsLeaderOL = true;
    IsLeaderOL_ = value;
  }
  
  public bool HasNLeaderID {
    get { return hasNLeaderID; }
  }
  
  
  public long NLeaderID {
    get { return nLeaderID_; }
    set { SetNLeaderID(value); }
  }
  
  
  public void SetNLeaderID(long value) {
    hasNLeaderID = true;
    nLeaderID_ = value;
  }
  
  public bool HasSzDeclaration {
    get { return hasSzDeclaration; }
  }
  
  
  public pb::ByteString SzDeclaration {
    get { return szDeclaration_; }
    set { SetSzDeclaration(value); }
  }
  
  
  public void SetSzDeclaration(pb::ByteString value) {
    hasSzDeclaration = true;
    szDeclaration_ = value;
  }
  
  public bool HasNApplyStatus {
    get { return hasNApplyStatus; }
  }
  
  
  public int NApplyStatus {
    get { return nApplyStatus_; }
    set { SetNApplyStatus(value); }
  }
  
  
  public void SetNApplyStatus(int value) {
    hasNApplyStatus = true;
    nApplyStatus_ = value;
  }
  
  public bool HasNCanDirectIn {
    get { return hasNCanDirectIn; }
  }
  
  
  public int NCanDirectIn {
    get { return nCanDirectIn_; }
    set { SetNCanDirectIn(value); }
  }
  
  
  public void SetNCanDirectIn(int value) {
    hasNCanDirectIn = true;
    nCanDirectIn_ = value;
  }
  
  public bool HasSzTongIconText {
    get { return hasSzTongIconText; }
  }
  
  
  public pb::ByteString SzTongIconText {
    get { return szTongIconText_; }
    set { SetSzTongIconText(value); }
  }
  
  
  public void SetSzTongIconText(pb::ByteString value) {
    hasSzTongIconText = true;
    szTongIconText_ = value;
  }
  
  public bool HasNHuoYue {
    get { return hasNHuoYue; }
  }
  
  
  public int NHuoYue {
    get { return nHuoYue_; }
    set { SetNHuoYue(value); }
  }
  
  
  public void SetNHuoYue(int value) {
    hasNHuoYue = true;
    nHuoYue_ = value;
  }
  
  public bool HasNJoinTongMinLevel {
    get { return hasNJoinTongMinLevel; }
  }
  
  
  public uint NJoinTongMinLevel {
    get { return nJoinTongMinLevel_; }
    set { SetNJoinTongMinLevel(value); }
  }
  
  
  public void SetNJoinTongMinLevel(uint value) {
    hasNJoinTongMinLevel = true;
    nJoinTongMinLevel_ = value;
  }
  
  public bool HasNJoinTongMaxLevel {
    get { return hasNJoinTongMaxLevel; }
  }
  
  
  public uint NJoinTongMaxLevel {
    get { return nJoinTongMaxLevel_; }
    set { SetNJoinTongMaxLevel(value); }
  }
  
  
  public void SetNJoinTongMaxLevel(uint value) {
    hasNJoinTongMaxLevel = true;
    nJoinTongMaxLevel_ = value;
  }
  
  public bool HasNEnterTongLevelCheck {
    get { return hasNEnterTongLevelCheck; }
  }
  
  
  public uint NEnterTongLevelCheck {
    get { return nEnterTongLevelCheck_; }
    set { SetNEnterTongLevelCheck(value); }
  }
  
  
  public void SetNEnterTongLevelCheck(uint value) {
    hasNEnterTongLevelCheck = true;
    nEnterTongLevelCheck_ = value;
  }
  
  public bool HasNMoney {
    get { return hasNMoney; }
  }
  
  
  public long NMoney {
    get { return nMoney_; }
    set { SetNMoney(value); }
  }
  
  
  public void SetNMoney(long value) {
    hasNMoney = true;
    nMoney_ = value;
  }
  #endregion
  
  /// <summary>
  /// Fields 1 to 15 use one-byte tags and fields 16 to 23 use two-byte tags. A tag is the field
  /// number shifted left by 3, and 16 &lt;&lt; 3 = 128 no longer fits in the seven bits of one
  /// varint byte.
  /// </summary>
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNTongID) {
        // Example: NTongID = 300 costs 1 tag byte + 2 varint bytes = 3, and NTongID = -1 costs 1 +
        // 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, NTongID);
      }
      if (HasSzName) {
        // Bytes fields cost tag + varint length + data: a 6-byte SzName gives 1 + 1 + 6 = 8.
        size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
      }
      if (HasSzLeader) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, SzLeader);
      }
      if (HasNLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, NLevel);
      }
      if (HasNSize) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, NSize);
      }
      if (HasNMaxSize) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, NMaxSize);
      }
      if (HasNPower) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, NPower);
      }
      if (HasNWarType) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, NWarType);
      }
      if (HasIsJiaoPai) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, IsJiaoPai);
      }
      if (HasEnemyTongID) {
        // From here on, the named constants hold the same numbers (10 to 23) as the matching
        // literals in MergeFrom, so sizes match what is written.
        size += pb::CodedOutputStream.ComputeInt32Size(EnemyTongIDFieldNumber, EnemyTongID);
      }
      if (HasTongIcon) {
        size += pb::CodedOutputStream.ComputeInt32Size(TongIconFieldNumber, TongIcon);
      }
      if (HasLeaderIcon) {
        size += pb::CodedOutputStream.ComputeInt32Size(LeaderIconFieldNumber, LeaderIcon);
      }
      if (HasIsLeaderOL) {
        size += pb::CodedOutputStream.ComputeInt32Size(IsLeaderOLFieldNumber, IsLeaderOL);
      }
      // Int64 sizing: a NLeaderID of 2^35 needs 6 varint bytes, plus 1 tag byte for field 14,
      // giving 7.
      if (HasNLeaderID) {
        size += pb::CodedOutputStream.ComputeInt64Size(nLeaderIDFieldNumber, NLeaderID);
      }
      if (HasSzDeclaration) {
        size += pb::CodedOutputStream.ComputeBytesSize(szDeclarationFieldNumber, SzDeclaration);
      }
      if (HasNApplyStatus) {
        // From field 16 on, tags take two bytes, so NApplyStatus = 1 costs 2 + 1 = 3.
        size += pb::CodedOutputStream.ComputeInt32Size(nApplyStatusFieldNumber, NApplyStatus);
      }
      if (HasNCanDirectIn) {
        size += pb::CodedOutputStream.ComputeInt32Size(nCanDirectInFieldNumber, NCanDirectIn);
      }
      if (HasSzTongIconText) {
        size += pb::CodedOutputStream.ComputeBytesSize(szTongIconTextFieldNumber, SzTongIconText);
      }
      if (HasNHuoYue) {
        size += pb::CodedOutputStream.ComputeInt32Size(nHuoYueFieldNumber, NHuoYue);
      }
      if (HasNJoinTongMinLevel) {
        size += pb::CodedOutputStream.ComputeUInt32Size(nJoinTongMinLevelFieldNumber, NJoinTongMinLevel);
      }
      if (HasNJoinTongMaxLevel) {
        size += pb::CodedOutputStream.ComputeUInt32Size(nJoinTongMaxLevelFieldNumber, NJoinTongMaxLevel);
      }
      if (HasNEnterTongLevelCheck) {
        size += pb::CodedOutputStream.ComputeUInt32Size(nEnterTongLevelCheckFieldNumber, NEnterTongLevelCheck);
      }
      if (HasNMoney) {
        // Example with only NTongID = 5 and NMoney = 1000 set: 2 for field 1 plus 2 tag bytes and
        // 2 value bytes for field 23, giving 6.
        size += pb::CodedOutputStream.ComputeInt64Size(nMoneyFieldNumber, NMoney);
      }
      memoizedSerializedSize = size;
      return size;
  }
  
  /// <summary>
  /// Field order and flag checks here mirror SerializedSize. Both must test the same flags, or the
  /// cached size would disagree with the bytes written.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    // Fills memoizedSerializedSize before any field is written.
    int size = SerializedSize();
    if (HasNTongID) {
      output.WriteInt32(1, NTongID);
    }
    if (HasSzName) {
      output.WriteBytes(2, SzName);
    }
    if (HasSzLeader) {
      output.WriteBytes(3, SzLeader);
    }
    if (HasNLevel) {
      output.WriteInt32(4, NLevel);
    }
    if (HasNSize) {
      output.WriteInt32(5, NSize);
    }
    if (HasNMaxSize) {
      output.WriteInt32(6, NMaxSize);
    }
    if (HasNPower) {
      output.WriteInt64(7, NPower);
    }
    if (HasNWarType) {
      output.WriteInt32(8, NWarType);
    }
    if (HasIsJiaoPai) {
      output.WriteInt32(9, IsJiaoPai);
    }
    if (HasEnemyTongID) {
      output.WriteInt32(EnemyTongIDFieldNumber, EnemyTongID);
    }
    if (HasTongIcon) {
      output.WriteInt32(TongIconFieldNumber, TongIcon);
    }
    if (HasLeaderIcon) {
      output.WriteInt32(LeaderIconFieldNumber, LeaderIcon);
    }
    if (HasIsLeaderOL) {
      output.WriteInt32(IsLeaderOLFieldNumber, IsLeaderOL);
    }
    if (HasNLeaderID) {
      output.WriteInt64(nLeaderIDFieldNumber, NLeaderID);
    }
    if (HasSzDeclaration) {
      output.WriteBytes(szDeclarationFieldNumber, SzDeclaration);
    }
    if (HasNApplyStatus) {
      output.WriteInt32(nApplyStatusFieldNumber, NApplyStatus);
    }
    if (HasNCanDirectIn) {
      output.WriteInt32(nCanDirectInFieldNumber, NCanDirectIn);
    }
    if (HasSzTongIconText) {
      output.WriteBytes(szTongIconTextFieldNumber, SzTongIconText);
    }
    if (HasNHuoYue) {
      output.WriteInt32(nHuoYueFieldNumber, NHuoYue);
    }
    if (HasNJoinTongMinLevel) {
      output.WriteUInt32(nJoinTongMinLevelFieldNumber, NJoinTongMinLevel);
    }
    if (HasNJoinTongMaxLevel) {
      output.WriteUInt32(nJoinTongMaxLevelFieldNumber, NJoinTongMaxLevel);
    }
    if (HasNEnterTongLevelCheck) {
      output.WriteUInt32(nEnterTongLevelCheckFieldNumber, NEnterTongLevelCheck);
    }
    if (HasNMoney) {
      output.WriteInt64(nMoneyFieldNumber, NMoney);
    }
  }
  
  /// <summary>
  /// Each case value is the full tag, field number &lt;&lt; 3 | wire type, so varint fields are
  /// multiples of 8 and byte-string fields end in 2 (for example 26 = 3 &lt;&lt; 3 | 2 and 122 = 15
  /// &lt;&lt; 3 | 2). A field that appears twice is overwritten by the later value through its
  /// setter, which also raises the presence flag.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_Tong_Info self = (GC_Tong_Info)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        // ReadTag returns 0 at end of input, which ends parsing.
        case 0: {
          return self;
        }
        case 8: {
          self.NTongID = input.ReadInt32();
          break;
        }
        case 18: {
          // ReadBytes keeps the raw bytes, so any text encoding of SzName is left to whoever reads
          // it.
          self.SzName = input.ReadBytes();
          break;
        }
        case 26: {
          self.SzLeader = input.ReadBytes();
          break;
        }
        case 32: {
          self.NLevel = input.ReadInt32();
          break;
        }
        case 40: {
          self.NSize = input.ReadInt32();
          break;
        }
        case 48: {
          self.NMaxSize = input.ReadInt32();
          break;
        }
        case 56: {
          // Int64 fields are read with ReadInt64 to match WriteInt64 in WriteTo; reading them as
          // int32 would truncate values beyond the int range.
          self.NPower = input.ReadInt64();
          break;
        }
        case 64: {
          self.NWarType = input.ReadInt32();
          break;
        }
        case 72: {
          self.IsJiaoPai = input.ReadInt32();
          break;
        }
        case 80: {
          self.EnemyTongID = input.ReadInt32();
          break;
        }
        case 88: {
          self.TongIcon = input.ReadInt32();
          break;
        }
        case 96: {
          self.LeaderIcon = input.ReadInt32();
          break;
        }
        case 104: {
          self.IsLeaderOL = input.ReadInt32();
          break;
        }
        case 112: {
          self.NLeaderID = input.ReadInt64();
          break;
        }
        case 122: {
          self.SzDeclaration = input.ReadBytes();
          break;
        }
        // 128 = 16 << 3. From here on the tags arrive as two-byte varints, and ReadTag returns
        // them already decoded.
        case 128: {
          self.NApplyStatus = input.ReadInt32();
          break;
        }
        case 136: {
          self.NCanDirectIn = input.ReadInt32();
          break;
        }
        case 146: {
          self.SzTongIconText = input.ReadBytes();
          break;
        }
        case 152: {
          self.NHuoYue = input.ReadInt32();
          break;
        }
        case 160: {
          // Read as uint32, so a value written as 4294967295 comes back unchanged rather than as
          // -1.
          self.NJoinTongMinLevel = input.ReadUInt32();
          break;
        }
        case 168: {
          self.NJoinTongMaxLevel = input.ReadUInt32();
          break;
        }
        case 176: {
          self.NEnterTongLevelCheck = input.ReadUInt32();
          break;
        }
        // 184 = 23 << 3, the highest field this type reads.
        case 184: {
          self.NMoney = input.ReadInt64();
          break;
        }
      }
    }
  }
  
  /// <summary>
  /// Only NTongID is required, so an entry with nothing but NTongID set passes.
  /// GC_TongALL_Data.IsInitialized relies on this check for each of its list entries.
  /// </summary>
  public override bool IsInitialized() {
      if (!hasNTongID) return false;
      return true;
  }
  
  
  /// <summary>
  /// Only the presence flags and the cache are reset; stored values stay in place. Has* then
  /// reports false and WriteTo skips those fields, while the getters return the old data until a
  /// setter runs.
  /// </summary>
  public override void ResetAndRecycle() {
  hasNTongID = false;
  hasSzName = false;
  hasSzLeader = false;
  hasNLevel = false;
  hasNSize = false;
  hasNMaxSize = false;
  hasNPower = false;
  hasNWarType = false;
  hasIsJiaoPai = false;
  hasEnemyTongID = false;
  hasTongIcon = false;
  hasLeaderIcon = false;
  hasIsLeaderOL = false;
  hasNLeaderID = false;
  hasSzDeclaration = false;
  hasNApplyStatus = false;
  hasNCanDirectIn = false;
  hasSzTongIconText = false;
  hasNHuoYue = false;
  hasNJoinTongMinLevel = false;
  hasNJoinTongMaxLevel = false;
  hasNEnterTongLevelCheck = false;
  hasNMoney = false;
  // -1 makes the next SerializedSize call recompute from the cleared flags, giving 0.
  memoizedSerializedSize = -1;
  // Runs after every flag and the cache are reset, so the instance reaches the pool in the same
  // state as one with no field set.
  GameManager.GC_Tong_InfoPool.Release(this);
}
}
