/*
 * Carries a list of uint values plus optional NID and IIsSourceChar fields in protocol buffer
 * format, all as uint32 varints. List elements are written one per field-1 tag, not packed.
 * MergeFrom appends each tag-8 value to the list in arrival order. No field is required, so
 * IsInitialized always passes. ResetAndRecycle empties the list, clears the flags and cached size,
 * then returns the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;
using System.Collections.Generic;

[Serializable]
public class GC_CharAtbChange_Big : PacketDistributed
{
    public const int nAtbArrayFieldNumber = 1;
    public const int nIDFieldNumber = 2;
    private bool hasNID;
    private uint nID_;
    public const int iIsSourceCharFieldNumber = 3;
    private bool hasIIsSourceChar;
    private uint iIsSourceChar_;
    /// <summary>
    /// The list has no presence flag. An empty list writes nothing, and each element carries its
    /// own tag.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> nAtbArray_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_CharAtbChange_Big()
    {

    }

    // ================= Property =================

    public IList<uint> nAtbArrayList
    {
        // Returns the live list, not a copy, so changes made through it alter the message
        // directly.
        get { return nAtbArray_; }
    }

    public int nAtbArrayCount
    {
        get { return nAtbArray_.Count; }
    }

    public uint GetNAtbArray(int index)
    {
        return nAtbArray_[index];
    }

    public void AddNAtbArray(uint value)
    {
        nAtbArray_.Add(value);
    }


    public bool HasNID { get { return hasNID; } }
    public uint NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }

    public void SetNID(uint value)
    {
        hasNID = true;
        nID_ = value;
    }


    public bool HasIIsSourceChar { get { return hasIIsSourceChar; } }
    public uint IIsSourceChar
    {
        get { return iIsSourceChar_; }
        set { SetIIsSourceChar(value); }
    }

    public void SetIIsSourceChar(uint value)
    {
        hasIIsSourceChar = true;
        iIsSourceChar_ = value;
    }

    // ================= OverrideMethod =================

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        {
            int dataSize = 0;
            for (int i = 0; i < nAtbArrayList.Count; i++)
            {
                dataSize += CodedOutputStream.ComputeUInt32SizeNoTag(nAtbArrayList[i]);
            }
            size += dataSize;
            // Adds one tag byte per element, since field 1 fits in a single-byte tag. For example,
            // values 1 and 300 give data 1 + 2 = 3 plus 2 tag bytes, 5 in all.
            size += 1 * nAtbArray_.Count;
        }
        if (HasNID)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NID);
        }
        if (HasIIsSourceChar)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, IIsSourceChar);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (nAtbArray_.Count > 0)
        {
            for (int i = 0; i < nAtbArray_.Count; i++)
            {
                output.WriteUInt32(1, nAtbArray_[i]);
            }
        }
        if (HasNID)
        {
            output.WriteUInt32(2, NID);
        }
        if (HasIIsSourceChar)
        {
            output.WriteUInt32(3, IIsSourceChar);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_CharAtbChange_Big resultMessage = (GC_CharAtbChange_Big)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        // Each tag 8 carries one element, so n values arrive as n separate tags
                        // and are rebuilt by appending in order. Merging into an instance that
                        // already holds elements extends its list.
                        resultMessage.AddNAtbArray((uint)input.ReadUInt32());
                        break;
                    }
                case 16:
                    {
                        resultMessage.NID = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.IIsSourceChar = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // No field is required, so even an empty message is valid.
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        nAtbArrayList.Clear();
        hasNID = false;
        hasIIsSourceChar = false;

        memoizedSerializedSize = -1;

        GameManager.GC_CharAtbChange_BigPool.Release(this);

        // Custom Code End
    }
}
