/*
 * Defines three protocol buffer packets. CarnivalUIData is a record of three required numbers.
 * GC_CarnivalList carries a repeated list of those records as nested length-delimited messages.
 * GC_TongDataChanged_Rst carries one required uint, alongside an enum that names its values. The
 * list packet sizes and writes each record by asking for that record's own SerializedSize, so the
 * record's cached size and its body must agree. Decoding creates records with new, and only the
 * two outer packet types release themselves to GameManager pools.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;

[Serializable]
public class CarnivalUIData : PacketDistributed
{
    private bool hasType;
    public const int typeFieldNumber = 1;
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
    private bool hasValue;
    public const int valueFieldNumber = 2;
    /// <summary>
    /// Field 2 is an unsigned 64-bit varint and can take up to 10 bytes on the wire.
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
    private bool hasRecord;
    public const int recordFieldNumber = 3;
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
    /// <summary>
    /// -1 means not yet computed. The value is reused until ResetAndRecycle restores -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For example, Type 1, Value 300 and Record 0 give (1+1) + (1+2) + (1+1) = 7 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        if (HasValue)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(2, Value);
        }
        if (HasRecord)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, Record);
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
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
    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 as varints, and a zero tag ends the loop. A repeated tag
    /// overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CarnivalUIData result = (CarnivalUIData)_base;

        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                case 8u:
                    {
                        result.Type = input.ReadUInt32();
                        continue;
                    }
                case 16u:
                    {
                        result.Value = input.ReadUInt64();
                        continue;
                    }
                case 24u:
                    {
                        result.Record = input.ReadUInt32();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// All three fields are required.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasType)
        {
            return false;
        }
        if (!hasValue)
        {
            return false;
        }
        if (!hasRecord)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Unlike the other packets here, this one does not release itself to a pool. It clears the
    /// flags and the cached size and leaves the stored values in place.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        hasValue = false;
        hasRecord = false;
        memoizedSerializedSize = -1;
    }
}


[Serializable]
public class GC_CarnivalList : PacketDistributed
{
    public const int CarnivaListDataFieldNumber = 1;
    /// <summary>
    /// Backs repeated field 1. The list order is the order in which records are written and read.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<CarnivalUIData> CarnivaListData_ = new Google.ProtocolBuffers.Collections.PopsicleList<CarnivalUIData>();
    public IList<CarnivalUIData> CarnivaListDataList
    {
        get { return CarnivaListData_; }
    }
    public int CarnivaListDataCount
    {
        get { return CarnivaListData_.Count; }
    }
    public CarnivalUIData GetCarnivaListData(int index)
    {
        return CarnivaListData_[index];
    }
    public void AddCarnivaListData(CarnivalUIData value)
    {
        CarnivaListData_.Add(value);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        // Each record costs 1 tag byte, a varint of its length and its body, so a 7-byte record
        // adds 1 + 1 + 7 = 9. An empty list gives 0.
        foreach (CarnivalUIData current in CarnivaListDataList)
        {
            int itemSize = current.SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        // The length prefix comes from the record's cached size. It must therefore reflect the
        // same field values that the record's WriteTo then emits.
        foreach (CarnivalUIData current in CarnivaListDataList)
        {
            output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)current.SerializedSize());
            current.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_CarnivalList result = (GC_CarnivalList)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                // Tag 10 is field 1, length-delimited. Each record is built with new rather than
                // CreatePacket, and ReadMessage limits its parse to the length prefix.
                case 10u:
                    {
                        CarnivalUIData item = new CarnivalUIData();
                        input.ReadMessage(item);
                        result.AddCarnivaListData(item);
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// The outer packet has no required field of its own. It counts as initialized when every
    /// record is, so an empty list passes.
    /// </summary>
    public override bool IsInitialized()
    {
        foreach (CarnivalUIData current in CarnivaListDataList)
        {
            if (!current.IsInitialized())
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Each record's ResetAndRecycle only clears its flags and cache; the list then drops the
    /// records.
    /// </summary>
    public override void ResetAndRecycle()
    {
        foreach (CarnivalUIData current in CarnivaListDataList)
        {
            if (current != null)
            {
                current.ResetAndRecycle();
            }
        }
        CarnivaListDataList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_CarnivalListPool.Release(this);
    }
}

[Serializable]
public class GC_TongDataChanged_Rst : PacketDistributed
{


    #region Messages

    /// <summary>
    /// Type is stored as a plain uint, and this class never converts it to this enum, so the values
    /// match only by number. 3 equals 1 | 2.
    /// </summary>
    public enum DataChangedType
    {
        TongData = 1,
        MemberData = 2,
        TongDataAndMemberData = 3,
    }


    #endregion

    #region Fields
    private bool hasType;
    public const int typeFieldNumber = 1;
    private uint type_;
    private int memoizedSerializedSize = -1;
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

    #endregion



    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasType)
        {
            output.WriteUInt32(1, Type);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_TongDataChanged_Rst result = (GC_TongDataChanged_Rst)_base;

        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                // Tag 8 is field 1 as a varint.
                case 8u:
                    {
                        result.Type = input.ReadUInt32();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// Type is the only field, and it is required.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasType)
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// Clears the flag and the cached size but keeps type_, then releases the instance to its pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        memoizedSerializedSize = -1;
        GameManager.GC_TongDataChanged_RstPool.Release(this);
    }
}
