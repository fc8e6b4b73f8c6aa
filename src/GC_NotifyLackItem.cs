/*
 * Wraps a single required int, NItemModelID, as protobuf field 1. SerializedSize caches its
 * encoded length, WriteTo writes it when set, and MergeFrom reads tag 8 into the supplied
 * instance. ResetAndRecycle clears the flag and the cache before releasing the object to its
 * GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_NotifyLackItem : PacketDistributed
{
    public GC_NotifyLackItem()
    {}
    public const int nItemModelIDFieldNumber = 1;
    private bool hasNItemModelID;
    private int nItemModelID_;

    public bool HasNItemModelID { get { return hasNItemModelID; } }
    public int NItemModelID { get { return nItemModelID_; } set { SetNItemModelID(value); } }
    public void SetNItemModelID(int value)
    {
        hasNItemModelID = true;
        nItemModelID_ = value;
    }

    /// <summary>
    /// -1 means not yet computed. An unset field gives a cached size of 0, since nothing is
    /// counted.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasNItemModelID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, NItemModelID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasNItemModelID)
        {
            output.WriteInt32(1, NItemModelID);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Decoded values land in _base, which is also what is returned; this is not modified
        // unless it is _base.
        GC_NotifyLackItem __base = (GC_NotifyLackItem)_base;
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
                        __base.NItemModelID = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// True only after NItemModelID has been set, either by a setter or by MergeFrom reading tag 8.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNItemModelID) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasNItemModelID = false;
        memoizedSerializedSize = -1;
        GameManager.GC_NotifyLackItemPool.Release(this);
    }
}
