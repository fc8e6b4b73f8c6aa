/*
 * Carries reward amounts as seven optional unsigned fields plus a repeated list of
 * ClearingRewardItemInfo entries. SerializedSize sums each present field and each entry and caches
 * the total. WriteTo calls it first, so nested sizes are cached before each entry's length prefix
 * is written. MergeFrom sets fields by tag and appends a fresh entry for each tag 66 until it
 * reads tag 0. ResetAndRecycle clears the flags, resets every entry, empties the list and hands
 * the message to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_ClearingReward : PacketDistributed {
  #region Extensions
  #endregion

  #region Sub-Message Types
  #endregion

  #region Constructors and field accessors

  public const int nExpFieldNumber = 1;
  private bool hasNExp;
  private uint nExp_;
  public bool HasNExp {
    get { return hasNExp; }
  }
  public uint NExp {
    get { return nExp_; }
    set { SetNExp(value); }
  }
  public void SetNExp(uint value) {
    hasNExp = true;
    nExp_ = value;
  }

  public const int nYuanBaoFieldNumber = 2;
  private bool hasNYuanBao;
  private uint nYuanBao_;
  public bool HasNYuanBao {
    get { return hasNYuanBao; }
  }
  public uint NYuanBao {
    get { return nYuanBao_; }
    set { SetNYuanBao(value); }
  }
  public void SetNYuanBao(uint value) {
    hasNYuanBao = true;
    nYuanBao_ = value;
  }

  public const int nBindYuanBaoFieldNumber = 3;
  private bool hasNBindYuanBao;
  private uint nBindYuanBao_;
  public bool HasNBindYuanBao {
    get { return hasNBindYuanBao; }
  }
  public uint NBindYuanBao {
    get { return nBindYuanBao_; }
    set { SetNBindYuanBao(value); }
  }
  public void SetNBindYuanBao(uint value) {
    hasNBindYuanBao = true;
    nBindYuanBao_ = value;
  }

  public const int nCoinFieldNumber = 4;
  private bool hasNCoin;
  private uint nCoin_;
  public bool HasNCoin {
    get { return hasNCoin; }
  }
  public uint NCoin {
    get { return nCoin_; }
    set { SetNCoin(value); }
  }
  public void SetNCoin(uint value) {
    hasNCoin = true;
    nCoin_ = value;
  }

  public const int nGuildConFieldNumber = 5;
  private bool hasNGuildCon;
  private uint nGuildCon_;
  public bool HasNGuildCon {
    get { return hasNGuildCon; }
  }
  public uint NGuildCon {
    get { return nGuildCon_; }
    set { SetNGuildCon(value); }
  }
  public void SetNGuildCon(uint value) {
    hasNGuildCon = true;
    nGuildCon_ = value;
  }

  public const int nHuoYueFieldNumber = 6;
  private bool hasNHuoYue;
  private uint nHuoYue_;
  public bool HasNHuoYue {
    get { return hasNHuoYue; }
  }
  public uint NHuoYue {
    get { return nHuoYue_; }
    set { SetNHuoYue(value); }
  }
  public void SetNHuoYue(uint value) {
    hasNHuoYue = true;
    nHuoYue_ = value;
  }

  public const int nAreanFieldNumber = 7;
  private bool hasNArean;
  private uint nArean_;
  public bool HasNArean {
    get { return hasNArean; }
  }
  public uint NArean {
    get { return nArean_; }
    set { SetNArean(value); }
  }
  public void SetNArean(uint value) {
    hasNArean = true;
    nArean_ = value;
  }

  public const int itemListFieldNumber = 8;
  /// <summary>
  /// Repeated field 8. Entries keep insertion order, which is the order WriteTo emits them and
  /// MergeFrom appends them.
  /// </summary>
  private pbc::PopsicleList<global::ClearingRewardItemInfo> itemList_ = new pbc::PopsicleList<global::ClearingRewardItemInfo>();
  public scg::IList<global::ClearingRewardItemInfo> itemListList { 
    get { return itemList_; }
  }
  public int itemListCount {
    get { return itemList_.Count; }
  }
  public global::ClearingRewardItemInfo GetItemList(int index) {
    return itemList_[index];
  }
  /// <summary>
  /// Adding does not clear memoizedSerializedSize, so entries need to be added before the first
  /// size query.
  /// </summary>
  public void AddItemList(global::ClearingRewardItemInfo value) {
    itemList_.Add(value);
  }
    #endregion

  #region Methods
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNExp) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NExp);
    }
    if (HasNYuanBao) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NYuanBao);
    }
    if (HasNBindYuanBao) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NBindYuanBao);
    }
    if (HasNCoin) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NCoin);
    }
    if (HasNGuildCon) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, NGuildCon);
    }
    if (HasNHuoYue) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, NHuoYue);
    }
    if (HasNArean) {
      size += pb::CodedOutputStream.ComputeUInt32Size(7, NArean);
    }
    // Each entry is length-delimited: tag byte, varint length, then the entry bytes. An entry
    // holding only NItemID = 300 is 3 bytes, so it adds 1 + 1 + 3 = 5.
    foreach (global::ClearingRewardItemInfo element in itemListList) {
      int messageSize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(8) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    // The result is unused, but the call fills this message's and each entry's size cache, which
    // the length prefixes below read back.
    int size = SerializedSize();
    if (HasNExp) {
      output.WriteUInt32(1, NExp);
    }
    if (HasNYuanBao) {
      output.WriteUInt32(2, NYuanBao);
    }
    if (HasNBindYuanBao) {
      output.WriteUInt32(3, NBindYuanBao);
    }
    if (HasNCoin) {
      output.WriteUInt32(4, NCoin);
    }
    if (HasNGuildCon) {
      output.WriteUInt32(5, NGuildCon);
    }
    if (HasNHuoYue) {
      output.WriteUInt32(6, NHuoYue);
    }
    if (HasNArean) {
      output.WriteUInt32(7, NArean);
    }
    foreach (global::ClearingRewardItemInfo element in itemListList) {
      // The length prefix must equal the number of bytes element.WriteTo then emits, or a reader
      // would misframe everything after it.
      output.WriteTag(8, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_ClearingReward _this = (GC_ClearingReward)_base;
    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        
        return _this;
      }
      // Scalar tags 8 to 56 are fields 1 to 7 with varint wire type, for example 7<<3 = 56. A
      // repeated scalar tag overwrites the earlier value.
      case 8: {
        _this.NExp = input.ReadUInt32();
        break;
      }
      case 16: {
        _this.NYuanBao = input.ReadUInt32();
        break;
      }
      case 24: {
        _this.NBindYuanBao = input.ReadUInt32();
        break;
      }
      case 32: {
        _this.NCoin = input.ReadUInt32();
        break;
      }
      case 40: {
        _this.NGuildCon = input.ReadUInt32();
        break;
      }
      case 48: {
        _this.NHuoYue = input.ReadUInt32();
        break;
      }
      case 56: {
        _this.NArean = input.ReadUInt32();
        break;
      }
      // 66 is field 8 with wire type 2 (8<<3 | 2). Each occurrence yields a new entry appended to
      // the list, so repeated tags accumulate rather than overwrite.
      case 66: {
        global::ClearingRewardItemInfo _b = new global::ClearingRewardItemInfo();
        input.ReadMessage(_b);
        _this.AddItemList(_b);
        break;
      }
      }
    }
  }
  
  
  /// <summary>
  /// Valid only when every entry is valid. ClearingRewardItemInfo.IsInitialized always returns
  /// true, so this check always passes.
  /// </summary>
  public override bool IsInitialized() {
    foreach (global::ClearingRewardItemInfo element in itemListList)
      if (!element.IsInitialized()) return false;
    return true;
  }
  
  public override void ResetAndRecycle()
  {
    hasNExp = false;
    hasNYuanBao = false;
    hasNBindYuanBao = false;
    hasNCoin = false;
    hasNGuildCon = false;
    hasNHuoYue = false;
    hasNArean = false;
    // Each entry's own reset clears its flags and cache but does not release it to a pool, and the
    // list is emptied afterward.
    foreach(var item in itemListList)
			if(item != null)
      item.ResetAndRecycle();
    itemList_.Clear();
    memoizedSerializedSize = -1;
    // Release comes last, after every flag, the list and the size cache have been reset.
    GameManager.GC_ClearingRewardPool.Release(this);
  }
  #endregion
}
