/*
 * Carries a repeated list of SRankListItem messages, one optional SRankListItem and one optional
 * int32, and encodes or decodes them in protocol buffer wire format. Nested items are
 * length-delimited, so SerializedSize asks each child for its own size, and WriteTo asks again to
 * write the length prefix. MergeFrom builds a new SRankListItem for each nested entry it reads.
 * ResetAndRecycle recycles each non-null child before passing this instance to GameManager's pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_MineWarRankList_Data : PacketDistributed {
    #region Properties
    public const int aRankListFieldNumber = 1;
    /// <summary>
    /// The list lives as long as the object. aRankListList exposes it directly, so callers can
    /// change it in place, and ResetAndRecycle empties it rather than replacing it.
    /// </summary>
    private pbc::PopsicleList<SRankListItem> aRankList_ = new pbc::PopsicleList<SRankListItem>();
    public IList<SRankListItem> aRankListList {
      get { return aRankList_; }
    }
    public int aRankListCount {
      get { return aRankList_.Count; }
    }
    public SRankListItem GetARankList(int index) {
      return aRankList_[index];
    }
    public void AddARankList(SRankListItem value) {
      aRankList_.Add(value);
    }

    public const int selfInfoFieldNumber = 2;
    private bool hasSelfInfo;
    private SRankListItem selfInfo_;
    public bool HasSelfInfo {
      get { return hasSelfInfo; }
    }
    public SRankListItem SelfInfo {
      get { return selfInfo_; }
      set { SetSelfInfo(value); }
    }
    public void SetSelfInfo(SRankListItem value) {
      hasSelfInfo = true;
      selfInfo_ = value;
    }

    public const int nSelfRankFieldNumber = 3;
    private bool hasNSelfRank;
    private int nSelfRank_;
    public bool HasNSelfRank {
      get { return hasNSelfRank; }
    }
    public int NSelfRank {
      get { return nSelfRank_; }
      set { SetNSelfRank(value); }
    }
    public void SetNSelfRank(int value) {
      hasNSelfRank = true;
      nSelfRank_ = value;
    }
    #endregion
    

    #region Methods
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (SRankListItem element in aRankListList) {
        int msgSize = element.SerializedSize();
        // Each entry costs tag + length varint + body, so a 3-byte item adds 1 + 1 + 3 = 5. An
        // empty list adds nothing.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasSelfInfo) {
        // Like the other optional fields, this one is counted only when HasSelfInfo is set.
        int msgSize = SelfInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasNSelfRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NSelfRank);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (SRankListItem element in aRankListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix comes from the child's SerializedSize, so it must equal the bytes the
        // child's WriteTo then emits.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasSelfInfo) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) SelfInfo.SerializedSize());
        SelfInfo.WriteTo(output);
      }
      if (HasNSelfRank) {
        output.WriteInt32(3, NSelfRank);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_MineWarRankList_Data item = (GC_MineWarRankList_Data)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // 10 is field 1 and 18 is field 2, both wire type 2. List entries are appended in arrival
        // order, while a second field 2 replaces SelfInfo.
        if (tag == 10) {
          global::SRankListItem subBuilder = new global::SRankListItem();
          input.ReadMessage(subBuilder);
          item.AddARankList(subBuilder);
          continue;
        } else if (tag == 18) {
          global::SRankListItem subBuilder = new global::SRankListItem();
          input.ReadMessage(subBuilder);
          item.SelfInfo = subBuilder;
          continue;
        } else if (tag == 24) {
          item.NSelfRank = input.ReadInt32();
          continue;
        }
      }
      
      
      return item;
    }

    public override bool IsInitialized() {
      // The message is initialized only if every list entry is initialized, and SelfInfo too when
      // present. An empty list passes.
      foreach (SRankListItem element in aRankListList)
        if (!element.IsInitialized()) return false;
      if (HasSelfInfo) {
        if (!SelfInfo.IsInitialized()) return false;
      }
      return true;
    }

    public override void ResetAndRecycle()
    {
        foreach (var packet in aRankListList)
        {
            // Null entries are skipped. Children are recycled before Clear, since afterwards the
            // list no longer references them.
            if (packet != null) packet.ResetAndRecycle();
        }
        aRankListList.Clear();

        if (selfInfo_ != null) selfInfo_.ResetAndRecycle();
        // Unlike the int field, selfInfo_ is nulled as well as unflagged, so the recycled child is
        // no longer reachable from this instance.
        selfInfo_ = null;
        hasSelfInfo = false;
        hasNSelfRank = false;
        memoizedSerializedSize = -1;
        GameManager.GC_MineWarRankList_DataPool.Release(this);
    }
    #endregion
    
}
