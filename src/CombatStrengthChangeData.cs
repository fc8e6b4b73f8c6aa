/*
 * Pairs an unsigned identifier with a signed change amount as a two-field protobuf message. In
 * this document it serves as an element of the repeated field in GC_NotifyCombatStrengthModify.
 * Setters raise has-flags, and those flags decide what SerializedSize counts, what WriteTo emits
 * and whether IsInitialized passes. MergeFrom reads tags until end of input.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class CombatStrengthChangeData : PacketDistributed
{
    //nID = 1
    public const int nIDFieldNumber = 1;
    private bool hasNID;
    /// <summary>
    /// Unsigned, so it is sized with ComputeUInt32Size and read with ReadUInt32. A large value
    /// takes at most 5 varint bytes, unlike the 10 a negative int32 needs.
    /// </summary>
    private uint nID_;
    public bool HasNID
    {
        get { return hasNID; }
    }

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


    //nChangeValue = 2
    public const int nChangeValueFieldNumber = 2;
    private bool hasNChangeValue;
    private int nChangeValue_;
    public bool HasNChangeValue
    {
        get { return hasNChangeValue; }
    }

    public int NChangeValue
    {
        get { return nChangeValue_; }
        set { SetNChangeValue(value); }
    }
    public void SetNChangeValue(int value)
    {
        hasNChangeValue = true;
        nChangeValue_ = value;
    }



    /// <summary>
    /// -1 until the first SerializedSize call. The enclosing message reads this cached size both
    /// when sizing itself and when writing this element's length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        if (HasNID)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NID);
        }

        if (HasNChangeValue)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NChangeValue);
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNID)
        {
            output.WriteUInt32(1, NID);
        }
        if (HasNChangeValue)
        {
            output.WriteInt32(2, NChangeValue);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CombatStrengthChangeData _newMsg = (CombatStrengthChangeData)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                case 8:
                    {
                        // Tag 8 is field 1 as a varint, and tag 16 is field 2.
                        _newMsg.NID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        _newMsg.NChangeValue = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Both fields are required, so a parent holding an element that lacks either one fails its
        // own IsInitialized.
        if (!hasNID) return false;
        if (!hasNChangeValue) return false;
        return true;
    }

    /// <summary>
    /// Resets flags and cache in place with no pool release. The parent's ResetAndRecycle calls
    /// this for each list element.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNID = false;
        hasNChangeValue = false;
        memoizedSerializedSize = -1;
    }
}
