/*
 * Encodes and decodes a message of four required uint fields numbered 1 to 4: SignInCount,
 * LeftAddSignInCount, SignInMonth and TodaySigned. Setters store values and set presence flags.
 * The flags drive what SerializedSize counts and what WriteTo emits, always in field-number order.
 * MergeFrom reads tags 8, 16, 24 and 32 into a caller-supplied instance until ReadTag returns 0,
 * and IsInitialized is true only when all four flags are set. ResetAndRecycle clears the flags and
 * the size cache before giving the object back to the GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_REWARD_SIGN_IN : PacketDistributed
{
    public GC_REWARD_SIGN_IN()
    {}
    public const int signInCountFieldNumber = 1;
    private bool hasSignInCount;
    private uint signInCount_;
    public const int leftAddSignInCountFieldNumber = 2;
    private bool hasLeftAddSignInCount;
    private uint leftAddSignInCount_;
    public const int signInMonthFieldNumber = 3;
    private bool hasSignInMonth;
    private uint signInMonth_;
    public const int todaySignedFieldNumber = 4;
    private bool hasTodaySigned;
    /// <summary>
    /// TodaySigned is a uint like the others, so any value, not only 0 or 1, is encoded and decoded
    /// unchanged.
    /// </summary>
    private uint todaySigned_;

    public bool HasSignInCount { get { return hasSignInCount; } }
    public uint SignInCount { get { return signInCount_; } set { SetSignInCount(value); } }
    public void SetSignInCount(uint value)
    {
        hasSignInCount = true;
        signInCount_ = value;
    }

    public bool HasLeftAddSignInCount { get { return hasLeftAddSignInCount; } }
    public uint LeftAddSignInCount { get { return leftAddSignInCount_; } set { SetLeftAddSignInCount(value); } }
    public void SetLeftAddSignInCount(uint value)
    {
        hasLeftAddSignInCount = true;
        leftAddSignInCount_ = value;
    }

    public bool HasSignInMonth { get { return hasSignInMonth; } }
    public uint SignInMonth { get { return signInMonth_; } set { SetSignInMonth(value); } }
    public void SetSignInMonth(uint value)
    {
        hasSignInMonth = true;
        signInMonth_ = value;
    }

    public bool HasTodaySigned { get { return hasTodaySigned; } }
    public uint TodaySigned { get { return todaySigned_; } set { SetTodaySigned(value); } }
    public void SetTodaySigned(uint value)
    {
        hasTodaySigned = true;
        todaySigned_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: with SignInCount 5, LeftAddSignInCount 2, SignInMonth 12 and TodaySigned 1, each
    /// value is under 128 and takes 2 bytes, so the cached total is 8.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasSignInCount)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, SignInCount);
        }
        if (HasLeftAddSignInCount)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, LeftAddSignInCount);
        }
        if (HasSignInMonth)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, SignInMonth);
        }
        if (HasTodaySigned)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, TodaySigned);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fills the size cache as a side effect; nothing below uses the returned value.
        int _ = this.SerializedSize();
        if (HasSignInCount)
        {
            output.WriteUInt32(1, SignInCount);
        }
        if (HasLeftAddSignInCount)
        {
            output.WriteUInt32(2, LeftAddSignInCount);
        }
        if (HasSignInMonth)
        {
            output.WriteUInt32(3, SignInMonth);
        }
        if (HasTodaySigned)
        {
            output.WriteUInt32(4, TodaySigned);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast throws if _base is another message type. Fields missing from the input keep
        // their prior values and flags in _base.
        GC_REWARD_SIGN_IN __base = (GC_REWARD_SIGN_IN)_base;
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
                        __base.SignInCount = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        __base.LeftAddSignInCount = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        __base.SignInMonth = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        __base.TodaySigned = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Checks each flag in field order and returns false at the first one that is missing.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasSignInCount) return false;
        if (!hasLeftAddSignInCount) return false;
        if (!hasSignInMonth) return false;
        if (!hasTodaySigned) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        // Only the flags and the cache are cleared, not the value fields; that is enough for
        // SerializedSize and WriteTo to skip the old values.
        hasSignInCount = false;
        hasLeftAddSignInCount = false;
        hasSignInMonth = false;
        hasTodaySigned = false;
        memoizedSerializedSize = -1;
        GameManager.GC_REWARD_SIGN_INPool.Release(this);
    }
}
