/*
 * Represents a reply with two required unsigned fields, NDevourType and NDevourResult, on protobuf
 * field numbers 1 and 2. The encoded size is computed once and kept in memoizedSerializedSize
 * until ResetAndRecycle sets it back to -1. WriteTo emits only flagged fields, and MergeFrom loops
 * over tags from the stream into the instance passed as _base.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_QiHunRespDevourResult : PacketDistributed
{
    #region Fields

    public const int nDevourTypeFieldNumber = 1;
    bool hasNDevourType;
    uint nDevourType_;

    public const int nDevourResultFieldNumber = 2;
    bool hasNDevourResult;
    uint nDevourResult_;

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        // Every call after the first returns the cached length. Within this class, the cache is
        // reset only in ResetAndRecycle.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNDevourType)
        {
            // Each field costs one tag byte plus 1 to 5 value bytes. The whole message therefore
            // ranges from 0 bytes (nothing set) to 12.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NDevourType);
        }
        if (HasNDevourResult)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NDevourResult);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNDevourType
    {
        get { return hasNDevourType; }
    }
    public uint NDevourType
    {
        get { return nDevourType_; }
        set { SetNDevourType(value); }
    }
    public void SetNDevourType(uint value)
    {
        hasNDevourType = true;
        nDevourType_ = value;
    }

    public bool HasNDevourResult
    {
        get { return hasNDevourResult; }
    }
    public uint NDevourResult
    {
        get { return nDevourResult_; }
        set { SetNDevourResult(value); }
    }
    /// <summary>
    /// Setting the value also raises the flag that SerializedSize and WriteTo consult.
    /// </summary>
    public void SetNDevourResult(uint value)
    {
        hasNDevourResult = true;
        nDevourResult_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNDevourType)
        {
            output.WriteUInt32(1, NDevourType);
        }
        if (HasNDevourResult)
        {
            output.WriteUInt32(2, NDevourResult);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        GC_QiHunRespDevourResult self = (GC_QiHunRespDevourResult)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                // A zero tag means end of input; this is where the populated instance is returned.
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
                        self.NDevourType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        self.NDevourResult = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Both fields are required, so this is false until each one has been set or read.
        if (!hasNDevourType) return false;
        if (!hasNDevourResult) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNDevourType = false;
        hasNDevourResult = false;
        memoizedSerializedSize = -1;
        GameManager.GC_QiHunRespDevourResultPool.Release(this);
    }
}
