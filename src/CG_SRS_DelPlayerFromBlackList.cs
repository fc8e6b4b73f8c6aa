/*
 * Serializes a packet with an int64 character ID (field 1) and a byte-string name (field 2) using
 * the protobuf coded streams. Setters flip presence flags that SerializedSize, WriteTo and
 * IsInitialized consult, and MergeFrom stores decoded values through those same setters on the
 * _base instance. ResetAndRecycle clears the flags and size cache, then releases the object into
 * GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;


[System.Serializable]
public class CG_SRS_DelPlayerFromBlackList : PacketDistributed {
    #region Standard Methods
    public CG_SRS_DelPlayerFromBlackList() {
    }

    #region Fields
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_ = 0L;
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
        // Returns the cached sum when one exists, so repeated calls skip the field checks.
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
        CG_SRS_DelPlayerFromBlackList self = (CG_SRS_DelPlayerFromBlackList)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
                case 8U:
                    self.NCharID = input.ReadInt64();
                    continue;
                // 18 is (2 << 3) | 2, field 2 with a length prefix, which ReadBytes consumes
                // together with the bytes.
                case 18U:
                    self.SzName = input.ReadBytes();
                    continue;
            }
        }
        return self;
    }
    #region Lite runtime methods
    /// <summary>
    /// Only field 1 is checked, so the name may be absent.
    /// </summary>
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

        GameManager.CG_SRS_DelPlayerFromBlackListPool.Release(this);
    }
}


#endregion
