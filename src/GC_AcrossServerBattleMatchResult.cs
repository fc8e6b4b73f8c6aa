/*
 * Carries one unsigned integer, NResult, as protobuf field 1 and converts it to and from the wire
 * format for the PacketDistributed layer. Decoding overwrites NResult on the instance passed in.
 * ResetAndRecycle clears the flag and size cache before returning the object to its GameManager
 * pool.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GC_AcrossServerBattleMatchResult :
    PacketDistributed
{
    // fields
    public const int nResultFieldNumber = 1;
    private bool hasNResult;
    private uint nResult_;
    private int memoizedSerializedSize = -1;

    public GC_AcrossServerBattleMatchResult()
    {
    }

    public bool HasNResult
    {
        get
        {
            return hasNResult;
        }
    }
    public uint NResult
    {
        get
        {
            return nResult_;
        }
        set
        {
            SetNResult(value);
        }
    }
    public void SetNResult(uint value)
    {
        hasNResult = true;
        nResult_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // When NResult is unset, the message is 0 bytes. NResult = 1 costs a tag byte plus a
        // one-byte varint, 2 bytes in all.
        size = 0;
        if (this.HasNResult)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, this.NResult);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        this.SerializedSize();
        if (this.HasNResult)
        {
            output.WriteUInt32(1, this.NResult);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Decoding targets the caller's instance, cast from _base. If tag 8 appears more than
        // once, each read overwrites the last, so the final value wins.
        GC_AcrossServerBattleMatchResult instance = (GC_AcrossServerBattleMatchResult)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                case 8:
                    {
                        instance.NResult = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Without NResult set, the packet is reported incomplete.
        if (!this.hasNResult)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        this.hasNResult = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_AcrossServerBattleMatchResultPool.Release(this);
    }
}
