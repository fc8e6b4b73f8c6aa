/*
 * Carries three unsigned integers, Type, Index and GetNum, as protobuf fields 1 to 3, and converts
 * them to and from the protobuf wire format for the PacketDistributed packet layer. Each setter
 * raises a has-flag. SerializedSize, WriteTo and IsInitialized look only at those flags, so a
 * field never set is not counted, not written and makes the packet incomplete. MergeFrom fills an
 * existing instance from a stream. ResetAndRecycle clears the flags and size cache before handing
 * the object back to its GameManager pool.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class CG_GetInvitionAward :
    PacketDistributed
{
    // fields
    public const int typeFieldNumber = 1;
    /// <summary>
    /// The has-flags, not the values, decide what is sent. The backing values stay in place after a
    /// reset.
    /// </summary>
    private bool hasType;
    private uint type_;
    public const int indexFieldNumber = 2;
    private bool hasIndex;
    private uint index_;
    public const int getNumFieldNumber = 3;
    private bool hasGetNum;
    private uint getNum_;
    /// <summary>
    /// Holds the cached byte count, with -1 meaning not computed yet. Only ResetAndRecycle sets it
    /// back to -1. The setters do not, so a size computed before a later set stays cached.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_GetInvitionAward()
    {
    }

    public bool HasType
    {
        get
        {
            return hasType;
        }
    }
    public uint Type
    {
        get
        {
            return type_;
        }
        set
        {
            SetType(value);
        }
    }
    public void SetType(uint value)
    {
        hasType = true;
        type_ = value;
    }

    public bool HasIndex
    {
        get
        {
            return hasIndex;
        }
    }
    public uint Index
    {
        get
        {
            return index_;
        }
        set
        {
            SetIndex(value);
        }
    }
    public void SetIndex(uint value)
    {
        hasIndex = true;
        index_ = value;
    }

    public bool HasGetNum
    {
        get
        {
            return hasGetNum;
        }
    }
    public uint GetNum
    {
        get
        {
            return getNum_;
        }
        set
        {
            SetGetNum(value);
        }
    }
    public void SetGetNum(uint value)
    {
        hasGetNum = true;
        getNum_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // Each present field costs one tag byte plus its varint. Type = 1 gives 2 bytes, Index =
        // 200 gives 3 and GetNum = 0 gives 2, for a total of 7.
        size = 0;
        if (this.HasType)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, this.Type);
        }
        if (this.HasIndex)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, this.Index);
        }
        if (this.HasGetNum)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, this.GetNum);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Called only to fill the size cache; the result is not used here.
        this.SerializedSize();
        if (this.HasType)
        {
            output.WriteUInt32(1, this.Type);
        }
        if (this.HasIndex)
        {
            output.WriteUInt32(2, this.Index);
        }
        if (this.HasGetNum)
        {
            output.WriteUInt32(3, this.GetNum);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // The cast throws InvalidCastException if _base is another packet type.
        CG_GetInvitionAward instance = (CG_GetInvitionAward)_base;
        while (true)
        {
            uint num2;
            // A tag is the field number shifted left three bits plus the wire type, here 0 for
            // varint. So 8 is field 1, 0x10 is field 2 and 0x18 is field 3. A tag of 0 ends the
            // input and returns the filled instance.
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                case 8:
                    {
                        instance.Type = input.ReadUInt32();
                        break;
                    }
                case 0x10:
                    {
                        instance.Index = input.ReadUInt32();
                        break;
                    }
                case 0x18:
                    {
                        instance.GetNum = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasType)
        {
            return false;
        }
        if (!this.hasIndex)
        {
            return false;
        }
        if (!this.hasGetNum)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        this.hasType = false;
        this.hasIndex = false;
        this.hasGetNum = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_GetInvitionAwardPool.Release(this);
    }
}
