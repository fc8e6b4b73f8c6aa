/*
 * Mirrors the five signed fields NType and NParam1 to NParam4, field numbers 1 to 5, in protobuf
 * wire form. Each field has a presence flag that its setter raises. SerializedSize sums only
 * flagged fields and caches the total, and WriteTo emits the same fields in the same order.
 * MergeFrom decodes tags into the instance supplied as _base until the stream reports tag 0.
 * ResetAndRecycle lowers every flag, resets the cache and releases the object to GameManager's
 * pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_TongMijingOperationRst : PacketDistributed
{
    #region Fields

    public const int nTypeFieldNumber = 1;
    bool hasNType;
    int nType_;

    public const int nParam1FieldNumber = 2;
    bool hasNParam1;
    int nParam1_;

    public const int nParam2FieldNumber = 3;
    bool hasNParam2;
    int nParam2_;

    public const int nParam3FieldNumber = 4;
    bool hasNParam3;
    int nParam3_;

    public const int nParam4FieldNumber = 5;
    bool hasNParam4;
    int nParam4_;

    #endregion

    /// <summary>
    /// Caches the encoded length. It is -1 until SerializedSize first runs, and again after
    /// ResetAndRecycle.
    /// </summary>
    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // With only NType = 2 and NParam1 = 300 set, the size is (1 + 1) + (1 + 2) = 5 bytes.
        // Unset parameters add nothing.
        if (HasNType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, NType);
        }
        if (HasNParam1)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NParam1);
        }
        if (HasNParam2)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, NParam2);
        }
        if (HasNParam3)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, NParam3);
        }
        if (HasNParam4)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, NParam4);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNType
    {
        get { return hasNType; }
    }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    /// <summary>
    /// Any int is accepted. Negative values cost 10 bytes on the wire because int32 varints
    /// sign-extend them.
    /// </summary>
    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }

    public bool HasNParam1
    {
        get { return hasNParam1; }
    }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value)
    {
        hasNParam1 = true;
        nParam1_ = value;
    }

    public bool HasNParam2
    {
        get { return hasNParam2; }
    }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }

    public bool HasNParam3
    {
        get { return hasNParam3; }
    }
    public int NParam3
    {
        get { return nParam3_; }
        set { SetNParam3(value); }
    }
    public void SetNParam3(int value)
    {
        hasNParam3 = true;
        nParam3_ = value;
    }

    public bool HasNParam4
    {
        get { return hasNParam4; }
    }
    public int NParam4
    {
        get { return nParam4_; }
        set { SetNParam4(value); }
    }
    public void SetNParam4(int value)
    {
        hasNParam4 = true;
        nParam4_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNType)
        {
            output.WriteInt32(1, NType);
        }
        if (HasNParam1)
        {
            output.WriteInt32(2, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(3, NParam2);
        }
        if (HasNParam3)
        {
            output.WriteInt32(4, NParam3);
        }
        if (HasNParam4)
        {
            output.WriteInt32(5, NParam4);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        // A _base that is not a GC_TongMijingOperationRst throws InvalidCastException at this
        // cast.
        GC_TongMijingOperationRst self = (GC_TongMijingOperationRst)_base;
        while (true)
        {
            // For these varint fields each tag is the field number times 8, so 8, 16, 24, 32 and
            // 40 map to fields 1 to 5 below.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        // This is the only normal exit; otherwise the loop keeps reading tags.
                        return self;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        // A later occurrence of the same tag replaces the earlier value.
                        self.NType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        self.NParam1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        self.NParam2 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        self.NParam3 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        self.NParam4 = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only NType is required; the four parameters are optional.
        if (!hasNType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Backing values are left as they are. The cleared flags keep them out of SerializedSize
        // and WriteTo.
        hasNType = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_TongMijingOperationRstPool.Release(this);
    }
}
