/*
 * Forms the smallest message in the set: three required integers, each behind a has-flag, encoded
 * as protobuf varints under fields 1 to 3. SerializedSize caches its total, so SNineTripod can use
 * it both when sizing itself and when writing this message's length prefix. MergeFrom reads tags
 * 8, 16 and 24 until ReadTag returns 0. IsInitialized fails unless all three fields were set.
 * ResetAndRecycle resets flags and cache in place without any pool release.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class SOneBeautyGodAtb : PacketDistributed
{

    //atbType = 1
    public const int atbTypeFieldNumber = 1;
    private bool hasAtbType;
    private int atbType_;
    public bool HasAtbType
    {
        get { return hasAtbType; }
    }
    public int AtbType
    {
        get { return atbType_; }
        set { SetAtbType(value); }
    }
    public void SetAtbType(int value)
    {
        hasAtbType = true;
        atbType_ = value;
    }



    //atbLevel = 2
    public const int atbLevelFieldNumber = 2;
    private bool hasAtbLevel;
    private int atbLevel_;
    public bool HasAtbLevel
    {
        get { return hasAtbLevel; }
    }

    public int AtbLevel
    {
        get { return atbLevel_; }
        set { SetAtbLevel(value); }
    }
    public void SetAtbLevel(int value)
    {
        hasAtbLevel = true;
        atbLevel_ = value;
    }


    //atbValue = 3
    public const int atbValueFieldNumber = 3;
    private bool hasAtbValue;
    private int atbValue_;
    public bool HasAtbValue
    {
        get { return hasAtbValue; }
    }

    public int AtbValue
    {
        get { return atbValue_; }
        set { SetAtbValue(value); }
    }
    public void SetAtbValue(int value)
    {
        hasAtbValue = true;
        atbValue_ = value;
    }



    /// <summary>
    /// -1 until the first SerializedSize call, and put back to -1 by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        if (HasAtbType)
        {
            // For example, AtbType 3, AtbLevel 10 and AtbValue 200 give 2 + 2 + 3 = 7 bytes, since
            // 200 needs a 2-byte varint.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, AtbType);
        }

        if (HasAtbLevel)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, AtbLevel);
        }

        if (HasAtbValue)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, AtbValue);
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills the size cache. The length prefix written by SNineTripod reads the same value.
        int size = SerializedSize();
        if (HasAtbType)
        {
            output.WriteInt32(1, AtbType);
        }
        if (HasAtbLevel)
        {
            output.WriteInt32(2, AtbLevel);
        }
        if (HasAtbValue)
        {
            output.WriteInt32(3, AtbValue);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        SOneBeautyGodAtb _newMsg = (SOneBeautyGodAtb)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                case 8:
                    {
                        // A repeated tag overwrites the earlier value and sets the has-flag again.
                        _newMsg.AtbType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _newMsg.AtbLevel = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _newMsg.AtbValue = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All three fields are required, so one missing attribute makes the enclosing SNineTripod
        // and GC_NineTripod fail too.
        if (!hasAtbType) return false;
        if (!hasAtbLevel) return false;
        if (!hasAtbValue) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the flags and cache are reset. The stored values remain but are no longer reported
        // or written.
        hasAtbType = false;
        hasAtbLevel = false;
        hasAtbValue = false;
        memoizedSerializedSize = -1;
    }
}
