/*
 * Describes one block by an index, a start and end position on the X and Z axes, and an effect ID.
 * These are stored as protocol buffer int32 fields 1 to 6, with BIndex as field 1. Each setter
 * records its value and sets a presence flag. SerializedSize, WriteTo and IsInitialized consult
 * those flags, and MergeFrom fills the fields through the same setters. The encoded size is
 * memoized until ResetAndRecycle clears it along with the flags.
 */
using System;
using Google.ProtocolBuffers;

[System.Serializable]
public class SBlockData : PacketDistributed
{
    /// <summary>
    /// Every setter both stores the value and marks the field present. Property assignments go
    /// through here too, so a field set to 0 is still counted and written.
    /// </summary>
    public void SetNStartPosX(int value)
    {
        hasNStartPosX = true;
        nStartPosX_ = value;
    }
    public void SetNStartPosZ(int value)
    {
        hasNStartPosZ = true;
        nStartPosZ_ = value;
    }
    public void SetNEndPosX(int value)
    {
        hasNEndPosX = true;
        nEndPosX_ = value;
    }
    public void SetNEndPosZ(int value)
    {
        hasNEndPosZ = true;
        nEndPosZ_ = value;
    }
    public void SetBIndex(int value)
    {
        hasBIndex = true;
        bIndex_ = value;
    }
    public void SetNEffectID(int value)
    {
        hasNEffectID = true;
        nEffectID_ = value;
    }

    public override int SerializedSize()
    {
        // -1 means not computed. Setters leave the cache alone, so fields must hold their final
        // values before the first SerializedSize or WriteTo call.
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasBIndex)
        {
            // Each present field costs one tag byte plus its varint. Example: BIndex 2, start (10,
            // 20), end (130, 40) and no effect give 2+2+2+3+2 = 11 bytes, since 130 needs two
            // varint bytes.
            num += CodedOutputStream.ComputeInt32Size(1, this.BIndex);
        }
        if (this.HasNStartPosX)
        {
            num += CodedOutputStream.ComputeInt32Size(2, this.NStartPosX);
        }
        if (this.HasNStartPosZ)
        {
            num += CodedOutputStream.ComputeInt32Size(3, this.NStartPosZ);
        }
        if (this.HasNEndPosX)
        {
            num += CodedOutputStream.ComputeInt32Size(4, this.NEndPosX);
        }
        if (this.HasNEndPosZ)
        {
            num += CodedOutputStream.ComputeInt32Size(5, this.NEndPosZ);
        }
        if (this.HasNEffectID)
        {
            num += CodedOutputStream.ComputeInt32Size(6, this.NEffectID);
        }
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int num = this.SerializedSize();
        // Fields are written in field-number order, the same order in which SerializedSize counts
        // them.
        if (this.HasBIndex)
        {
            output.WriteInt32(1, this.BIndex);
        }
        if (this.HasNStartPosX)
        {
            output.WriteInt32(2, this.NStartPosX);
        }
        if (this.HasNStartPosZ)
        {
            output.WriteInt32(3, this.NStartPosZ);
        }
        if (this.HasNEndPosX)
        {
            output.WriteInt32(4, this.NEndPosX);
        }
        if (this.HasNEndPosZ)
        {
            output.WriteInt32(5, this.NEndPosZ);
        }
        if (this.HasNEffectID)
        {
            output.WriteInt32(6, this.NEffectID);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Decoded values go into _base, not this object, and the cast throws if _base is another
        // packet type.
        SBlockData _product = (SBlockData)_base;
        while (true)
        {
            // Tags are the field number shifted left 3 bits with wire type 0, so 8 to 48 in steps
            // of 8 are fields 1 to 6. Tag 0 means end of input.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    return _product;
                case 8u:
                    {
                        _product.BIndex = input.ReadInt32();
                        continue;
                    }
                case 16u:
                    {
                        _product.NStartPosX = input.ReadInt32();
                        continue;
                    }
                case 24u:
                    {
                        _product.NStartPosZ = input.ReadInt32();
                        continue;
                    }
                case 32u:
                    {
                        _product.NEndPosX = input.ReadInt32();
                        continue;
                    }
                case 40u:
                    {
                        _product.NEndPosZ = input.ReadInt32();
                        continue;
                    }
                case 48u:
                    {
                        _product.NEffectID = input.ReadInt32();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// NEffectID is not checked, so a block without an effect still counts as complete; the other
    /// five fields are required.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!this.hasBIndex)
        {
            return false;
        }
        if (!this.hasNStartPosX)
        {
            return false;
        }
        if (!this.hasNStartPosZ)
        {
            return false;
        }
        if (!this.hasNEndPosX)
        {
            return false;
        }
        if (!this.hasNEndPosZ)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Only the flags and the size cache are reset. Old values remain but are skipped because their
    /// flags are false. This method releases the object to no pool, so it stays with its caller.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBIndex = false;
        hasNStartPosX = false;
        hasNStartPosZ = false;
        hasNEndPosX = false;
        hasNEndPosZ = false;
        hasNEffectID = false;
        this.memoizedSerializedSize = -1;
    }

    public const int bIndexFieldNumber = 1;
    private bool hasBIndex;
    private int bIndex_;

    public const int nStartPosXFieldNumber = 2;
    private bool hasNStartPosX;
    private int nStartPosX_;

    public const int nStartPosZFieldNumber = 3;
    private bool hasNStartPosZ;
    private int nStartPosZ_;

    public const int nEndPosXFieldNumber = 4;
    private bool hasNEndPosX;
    private int nEndPosX_;

    public const int nEndPosZFieldNumber = 5;
    private bool hasNEndPosZ;
    private int nEndPosZ_;

    /// <summary>
    /// Field 6 is optional: IsInitialized ignores it, but it is still sized and written when set.
    /// </summary>
    public const int nEffectIDFieldNumber = 6;
    private bool hasNEffectID;
    private int nEffectID_;

    private int memoizedSerializedSize = -1;
    public SBlockData() { }

    public bool HasBIndex
    {
        get { return hasBIndex; }
    }
    public int BIndex
    {
        get { return bIndex_; }
        set { SetBIndex(value); }
    }
    public bool HasNStartPosX
    {
        get { return hasNStartPosX; }
    }
    public int NStartPosX
    {
        get { return nStartPosX_; }
        set { SetNStartPosX(value); }
    }
    public bool HasNStartPosZ
    {
        get { return hasNStartPosZ; }
    }
    public int NStartPosZ
    {
        get { return nStartPosZ_; }
        set { SetNStartPosZ(value); }
    }
    public bool HasNEndPosX
    {
        get { return hasNEndPosX; }
    }
    public int NEndPosX
    {
        get { return nEndPosX_; }
        set { SetNEndPosX(value); }
    }
    public bool HasNEndPosZ
    {
        get { return hasNEndPosZ; }
    }
    public bool HasNEffectID
    {
        get { return hasNEffectID; }
    }
    public int NEffectID
    {
        get { return nEffectID_; }
        set { SetNEffectID(value); }
    }

    public int NEndPosZ
    {
        get { return nEndPosZ_; }
        set { SetNEndPosZ(value); }
    }
}
