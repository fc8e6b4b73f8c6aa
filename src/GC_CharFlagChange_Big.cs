/*
 * Carries a list of int32 values and an optional NID in protocol buffer format. Each list element
 * is written with its own field-1 tag and read back by appending one value per tag 8, so order is
 * kept. NID travels as field 2 under tag 16. No field is required. ResetAndRecycle empties the
 * list, clears the flag and cached size, then returns the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;
using System.Collections.Generic;

[Serializable]
public class GC_CharFlagChange_Big : PacketDistributed
{
    public const int nFlagArrayFieldNumber = 1;
    public const int nIDFieldNumber = 2;
    private bool hasNID;
    private int nID_;
    /// <summary>
    /// Elements are int32, so a negative element costs 10 data bytes plus its tag byte.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> nFlagArray_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_CharFlagChange_Big()
    {

    }

    // ================= Property =================

    public IList<int> nFlagArrayList
    {
        get { return nFlagArray_; }
    }

    public int nFlagArrayCount
    {
        get { return nFlagArray_.Count; }
    }

    public int GetNFlagArray(int index)
    {
        return nFlagArray_[index];
    }

    public void AddNFlagArray(int value)
    {
        nFlagArray_.Add(value);
    }


    public bool HasNID { get { return hasNID; } }
    public int NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }

    public void SetNID(int value)
    {
        hasNID = true;
        nID_ = value;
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
            for (int i = 0; i < nFlagArrayList.Count; i++)
            {
                // For example, elements 3 and -1 give data 1 + 10 = 11 plus 2 tag bytes, 13 in
                // all.
                dataSize += CodedOutputStream.ComputeInt32SizeNoTag(nFlagArrayList[i]);
            }
            size += dataSize;
            size += 1 * nFlagArray_.Count;
        }
        if (HasNID)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (nFlagArray_.Count > 0)
        {
            for (int i = 0; i < nFlagArray_.Count; i++)
            {
                output.WriteInt32(1, nFlagArray_[i]);
            }
        }
        if (HasNID)
        {
            output.WriteInt32(2, NID);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_CharFlagChange_Big resultMessage = (GC_CharFlagChange_Big)_base;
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
                        // Appends rather than replaces, so merging into an instance that still
                        // holds elements adds to them.
                        resultMessage.AddNFlagArray(input.ReadInt32());
                        break;
                    }
                case 16:
                    {
                        resultMessage.NID = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        nFlagArrayList.Clear();
        hasNID = false;

        memoizedSerializedSize = -1;

        GameManager.GC_CharFlagChange_BigPool.Release(this);

        // Custom Code End
    }
}
