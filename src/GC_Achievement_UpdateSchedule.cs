/*
 * Protobuf message pairing an int Ntype (field 1) with a 64-bit Nschedule (field 2), both
 * required. Setters mark fields as present. SerializedSize sums the tag and varint lengths of
 * present fields and caches the total, and WriteTo writes them in field order. MergeFrom reads
 * tags 8 and 16 into the given instance until tag 0, and ResetAndRecycle clears presence and the
 * cache and releases the instance to the GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_Achievement_UpdateSchedule : PacketDistributed
{
    public GC_Achievement_UpdateSchedule()
    {}
    public const int ntypeFieldNumber = 1;
    private bool hasNtype;
    private int ntype_;
    public const int nscheduleFieldNumber = 2;
    private bool hasNschedule;
    /// <summary>
    /// Stored as a long and encoded with the Int64 routines, unlike Ntype.
    /// </summary>
    private long nschedule_;

    public bool HasNtype { get { return hasNtype; } }
    public int Ntype { get { return ntype_; } set { SetNtype(value); } }
    public void SetNtype(int value)
    {
        hasNtype = true;
        ntype_ = value;
    }

    public bool HasNschedule { get { return hasNschedule; } }
    public long Nschedule { get { return nschedule_; } set { SetNschedule(value); } }
    public void SetNschedule(long value)
    {
        hasNschedule = true;
        nschedule_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasNtype)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Ntype);
        }
        if (HasNschedule)
        {
            // Example: a Nschedule of 1,000,000 is below 2^21, so it takes a 3-byte varint plus a
            // 1-byte tag, 4 bytes in all.
            size += pb::CodedOutputStream.ComputeInt64Size(2, Nschedule);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasNtype)
        {
            output.WriteInt32(1, Ntype);
        }
        if (HasNschedule)
        {
            output.WriteInt64(2, Nschedule);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast requires _base to be a GC_Achievement_UpdateSchedule; the method fills and
        // returns it rather than this.
        GC_Achievement_UpdateSchedule __base = (GC_Achievement_UpdateSchedule)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return __base;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        __base.Ntype = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        // Tag 16 is field 2 with the same varint wire type as field 1; only the
                        // width of the read differs.
                        __base.Nschedule = input.ReadInt64();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNtype) return false;
        if (!hasNschedule) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasNtype = false;
        hasNschedule = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Achievement_UpdateSchedulePool.Release(this);
    }
}
