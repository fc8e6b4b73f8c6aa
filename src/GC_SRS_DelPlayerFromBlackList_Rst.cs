/*
 * Encodes a packet of three protobuf fields, an int64 character ID (1), an int32 NRst (2) and a
 * byte-string name (3), and decodes them back into a given instance. Setters mark presence, which
 * gates each field in SerializedSize and WriteTo, and IsInitialized needs fields 1 and 2.
 * ResetAndRecycle clears the flags and cached size, then releases the object to its GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class GC_SRS_DelPlayerFromBlackList_Rst : PacketDistributed {
    #region Standard Methods
    public GC_SRS_DelPlayerFromBlackList_Rst() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_ = 0L;
    public const int nRstFieldNumber = 2;
    private bool hasNRst;
    private int nRst_ = 0;
    public const int szNameFieldNumber = 3;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    /// <summary>
    /// Set by SerializedSize on its first call; -1 means the sum must be computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    #region Accessors
    public bool HasNCharID {
        get { return hasNCharID; }
    }

    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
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

    #endregion

    public override int SerializedSize() {
        int num1 = this.memoizedSerializedSize;
        if (num1 != -1)
            return num1;
        int num2 = 0;
        if (this.HasNCharID)
            num2 += CodedOutputStream.ComputeInt64Size(1, this.NCharID);
        if (this.HasNRst)
            num2 += CodedOutputStream.ComputeInt32Size(2, this.NRst);
        if (this.HasSzName)
            num2 += CodedOutputStream.ComputeBytesSize(3, this.SzName);
        this.memoizedSerializedSize = num2;
        return num2;
    }

    public override void WriteTo(CodedOutputStream output) {
        int size = this.SerializedSize();
        if (this.HasNCharID)
            output.WriteInt64(1, this.NCharID);
        if (this.HasNRst)
            output.WriteInt32(2, this.NRst);
        // Field 3 comes last, so an absent name simply ends the method.
        if (!this.HasSzName)
            return;
        output.WriteBytes(3, this.SzName);
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_SRS_DelPlayerFromBlackList_Rst self = (GC_SRS_DelPlayerFromBlackList_Rst)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            // Tags 8, 16 and 26 are (1 << 3) | 0, (2 << 3) | 0 and (3 << 3) | 2: two varints and
            // one length-prefixed byte string.
            switch (tag) {
                case 8U:
                    self.NCharID = input.ReadInt64();
                    continue;
                case 16U:
                    self.NRst = input.ReadInt32();
                    continue;
                case 26U:
                    self.SzName = input.ReadBytes();
                    continue;
            }
        }
        return self;
    }
    #region Lite runtime methods
    /// <summary>
    /// Both field 1 and NRst must be present, but the name may be missing.
    /// </summary>
    public override bool IsInitialized() {
        if (!this.hasNCharID)
            return false;
        if (!this.hasNRst)
            return false;
        return true;
    }

    #endregion

    public override void ResetAndRecycle() {
        this.hasNCharID = false;
        this.hasNRst = false;
        this.hasSzName = false;
        // Resetting the cache to -1 makes the next use recompute its size from the new flags.
        this.memoizedSerializedSize = -1;

        GameManager.GC_SRS_DelPlayerFromBlackList_RstPool.Release(this);
    }
}

#endregion
