/*
 * Carries two ranking lists of GC_RANK_SINGLE_TONG entries plus an optional int32 Time. The lists
 * are repeated fields 2 and 3, and each entry is written as tag, varint length and body.
 * SerializedSize therefore asks every entry for its own cached size, and WriteTo asks again for
 * the prefix. MergeFrom builds each entry via PacketDistributed.CreatePacket, reads it, and
 * appends it to the list its tag selects. ResetAndRecycle recycles the children first, then
 * empties both lists and releases this packet to its pool.
 */
using System;
using System.Collections.Generic;

using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

[System.SerializableAttribute()]
public class GC_RANK_TONG : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANK_TONG()
    {
    }
    
    public const int timeFieldNumber = 1;
    bool hasTime;
    int time_;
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

    public const int powerFieldNumber = 2;
    /// <summary>
    /// This is a repeated field, so entries keep their arrival order. It has no has-flag, and an
    /// empty list writes nothing at all.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_RANK_SINGLE_TONG> power_ = new PopsicleList<GC_RANK_SINGLE_TONG>();
    public IList<GC_RANK_SINGLE_TONG> powerList
    {
        get { return this.power_; }
    }
    public int powerCount
    {
        get { return power_.Count; }
    }
    public GC_RANK_SINGLE_TONG GetPower(int index)
    {
        return power_[index];
    }
    public void AddPower(GC_RANK_SINGLE_TONG value)
    {
        power_.Add(value);
    }

    public const int moneyFieldNumber = 3;
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_RANK_SINGLE_TONG> money_ = new PopsicleList<GC_RANK_SINGLE_TONG>();
    public IList<GC_RANK_SINGLE_TONG> moneyList
    {
        get { return this.money_; }
    }
    public int moneyCount
    {
        get { return money_.Count; }
    }
    public GC_RANK_SINGLE_TONG GetMoney(int index)
    {
        return money_[index];
    }
    public void AddMoney(GC_RANK_SINGLE_TONG value)
    {
        money_.Add(value);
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
        if (this.HasTime)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Time);
        }
        // Each entry costs a tag, a length varint and its body. An entry holding only Tid 5 has a
        // body of 2, so it adds 1 + 1 + 2 = 4. A body of 128 bytes or more needs a 2-byte length.
        for (int i = 0; i < this.powerList.Count; i++)
        {
            int msgSize = this.powerList[i].SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        for (int i = 0; i < this.moneyList.Count; i++)
        {
            int msgSize = this.moneyList[i].SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills this packet's cache. The entry sizes below come from each entry's own cache.
        int num = this.SerializedSize();
        if (this.HasTime)
        {
            output.WriteInt32(1, this.Time);
        }
        for (int i = 0; i < this.powerList.Count; i++)
        {
            // The prefix must equal the number of bytes the entry's WriteTo emits, which holds
            // while the entry's cached size matches its fields.
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.powerList[i].SerializedSize());
            this.powerList[i].WriteTo(output);
        }
        for (int i = 0; i < this.moneyList.Count; i++)
        {
            output.WriteTag(3, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.moneyList[i].SerializedSize());
            this.moneyList[i].WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_RANK_TONG _this = (GC_RANK_TONG)_base;
        while (true)
        {
            // 8 is the varint Time. 18 and 26 are fields 2 and 3 with wire type 2 (2 * 8 + 2 and 3
            // * 8 + 2).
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
                case 18:
                     {
                        // Each occurrence gets its own packet from CreatePacket, so one entry in
                        // the input becomes one list element. ReadMessage fills it from the
                        // length-delimited body.
                        GC_RANK_SINGLE_TONG value = (GC_RANK_SINGLE_TONG)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_SINGLE_TONG);
                        input.ReadMessage(value);
                        _this.AddPower(value);
                        continue;
                    }
                case 26:
                    {
                        GC_RANK_SINGLE_TONG value = (GC_RANK_SINGLE_TONG)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_SINGLE_TONG);
                        input.ReadMessage(value);
                        _this.AddMoney(value);
                        continue;
                    }
            }
        }
    }

    /// <summary>
    /// Returns false as soon as any entry in either list reports false. Empty lists pass.
    /// </summary>
    public override bool IsInitialized() {
        for (int i = 0; i < powerList.Count; i++) {
            if (!powerList[i].IsInitialized()) return false;
        }
        for (int i = 0; i < moneyList.Count; i++) {
            if (!moneyList[i].IsInitialized()) return false;
        }
        return true;
    }


    public override void ResetAndRecycle()
    {
        hasTime = false;
        // Children are recycled before Clear, because Clear drops the only references this packet
        // holds to them. Null slots are skipped.
        for (int i = 0; i < powerList.Count; i++)
        {
            if (this.powerList[i] != null)
                this.powerList[i].ResetAndRecycle();
        }
        this.powerList.Clear();
        for (int i = 0; i < moneyList.Count; i++)
        {
            if (this.moneyList[i] != null)
                this.moneyList[i].ResetAndRecycle();
        }
        this.moneyList.Clear();
        memoizedSerializedSize = -1;
        // Released only after both lists are empty, so the pooled object carries no children.
        GameManager.GC_RANK_TONGPool.Release(this);
    }
}
