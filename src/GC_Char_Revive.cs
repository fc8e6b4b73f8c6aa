/* GC_Char_Revive.cs
    */

using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

/// <summary>
/// Message with four int fields. NID, NType and NReviveTime are required by IsInitialized; NIsDing
/// is not.
/// </summary>
[Serializable]
public class GC_Char_Revive : PacketDistributed
{
    public const int nIDFieldNumber = 1;
    private bool hasNID;
    private int nID_;
    public bool HasNID
    {
        get { return hasNID; }
    }
    public int NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }
    public void SetNID(int value)
    {
        hasNID = true;
        nID_ = value;
    }

    public const int nTypeFieldNumber = 2;
    private bool hasNType;
    private int nType_;
    public bool HasNType
    {
        get { return hasNType; }
    }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }

    public const int nReviveTimeFieldNumber = 3;
    private bool hasNReviveTime;
    private int nReviveTime_;
    public bool HasNReviveTime
    {
        get { return hasNReviveTime; }
    }
    public int NReviveTime
    {
        get { return nReviveTime_; }
        set { SetNReviveTime(value); }
    }
    public void SetNReviveTime(int value)
    {
        hasNReviveTime = true;
        nReviveTime_ = value;
    }

    /// <summary>
    /// Field 4 is the only one IsInitialized does not check, so a message without it still counts
    /// as complete.
    /// </summary>
    public const int nIsDingFieldNumber = 4;
    private bool hasNIsDing;
    private int nIsDing_;
    public bool HasNIsDing
    {
        get { return hasNIsDing; }
    }
    public int NIsDing
    {
        get { return nIsDing_; }
        set { SetNIsDing(value); }
    }
    public void SetNIsDing(int value)
    {
        hasNIsDing = true;
        nIsDing_ = value;
    }

    /// <summary>
    /// Cached byte count (-1 means not computed) that only ResetAndRecycle clears; set every field
    /// before the first size or write call.
    /// </summary>
    private int memoizedSerializedSize = -1;


    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        // A field with a small non-negative value costs 2 bytes, so four such fields make 8. NID =
        // 200 needs a 2-byte varint, which makes field 1 cost 3 bytes.
        size = 0;
        if (HasNID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NID);
        }
        if (HasNType)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NType);
        }
        if (HasNReviveTime)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NReviveTime);
        }
        if (HasNIsDing)
        {
            size += CodedOutputStream.ComputeInt32Size(4, NIsDing);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        // Fields are written in field-number order 1 to 4, each only if its flag is set, matching
        // what SerializedSize counted.
        int size = SerializedSize();

        if (HasNID)
        {
            output.WriteInt32(1, NID);
        }
        if (HasNType)
        {
            output.WriteInt32(2, NType);
        }
        if (HasNReviveTime)
        {
            output.WriteInt32(3, NReviveTime);
        }
        if (HasNIsDing)
        {
            output.WriteInt32(4, NIsDing);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Char_Revive _this = (GC_Char_Revive)_base;

        while (true)
        {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints (field × 8 + 0). A tag of 0 at
            // end of input returns the filled object.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NReviveTime = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.NIsDing = input.ReadInt32();
                        break;
                    }
            }
        }
    }


    public override bool IsInitialized()
    {
        // Each check returns at the first missing required field; the order of the checks does not
        // change the result.
        if (!hasNID) return false;
        if (!hasNType) return false;
        if (!hasNReviveTime) return false;
        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle()
    {
        // All four flags are cleared before Release, including the optional NIsDing, so the next
        // user starts from an empty message.
        hasNID = false;
        hasNType = false;
        hasNReviveTime = false;
        hasNIsDing = false;
        memoizedSerializedSize = -1;

        GameManager.GC_Char_RevivePool.Release(this);
    }
}
