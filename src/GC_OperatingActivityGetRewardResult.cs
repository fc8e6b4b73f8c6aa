/*
 * Carries the result of an activity reward claim: activity type, result code, reward type and an
 * optional gear value, as uint fields 1 to 4. The first three are required by IsInitialized.
 * Compared with CG_OperatingActivityGetReward, the reward type and gear sit one field number
 * higher, because the result code takes field 2 here. As with the other packets, the size is
 * cached until ResetAndRecycle, WriteTo emits fields in numeric order, and MergeFrom fills an
 * existing instance until the input ends.
 */
using System;
using pb = Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_OperatingActivityGetRewardResult : PacketDistributed {

    /// <summary>
    /// NResultType is a plain uint, so these values are compared through a cast, and any other
    /// number is accepted when parsed.
    /// </summary>
    public enum RewardResultType
    {
        Success = 1,
        Failure1 = 2,
    }

    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private uint nType_;
    public const int nResultTypeFieldNumber = 2;
    private bool hasNResultType;
    private uint nResultType_;
    /// <summary>
    /// This is field 3 here, not field 2 as in CG_OperatingActivityGetReward, so the two classes do
    /// not read this value from each other's bytes.
    /// </summary>
    public const int GetRewardTypeFieldNumber = 3;
    private bool hasGetRewardType;
    private uint GetRewardType_;
    public const int nGearFieldNumber = 4;
    private bool hasNGear;
    private uint nGear_;

    private int memoizedSerializedSize = -1;

    public GC_OperatingActivityGetRewardResult()
    {
    }
    public bool HasNType
    {
        get { return hasNType; }
    }
    public uint NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(uint value)
    {
        hasNType = true;
        nType_ = value;
    }

    public bool HasNResultType
    {
        get { return hasNResultType; }
    }
    public uint NResultType
    {
        get { return nResultType_; }
        set { SetNResultType(value); }
    }
    public void SetNResultType(uint value)
    {
        hasNResultType = true;
        nResultType_ = value;
    }

    public bool HasGetRewardType
    {
        get { return hasGetRewardType; }
    }
    public uint GetRewardType
    {
        get { return GetRewardType_; }
        set { SetGetRewardType(value); }
    }
    public void SetGetRewardType(uint value)
    {
        hasGetRewardType = true;
        GetRewardType_ = value;
    }

    public bool HasNGear
    {
        get { return hasNGear; }
    }
    public uint NGear
    {
        get { return nGear_; }
        set { SetNGear(value); }
    }
    public void SetNGear(uint value)
    {
        hasNGear = true;
        nGear_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // NType 1 and NResultType 1 each cost one tag byte and one value byte, so a packet with
        // those two plus GetRewardType 2 sizes to 6 bytes.
        if (HasNType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NType);
        }
        if (HasNResultType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NResultType);
        }
        if (HasGetRewardType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, GetRewardType);
        }
        if (HasNGear)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, NGear);
        }
        memoizedSerializedSize = size;

        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNType)
        {
            output.WriteUInt32(1, NType);
        }
        if (HasNResultType)
        {
            output.WriteUInt32(2, NResultType);
        }
        if (HasGetRewardType)
        {
            output.WriteUInt32(3, GetRewardType);
        }
        if (HasNGear)
        {
            output.WriteUInt32(4, NGear);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Throws InvalidCastException if _base is another packet type; fields already set on it
        // that are absent from the input keep their values.
        GC_OperatingActivityGetRewardResult _self = (GC_OperatingActivityGetRewardResult)_base;

        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _self;
                case 8:
                {
                    _self.NType = input.ReadUInt32();
                    break;
                }
                // Tags are eight times the field number for these varint fields, so 16, 24 and 32
                // are fields 2, 3 and 4.
                case 16:
                {
                    _self.NResultType = input.ReadUInt32();
                    break;
                }
                case 24:
                {
                    _self.GetRewardType = input.ReadUInt32();
                    break;
                }
                case 32:
                {
                    _self.NGear = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// NGear stays optional; a result without it still counts as complete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNType) return false;
        if (!hasNResultType) return false;
        if (!hasGetRewardType) return false;
        return true;
    }

    /// <summary>
    /// Flags are cleared but the stored numbers are kept; with the flags off they are not written,
    /// and IsInitialized fails until the required three are set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNType = false;
        hasNResultType = false;
        hasGetRewardType = false;
        hasNGear = false;
        memoizedSerializedSize = -1;

        GameManager.GC_OperatingActivityGetRewardResultPool.Release(this);
    }
}
