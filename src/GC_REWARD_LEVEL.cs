/*
 * Carries one required uint, RewardIds, as protobuf field 1 with unsigned varint encoding.
 * SerializedSize caches the length, WriteTo emits the field only when set, and MergeFrom fills a
 * given instance from tag 8. ResetAndRecycle clears presence and the cache before the object goes
 * back to the GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_REWARD_LEVEL : PacketDistributed
{
    public GC_REWARD_LEVEL()
    {}
    public const int rewardIdsFieldNumber = 1;
    private bool hasRewardIds;
    /// <summary>
    /// Holds a single uint; if tag 8 appears more than once in the input, MergeFrom keeps the last
    /// value.
    /// </summary>
    private uint rewardIds_;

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
        if (HasRewardIds)
        {
            // Example: a RewardIds of 100 fits in one varint byte, so the size is 1 tag byte plus
            // 1, or 2 bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, RewardIds);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasRewardIds)
        {
            output.WriteUInt32(1, RewardIds);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_REWARD_LEVEL __base = (GC_REWARD_LEVEL)_base;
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
                        __base.RewardIds = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasRewardIds) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasRewardIds = false;
        memoizedSerializedSize = -1;
        GameManager.GC_REWARD_LEVELPool.Release(this);
    }
}
