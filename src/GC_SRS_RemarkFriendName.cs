/*
 * Carries a request to set a remark name for a character and the server's reply, both converted to
 * and from protocol buffer wire bytes. The request sends a signed 64-bit id and a byte-string
 * name, and it is complete only when both are present. The reply adds an int result in field 2 and
 * echoes a name in field 3; it is complete with the id and result alone. Each class sizes and
 * caches its present fields, writes only those, merges parsed tags into a given instance, and
 * clears its flags and cache before releasing itself to its own pool.
 */
using Google.ProtocolBuffers;
using System;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
//好友备注名
public class CG_SRS_RemarkFriendName : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    /// <summary>
    /// Signed 64-bit, unlike the unsigned id in the friend record. A negative value takes ten
    /// varint bytes plus the tag.
    /// </summary>
    private long nCharID_;


    public const int szRemarkNameFieldNumber = 2;
    private bool hasSzRemarkName;
    private Google.ProtocolBuffers.ByteString szRemarkName_ = Google.ProtocolBuffers.ByteString.Empty;
    /// <summary>
    /// Follows the same caching rule as the other packets: only ResetAndRecycle sets this back to
    /// -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasSzRemarkName
    {
        get { return hasSzRemarkName; }
    }

    public Google.ProtocolBuffers.ByteString SzRemarkName
    {
        get { return szRemarkName_; }
        set { SetSzRemarkName(value); }
    }

    public void SetSzRemarkName(Google.ProtocolBuffers.ByteString value)
    {
        hasSzRemarkName = true;
        szRemarkName_ = value;
    }

    /// <summary>
    /// Example: id 1000 (two varint bytes) and a 6-byte name give (1 + 2) + (1 + 1 + 6) = 11. The
    /// total stays cached until ResetAndRecycle.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasSzRemarkName)
        {
            size += CodedOutputStream.ComputeBytesSize(2, SzRemarkName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
        if (HasSzRemarkName)
        {
            output.WriteBytes(2, SzRemarkName);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        CG_SRS_RemarkFriendName _this = (CG_SRS_RemarkFriendName)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // 8 is field 1 varint and 18 is field 2 length-delimited. A name read later in the
            // stream replaces an earlier one.
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NCharID = input.ReadInt64();
                        break;
                    }
                case 18:
                    {
                        _this.SzRemarkName = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Both fields are required here, but an empty name set through the setter still counts as
    /// present.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        if (!hasSzRemarkName) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        hasSzRemarkName = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SRS_RemarkFriendNamePool.Release(this);
    }
}

//回复备注名
[Serializable]
public class GC_SRS_RemarkFriendName_Rst : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;


    public const int bSuccessFieldNumber = 2;
    private bool hasBSuccess;
    /// <summary>
    /// An int, not a bool. The shown code attaches no meaning to particular values and passes any
    /// int through.
    /// </summary>
    private int bSuccess_;


    public const int szRemarkNameFieldNumber = 3;
    private bool hasSzRemarkName;
    private Google.ProtocolBuffers.ByteString szRemarkName_ = Google.ProtocolBuffers.ByteString.Empty;
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasBSuccess
    {
        get { return hasBSuccess; }
    }

    public int BSuccess
    {
        get { return bSuccess_; }
        set { SetBSuccess(value); }
    }

    public void SetBSuccess(int value)
    {
        hasBSuccess = true;
        bSuccess_ = value;
    }

    public bool HasSzRemarkName
    {
        get { return hasSzRemarkName; }
    }

    public Google.ProtocolBuffers.ByteString SzRemarkName
    {
        get { return szRemarkName_; }
        set { SetSzRemarkName(value); }
    }

    public void SetSzRemarkName(Google.ProtocolBuffers.ByteString value)
    {
        hasSzRemarkName = true;
        szRemarkName_ = value;
    }

    /// <summary>
    /// The name is optional in the reply, so a reply with only id and result sizes just fields 1
    /// and 2. For example, id 5 and result 1 give 2 + 2 = 4 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasBSuccess)
        {
            size += CodedOutputStream.ComputeInt32Size(2, BSuccess);
        }
        if (HasSzRemarkName)
        {
            size += CodedOutputStream.ComputeBytesSize(3, SzRemarkName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
        if (HasBSuccess)
        {
            output.WriteInt32(2, BSuccess);
        }
        if (HasSzRemarkName)
        {
            output.WriteBytes(3, SzRemarkName);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        GC_SRS_RemarkFriendName_Rst _this = (GC_SRS_RemarkFriendName_Rst)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Field 3 moves the name's tag to 26 (3 << 3 | 2), unlike 18 in the request, and 16 is
            // field 2 varint.
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NCharID = input.ReadInt64();
                        break;
                    }
                case 16:
                    {
                        _this.BSuccess = input.ReadInt32();
                        break;
                    }
                case 26:
                    {
                        _this.SzRemarkName = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// The remark name is not checked, so a reply without it still counts as complete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        if (!hasBSuccess) return false;
        return true;
    }

    /// <summary>
    /// Leaves the stored name and numbers in place, but with every flag false none of them is
    /// written or counted.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        hasBSuccess = false;
        hasSzRemarkName = false;
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_RemarkFriendName_RstPool.Release(this);
    }
}
