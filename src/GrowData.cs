/*
 * Holds three required unsigned values, numbered 1 to 3: a 32-bit type, a 64-bit value and a
 * 32-bit record. Each has a presence flag raised by its setter. SerializedSize caches the encoded
 * length, WriteTo emits flagged fields in field order, and MergeFrom reads varint tags 8, 16 and
 * 24 until tag 0. IsInitialized needs all three fields. ResetAndRecycle only clears flags and the
 * size cache.
 */
using System;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class GrowData  : PacketDistributed
{

    #region Properties
    public const int typeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Unsigned, so it is encoded with the UInt32 helpers, with no sign extension.
    /// </summary>
    private uint type_;

    public bool HasType
    {
        get { return hasType; }
    }

    public uint Type
    {
        get { return type_; }
        set { SetType(value); }
    }

    public void SetType(uint value)
    {
        hasType = true;
        type_ = value;
    }

    public const int valueFieldNumber = 2;
    private bool hasValue;
    /// <summary>
    /// This is a 64-bit unsigned value and uses the UInt64 helpers on both write and read.
    /// </summary>
    private ulong value_;

    public bool HasValue
    {
        get { return hasValue; }
    }

    public ulong Value
    {
        get { return value_; }
        set { SetValue(value); }
    }

    public void SetValue(ulong value)
    {
        hasValue = true;
        value_ = value;
    }

    public const int recordFieldNumber = 3;
    private bool hasRecord;
    private uint record_;

    public bool HasRecord
    {
        get { return hasRecord; }
    }

    public uint Record
    {
        get { return record_; }
        set { SetRecord(value); }
    }

    public void SetRecord(uint value)
    {
        hasRecord = true;
        record_ = value;
    }

   
    #endregion

    /// <summary>
    /// -1 means not computed, and only ResetAndRecycle sets it back to -1.
    /// </summary>
    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasType)
        {
            _size += pb::CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        if (HasValue)
        {
            // Value 1 adds 2 bytes (tag plus one varint byte). ulong.MaxValue needs a ten-byte
            // varint, so it adds 11.
            _size += pb::CodedOutputStream.ComputeUInt64Size(2, Value);
        }
        if (HasRecord)
        {
            _size += pb::CodedOutputStream.ComputeUInt32Size(3, Record);
        }
        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        if (HasType)
        {
            output.WriteUInt32(1, Type);
        }
        if (HasValue)
        {
            output.WriteUInt64(2, Value);
        }
        if (HasRecord)
        {
            output.WriteUInt32(3, Record);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GrowData packetGrowData = (GrowData)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0:
                    return packetGrowData;
                default:
                {
                    break;
                }
                case 8:
                {
                    packetGrowData.Type = input.ReadUInt32();
                    break;
                }
                case 16:
                {
                    // Tag 16 is field 2 as a varint, read into the 64-bit unsigned Value.
                    packetGrowData.Value = input.ReadUInt64();
                    break;
                }
                case 24:
                {
                    packetGrowData.Record = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All three fields are required, and the first missing one fails the check.
        if (!hasType) return false;
        if (!hasValue) return false;
        if (!hasRecord) return false;
        return true;
    }

    /// <summary>
    /// Clears the three presence flags and the size cache. This method releases the object to no
    /// pool, and the stored numbers stay until overwritten.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        hasValue = false;
        hasRecord = false;
        memoizedSerializedSize = -1;
    }
}
