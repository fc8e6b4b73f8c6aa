/*
 * Carries one required int, RewardType, as field 1 of a protobuf message. SerializedSize computes
 * and caches the encoded length, and WriteTo emits the field only when it has been set. MergeFrom
 * fills a passed-in instance from tag 8 until the stream reports tag 0. ResetAndRecycle clears the
 * flag and the cache and releases the object to its GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class CG_REWARD_DATA : PacketDistributed
{
    public CG_REWARD_DATA()
    {}
    public const int rewardTypeFieldNumber = 1;
    private bool hasRewardType;
    private int rewardType_;

    public bool HasRewardType { get { return hasRewardType; } }
    public int RewardType { get { return rewardType_; } set { SetRewardType(value); } }
    public void SetRewardType(int value)
    {
        hasRewardType = true;
        rewardType_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasRewardType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, RewardType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasRewardType)
        {
            output.WriteInt32(1, RewardType);
        }
    }
    /// <summary>
    /// Decodes into _base, not this, and returns it; the cast throws if _base is not a
    /// CG_REWARD_DATA. If tag 8 appears more than once, the later value overwrites the earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_REWARD_DATA __base = (CG_REWARD_DATA)_base;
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
                        __base.RewardType = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasRewardType) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasRewardType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_REWARD_DATAPool.Release(this);
    }
    /// <summary>
    /// No member has the value 0, which is the RewardType of a freshly constructed instance.
    /// </summary>
    public enum REWARD_DATA_TYPE
    {
        REWARD_DATA_SIGN = 1,
        REWARD_DATA_ONLINE = 2,
        REWARD_DATA_LEVEL = 3,
    }

}
