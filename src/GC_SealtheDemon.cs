/*
 * Holds a scene id, a result code and four int parameters as optional protocol buffer fields 1 to
 * 6 of a PacketDistributed packet. Setters flag presence, and SerializedSize sums and caches the
 * encoded length of the present fields. WriteTo emits them in field order, MergeFrom decodes a
 * stream into a supplied instance, and ResetAndRecycle clears the flags and the cache before
 * returning the instance to the pool on GameManager. No field is required.
 */
using Google.ProtocolBuffers;
using pb = Google.ProtocolBuffers;

[System.Serializable]
public class GC_SealtheDemon : PacketDistributed
{


    public GC_SealtheDemon()
    {
    }

    /// <summary>
    /// Result codes are numbered from 1, with NotErr = 1 as the no-error value. A Result that was
    /// never set reads 0, which matches no member, so check HasResult before mapping it.
    /// </summary>
    public enum ErrEnum
    {
        NotErr = 1,
        SceneErr = 2,
        LvErr = 3,
        stateErr = 4,
        NumErr = 5,
        CaptainErr = 6,
        ItemErr = 7,
        MoneyErr = 8,
        FlagErr = 9,
        SwitchErr = 10,
        OtherErr = 11,
        ChangeScnErr = 12,
    }



    public const int ScnIDFieldNumber = 1;
    private bool hasScnID;
    private int ScnID_;

    public bool HasScnID
    {
        get { return hasScnID; }
    }
    public int ScnID
    {
        get { return ScnID_; }
        set { SetScnID(value); }
    }
    public void SetScnID(int value)
    {
        hasScnID = true;
        ScnID_ = value;
    }


    public const int ResultFieldNumber = 2;
    private bool hasResult;
    /// <summary>
    /// Result is a plain int; nothing in this class limits it to ErrEnum values.
    /// </summary>
    private int Result_;

    public bool HasResult
    {
        get { return hasResult; }
    }
    public int Result
    {
        get { return Result_; }
        set { SetResult(value); }
    }
    public void SetResult(int value)
    {
        hasResult = true;
        Result_ = value;
    }


    public const int param1FieldNumber = 3;
    private bool hasParam1;
    private int param1_;

    public bool HasParam1
    {
        get { return hasParam1; }
    }
    public int Param1
    {
        get { return param1_; }
        set { SetParam1(value); }
    }
    public void SetParam1(int value)
    {
        hasParam1 = true;
        param1_ = value;
    }


    public const int param2FieldNumber = 4;
    private bool hasParam2;
    private int param2_;

    public bool HasParam2
    {
        get { return hasParam2; }
    }
    public int Param2
    {
        get { return param2_; }
        set { SetParam2(value); }
    }
    public void SetParam2(int value)
    {
        hasParam2 = true;
        param2_ = value;
    }


    public const int param3FieldNumber = 5;
    private bool hasParam3;
    private int param3_;

    public bool HasParam3
    {
        get { return hasParam3; }
    }
    public int Param3
    {
        get { return param3_; }
        set { SetParam3(value); }
    }
    public void SetParam3(int value)
    {
        hasParam3 = true;
        param3_ = value;
    }


    public const int param4FieldNumber = 6;
    private bool hasParam4;
    private int param4_;

    public bool HasParam4
    {
        get { return hasParam4; }
    }
    public int Param4
    {
        get { return param4_; }
        set { SetParam4(value); }
    }
    public void SetParam4(int value)
    {
        hasParam4 = true;
        param4_ = value;
    }

    /// <summary>
    /// This caches the encoded length, with -1 meaning not yet known. The setters do not touch it,
    /// so the cache reflects the fields present at the first SerializedSize call until
    /// ResetAndRecycle clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For example, ScnID 5 and Result 1 give (1 + 1) + (1 + 1) = 4 bytes. A negative int would
    /// take 10 payload bytes, because int32 values are sign-extended to 64 bits on the wire.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasScnID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ScnID);
        }
        if (HasResult)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
        if (HasParam1)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Param1);
        }
        if (HasParam2)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Param2);
        }
        if (HasParam3)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Param3);
        }
        if (HasParam4)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Param4);
        }


        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasScnID)
        {
            output.WriteInt32(1, ScnID);
        }
        if (HasResult)
        {
            output.WriteInt32(2, Result);
        }
        if (HasParam1)
        {
            output.WriteInt32(3, Param1);
        }
        if (HasParam2)
        {
            output.WriteInt32(4, Param2);
        }
        if (HasParam3)
        {
            output.WriteInt32(5, Param3);
        }
        if (HasParam4)
        {
            output.WriteInt32(6, Param4);
        }

    }

    /// <summary>
    /// Loops until ReadTag returns 0 at end of input. Every field uses wire type 0, so tags 8, 16,
    /// 24, 32, 40 and 48 map to fields 1 to 6, and a repeated tag keeps the last value. _base must
    /// be a GC_SealtheDemon, or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_SealtheDemon _obj = (GC_SealtheDemon)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _obj;
                    }
                case 8:
                    {
                        _obj.ScnID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _obj.Result = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _obj.Param1 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _obj.Param2 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        _obj.Param3 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        _obj.Param4 = input.ReadInt32();
                        break;
                    }
            }
        }
    }



    public override bool IsInitialized()
    {
        // All six fields are optional, so an instance with nothing set is still reported as
        // initialized and serializes to 0 bytes.
        return true;
    }

    /// <summary>
    /// Clears the six flags and sets the cached size back to -1, so the next SerializedSize call
    /// recomputes it. Stored values stay in the fields but are hidden until they are set again.
    /// Release comes last, once the instance has been emptied.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasScnID = false;
        hasResult = false;
        hasParam1 = false;
        hasParam2 = false;
        hasParam3 = false;
        hasParam4 = false;
        memoizedSerializedSize = -1;

        GameManager.GC_SealtheDemonPool.Release(this);
    }


}
