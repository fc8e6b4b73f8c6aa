/*
 * Encodes and decodes a two-field protobuf packet made of an int64 character ID and a byte-string
 * name. Presence flags, set by the setters and so also by MergeFrom, choose which fields
 * SerializedSize counts and WriteTo emits, in field-number order. IsInitialized reports true once
 * field 1 is present, and ResetAndRecycle clears the flags and size cache and returns the object
 * to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;


[System.Serializable]
public class CG_SRS_DelFriend_Req : PacketDistributed {
    #region Standard Methods
    public CG_SRS_DelFriend_Req() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_ = 0L;
    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    /// <summary>
    /// Cached byte count from SerializedSize; -1 forces a fresh sum on the next call.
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
        // An absent name ends the write here, so a packet with only field 1 set is just one tag
        // and one varint.
        if (!this.HasSzName)
            return;
        output.WriteBytes(2, this.SzName);
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_SRS_DelFriend_Req self = (CG_SRS_DelFriend_Req)_base;
        uint tag;
        // Fields are stored on self, the cast _base, so the returned packet is that same object; a
        // _base of another type throws InvalidCastException.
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

        GameManager.CG_SRS_DelFriend_ReqPool.Release(this);
    }

}

#endregion
