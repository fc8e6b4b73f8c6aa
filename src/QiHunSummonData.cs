/*
 * Serves as the element type of the list in GC_QiHunRespSummonRsult, with two required unsigned
 * fields, NSummonType and NItemTmpID, as protobuf fields 1 and 2. The enclosing message uses its
 * SerializedSize both as the length prefix and in the outer total, so it must match what WriteTo
 * produces. Unlike the pooled packets, its ResetAndRecycle only clears the flags and the cache and
 * does not release the instance anywhere.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class QiHunSummonData : PacketDistributed
{
    #region Fields

    public const int nSummonTypeFieldNumber = 1;
    bool hasNSummonType;
    uint nSummonType_;

    public const int nItemTmpIDFieldNumber = 2;
    bool hasNItemTmpID;
    uint nItemTmpID_;

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNSummonType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NSummonType);
        }
        if (HasNItemTmpID)
        {
            // For NSummonType = 1 and NItemTmpID = 70000, this yields (1 + 1) + (1 + 3) = 6 bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NItemTmpID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNSummonType
    {
        get { return hasNSummonType; }
    }
    public uint NSummonType
    {
        get { return nSummonType_; }
        set { SetNSummonType(value); }
    }
    public void SetNSummonType(uint value)
    {
        hasNSummonType = true;
        nSummonType_ = value;
    }

    public bool HasNItemTmpID
    {
        get { return hasNItemTmpID; }
    }
    public uint NItemTmpID
    {
        get { return nItemTmpID_; }
        set { SetNItemTmpID(value); }
    }
    public void SetNItemTmpID(uint value)
    {
        hasNItemTmpID = true;
        nItemTmpID_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNSummonType)
        {
            output.WriteUInt32(1, NSummonType);
        }
        if (HasNItemTmpID)
        {
            output.WriteUInt32(2, NItemTmpID);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        QiHunSummonData self = (QiHunSummonData)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                // When called through ReadMessage, tag 0 also marks the end of this element's
                // length-limited bytes, so only its own fields are consumed.
                case 0:
                    {
                        return self;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        self.NSummonType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        self.NItemTmpID = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Both fields are required. The enclosing message's IsInitialized fails if any element
        // lacks one.
        if (!hasNSummonType) return false;
        if (!hasNItemTmpID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // GC_QiHunRespSummonRsult.ResetAndRecycle calls this for each element before clearing its
        // list.
        hasNSummonType = false;
        hasNItemTmpID = false;
        memoizedSerializedSize = -1;
    }
}
