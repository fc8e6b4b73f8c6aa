/*
 * Collects two repeated lists of WorldBossRankList entries (fields 1 and 2), two optional
 * WorldBossSelfInfo sub-messages (fields 3 and 4) and an optional BossHp (field 5). SerializedSize
 * walks the fields in that order and caches the total. WriteTo calls it first, so nested sizes are
 * cached before each length prefix, and then writes the fields in the same order. MergeFrom
 * appends to the lists or replaces the sub-messages, tag by tag, until it reads tag 0.
 * ResetAndRecycle resets the nested entries and sub-messages, clears everything, then hands the
 * message to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_WorldBoss_DamageRank : PacketDistributed {
  #region Extensions
  #endregion

  #region Sub-Message Types
  #endregion

  #region Constructors and field accessors

  public const int sTongDataFieldNumber = 1;
  private pbc::PopsicleList<global::WorldBossRankList> sTongData_ = new pbc::PopsicleList<global::WorldBossRankList>();
  public scg::IList<global::WorldBossRankList> sTongDataList { 
    get { return sTongData_; }
  }
  public int sTongDataCount {
    get { return sTongData_.Count; }
  }
  public global::WorldBossRankList GetSTongData(int index) {
    return sTongData_[index];
  }
  public void AddSTongData(global::WorldBossRankList value) {
    sTongData_.Add(value);
  }

  public const int playerDamageDataFieldNumber = 2;
  private pbc::PopsicleList<global::WorldBossRankList> playerDamageData_ = new pbc::PopsicleList<global::WorldBossRankList>();
  /// <summary>
  /// Same element type as sTongDataList but a separate field number, so the two lists stay apart on
  /// the wire.
  /// </summary>
  public scg::IList<global::WorldBossRankList> playerDamageDataList { 
    get { return playerDamageData_; }
  }
  public int playerDamageDataCount {
    get { return playerDamageData_.Count; }
  }
  public global::WorldBossRankList GetPlayerDamageData(int index) {
    return playerDamageData_[index];
  }
  public void AddPlayerDamageData(global::WorldBossRankList value) {
    playerDamageData_.Add(value);
  }

  public const int selfTongDataFieldNumber = 3;
  private bool hasSelfTongData;
  private global::WorldBossSelfInfo selfTongData_;
  public bool HasSelfTongData {
    get { return hasSelfTongData; }
  }
  public global::WorldBossSelfInfo SelfTongData {
    get { return selfTongData_; }
    set { SetSelfTongData(value); }
  }
  /// <summary>
  /// Replaces any earlier sub-message without resetting it; only ResetAndRecycle calls
  /// ResetAndRecycle on the instance held here.
  /// </summary>
  public void SetSelfTongData(global::WorldBossSelfInfo value) {
    hasSelfTongData = true;
    selfTongData_ = value;
  }

  public const int selfDataFieldNumber = 4;
  private bool hasSelfData;
  private global::WorldBossSelfInfo selfData_;
  public bool HasSelfData {
    get { return hasSelfData; }
  }
  public global::WorldBossSelfInfo SelfData {
    get { return selfData_; }
    set { SetSelfData(value); }
  }
  public void SetSelfData(global::WorldBossSelfInfo value) {
    hasSelfData = true;
    selfData_ = value;
  }

  public const int bossHpFieldNumber = 5;
  private bool hasBossHp;
  private int bossHp_;
  public bool HasBossHp {
    get { return hasBossHp; }
  }
  public int BossHp {
    get { return bossHp_; }
    set { SetBossHp(value); }
  }
  public void SetBossHp(int value) {
    hasBossHp = true;
    bossHp_ = value;
  }
    #endregion

  #region Methods
  /// <summary>
  /// -1 marks no cached size. Neither the setters nor the Add methods reset it; only
  /// ResetAndRecycle does.
  /// </summary>
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Fields 1 and 2 each cost a 1-byte tag, a varint length and the entry bytes per entry. Three
    // 20-byte entries in sTongDataList add 3 × 22 = 66.
    foreach (global::WorldBossRankList element in sTongDataList) {
      int messageSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    foreach (global::WorldBossRankList element in playerDamageDataList) {
      int messageSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    if (HasSelfTongData) {
      // Like BossHp, this is counted only when SelfTongData has been set.
      int messageSize = SelfTongData.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    if (HasSelfData) {
      // Counted only when SelfData has been set.
      int messageSize = SelfData.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    if (HasBossHp) {
      // A negative BossHp is sign-extended to 10 varint bytes, 11 including the tag.
      size += pb::CodedOutputStream.ComputeInt32Size(5, BossHp);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    // The result is discarded; the call is what fills the caches that the length prefixes below
    // read back.
    int size = SerializedSize();
    foreach (global::WorldBossRankList element in sTongDataList) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    foreach (global::WorldBossRankList element in playerDamageDataList) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    // Written under the same presence checks as the size; the bytes written and
    // SerializedSize stay in step only while both keep this treatment.
    if (HasSelfTongData) {
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) SelfTongData.SerializedSize());
      SelfTongData.WriteTo(output);
    }
    if (HasSelfData) {
      output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) SelfData.SerializedSize());
      SelfData.WriteTo(output);
    }
    if (HasBossHp) {
      output.WriteInt32(5, BossHp);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_WorldBoss_DamageRank _this = (GC_WorldBoss_DamageRank)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      case 10: {
        global::WorldBossRankList _b = new global::WorldBossRankList();
        input.ReadMessage(_b);
        _this.AddSTongData(_b);
        break;
      }
      case 18: {
        global::WorldBossRankList _b = new global::WorldBossRankList();
        input.ReadMessage(_b);
        _this.AddPlayerDamageData(_b);
        break;
      }
      // 26 and 34 are fields 3 and 4 with wire type 2. A repeat of either tag replaces the held
      // sub-message with a newly read one instead of merging into it.
      case 26: {
        global::WorldBossSelfInfo _b = new global::WorldBossSelfInfo();
        input.ReadMessage(_b);
        _this.SelfTongData = _b;
        break;
      }
      case 34: {
        global::WorldBossSelfInfo _b = new global::WorldBossSelfInfo();
        input.ReadMessage(_b);
        _this.SelfData = _b;
        break;
      }
      case 40: {
        // 40 is field 5 with varint wire type (5<<3).
        _this.BossHp = (int)input.ReadInt32();
        break;
      }
      }
    }
  }
  
  
  public override bool IsInitialized() {
    foreach (global::WorldBossRankList element in sTongDataList)
      if (!element.IsInitialized()) return false;
    foreach (global::WorldBossRankList element in playerDamageDataList)
      if (!element.IsInitialized()) return false;
    // Optional sub-messages are checked only when present, while every list entry is always
    // checked. The first failure returns false.
    if (HasSelfTongData) {
      if (!SelfTongData.IsInitialized()) return false;
    }
    if (HasSelfData) {
      if (!SelfData.IsInitialized()) return false;
    }
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    foreach(var item in sTongDataList)
			if(item != null)
      item.ResetAndRecycle();
    sTongData_.Clear();
    // The second list gets the same treatment: its entries are reset before it is emptied.
    foreach(var item in playerDamageDataList)
			if(item != null)
      item.ResetAndRecycle();
    playerDamageData_.Clear();
    // Each sub-message gets its own ResetAndRecycle before the reference is nulled and the flag
    // lowered.
    if(selfTongData_ != null) selfTongData_.ResetAndRecycle();
    selfTongData_ = null;
    hasSelfTongData = false;
    if(selfData_ != null) selfData_.ResetAndRecycle();
    selfData_ = null;
    hasSelfData = false;
    hasBossHp = false;
    memoizedSerializedSize = -1;
    // Released only after every list, sub-message, flag and the size cache has been reset.
    GameManager.GC_WorldBoss_DamageRankPool.Release(this);
  }
  #endregion
}
