/*
 * Holds a type code and three integer arguments as a protobuf message. Each setter stores the
 * value and raises a has-flag. SerializedSize, WriteTo and IsInitialized read those flags, so
 * unset fields are left off the wire. MergeFrom fills a supplied instance field by field until the
 * input ends. ResetAndRecycle clears the flags and hands the instance to a pool kept on
 * GameManager.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class CG_NineTripod : PacketDistributed
{

    /// <summary>
    /// The explicit numbers fix each member's integer, 1 through 11, so reordering members does not
    /// change them. MsgType itself is a plain int and is not checked against this set.
    /// </summary>
    public enum NineTripodReqTypes
    {
        QinMi = 1,
        UseItem = 2,
        AcitvePart = 3,
        ClearKissCD = 4,
        YuanBaoKiss = 5,
        UseSomeFragment = 6,
        Question = 7,
        Animation = 8,
        Touch = 9,
        UnlockGod = 10,
        RefreshGod = 11,
    }

    //msgType = 1
    public const int msgTypeFieldNumber = 1;
    /// <summary>
    /// Set by SetMsgType and cleared only by ResetAndRecycle. IsInitialized fails while it is
    /// false.
    /// </summary>
    private bool hasMsgType;
    private int msgType_;
    public bool HasMsgType
    {
        get { return hasMsgType; }
    }
    public int MsgType
    {
        get { return msgType_; }
        set { SetMsgType(value); }
    }
    public void SetMsgType(int value)
    {
        hasMsgType = true;
        msgType_ = value;
    }



    //index = 2
    public const int indexFieldNumber = 2;
    private bool hasIndex;
    private int index_;
    public bool HasIndex
    {
        get { return hasIndex; }
    }

    public int Index
    {
        get { return index_; }
        set { SetIndex(value); }
    }
    public void SetIndex(int value)
    {
        hasIndex = true;
        index_ = value;
    }


    //nParam = 3
    public const int nParamFieldNumber = 3;
    private bool hasNParam;
    private int nParam_;
    public bool HasNParam
    {
        get { return hasNParam; }
    }

    public int NParam
    {
        get { return nParam_; }
        set { SetNParam(value); }
    }
    public void SetNParam(int value)
    {
        hasNParam = true;
        nParam_ = value;
    }


    //nParam2 = 4
    public const int nParam2FieldNumber = 4;
    private bool hasNParam2;
    private int nParam2_;
    public bool HasNParam2
    {
        get { return hasNParam2; }
    }

    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }



    /// <summary>
    /// -1 means the size has not been computed yet. The first SerializedSize call stores the total
    /// here, and later calls return it unchanged until ResetAndRecycle puts -1 back.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        if (HasMsgType)
        {
            // The tag for a field below 16 takes one byte, so MsgType 5 adds 1 + 1 = 2 bytes. A
            // negative value is encoded as a 10-byte varint and adds 11.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, MsgType);
        }

        if (HasIndex)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Index);
        }

        if (HasNParam)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, NParam);
        }

        if (HasNParam2)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, NParam2);
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills the size cache before anything is written. Fields then go out in field-number
        // order, and each is written only when its has-flag is set.
        int size = SerializedSize();
        if (HasMsgType)
        {
            output.WriteInt32(1, MsgType);
        }
        if (HasIndex)
        {
            output.WriteInt32(2, Index);
        }
        if (HasNParam)
        {
            output.WriteInt32(3, NParam);
        }
        if (HasNParam2)
        {
            output.WriteInt32(4, NParam2);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CG_NineTripod _newMsg = (CG_NineTripod)_base;
        while (true)
        {
            // A tag is the field number shifted left three bits plus the wire type, so 8, 16, 24
            // and 32 are fields 1 to 4 as varints. ReadTag returns 0 at end of input, which
            // returns the filled message.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                case 8:
                    {
                        // Assigning through the property also raises the has-flag. If the field
                        // appears twice, the later value overwrites the earlier one.
                        _newMsg.MsgType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _newMsg.Index = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _newMsg.NParam = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _newMsg.NParam2 = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only MsgType is required; Index, NParam and NParam2 may be absent.
        if (!hasMsgType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the flags and the size cache are reset. The stored values remain but are no longer
        // reported as present or written.
        hasMsgType = false;
        hasIndex = false;
        hasNParam = false;
        hasNParam2 = false;
        memoizedSerializedSize = -1;
        // Released only after every flag and the cache are cleared, so the pooled instance starts
        // out empty of set fields.
        GameManager.CG_NineTripodPool.Release(this);
    }
}
