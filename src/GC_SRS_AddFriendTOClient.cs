/*
 * Holds an int64 character ID as field 1 and a repeated list of GC_Friendinfo messages as field 2,
 * and converts the whole tree to and from protobuf wire format. The ID is emitted only when its
 * flag is set, whereas every list entry is written as tag, length and body. Decoding creates each
 * entry with PacketDistributed.CreatePacket, and ResetAndRecycle runs each entry's own
 * ResetAndRecycle before releasing this packet to GameManager's pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class GC_SRS_AddFriendTOClient : PacketDistributed {
    #region Standard Methods
    public GC_SRS_AddFriendTOClient() {
    }

    #region Fields
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    private long CharID_ = 0L;
    public const int playerinfoFieldNumber = 2;
    /// <summary>
    /// Set at construction and afterwards only cleared, so the accessors below never see null.
    /// </summary>
    private PopsicleList<GC_Friendinfo> playerinfo_ = new PopsicleList<GC_Friendinfo>();
    private int memoizedSerializedSize = -1;
    #endregion

    #region Accessors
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

    public IList<GC_Friendinfo> playerinfoList {
        get { return playerinfo_; }
    }

    public int playerinfoCount {
        get { return playerinfo_.Count; }
    }

    public GC_Friendinfo GetPlayerinfo(int index) {
        return playerinfo_[index];
    }

    public void AddPlayerinfo(GC_Friendinfo value) {
        playerinfo_.Add(value);
    }

    #endregion

    public override int SerializedSize() {
        int num1 = this.memoizedSerializedSize;
        if (num1 != -1)
            return num1;
        int num2 = 0;
        if (this.HasCharID)
            num2 += CodedOutputStream.ComputeInt64Size(1, this.CharID);
        foreach (GC_Friendinfo friendinfo in this.playerinfoList) {
            int num3 = friendinfo.SerializedSize();
            // Per entry, tag 2 takes 1 byte, followed by the varint length and the body; two
            // 10-byte entries add 2 × (1 + 1 + 10) = 24.
            num2 += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)num3) + num3;
        }
        this.memoizedSerializedSize = num2;
        return num2;
    }

    public override void WriteTo(CodedOutputStream output) {
        int size = this.SerializedSize();
        if (this.HasCharID)
            output.WriteInt64(1, this.CharID);
        foreach (GC_Friendinfo friendinfo in this.playerinfoList) {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)friendinfo.SerializedSize());
            friendinfo.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_SRS_AddFriendTOClient self = (GC_SRS_AddFriendTOClient)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
                case 8U:
                    self.CharID = input.ReadInt64();
                    continue;
                // 18 is (2 << 3) | 2, one length-delimited entry; ReadMessage limits the read to
                // that length while filling friendinfo.
                case 18U:
                    GC_Friendinfo friendinfo = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                    input.ReadMessage(friendinfo);
                    self.AddPlayerinfo(friendinfo);
                    continue;
            }
        }
        return self;
    }
    #region Lite runtime methods
    public override bool IsInitialized() {
        if (!this.hasCharID)
            return false;
        // An empty list passes; otherwise every entry must report itself initialized.
        foreach (GC_Friendinfo thingy in this.playerinfoList) {
            if (!thingy.IsInitialized())
                return false;
        }
        return true;
    }

    #endregion

    public override void ResetAndRecycle() {
        this.hasCharID = false;
        foreach (GC_Friendinfo playerinfo in this.playerinfoList) {
            if (playerinfo != null)
                playerinfo.ResetAndRecycle();
        }
        // Clear runs after recycling, so no recycled entry stays reachable from this packet.
        this.playerinfoList.Clear();
        this.memoizedSerializedSize = -1;

        GameManager.GC_SRS_AddFriendTOClientPool.Release(this);
    }
}


#endregion
