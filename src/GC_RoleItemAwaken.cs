/*
 * Holds three signed protobuf fields, Slot, Awaken_type and Exp, numbered 1 to 3, and defines the
 * AwakenType enum with values 1 and 2. Awaken_type is stored and encoded as a plain int, so
 * nothing in this class restricts it to those two values. SerializedSize, WriteTo and MergeFrom
 * all handle the fields in numeric order. IsInitialized requires Slot and Awaken_type and leaves
 * Exp optional.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_RoleItemAwaken : PacketDistributed
{
    #region Nested types

    /// <summary>
    /// Values start at 1. The class itself never converts between this enum and Awaken_type.
    /// </summary>
    public enum AwakenType
    {
        AwakenType_Quenching = 1,
        AwakenType_Awaken = 2,
    }

    #endregion

    #region Fields

    public const int slotFieldNumber = 1;
    bool hasSlot;
    int slot_;

    public const int awaken_typeFieldNumber = 2;
    bool hasAwaken_type;
    int awaken_type_;

    public const int expFieldNumber = 3;
    bool hasExp;
    int exp_;

    #endregion

    /// <summary>
    /// -1 marks that no size has been computed since creation or the last ResetAndRecycle.
    /// </summary>
    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasSlot)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Slot);
        }
        if (HasAwaken_type)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Awaken_type);
        }
        if (HasExp)
        {
            // A negative Exp is encoded as a 10-byte varint, so Exp = -5 adds 11 bytes while Exp =
            // 5 adds 2.
            size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasSlot
    {
        get { return hasSlot; }
    }
    public int Slot
    {
        get { return slot_; }
        set { SetSlot(value); }
    }
    public void SetSlot(int value)
    {
        hasSlot = true;
        slot_ = value;
    }

    public bool HasAwaken_type
    {
        get { return hasAwaken_type; }
    }
    public int Awaken_type
    {
        get { return awaken_type_; }
        set { SetAwaken_type(value); }
    }
    /// <summary>
    /// Takes an int, so an AwakenType value has to be cast to int before it is passed in.
    /// </summary>
    public void SetAwaken_type(int value)
    {
        hasAwaken_type = true;
        awaken_type_ = value;
    }

    public bool HasExp
    {
        get { return hasExp; }
    }
    public int Exp
    {
        get { return exp_; }
        set { SetExp(value); }
    }
    public void SetExp(int value)
    {
        hasExp = true;
        exp_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasSlot)
        {
            output.WriteInt32(1, Slot);
        }
        if (HasAwaken_type)
        {
            output.WriteInt32(2, Awaken_type);
        }
        if (HasExp)
        {
            output.WriteInt32(3, Exp);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        GC_RoleItemAwaken self = (GC_RoleItemAwaken)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return self;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        self.Slot = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        self.Awaken_type = input.ReadInt32();
                        break;
                    }
                // 24 is (3 << 3) | 0, the varint tag for field 3.
                case 24:
                    {
                        self.Exp = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Slot and Awaken_type are required. A packet carrying only Exp fails.
        if (!hasSlot) return false;
        if (!hasAwaken_type) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Clears every flag and the size cache. Values remain in the backing fields, and
        // GameManager's pool takes the instance.
        hasSlot = false;
        hasAwaken_type = false;
        hasExp = false;
        memoizedSerializedSize = -1;
        GameManager.GC_RoleItemAwakenPool.Release(this);
    }
}
