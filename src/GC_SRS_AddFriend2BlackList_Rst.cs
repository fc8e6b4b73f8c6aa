/*
 * Represents a protobuf packet with three scalar fields (an int64 character ID, an int32 NRst and
 * a byte-string name) plus a repeated list of nested GC_Friendinfo messages as field 4. The
 * scalars follow the presence-flag pattern, while every list entry is sized and written behind its
 * own tag and length prefix. MergeFrom builds each nested entry through
 * PacketDistributed.CreatePacket and appends it, and ResetAndRecycle recycles each non-null entry,
 * empties the list and releases this object to its GameManager pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class GC_SRS_AddFriend2BlackList_Rst : PacketDistributed {
    #region Standard Methods
    public GC_SRS_AddFriend2BlackList_Rst() {
    }

    #region Fields
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    private long CharID_ = 0L;
    public const int nRstFieldNumber = 2;
    private bool hasNRst;
    private int nRst_ = 0;
    public const int szNameFieldNumber = 3;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    public const int playerinfoFieldNumber = 4;
    /// <summary>
    /// Created once with the object and later emptied, not replaced, by ResetAndRecycle.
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

    public bool HasNRst {
        get { return hasNRst; }
    }

    public int NRst {
        get { return nRst_; }
        set { SetNRst(value); }
    }

    public void SetNRst(int value) {
        hasNRst = true;
        nRst_ = value;
    }

    public bool HasSzName {
        get { return hasSzName; }
    }

    public ByteString SzName {
        get { return szName_; }
        set { SetSzName(value); }
    }

    public void SetSzName(ByteString value) {
        hasSzName = true;
        szName_ = value;
    }

    /// <summary>
    /// Returns the live list, not a copy, so adding through it changes what is sized and written.
    /// </summary>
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
        if (this.HasNRst)
            num2 += CodedOutputStream.ComputeInt32Size(2, this.NRst);
        if (this.HasSzName)
            num2 += CodedOutputStream.ComputeBytesSize(3, this.SzName);
        foreach (GC_Friendinfo friendinfo in this.playerinfoList) {
            int num3 = friendinfo.SerializedSize();
            // Each entry costs its tag (1 byte for field 4), the varint of its length and its
            // body: a 20-byte entry adds 1 + 1 + 20 = 22, and a 200-byte one adds 1 + 2 + 200 =
            // 203.
            num2 += CodedOutputStream.ComputeTagSize(4) + CodedOutputStream.ComputeRawVarint32Size((uint)num3) + num3;
        }
        this.memoizedSerializedSize = num2;
        return num2;
    }

    public override void WriteTo(CodedOutputStream output) {
        int size = this.SerializedSize();
        if (this.HasCharID)
            output.WriteInt64(1, this.CharID);
        if (this.HasNRst)
            output.WriteInt32(2, this.NRst);
        if (this.HasSzName)
            output.WriteBytes(3, this.SzName);
        foreach (GC_Friendinfo friendinfo in this.playerinfoList) {
            output.WriteTag(4, WireFormat.WireType.LengthDelimited);
            // The length prefix must match the bytes that the entry's WriteTo then emits, so both
            // come from the entry's SerializedSize.
            output.WriteRawVarint32((uint)friendinfo.SerializedSize());
            friendinfo.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_SRS_AddFriend2BlackList_Rst self = (GC_SRS_AddFriend2BlackList_Rst)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
                case 8U:
                    self.CharID = input.ReadInt64();
                    continue;
                case 16U:
                    self.NRst = input.ReadInt32();
                    continue;
                case 26U:
                    self.SzName = input.ReadBytes();
                    continue;
                // 34 is (4 << 3) | 2. Each occurrence creates a new entry, which ReadMessage fills
                // from the length-limited span before it is appended, so entries build up in wire
                // order.
                case 34U:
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
        if (!this.hasNRst)
            return false;
        // Fails if any nested entry is itself incomplete, in addition to the two required scalars.
        foreach (GC_Friendinfo thingy in this.playerinfoList) {
            if (!thingy.IsInitialized())
                return false;
        }
        return true;
    }

    #endregion

    public override void ResetAndRecycle() {
        this.hasCharID = false;
        this.hasNRst = false;
        this.hasSzName = false;
        // Entries are recycled before Clear, since Clear alone would drop them without passing
        // them to their own ResetAndRecycle; null entries are skipped.
        foreach (GC_Friendinfo playerinfo in this.playerinfoList) {
            if (playerinfo != null)
                playerinfo.ResetAndRecycle();
        }
        this.playerinfoList.Clear();
        this.memoizedSerializedSize = -1;

        GameManager.GC_SRS_AddFriend2BlackList_RstPool.Release(this);
    }
}


#endregion
