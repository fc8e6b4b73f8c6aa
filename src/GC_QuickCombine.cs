/*
 * Holds four required uint fields of a protocol buffer packet, each with a presence flag set by
 * its setter. SerializedSize sums the tag-plus-varint cost of each present field and caches the
 * result. WriteTo writes the fields in order 1 to 4, and MergeFrom reads tags 8, 16, 24 and 32
 * back through the same setters. ResetAndRecycle clears the flags and the cache and releases the
 * instance to GameManager.GC_QuickCombinePool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_QuickCombine : PacketDistributed
{
    private bool hasNDestModelID;
    public const int nDestModelIDFieldNumber = 1;
    private uint nDestModelID_;
    /// <summary>
    /// Computed once. SerializedSize keeps returning this value until ResetAndRecycle sets -1
    /// again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasNDestModelID
    {
        get { return hasNDestModelID; }
    }
    public uint NDestModelID
    {
        get { return nDestModelID_; }
        set { SetNDestModelID(value); }
    }
    public void SetNDestModelID(uint value)
    {
        hasNDestModelID = true;
        nDestModelID_ = value;
    }
    private bool hasNDestType;
    public const int nDestTypeFieldNumber = 2;
    private uint nDestType_;
    public bool HasNDestType
    {
        get { return hasNDestType; }
    }
    public uint NDestType
    {
        get { return nDestType_; }
        set { SetNDestType(value); }
    }
    public void SetNDestType(uint value)
    {
        hasNDestType = true;
        nDestType_ = value;
    }
    private bool hasNDestLevel;
    public const int nDestLevelFieldNumber = 3;
    private uint nDestLevel_;
    public bool HasNDestLevel
    {
        get { return hasNDestLevel; }
    }
    public uint NDestLevel
    {
        get { return nDestLevel_; }
        set { SetNDestLevel(value); }
    }
    public void SetNDestLevel(uint value)
    {
        hasNDestLevel = true;
        nDestLevel_ = value;
    }
    private bool hasNIsSuccess;
    public const int nIsSuccessFieldNumber = 4;
    private uint nIsSuccess_;
    public bool HasNIsSuccess
    {
        get { return hasNIsSuccess; }
    }
    public uint NIsSuccess
    {
        get { return nIsSuccess_; }
        set { SetNIsSuccess(value); }
    }
    public void SetNIsSuccess(uint value)
    {
        hasNIsSuccess = true;
        nIsSuccess_ = value;
    }
    /// <summary>
    /// Each present field is one tag byte plus a uint varint of 1 to 5 bytes, and values below 128
    /// take 1 byte. Four small values give 8 bytes. NDestModelID = 20000 needs a 3-byte varint, so
    /// with the rest small the total is 4 + 6 = 10.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasNDestModelID)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NDestModelID);
        }
        if (HasNDestType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NDestType);
        }
        if (HasNDestLevel)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NDestLevel);
        }
        if (HasNIsSuccess)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NIsSuccess);
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNDestModelID)
        {
            output.WriteUInt32(1, NDestModelID);
        }
        if (HasNDestType)
        {
            output.WriteUInt32(2, NDestType);
        }
        if (HasNDestLevel)
        {
            output.WriteUInt32(3, NDestLevel);
        }
        if (HasNIsSuccess)
        {
            output.WriteUInt32(4, NIsSuccess);
        }
    }
    /// <summary>
    /// A tag is the field number times 8 plus wire type 0, so 32 is field 4. A value read again
    /// overwrites the earlier one, and a zero tag ends the loop.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_QuickCombine result = (GC_QuickCombine)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                case 8u:
                    {
                        result.NDestModelID = input.ReadUInt32();
                        continue;
                    }
                case 16u:
                    {
                        result.NDestType = input.ReadUInt32();
                        continue;
                    }
                case 24u:
                    {
                        result.NDestLevel = input.ReadUInt32();
                        continue;
                    }
                case 32u:
                    {
                        result.NIsSuccess = input.ReadUInt32();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// All four fields are required, so a packet missing NIsSuccess is reported uninitialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNDestModelID)
        {
            return false;
        }
        if (!hasNDestType)
        {
            return false;
        }
        if (!hasNDestLevel)
        {
            return false;
        }
        if (!hasNIsSuccess)
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// The stored uint values survive the reset. Only the HasX properties show whether a field has
    /// been set since.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNDestModelID = false;
        hasNDestType = false;
        hasNDestLevel = false;
        hasNIsSuccess = false;
        memoizedSerializedSize = -1;

        GameManager.GC_QuickCombinePool.Release(this);
    }
}
