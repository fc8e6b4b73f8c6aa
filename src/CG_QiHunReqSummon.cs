/*
 * Sends one optional unsigned count, NSummonTimes, as protobuf field 1. SerializedSize caches its
 * result in memoizedSerializedSize, and WriteTo writes the field only when it is flagged.
 * MergeFrom decodes into the instance passed as _base, and ResetAndRecycle clears the flag and the
 * cache before the object goes back to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class CG_QiHunReqSummon : PacketDistributed
{
    #region Fields

    public const int nSummonTimesFieldNumber = 1;
    bool hasNSummonTimes;
    uint nSummonTimes_;

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNSummonTimes)
        {
            // NSummonTimes = 1 gives 2 bytes: one tag byte and one value byte. Values of 128 and
            // above need a second value byte.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NSummonTimes);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNSummonTimes
    {
        get { return hasNSummonTimes; }
    }
    public uint NSummonTimes
    {
        get { return nSummonTimes_; }
        set { SetNSummonTimes(value); }
    }
    public void SetNSummonTimes(uint value)
    {
        hasNSummonTimes = true;
        nSummonTimes_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNSummonTimes)
        {
            output.WriteUInt32(1, NSummonTimes);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        CG_QiHunReqSummon self = (CG_QiHunReqSummon)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return self;
                    }
                default:
                    {
                        break;
                    }
                // Tag 8 is (1 << 3) | 0, meaning field number 1 with the varint wire type.
                case 8:
                    {
                        self.NSummonTimes = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // A freshly pooled request fails here until NSummonTimes is assigned, even if it is
        // assigned 0.
        if (!hasNSummonTimes) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNSummonTimes = false;
        memoizedSerializedSize = -1;
        GameManager.CG_QiHunReqSummonPool.Release(this);
    }
}
