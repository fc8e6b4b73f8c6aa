/*
 * Carries one unsigned integer, Success, as protobuf field 1 and converts it to and from the wire
 * format for the PacketDistributed layer. The packet is complete only once Success is set.
 * ResetAndRecycle clears the flag and size cache before returning the object to its GameManager
 * pool.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GC_GetInvitionAward :
    PacketDistributed
{
    // fields
    public const int successFieldNumber = 1;
    private bool hasSuccess;
    private uint success_;
    private int memoizedSerializedSize = -1;

    public GC_GetInvitionAward()
    {
    }

    public bool HasSuccess
    {
        get
        {
            return hasSuccess;
        }
    }
    public uint Success
    {
        get
        {
            return success_;
        }
        set
        {
            SetSuccess(value);
        }
    }
    public void SetSuccess(uint value)
    {
        hasSuccess = true;
        success_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // Even at 0, Success costs 2 bytes, a tag and a one-byte varint, because the flag decides
        // presence, not the value.
        size = 0;
        if (this.HasSuccess)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, this.Success);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Called only to fill the size cache; the return value is not needed here.
        this.SerializedSize();
        if (this.HasSuccess)
        {
            output.WriteUInt32(1, this.Success);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_GetInvitionAward instance = (GC_GetInvitionAward)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // Tag 8 is field 1 as a varint.
                case 8:
                    {
                        instance.Success = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasSuccess)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // success_ itself is not cleared; the flag alone hides it.
        this.hasSuccess = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_GetInvitionAwardPool.Release(this);
    }
}
