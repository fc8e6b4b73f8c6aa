/*
 * Holds a repeated list of WorldBossRankList entries (field 1) and an optional signed BossHp
 * (field 2). The size is cached once computed, and WriteTo emits the length-prefixed entries
 * before BossHp. MergeFrom appends one new entry per tag 10 until it reads tag 0. ResetAndRecycle
 * resets every entry, clears the list and flag, then releases the message to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_Lianyaota_DamageRank : PacketDistributed {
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

  public const int bossHpFieldNumber = 2;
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
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    // Each entry costs 1 tag byte, its varint length, then the entry itself. An entry of 130 bytes
    // needs a 2-byte length, so it adds 1 + 2 + 130 = 133.
    foreach (global::WorldBossRankList element in sTongDataList) {
      int messageSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    if (HasBossHp) {
      // A signed int32 is written as a varint, so a negative BossHp such as -1 is sign-extended
      // and takes 10 bytes, 11 with the tag.
      size += pb::CodedOutputStream.ComputeInt32Size(2, BossHp);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    foreach (global::WorldBossRankList element in sTongDataList) {
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasBossHp) {
      output.WriteInt32(2, BossHp);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_Lianyaota_DamageRank _this = (GC_Lianyaota_DamageRank)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      // 10 is field 1 with wire type 2 (1<<3 | 2), and 16 is field 2 as a varint. Each tag 10 adds
      // a new entry rather than replacing earlier ones.
      case 10: {
        global::WorldBossRankList _b = new global::WorldBossRankList();
        input.ReadMessage(_b);
        _this.AddSTongData(_b);
        break;
      }
      case 16: {
        _this.BossHp = (int)input.ReadInt32();
        break;
      }
      }
    }
  }
  
  
  public override bool IsInitialized() {
    foreach (global::WorldBossRankList element in sTongDataList)
      if (!element.IsInitialized()) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    foreach(var item in sTongDataList)
			if(item != null)
      item.ResetAndRecycle();
    // Entries get their ResetAndRecycle call while the list still references them, and the list is
    // emptied only afterward.
    sTongData_.Clear();
    hasBossHp = false;
    memoizedSerializedSize = -1;
    GameManager.GC_Lianyaota_DamageRankPool.Release(this);
  }
  #endregion
}
