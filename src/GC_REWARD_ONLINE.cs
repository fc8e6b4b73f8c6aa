/*
 * Protobuf message of two required uint fields, Onlinetime (field 1) and RewardIds (field 2).
 * Setters mark presence. SerializedSize totals the tag and varint lengths of present fields and
 * caches the result, and WriteTo emits them in field order. MergeFrom reads tags 8 and 16 into a
 * supplied instance until tag 0, IsInitialized needs both fields, and ResetAndRecycle clears the
 * flags and cache before releasing the instance to its GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_REWARD_ONLINE : PacketDistributed
{
    public GC_REWARD_ONLINE()
    {}
    public const int onlinetimeFieldNumber = 1;
    private bool hasOnlinetime;
    private uint onlinetime_;
    public const int rewardIdsFieldNumber = 2;
    private bool hasRewardIds;
    private uint rewardIds_;

    public bool HasOnlinetime { get { return hasOnlinetime; } }
    public uint Onlinetime { get { return onlinetime_; } set { SetOnlinetime(value); } }
    public void SetOnlinetime(uint value)
    {
        hasOnlinetime = true;
        onlinetime_ = value;
    }

    public bool HasRewardIds { get { return hasRewardIds; } }
    public uint RewardIds { get { return rewardIds_; } set { SetRewardIds(value); } }
    public void SetRewardIds(uint value)
    {
        hasRewardIds = true;
        rewardIds_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasOnlinetime)
        {
            // Example: an Onlinetime of 3600 lies between 128 and 16383, so it needs two varint
            // bytes plus one tag byte, 3 in all.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Onlinetime);
        }
        if (HasRewardIds)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, RewardIds);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasOnlinetime)
        {
            output.WriteUInt32(1, Onlinetime);
        }
        if (HasRewardIds)
        {
            output.WriteUInt32(2, RewardIds);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_REWARD_ONLINE __base = (GC_REWARD_ONLINE)_base;
        // The loop runs until ReadTag returns 0; tags 8 and 16 each overwrite their field and set
        // its flag.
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
                        __base.Onlinetime = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        __base.RewardIds = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasOnlinetime) return false;
        if (!hasRewardIds) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        // Both flags and the cache are reset before Release, so the pooled object encodes as empty
        // until its fields are set again.
        hasOnlinetime = false;
        hasRewardIds = false;
        memoizedSerializedSize = -1;
        GameManager.GC_REWARD_ONLINEPool.Release(this);
    }
}
