/*
 * Holds a message of two required int fields, Type and AdvanceType, and moves it to and from the
 * protobuf wire format. Each setter stores its value and marks it present. SerializedSize and
 * WriteTo include only present fields, and MergeFrom reads varint tags 8 and 16 back into the
 * instance it is given. IsInitialized reports whether both fields are present. ResetAndRecycle
 * clears the presence flags and the size cache before returning the object to a pool held by
 * GameManager.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class CG_Mount : PacketDistributed
{
    public CG_Mount()
    {}
    /// <summary>
    /// Field numbers 1 and 2 become wire tags 8 and 16: the number shifted left by three, with
    /// varint wire type 0. WriteTo and MergeFrom use literals rather than these constants.
    /// </summary>
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int advanceTypeFieldNumber = 2;
    private bool hasAdvanceType;
    private int advanceType_;

    public bool HasType { get { return hasType; } }
    public int Type { get { return type_; } set { SetType(value); } }
    public void SetType(int value)
    {
        hasType = true;
        type_ = value;
    }

    public bool HasAdvanceType { get { return hasAdvanceType; } }
    public int AdvanceType { get { return advanceType_; } set { SetAdvanceType(value); } }
    public void SetAdvanceType(int value)
    {
        hasAdvanceType = true;
        advanceType_ = value;
    }

    /// <summary>
    /// -1 marks the size as not yet computed, and ResetAndRecycle is where it is set back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasType)
        {
            // The size is one tag byte plus the varint. A Type of 3 costs 2 bytes, while a
            // negative value is sign-extended to 10 varint bytes and costs 11.
            size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasAdvanceType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, AdvanceType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasType)
        {
            output.WriteInt32(1, Type);
        }
        if (HasAdvanceType)
        {
            output.WriteInt32(2, AdvanceType);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_Mount __base = (CG_Mount)_base;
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
                        __base.Type = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        __base.AdvanceType = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasType) return false;
        if (!hasAdvanceType) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasType = false;
        hasAdvanceType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_MountPool.Release(this);
    }
    public enum OPERATE_TYPE
    {
        UPDOWN = 1,
        DEVELOP = 2,
        DEVELOPWITHYUANBAO = 3,
        DEVELOP10 = 4,
    }

}
