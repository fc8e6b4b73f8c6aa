/*
 * Holds a type code, eight int32 arguments and two byte-string arguments, and converts them to and
 * from protocol buffer wire format. Fields 1 to 9 are laid out as in CG_LoginGift_updateProgress,
 * and fields 10 and 11 are added as length-delimited bytes. Setters flag each field present.
 * SerializedSize caches the total, WriteTo emits the flagged fields in field order, and MergeFrom
 * fills a given instance from a stream. Type is the only required field. ResetAndRecycle clears
 * the flags and the cache before the instance goes to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_LoginGift_updateProgress : PacketDistributed
{
    #region Properties

    /// <summary>
    /// For the int32 fields, the field number times 8 is the tag MergeFrom tests. For example, arg8
    /// (9) is read as tag 72.
    /// </summary>
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType
    {
        get { return hasType; }
    }
    public int Type
    {
        get { return type_; }
        set { SetType(value); }
    }
    /// <summary>
    /// Raising the flag even for 0 ensures an explicitly set zero Type is encoded and satisfies
    /// IsInitialized.
    /// </summary>
    public void SetType(int value)
    {
        hasType = true;
        type_ = value;
    }

    public const int arg1FieldNumber = 2;
    private bool hasArg1;
    private int arg1_;
    public bool HasArg1
    {
        get { return hasArg1; }
    }
    public int Arg1
    {
        get { return arg1_; }
        set { SetArg1(value); }
    }
    public void SetArg1(int value)
    {
        hasArg1 = true;
        arg1_ = value;
    }

    public const int arg2FieldNumber = 3;
    private bool hasArg2;
    private int arg2_;
    public bool HasArg2
    {
        get { return hasArg2; }
    }
    public int Arg2
    {
        get { return arg2_; }
        set { SetArg2(value); }
    }
    public void SetArg2(int value)
    {
        hasArg2 = true;
        arg2_ = value;
    }

    public const int arg3FieldNumber = 4;
    private bool hasArg3;
    private int arg3_;
    public bool HasArg3
    {
        get { return hasArg3; }
    }
    public int Arg3
    {
        get { return arg3_; }
        set { SetArg3(value); }
    }
    public void SetArg3(int value)
    {
        hasArg3 = true;
        arg3_ = value;
    }

    public const int arg4FieldNumber = 5;
    private bool hasArg4;
    private int arg4_;
    public bool HasArg4
    {
        get { return hasArg4; }
    }
    public int Arg4
    {
        get { return arg4_; }
        set { SetArg4(value); }
    }
    public void SetArg4(int value)
    {
        hasArg4 = true;
        arg4_ = value;
    }

    public const int arg5FieldNumber = 6;
    private bool hasArg5;
    private int arg5_;
    public bool HasArg5
    {
        get { return hasArg5; }
    }
    public int Arg5
    {
        get { return arg5_; }
        set { SetArg5(value); }
    }
    public void SetArg5(int value)
    {
        hasArg5 = true;
        arg5_ = value;
    }

    public const int arg6FieldNumber = 7;
    private bool hasArg6;
    private int arg6_;
    public bool HasArg6
    {
        get { return hasArg6; }
    }
    public int Arg6
    {
        get { return arg6_; }
        set { SetArg6(value); }
    }
    public void SetArg6(int value)
    {
        hasArg6 = true;
        arg6_ = value;
    }

    public const int arg7FieldNumber = 8;
    private bool hasArg7;
    private int arg7_;
    public bool HasArg7
    {
        get { return hasArg7; }
    }
    public int Arg7
    {
        get { return arg7_; }
        set { SetArg7(value); }
    }
    public void SetArg7(int value)
    {
        hasArg7 = true;
        arg7_ = value;
    }

    public const int arg8FieldNumber = 9;
    private bool hasArg8;
    private int arg8_;
    public bool HasArg8
    {
        get { return hasArg8; }
    }
    public int Arg8
    {
        get { return arg8_; }
        set { SetArg8(value); }
    }
    public void SetArg8(int value)
    {
        hasArg8 = true;
        arg8_ = value;
    }

    public const int strArg0FieldNumber = 10;
    private bool hasStrArg0;
    /// <summary>
    /// Starts as ByteString.Empty, so StrArg0 does not return null before any set. HasStrArg0 still
    /// reads false until SetStrArg0 runs.
    /// </summary>
    private pb::ByteString strArg0_ = pb::ByteString.Empty;
    public bool HasStrArg0
    {
        get { return hasStrArg0; }
    }
    public pb::ByteString StrArg0
    {
        get { return strArg0_; }
        set { SetStrArg0(value); }
    }

    /// <summary>
    /// The flag is raised even for an empty ByteString, so field 10 is then written with a zero
    /// length prefix.
    /// </summary>
    public void SetStrArg0(pb::ByteString value)
    {
        hasStrArg0 = true;
        strArg0_ = value;
    }

    public const int strArg1FieldNumber = 11;
    private bool hasStrArg1;
    private pb::ByteString strArg1_ = pb::ByteString.Empty;
    public bool HasStrArg1
    {
        get { return hasStrArg1; }
    }
    public pb::ByteString StrArg1
    {
        get { return strArg1_; }
        set { SetStrArg1(value); }
    }

    public void SetStrArg1(pb::ByteString value)
    {
        hasStrArg1 = true;
        strArg1_ = value;
    }
    #endregion


    #region Methods
    /// <summary>
    /// -1 marks no cached size. Only ResetAndRecycle puts it back to -1, so a size computed before
    /// later setter calls stays in use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasArg1)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Arg1);
        }
        if (HasArg2)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Arg2);
        }
        if (HasArg3)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Arg3);
        }
        if (HasArg4)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Arg4);
        }
        if (HasArg5)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Arg5);
        }
        if (HasArg6)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(7, Arg6);
        }
        if (HasArg7)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(8, Arg7);
        }
        if (HasArg8)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(9, Arg8);
        }
        if (HasStrArg0)
        {
            // ComputeBytesSize counts the tag, a varint length and the bytes themselves. A 5-byte
            // StrArg0 takes 1 + 1 + 5 = 7 bytes, and lengths of 128 or more need a second length
            // byte.
            size += pb::CodedOutputStream.ComputeBytesSize(strArg0FieldNumber, StrArg0);
        }
        if (HasStrArg1)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(strArg1FieldNumber, StrArg1);
        }
        // A size of zero is cached too, so a message with nothing set is not recounted on later
        // calls.
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasType)
        {
            output.WriteInt32(1, Type);
        }
        if (HasArg1)
        {
            output.WriteInt32(2, Arg1);
        }
        if (HasArg2)
        {
            output.WriteInt32(3, Arg2);
        }
        if (HasArg3)
        {
            output.WriteInt32(4, Arg3);
        }
        if (HasArg4)
        {
            output.WriteInt32(5, Arg4);
        }
        if (HasArg5)
        {
            output.WriteInt32(6, Arg5);
        }
        if (HasArg6)
        {
            output.WriteInt32(7, Arg6);
        }
        if (HasArg7)
        {
            output.WriteInt32(8, Arg7);
        }
        if (HasArg8)
        {
            output.WriteInt32(9, Arg8);
        }
        if (HasStrArg0)
        {
            // WriteBytes emits the tag, the length prefix and the raw bytes, the same three parts
            // ComputeBytesSize counted.
            output.WriteBytes(strArg0FieldNumber, StrArg0);
        }
        if (HasStrArg1)
        {
            output.WriteBytes(strArg1FieldNumber, StrArg1);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // _base must be this class, or the cast throws. The instance passed in is filled and
        // returned, not copied.
        GC_LoginGift_updateProgress item = (GC_LoginGift_updateProgress) _base;
        uint tag;
        // The loop stops when ReadTag returns 0 at the end of input. Fields missing from the
        // stream keep their previous state on item.
        while ((tag = input.ReadTag()) != 0)
        {
            if (tag == 8)
            {
                item.Type = input.ReadInt32();
                continue;
            }
            if (tag == 16)
            {
                item.Arg1 = input.ReadInt32();
                continue;
            }
            if (tag == 24)
            {
                item.Arg2 = input.ReadInt32();
                continue;
            }
            if (tag == 32)
            {
                item.Arg3 = input.ReadInt32();
                continue;
            }
            if (tag == 40)
            {
                item.Arg4 = input.ReadInt32();
                continue;
            }
            if (tag == 48)
            {
                item.Arg5 = input.ReadInt32();
                continue;
            }
            if (tag == 56)
            {
                item.Arg6 = input.ReadInt32();
                continue;
            }
            if (tag == 64)
            {
                item.Arg7 = input.ReadInt32();
                continue;
            }
            if (tag == 72)
            {
                item.Arg8 = input.ReadInt32();
                continue;
            }
            // 82 is (10 << 3) | 2, field 10 with wire type 2 (length-delimited), and 90 is field
            // 11 in the same way. The bytes are stored as-is, with no text decoding.
            if (tag == 82)
            {
                item.StrArg0 = input.ReadBytes();
                continue;
            }
            if (tag == 90)
            {
                item.StrArg1 = input.ReadBytes();
                continue;
            }
        }


        return item;
    }

    public override bool IsInitialized()
    {
        // Only field 1 is required. A message carrying just strings or arguments reports not
        // initialized.
        if (!hasType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasType = false;
        hasArg1 = false;
        hasArg2 = false;
        hasArg3 = false;
        hasArg4 = false;
        hasArg5 = false;
        hasArg6 = false;
        hasArg7 = false;
        hasArg8 = false;
        // The byte-string fields keep their ByteString references too. Only their flags drop, so
        // StrArg0 can still return the old bytes after recycling.
        hasStrArg0 = false;
        hasStrArg1 = false;
        memoizedSerializedSize = -1;
        // Handed to the pool only after every flag and the size cache are reset.
        GameManager.GC_LoginGift_updateProgressPool.Release(this);

    }
    #endregion

}
