/*
 * Carries an attribute type, a change type and an optional change number as int32 fields 1 to 3 in
 * protocol buffer format. The two nested enums name the values callers place in the first two
 * fields, which are stored as plain ints. Presence flags decide what SerializedSize counts and
 * WriteTo emits. IsInitialized requires both type fields. MergeFrom fills a supplied instance
 * until input ends, and ResetAndRecycle clears the flags and cached size before returning it to
 * the pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_ShowAtbChangeEffect : PacketDistributed
{
    // ================= Definition =================

    public enum Atb_Type
    {
        HP = 1,
        MP = 2,
    }

    public enum AtbChange_Type
    {
        Add = 1,
        Sub = 2,
        Inverse = 3,
        DrainLife = 4,
        Thorns = 5,
    }

    public const int eAtb_TypeFieldNumber = 1;
    private bool hasEAtb_Type;
    private int eAtb_Type_;
    public const int eAtbChange_TypeFieldNumber = 2;
    private bool hasEAtbChange_Type;
    private int eAtbChange_Type_;
    public const int iAtbChangeNumFieldNumber = 3;
    private bool hasIAtbChangeNum;
    private int iAtbChangeNum_;
    /// <summary>
    /// -1 means the size has not been computed since creation or the last ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_ShowAtbChangeEffect()
    {

    }

    // ================= Property =================

    public bool HasEAtb_Type { get { return hasEAtb_Type; } }
    public int EAtb_Type
    {
        // This field is required.
        get { return eAtb_Type_; }
        set { SetEAtb_Type(value); }
    }

    public void SetEAtb_Type(int value)
    {
        hasEAtb_Type = true;
        eAtb_Type_ = value;
    }


    public bool HasEAtbChange_Type { get { return hasEAtbChange_Type; } }
    public int EAtbChange_Type
    {
        // This field is required.
        get { return eAtbChange_Type_; }
        set { SetEAtbChange_Type(value); }
    }

    public void SetEAtbChange_Type(int value)
    {
        hasEAtbChange_Type = true;
        eAtbChange_Type_ = value;
    }


    public bool HasIAtbChangeNum { get { return hasIAtbChangeNum; } }
    public int IAtbChangeNum
    {
        get { return iAtbChangeNum_; }
        set { SetIAtbChangeNum(value); }
    }

    public void SetIAtbChangeNum(int value)
    {
        hasIAtbChangeNum = true;
        iAtbChangeNum_ = value;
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
        if (HasEAtb_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(1, EAtb_Type);
        }
        if (HasEAtbChange_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(2, EAtbChange_Type);
        }
        if (HasIAtbChangeNum)
        {
            // IAtbChangeNum is int32, so a negative value costs 10 bytes plus its tag. For
            // example, EAtb_Type = 1, EAtbChange_Type = 2 and IAtbChangeNum = -50 give 2 + 2 + 11
            // = 15.
            size += CodedOutputStream.ComputeInt32Size(3, IAtbChangeNum);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        // Only flagged fields are written, in field-number order, matching what SerializedSize
        // counted.
        if (HasEAtb_Type)
        {
            output.WriteInt32(1, EAtb_Type);
        }
        if (HasEAtbChange_Type)
        {
            output.WriteInt32(2, EAtbChange_Type);
        }
        if (HasIAtbChangeNum)
        {
            output.WriteInt32(3, IAtbChangeNum);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_ShowAtbChangeEffect resultMessage = (GC_ShowAtbChangeEffect)_base;
        while (true)
        {
            // Tags 8, 16 and 24 are fields 1 to 3 as varints. Tag 0 marks end of input and returns
            // the instance passed in, with any fields absent from the input left as they were.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        resultMessage.EAtb_Type = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        resultMessage.EAtbChange_Type = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.IAtbChangeNum = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Both type fields are required; IAtbChangeNum may be absent and the message still passes.
        if (!hasEAtb_Type)
        {
            return false;
        }
        if (!hasEAtbChange_Type)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        hasEAtb_Type = false;
        hasEAtbChange_Type = false;
        // Values stay in place with their flags cleared, so they are neither counted nor written
        // until set again.
        hasIAtbChangeNum = false;

        memoizedSerializedSize = -1;

        // The instance goes back to its pool only after its state is cleared; the caller must not
        // use it afterwards.
        GameManager.GC_ShowAtbChangeEffectPool.Release(this);

        // Custom Code End
    }
}
