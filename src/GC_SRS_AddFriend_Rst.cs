/*
 * Wraps three protobuf fields, an int64 character ID, a byte-string name and an int32 Rst, with a
 * presence flag per field. SerializedSize, WriteTo and MergeFrom all handle them in field order 1,
 * 2, 3, and IsInitialized demands all three. ResetAndRecycle clears every flag and the size cache
 * and returns the object to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class GC_SRS_AddFriend_Rst : PacketDistributed {
    #region Standard Methods
    public GC_SRS_AddFriend_Rst() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_ = 0L;
    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    public const int rstFieldNumber = 3;
    private bool hasRst;
    private int rst_ = 0;
    /// <summary>
    /// -1 means not computed; SerializedSize overwrites it with the real sum, which is 0 when no
    /// field is set.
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

    public bool HasRst {
        get { return hasRst; }
    }

    public int Rst {
        get { return rst_; }
        set { SetRst(value); }
    }

    public void SetRst(int value) {
        hasRst = true;
        rst_ = value;
    }

    #endregion

    public override int SerializedSize() {
        int num1 = this.memoizedSerializedSize;
        if (num1 != -1)
            return num1;
        int num2 = 0;
        if (this.HasNCharID)
            num2 += CodedOutputStream.ComputeInt64Size(1, this.NCharID);
        if (this.HasSzName)
            num2 += CodedOutputStream.ComputeBytesSize(2, this.SzName);
        if (this.HasRst)
            num2 += CodedOutputStream.ComputeInt32Size(3, this.Rst);
        this.memoizedSerializedSize = num2;
        return num2;
    }

    public override void WriteTo(CodedOutputStream output) {
        int size = this.SerializedSize();
        if (this.HasNCharID)
            output.WriteInt64(1, this.NCharID);
        if (this.HasSzName)
            output.WriteBytes(2, this.SzName);
        // With no Rst the method returns before field 3, leaving fields 1 and 2 as already
        // written.
        if (!this.HasRst)
            return;
        output.WriteInt32(3, this.Rst);
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_SRS_AddFriend_Rst self = (GC_SRS_AddFriend_Rst)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
                case 8U:
                    self.NCharID = input.ReadInt64();
                    continue;
                case 18U:
                    self.SzName = input.ReadBytes();
                    continue;
                // 24 is (3 << 3) | 0, field 3 as a varint, read as int32.
                case 24U:
                    self.Rst = input.ReadInt32();
                    continue;
            }
        }
        return self;
    }
    #region Lite runtime methods
    /// <summary>
    /// All three flags must be set, so a packet decoded without a name fails here.
    /// </summary>
    public override bool IsInitialized() {
        if (!this.hasNCharID)
            return false;
        if (!this.hasSzName)
            return false;
        if (!this.hasRst)
            return false;
        return true;
    }

    #endregion

    public override void ResetAndRecycle() {
        this.hasNCharID = false;
        this.hasSzName = false;
        this.hasRst = false;
        this.memoizedSerializedSize = -1;

        GameManager.GC_SRS_AddFriend_RstPool.Release(this);
    }
}

#endregion
