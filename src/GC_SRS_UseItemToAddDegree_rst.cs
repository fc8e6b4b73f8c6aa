/*
 * Holds the four integer fields of a result message, NItemID, CharID, Num and State, as fields 1
 * to 4, and encodes and decodes them in protocol buffer wire format. Setters mark each field
 * present, and sizing, writing and the completeness check look only at those presence flags. The
 * encoded size is computed once and cached. ResetAndRecycle clears the flags and the cache, then
 * gives the object back to GameManager's pool.
 */
using System;
using System.Runtime.InteropServices;
using Google.ProtocolBuffers;

[System.Serializable]
public class GC_SRS_UseItemToAddDegree_rst : PacketDistributed
{

    public override int SerializedSize()
    {
        // -1 is the not-yet-computed marker. Only ResetAndRecycle puts it back, so every field
        // should be set before sizing or writing.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNItemID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NItemID);
        }
        if (HasCharID)
        {
            // CharID is a 64-bit field. For example, the value 300 needs a 1-byte tag and a 2-byte
            // varint, 3 bytes in total.
            size += CodedOutputStream.ComputeInt64Size(2, CharID);
        }
        if (HasNum)
        {
            size += CodedOutputStream.ComputeInt32Size(3, Num);
        }
        if (HasState)
        {
            size += CodedOutputStream.ComputeInt32Size(4, State);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNItemID)
        {
            output.WriteInt32(1, NItemID);
        }
        if (HasCharID)
        {
            output.WriteInt64(2, CharID);
        }
        if (HasNum)
        {
            output.WriteInt32(3, Num);
        }
        if (HasState)
        {
            output.WriteInt32(4, State);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Results are written into the passed-in _base, not into this object. _base must be a
        // GC_SRS_UseItemToAddDegree_rst, or the cast throws InvalidCastException.
        GC_SRS_UseItemToAddDegree_rst _product = (GC_SRS_UseItemToAddDegree_rst)_base;
        while (true)
        {
            // A tag is the field number times 8 plus varint wire type 0, so 8, 16, 24 and 32 map
            // to fields 1 to 4. ReadTag yields 0 once input is exhausted, which returns the filled
            // message.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        // Assigning through the property sets the presence flag. A field that
                        // appears twice keeps its last value.
                        _product.NItemID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _product.CharID = input.ReadInt64();
                        break;
                    }
                case 24:
                    {
                        _product.Num = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _product.State = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNItemID) return false;
        if (!hasCharID) return false;
        if (!hasNum) return false;
        // State is required too, so all four flags must be set.
        if (!hasState) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNItemID = false;
        hasCharID = false;
        hasNum = false;
        hasState = false;
        this.memoizedSerializedSize = -1;
        // Flags and cache are cleared before the release, so a pooled object is handed out empty.
        GameManager.GC_SRS_UseItemToAddDegree_rstPool.Release(this);
    }
    public const int nItemIDFieldNumber = 1;
    private bool hasNItemID;
    private int nItemID_;
    public bool HasNItemID
    {
        get { return hasNItemID; }
    }
    public int NItemID
    {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    public void SetNItemID(int value)
    {
        hasNItemID = true;
        nItemID_ = value;
    }
    public const int charIDFieldNumber = 2;
    private bool hasCharID;
    private long charID_;
    public bool HasCharID
    {
        get { return hasCharID; }
    }
    public long CharID
    {
        get { return charID_; }
        set { SetCharID(value); }
    }
    public void SetCharID(long value)
    {
        hasCharID = true;
        charID_ = value;
    }
    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    public bool HasNum
    {
        get { return hasNum; }
    }
    public int Num
    {
        get { return num_; }
        set { SetNum(value); }
    }
    public void SetNum(int value)
    {
        hasNum = true;
        num_ = value;
    }
    public const int stateFieldNumber = 4;
    private bool hasState;
    private int state_;
    public bool HasState
    {
        get { return hasState; }
    }
    public int State
    {
        get { return state_; }
        set { SetState(value); }
    }
    public void SetState(int value)
    {
        hasState = true;
        state_ = value;
    }
    private int memoizedSerializedSize = -1;
}
