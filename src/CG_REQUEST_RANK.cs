/*
 * Defines the rank request packet: four optional int32 fields, each with a has-flag that its
 * setter raises, written as protobuf varints under field numbers 1 to 4. SerializedSize sums the
 * set fields once and caches the total. WriteTo emits the same fields in field-number order.
 * MergeFrom reads tags back into a given instance until the end tag. ResetAndRecycle lowers all
 * four flags, drops the cached size and hands the object to a pool held by GameManager.
 */
using System;
using Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class CG_REQUEST_RANK : PacketDistributed
{
    #region Constructors and property definitions.
    public CG_REQUEST_RANK()
    {
    }

    public const int timeFieldNumber = 1;
    bool hasTime;
    int time_;
    /// <summary>
    /// Only the flag decides whether Time goes on the wire, so a Time of 0 set through SetTime is
    /// still written.
    /// </summary>
    public bool HasTime
    {
        get { return hasTime; }
    }
    public int Time
    {
        get { return time_; }
        set { SetTime(value); }
    }
    public void SetTime(int value)
    {
        hasTime = true;
        time_ = value;
    }

    public const int reqTypeFieldNumber = 2;
    bool hasReqType;
    int reqType_;
    public bool HasReqType
    {
        get { return hasReqType; }
    }
    public int ReqType
    {
        get { return reqType_; }
        set { SetReqType(value); }
    }
    public void SetReqType(int value)
    {
        hasReqType = true;
        reqType_ = value;
    }

    /// <summary>
    /// ReqType is a plain int, so these values are cast when assigned. All is 1 and the rest count
    /// up from it: Tong_Power is 2, Level is 4, Power is 6, O1_Level is 7 and O3_Power is 15.
    /// </summary>
    public enum RequestType
    {
        All = 1,
        //天帮战力排行  
        Tong_Power,
        //天帮\\资源排行   
        Tong_Money,
        //角色等级排行  
        Level,
        //角色\\资源排行   
        Money,
        //角色战力排行  
        Power,
        O1_Level,
        O1_Money,
        O1_Power,
        O2_Level,
        O2_Money,
        O2_Power,
        O3_Level,
        O3_Money,
        O3_Power
    };

    public const int startFieldNumber = 3;
    bool hasStart;
    int start_;
    public bool HasStart
    {
        get { return hasStart; }
    }
    public int Start
    {
        get { return start_; }
        set { SetStart(value); }
    }
    public void SetStart(int value)
    {
        hasStart = true;
        start_ = value;
    }

    public const int countFieldNumber = 4;
    bool hasCount;
    int count_;
    public bool HasCount
    {
        get { return hasCount; }
    }
    public int Count
    {
        get { return count_; }
        set { SetCount(value); }
    }
    public void SetCount(int value)
    {
        hasCount = true;
        count_ = value;
    }

    #endregion

    /// <summary>
    /// -1 marks the size as not yet computed. Once computed, it stays cached until ResetAndRecycle
    /// sets it back to -1.
    /// </summary>
    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasTime)
        {
            // Each field costs a tag byte plus a varint. Time 100 costs 1 + 1 = 2 bytes and Time
            // 300 costs 1 + 2 = 3. A negative value is sign-extended to 10 varint bytes, so it
            // costs 11.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Time);
        }
        if (this.HasReqType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, this.ReqType);
        }
        if (this.HasStart)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, this.Start);
        }
        if (this.HasCount)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, this.Count);
        }
       
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Makes sure memoizedSerializedSize is filled before any field is written.
        int num = this.SerializedSize();
        if (this.HasTime)
        {
            output.WriteInt32(1, this.Time);
        }
        if (this.HasReqType)
        {
            output.WriteInt32(2, this.ReqType);
        }
        if (this.HasStart)
        {
            output.WriteInt32(3, this.Start);
        }
        if (this.HasCount)
        {
            output.WriteInt32(4, this.Count);
        }
       
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Fields are stored into _base, not this. The cast throws if _base is some other packet
        // type.
        CG_REQUEST_RANK _this = (CG_REQUEST_RANK)_base;
        while (true)
        {
            // A tag is the field number times 8 plus the wire type, which is 0 for varints, so 8,
            // 16, 24 and 32 are fields 1 to 4. ReadTag gives 0 at the end of input, which ends the
            // loop.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Time = input.ReadInt32();
                        continue;
                    }
                case 16:
                    {
                        _this.ReqType = input.ReadInt32();
                        continue;
                    }
                case 24:
                    {
                        _this.Start = input.ReadInt32();
                        continue;
                    }
                case 32:
                    {
                        _this.Count = input.ReadInt32();
                        continue;
                    }
            }
        }
    }

    public override bool IsInitialized() { return true; }

    public override void ResetAndRecycle()
    {
        // Only the flags are cleared. The old values stay in the fields but are neither sized nor
        // written until they are set again.
        hasTime = false;
        hasReqType = false;
        hasStart = false;
        hasCount = false;
        memoizedSerializedSize = -1;
        // Release comes last, after the flags and the cached size are cleared.
        GameManager.CG_REQUEST_RANKPool.Release(this);
    }
}
