/*
 * Carries three integer fields, NItemID, CharID and Num, as protocol buffer fields 1 to 3, and
 * converts them to and from wire format. Each setter stores its value and sets a presence flag.
 * SerializedSize, WriteTo and IsInitialized read only those flags, and MergeFrom fills fields
 * through the setters. The encoded size is cached until ResetAndRecycle clears the flags and the
 * cache and returns the object to its pool.
 */
using System;
using Google.ProtocolBuffers;

[System.Serializable]
public class CG_UseItemToAddDegree : PacketDistributed
{
    public override int SerializedSize()
    {
        // A value of -1 means no size is cached. The setters do not clear it, so every field
        // should be set before the first size query or write.
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasNItemID)
        {
            // Example: NItemID 5 costs a 1-byte tag plus a 1-byte varint, 2 bytes in all. A
            // negative int32 is sign-extended to 10 varint bytes.
            num += CodedOutputStream.ComputeInt32Size(1, this.NItemID);
        }
        if (this.HasCharID)
        {
            num += CodedOutputStream.ComputeInt64Size(2, this.CharID);
        }
        if (this.HasNum)
        {
            num += CodedOutputStream.ComputeInt32Size(3, this.Num);
        }
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int num = this.SerializedSize();
        if (this.HasNItemID)
        {
            output.WriteInt32(1, this.NItemID);
        }
        if (this.HasCharID)
        {
            output.WriteInt64(2, this.CharID);
        }
        if (this.HasNum)
        {
            output.WriteInt32(3, this.Num);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_UseItemToAddDegree _product = (CG_UseItemToAddDegree)_base;
        while (true)
        {
            // A tag is the field number shifted left 3 bits, with varint wire type 0 in the low
            // bits, so 8, 16 and 24 are fields 1, 2 and 3. Tag 0 marks the end of input.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    return _product;
                case 8u:
                    {
                        _product.NItemID = input.ReadInt32();
                        continue;
                    }
                case 16u:
                    {
                        _product.CharID = input.ReadInt64();
                        continue;
                    }
                case 24u:
                    {
                        _product.Num = input.ReadInt32();
                        continue;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All three fields are required.
        if (!this.hasNItemID)
        {
            return false;
        }
        if (!this.hasCharID)
        {
            return false;
        }
        if (!this.hasNum)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the flags are cleared. Old values stay in the backing fields, but SerializedSize
        // and WriteTo skip them.
        hasNItemID = false;
        hasCharID = false;
        hasNum = false;
        this.memoizedSerializedSize = -1;
        // Released last so the pool receives an empty object; the object should not be used after
        // this call.
        GameManager.CG_UseItemToAddDegreePool.Release(this);
    }

    public const int nItemIDFieldNumber = 1;
    private bool hasNItemID;
    private int nItemID_;

    public const int charIDFieldNumber = 2;
    private bool hasCharID;
    private long charID_;

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;

    private int memoizedSerializedSize = -1;
    public CG_UseItemToAddDegree() { }

    public bool HasNItemID
    {
        get { return hasNItemID; }
    }
    public int NItemID
    {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    public void  SetNItemID(int value) {
        hasNItemID = true;
        nItemID_ = value;
    }

    public bool HasCharID
    {
        get { return hasCharID; }
    }
    public long CharID
    {
        get { return charID_; }
        set { SetCharID(value); }
    }
    public void  SetCharID(long value) {
        hasCharID = true;
        charID_ = value;
    }

    public bool HasNum
    {
        get { return hasNum; }
    }
    public int Num
    {
        get { return num_; }
        set { SetNum(value); }
    }
    public void  SetNum(int value) {
        hasNum = true;
        num_ = value;
    }
}
