/*
 * Holds one ranking entry with five optional fields: an unsigned id, a 64-bit value, a previous
 * rank and two byte-string fields, each guarded by a has-flag that its setter raises.
 * SerializedSize adds up the set fields once and caches the sum, WriteTo writes them in
 * field-number order, and MergeFrom fills a given instance from its tags. GC_RANK_TONG writes
 * these entries as length-prefixed children, relies on this cached size for the prefix, and
 * recycles them through ResetAndRecycle.
 */
using System;

using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class GC_RANK_SINGLE_TONG : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANK_SINGLE_TONG()
    {
    }

    public const int tidFieldNumber = 1;
    bool hasTid;
    /// <summary>
    /// Tid is a uint written with WriteUInt32, so it never gets the 10-byte negative encoding of
    /// int32 fields. For example, 5 costs 1 + 1 = 2 bytes.
    /// </summary>
    uint tid_;
    public bool HasTid
    {
        get { return hasTid; }
    }
    public uint Tid
    {
        get { return tid_; }
        set { SetTid(value); }
    }
    public void SetTid(uint value)
    {
        hasTid = true;
        tid_ = value;
    }

    public const int valueFieldNumber = 2;
    bool hasValue;
    /// <summary>
    /// Value uses int64 varints. 1000 costs 1 + 2 = 3 bytes, and any negative value costs 1 + 10 =
    /// 11.
    /// </summary>
    long value_;
    public bool HasValue
    {
        get { return hasValue; }
    }
    public long Value
    {
        get { return value_; }
        set { SetValue(value); }
    }
    public void SetValue(long value)
    {
        hasValue = true;
        value_ = value;
    }

    public const int preRankFieldNumber = 3;
    bool hasPreRank;
    int preRank_;
    public bool HasPreRank
    {
        get { return hasPreRank; }
    }
    public int PreRank
    {
        get { return preRank_; }
        set { SetPreRank(value); }
    }
    public void SetPreRank(int value)
    {
        hasPreRank = true;
        preRank_ = value;
    }

    public const int nameFieldNumber = 4;
    bool hasName;
    /// <summary>
    /// Name reads as ByteString.Empty until it is set. Setting even an empty string raises HasName,
    /// and its tag and a zero length are then still written.
    /// </summary>
    Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;
    public bool HasName
    {
        get { return hasName; }
    }
    public Google.ProtocolBuffers.ByteString Name
    {
        get { return name_; }
        set { SetName(value); }
    }
    public void SetName(Google.ProtocolBuffers.ByteString value)
    {
        hasName = true;
        name_ = value;
    }

    public const int masterFieldNumber = 5;
    bool hasMaster;
    Google.ProtocolBuffers.ByteString master_ = Google.ProtocolBuffers.ByteString.Empty;
    public bool HasMaster
    {
        get { return hasMaster; }
    }
    public Google.ProtocolBuffers.ByteString Master
    {
        get { return master_; }
        set { SetMaster(value); }
    }
    public void SetMaster(Google.ProtocolBuffers.ByteString value)
    {
        hasMaster = true;
        master_ = value;
    }
    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasTid)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, this.Tid);
        }
        if (this.HasValue)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, this.Value);
        }
        if (this.HasPreRank)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, this.PreRank);
        }
        if (this.HasName)
        {
            // Bytes cost a tag, a varint length and the bytes themselves, so a 6-byte Name is 1 +
            // 1 + 6 = 8.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, this.Name);
        }
        if (this.HasMaster)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, this.Master);
        }
        
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Makes sure the size cache is filled. GC_RANK_TONG also calls SerializedSize on each
        // entry for its length prefix, and the bytes written below must match that count.
        int num = this.SerializedSize();
        if (this.HasTid)
        {
            output.WriteUInt32(1, this.Tid);
        }
        if (this.HasValue)
        {
            output.WriteInt64(2, this.Value);
        }
        if (this.HasPreRank)
        {
            output.WriteInt32(3, this.PreRank);
        }
        if (this.HasName)
        {
            output.WriteBytes(4, this.Name);
        }
        if (this.HasMaster)
        {
            output.WriteBytes(5, this.Master);
        }
        
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_RANK_SINGLE_TONG _this = (GC_RANK_SINGLE_TONG)_base;
        while (true)
        {
            // Tags 8, 16 and 24 are varint fields 1 to 3. Tags 34 and 42 are fields 4 and 5 with
            // wire type 2, length-delimited; for example, 4 * 8 + 2 = 34.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Tid = input.ReadUInt32();
                        continue;
                    }
                case 16:
                    {
                        _this.Value = input.ReadInt64();
                        continue;
                    }
                case 24:
                    {
                        _this.PreRank = input.ReadInt32();
                        continue;
                    }
                case 34:
                    {
                        // A repeated tag overwrites the earlier value rather than adding to it.
                        _this.Name = input.ReadBytes();
                        continue;
                    }
                case 42:
                    {
                        _this.Master = input.ReadBytes();
                        continue;
                    }
            }
        }
    }

    public override bool IsInitialized() { return true; }

    public override void ResetAndRecycle()
    {
        // Clearing the flags is enough for serialization. name_ and master_ keep their old bytes
        // until they are set again.
        hasTid = false;
        hasValue = false;
        hasPreRank = false;
        hasName = false;
        hasMaster = false;
        
        memoizedSerializedSize = -1;
        // The entry goes to its own pool here. GC_RANK_TONG calls this for each child before
        // clearing its lists.
        GameManager.GC_RANK_SINGLE_TONGPool.Release(this);
    }

}
