/*
 * Carries a 64-bit character ID as field 1 and a raw byte name as field 2, and converts them to
 * and from protobuf wire format. Setters mark a field present; SerializedSize and WriteTo handle
 * only present fields, and IsInitialized needs just field 1. MergeFrom fills the instance passed
 * as _base, and ResetAndRecycle clears presence and the size cache before releasing the object to
 * its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;


[System.Serializable]
public class CG_SRS_AddFriend2BlackList : PacketDistributed {
    #region Standard Methods
    public CG_SRS_AddFriend2BlackList() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_ = 0L;
    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    /// <summary>
    /// Size cache: -1 means not yet computed, and SerializedSize returns any other value as is.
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
        CG_SRS_AddFriend2BlackList self = (CG_SRS_AddFriend2BlackList)_base;
        uint tag;
        // A tag is (field << 3) | wire type, so 8 is field 1 as a varint and 18 is field 2 with a
        // length prefix; ReadTag returns 0 at end of input, which ends the loop.
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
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

        GameManager.CG_SRS_AddFriend2BlackListPool.Release(this);
    }

}


#endregion
