/*
 * Holds one solo-arena message: a required MsgType, three optional scalars (FightToken,
 * WinningStreak, Fightlog) and five repeated fields kept in PopsicleList collections. Each scalar
 * uses a has-flag raised by its setter. Repeated fields are written unpacked, one tag per element,
 * and MergeFrom appends each element as it is read, so lists keep wire order. SerializedSize
 * caches its total for WriteTo. ResetAndRecycle clears flags and lists, then returns the object to
 * GameManager's pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
[global::System.Serializable]
public class GC_SoloArena : PacketDistributed {
  /// <summary>
  /// Named values for MsgType; MsgType is a plain int and the class does not check it against
  /// these.
  /// </summary>
  public enum eSoloArenaMsgType {
    BaseInfo_SoloArena = 1,
    Log_SoloArena = 2,
    RankList_SoloArena = 3,
    Clearing_SoloArena = 4,
    RespMatch_SoloArena = 5,
    RespGetReward_SoloArena = 6,
    RespBaseInfo_SoloArena = 7,
  }

  public const int msgTypeFieldNumber = 1;
  private bool hasMsgType;
  private int msgType_;
  public bool HasMsgType {
    get { return hasMsgType; }
  }
  public int MsgType {
    get { return msgType_; }
    set { SetMsgType(value); }
  }
  public void SetMsgType(int value) {
    hasMsgType = true;
    msgType_ = value;
  }

  public const int playerNameFieldNumber = 2;
  /// <summary>
  /// Repeated field 2. playerNameList returns this list itself, so edits made through it change
  /// what is sized and written.
  /// </summary>
  private PopsicleList<pb::ByteString> playerName_ = new PopsicleList<pb::ByteString>();
  public scg::IList<pb::ByteString> playerNameList {
    get { return playerName_; }
  }
  public int playerNameCount {
    get { return playerName_.Count; }
  }
  public pb::ByteString GetPlayerName(int index) {
    return playerName_[index];
  }
  public void AddPlayerName(pb::ByteString value) {
    playerName_.Add(value);
  }

  public const int totalTimesFieldNumber = 3;
  /// <summary>
  /// Repeated field 3 of signed ints; with no has-flag, an empty list simply writes nothing.
  /// </summary>
  private PopsicleList<int> totalTimes_ = new PopsicleList<int>();
  public scg::IList<int> totalTimesList {
    get { return totalTimes_; }
  }
  public int totalTimesCount {
    get { return totalTimes_.Count; }
  }
  public int GetTotalTimes(int index) {
    return totalTimes_[index];
  }
  public void AddTotalTimes(int value) {
    totalTimes_.Add(value);
  }

  public const int winTimesFieldNumber = 4;
  private PopsicleList<int> winTimes_ = new PopsicleList<int>();
  public scg::IList<int> winTimesList {
    get { return winTimes_; }
  }
  public int winTimesCount {
    get { return winTimes_.Count; }
  }
  public int GetWinTimes(int index) {
    return winTimes_[index];
  }
  public void AddWinTimes(int value) {
    winTimes_.Add(value);
  }

  public const int rankValueFieldNumber = 5;
  private PopsicleList<int> rankValue_ = new PopsicleList<int>();
  public scg::IList<int> rankValueList {
    get { return rankValue_; }
  }
  public int rankValueCount {
    get { return rankValue_.Count; }
  }
  public int GetRankValue(int index) {
    return rankValue_[index];
  }
  public void AddRankValue(int value) {
    rankValue_.Add(value);
  }

  /// <summary>
  /// Field 6, varint tag 48; sized and written only when its flag is set.
  /// </summary>
  public const int fightTokenFieldNumber = 6;
  private bool hasFightToken;
  private int fightToken_;
  public bool HasFightToken {
    get { return hasFightToken; }
  }
  public int FightToken {
    get { return fightToken_; }
    set { SetFightToken(value); }
  }
  public void SetFightToken(int value) {
    hasFightToken = true;
    fightToken_ = value;
  }

  public const int winningStreakFieldNumber = 7;
  private bool hasWinningStreak;
  private int winningStreak_;
  public bool HasWinningStreak {
    get { return hasWinningStreak; }
  }
  public int WinningStreak {
    get { return winningStreak_; }
    set { SetWinningStreak(value); }
  }
  public void SetWinningStreak(int value) {
    hasWinningStreak = true;
    winningStreak_ = value;
  }

  /// <summary>
  /// Field 8 is length-delimited, giving tag (8 &lt;&lt; 3) | 2 = 66.
  /// </summary>
  public const int fightlogFieldNumber = 8;
  private bool hasFightlog;
  private pb::ByteString fightlog_ = pb::ByteString.Empty;
  public bool HasFightlog {
    get { return hasFightlog; }
  }
  public pb::ByteString Fightlog {
    get { return fightlog_; }
    set { SetFightlog(value); }
  }
  public void SetFightlog(pb::ByteString value) {
    hasFightlog = true;
    fightlog_ = value;
  }

  public const int campsFieldNumber = 9;
  private PopsicleList<int> camps_ = new PopsicleList<int>();
  public scg::IList<int> campsList {
    get { return camps_; }
  }
  public int campsCount {
    get { return camps_.Count; }
  }
  public int GetCamps(int index) {
    return camps_[index];
  }
  public void AddCamps(int value) {
    camps_.Add(value);
  }

  /// <summary>
  /// -1 means not computed; neither setters nor Add methods reset it, only ResetAndRecycle does.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public GC_SoloArena() {}
  
  /// <summary>
  /// Each repeated element costs its payload plus one tag byte, since field numbers below 16 fit a
  /// single-byte tag.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasMsgType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, MsgType);
    }
    {
      // Example: names of 2 and 3 bytes give (1 + 2) + (1 + 3) = 7 data bytes plus 2 tags, so 9.
      int dataSize = 0;
      for (int i = 0; i < playerNameList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(playerNameList[i]);
      }
      size += dataSize;
      size += 1 * playerName_.Count;
    }
    {
      // Example: totalTimes [5, 300] gives 1 + 2 = 3 data bytes plus 2 tags = 5; a negative entry
      // takes 10 data bytes.
      int dataSize = 0;
      for (int i = 0; i < totalTimesList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(totalTimesList[i]);
      }
      size += dataSize;
      size += 1 * totalTimes_.Count;
    }
    {
      int dataSize = 0;
      for (int i = 0; i < winTimesList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(winTimesList[i]);
      }
      size += dataSize;
      size += 1 * winTimes_.Count;
    }
    {
      int dataSize = 0;
      for (int i = 0; i < rankValueList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(rankValueList[i]);
      }
      size += dataSize;
      size += 1 * rankValue_.Count;
    }
    if (HasFightToken) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, FightToken);
    }
    if (HasWinningStreak) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, WinningStreak);
    }
    if (HasFightlog) {
      size += pb::CodedOutputStream.ComputeBytesSize(8, Fightlog);
    }
    {
      // Camps is field 9 and is counted last, after the scalar fields 6 to 8, keeping field-number
      // order.
      int dataSize = 0;
      for (int i = 0; i < campsList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(campsList[i]);
      }
      size += dataSize;
      size += 1 * camps_.Count;
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  /// <summary>
  /// Writes in the same order SerializedSize counts; each list element gets its own tag, in list
  /// order.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasMsgType) {
      output.WriteInt32(1, MsgType);
    }
    if (playerName_.Count > 0) {
      for (int i = 0; i < playerName_.Count; i++) {
        output.WriteBytes(2, playerName_[i]);
      }
    }
    if (totalTimes_.Count > 0) {
      for (int i = 0; i < totalTimes_.Count; i++) {
        output.WriteInt32(3, totalTimes_[i]);
      }
    }
    if (winTimes_.Count > 0) {
      for (int i = 0; i < winTimes_.Count; i++) {
        output.WriteInt32(4, winTimes_[i]);
      }
    }
    if (rankValue_.Count > 0) {
      for (int i = 0; i < rankValue_.Count; i++) {
        output.WriteInt32(5, rankValue_[i]);
      }
    }
    if (HasFightToken) {
      output.WriteInt32(6, FightToken);
    }
    if (HasWinningStreak) {
      output.WriteInt32(7, WinningStreak);
    }
    if (HasFightlog) {
      output.WriteBytes(8, Fightlog);
    }
    if (camps_.Count > 0) {
      for (int i = 0; i < camps_.Count; i++) {
        output.WriteInt32(9, camps_[i]);
      }
    }
  }
  
  /// <summary>
  /// Repeated fields append and singular fields overwrite, so merging into an object whose lists
  /// still hold entries adds to them. Tag 18 is field 2 as bytes; tags 24, 32, 40 and 72 are varint
  /// entries for fields 3, 4, 5 and 9.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_SoloArena _this = (GC_SoloArena)_base;
    
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.MsgType = input.ReadInt32();
          break;
        }
        case 18: {
          _this.AddPlayerName(input.ReadBytes());
          break;
        }
        case 24: {
          _this.AddTotalTimes(input.ReadInt32());
          break;
        }
        case 32: {
          _this.AddWinTimes(input.ReadInt32());
          break;
        }
        case 40: {
          _this.AddRankValue(input.ReadInt32());
          break;
        }
        case 48: {
          _this.FightToken = input.ReadInt32();
          break;
        }
        case 56: {
          _this.WinningStreak = input.ReadInt32();
          break;
        }
        case 66: {
          _this.Fightlog = input.ReadBytes();
          break;
        }
        case 72: {
          _this.AddCamps(input.ReadInt32());
          break;
        }
      }
    }
    return _this;
  }
  
  /// <summary>
  /// MsgType is the one required field; empty lists and unset scalars still pass.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasMsgType) return false;
    return true;
  }
  
  /// <summary>
  /// Lists are emptied with Clear, while scalar values only lose their flags. This leaves a
  /// recycled object with no stale entries for MergeFrom to append to.
  /// </summary>
  public override void ResetAndRecycle() {
    hasMsgType = false;
    playerName_.Clear();
    totalTimes_.Clear();
    winTimes_.Clear();
    rankValue_.Clear();
    hasFightToken = false;
    hasWinningStreak = false;
    hasFightlog = false;
    camps_.Clear();
    memoizedSerializedSize = -1;
    GameManager.GC_SoloArenaPool.Release(this);
  }
}
