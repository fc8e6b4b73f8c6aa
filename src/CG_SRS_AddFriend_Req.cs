/*
 * Holds a character ID (field 1, int64) and a name as raw bytes (field 2), and reads and writes
 * them as protobuf fields. Each field has a presence flag that only its setter sets, and sizing,
 * writing and IsInitialized look at those flags rather than at the values. MergeFrom decodes into
 * the instance given as _base, and ResetAndRecycle drops the flags and the cached size before
 * releasing the object to GameManager's pool for this type.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;


[System.Serializable]
public class CG_SRS_AddFriend_Req : PacketDistributed {
    #region Standard Methods
    public CG_SRS_AddFriend_Req() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;

    /// <summary>
    /// Defaults to 0 by the language; HasNCharID, not this value, decides whether field 1 is sent.
    /// </summary>
    private long nCharID_;
    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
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
        this.memoizedSerializedSize = num2;
        return num2;
    }

    public override void WriteTo(CodedOutputStream output) {
        int size = this.SerializedSize();
        if (this.HasNCharID)
            output.WriteInt64(1, this.NCharID);
        if (!this.HasSzName)
            return;
        output.WriteBytes(2, this.SzName);
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_SRS_AddFriend_Req self = (CG_SRS_AddFriend_Req)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
                // Tag 8 is (1 << 3) | 0, field 1 as a varint; a repeated field 1 overwrites the
                // earlier value.
                case 8U:
                    self.NCharID = input.ReadInt64();
                    continue;
                case 18U:
                    self.SzName = input.ReadBytes();
                    continue;
            }
        }
        return self;
    }
    #region Lite runtime methods
    public override bool IsInitialized() {
        if (!this.hasNCharID)
            return false;
        return true;
    }
    #endregion

    public override void ResetAndRecycle() {
        this.hasNCharID = false;
        this.hasSzName = false;
        this.memoizedSerializedSize = -1;

        GameManager.CG_SRS_AddFriend_ReqPool.Release(this);
    }

}
#endregion
