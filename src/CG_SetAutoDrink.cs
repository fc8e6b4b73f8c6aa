/*
 * Encodes and decodes a message of two required int fields, NSetAutoDrinkHP (field 1) and
 * NSetAutoDrinkMP (field 2). Presence flags set by the setters decide which fields SerializedSize
 * counts and WriteTo emits. MergeFrom sets those flags through the same setters while reading tags
 * 8 and 16 into the supplied instance. IsInitialized needs both flags, and ResetAndRecycle clears
 * them and the cached size before the object returns to its GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class CG_SetAutoDrink : PacketDistributed
{
    public CG_SetAutoDrink()
    {}
    public const int nSetAutoDrinkHPFieldNumber = 1;
    private bool hasNSetAutoDrinkHP;
    private int nSetAutoDrinkHP_;
    public const int nSetAutoDrinkMPFieldNumber = 2;
    private bool hasNSetAutoDrinkMP;
    private int nSetAutoDrinkMP_;

    public bool HasNSetAutoDrinkHP { get { return hasNSetAutoDrinkHP; } }
    public int NSetAutoDrinkHP { get { return nSetAutoDrinkHP_; } set { SetNSetAutoDrinkHP(value); } }
    public void SetNSetAutoDrinkHP(int value)
    {
        hasNSetAutoDrinkHP = true;
        nSetAutoDrinkHP_ = value;
    }

    public bool HasNSetAutoDrinkMP { get { return hasNSetAutoDrinkMP; } }
    public int NSetAutoDrinkMP { get { return nSetAutoDrinkMP_; } set { SetNSetAutoDrinkMP(value); } }
    public void SetNSetAutoDrinkMP(int value)
    {
        hasNSetAutoDrinkMP = true;
        nSetAutoDrinkMP_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The first result is kept in memoizedSerializedSize and returned by later calls. The setters
    /// leave it unchanged, and ResetAndRecycle is where it goes back to -1.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasNSetAutoDrinkHP)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, NSetAutoDrinkHP);
        }
        if (HasNSetAutoDrinkMP)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NSetAutoDrinkMP);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasNSetAutoDrinkHP)
        {
            output.WriteInt32(1, NSetAutoDrinkHP);
        }
        if (HasNSetAutoDrinkMP)
        {
            output.WriteInt32(2, NSetAutoDrinkMP);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_SetAutoDrink __base = (CG_SetAutoDrink)_base;
        while (true)
        {
            // ReadTag gives 0 once the input is exhausted, which ends the loop through case 0.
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
                        // Assigning through the property calls the setter, so each field read also
                        // sets its presence flag.
                        __base.NSetAutoDrinkHP = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        __base.NSetAutoDrinkMP = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNSetAutoDrinkHP) return false;
        if (!hasNSetAutoDrinkMP) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        hasNSetAutoDrinkHP = false;
        hasNSetAutoDrinkMP = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SetAutoDrinkPool.Release(this);
    }
}
