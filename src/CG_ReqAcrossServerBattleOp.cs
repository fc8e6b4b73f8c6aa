/*
 * Carries one unsigned integer, NOpType, as protobuf field 1 and encodes or decodes it for the
 * PacketDistributed layer. The object returns itself to a GameManager pool on reset, and the
 * packet is complete only once NOpType has been set.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class CG_ReqAcrossServerBattleOp :
    PacketDistributed
{
    // fields
    public const int nOpTypeFieldNumber = 1;
    private bool hasNOpType;
    private uint nOpType_;
    private int memoizedSerializedSize = -1;

    public CG_ReqAcrossServerBattleOp()
    {
    }

    public bool HasNOpType
    {
        get
        {
            return hasNOpType;
        }
    }
    public uint NOpType
    {
        get
        {
            return nOpType_;
        }
        set
        {
            SetNOpType(value);
        }
    }
    public void SetNOpType(uint value)
    {
        hasNOpType = true;
        nOpType_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // With NOpType set, the size is one tag byte plus the varint. A value of 3 gives 2 bytes,
        // while 128 gives 3, because values from 128 up need a second varint byte.
        size = 0;
        if (this.HasNOpType)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, this.NOpType);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        this.SerializedSize();
        if (this.HasNOpType)
        {
            output.WriteUInt32(1, this.NOpType);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_ReqAcrossServerBattleOp instance = (CG_ReqAcrossServerBattleOp)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // Tag 8 is field 1 with wire type 0, a varint.
                case 8:
                    {
                        instance.NOpType = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasNOpType)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        this.hasNOpType = false;
        // Clearing the cache before release keeps a reused object from reporting its old size.
        this.memoizedSerializedSize = -1;
        GameManager.CG_ReqAcrossServerBattleOpPool.Release(this);
    }
}
