/*
 * Protobuf message with two unsigned varint fields, RewardType (field 1) and RewardId (field 2),
 * of which IsInitialized requires only RewardType. Setters record presence, and SerializedSize and
 * WriteTo skip absent fields. MergeFrom reads tags 8 and 16 into the given instance.
 * ResetAndRecycle clears presence and the size cache before releasing the object to the
 * GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class CG_REWARD_GET : PacketDistributed
{
    public CG_REWARD_GET()
    {}
    public const int rewardTypeFieldNumber = 1;
    private bool hasRewardType;
    private uint rewardType_;
    public const int rewardIdFieldNumber = 2;
    private bool hasRewardId;
    private uint rewardId_;

    public bool HasRewardType { get { return hasRewardType; } }
    public uint RewardType { get { return rewardType_; } set { SetRewardType(value); } }
    public void SetRewardType(uint value)
    {
        hasRewardType = true;
        rewardType_ = value;
    }

    public bool HasRewardId { get { return hasRewardId; } }
    public uint RewardId { get { return rewardId_; } set { SetRewardId(value); } }
    public void SetRewardId(uint value)
    {
        hasRewardId = true;
        rewardId_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasRewardType)
        {
            // Unsigned encoding is used here. A RewardType of 300 needs a two-byte varint plus one
            // tag byte, 3 bytes in all, and any uint fits in at most 5 varint bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, RewardType);
        }
        if (HasRewardId)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, RewardId);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Called for its side effect of filling memoizedSerializedSize; the bytes written below do
        // not depend on the returned value.
        int _ = this.SerializedSize();
        if (HasRewardType)
        {
            output.WriteUInt32(1, RewardType);
        }
        if (HasRewardId)
        {
            output.WriteUInt32(2, RewardId);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_REWARD_GET __base = (CG_REWARD_GET)_base;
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
                        __base.RewardType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        __base.RewardId = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// RewardId is not checked, so a message carrying only RewardType still counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasRewardType) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        // The stored values are left in place. With the flags cleared, SerializedSize and WriteTo
        // skip them, though the getters still return the old numbers.
        hasRewardType = false;
        hasRewardId = false;
        memoizedSerializedSize = -1;
        GameManager.CG_REWARD_GETPool.Release(this);
    }
    public enum REWARD_TYPE
    {
        REWARD_TYPE_SIGN = 1,
        REWARD_TYPE_SIGN_ADD = 2,
        REWARD_TYPE_ONLINE = 3,
        REWARD_TYPE_LEVEL = 4,
        REWARD_TYPE_FIRENDSHARE = 5,
        REWARD_TYPE_FCIRCLESHARE = 6,
    }

}
