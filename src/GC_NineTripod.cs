/*
 * Carries a list of SNineTripod entries plus three integer counters in protobuf wire format.
 * Entries are nested messages written length-prefixed under field 1. Each prefix comes from the
 * entry's own cached SerializedSize. MergeFrom builds a new SNineTripod for each occurrence of
 * field 1 and appends it, while scalar fields simply overwrite. ResetAndRecycle resets each entry,
 * empties the list, clears the flags and releases the instance to GameManager's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class GC_NineTripod : PacketDistributed
{

    //NineTripods = 1
    public const int NineTripodsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1. Append order is the order written, and duplicates are kept. Because the
    /// list is exposed as IList, callers can also add or remove through NineTripodsList directly.
    /// </summary>
    private PopsicleList<SNineTripod> NineTripods_ = new PopsicleList<SNineTripod>();
    public IList<SNineTripod> NineTripodsList
    {
        get { return NineTripods_; }
    }
    public int NineTripodsCount
    {
        get { return NineTripods_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..Count-1 throws from the list.
    /// </summary>
    public SNineTripod GetNineTripods(int index)
    {
        return NineTripods_[index];
    }
    public void AddNineTripods(SNineTripod value)
    {
        NineTripods_.Add(value);
    }


    //lastKissTime = 2
    public const int lastKissTimeFieldNumber = 2;
    private bool hasLastKissTime;
    private int lastKissTime_;
    public bool HasLastKissTime
    {
        get { return hasLastKissTime; }
    }

    public int LastKissTime
    {
        get { return lastKissTime_; }
        set { SetLastKissTime(value); }
    }
    public void SetLastKissTime(int value)
    {
        hasLastKissTime = true;
        lastKissTime_ = value;
    }


    //remainTimes = 3
    public const int remainTimesFieldNumber = 3;
    private bool hasRemainTimes;
    private int remainTimes_;
    public bool HasRemainTimes
    {
        get { return hasRemainTimes; }
    }

    public int RemainTimes
    {
        get { return remainTimes_; }
        set { SetRemainTimes(value); }
    }
    public void SetRemainTimes(int value)
    {
        hasRemainTimes = true;
        remainTimes_ = value;
    }


    //yuanbaoKissTimes = 4
    public const int yuanbaoKissTimesFieldNumber = 4;
    private bool hasYuanbaoKissTimes;
    private int yuanbaoKissTimes_;
    public bool HasYuanbaoKissTimes
    {
        get { return hasYuanbaoKissTimes; }
    }

    public int YuanbaoKissTimes
    {
        get { return yuanbaoKissTimes_; }
        set { SetYuanbaoKissTimes(value); }
    }
    public void SetYuanbaoKissTimes(int value)
    {
        hasYuanbaoKissTimes = true;
        yuanbaoKissTimes_ = value;
    }


    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        foreach (SNineTripod element in NineTripodsList)
        {
            int sizeOfNineTripods = element.SerializedSize();
            // Each entry costs a one-byte tag, a varint length and its body. A 4-byte entry adds 1
            // + 1 + 4 = 6, and a body of 128 bytes or more needs a 2-byte length.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)sizeOfNineTripods) + sizeOfNineTripods;
        }

        // The scalar fields are counted only when their has-flag is set, as in WriteTo.
        if (HasLastKissTime)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, LastKissTime);
        }

        if (HasRemainTimes)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, RemainTimes);
        }

        if (HasYuanbaoKissTimes)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, YuanbaoKissTimes);
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Computes and caches the size of this message and, through the loop in SerializedSize, of
        // every entry. The length prefixes below then reuse those cached values.
        int size = SerializedSize();
        foreach (SNineTripod element in NineTripodsList)
        {
            // Field 1 with wire type 2 gives tag 10, which is the case MergeFrom matches. The
            // entry's length and its own fields follow.
            output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasLastKissTime)
        {
            output.WriteInt32(2, LastKissTime);
        }
        if (HasRemainTimes)
        {
            output.WriteInt32(3, RemainTimes);
        }
        if (HasYuanbaoKissTimes)
        {
            output.WriteInt32(4, YuanbaoKissTimes);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_NineTripod _newMsg = (GC_NineTripod)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                // ReadMessage reads the length and parses the entry into a freshly constructed
                // SNineTripod, not one taken from a pool.
                case 10:
                    {
                        SNineTripod subBuilder = new SNineTripod();
                        input.ReadMessage(subBuilder);
                        _newMsg.AddNineTripods(subBuilder);
                        break;
                    }
                case 16:
                    {
                        // Later occurrences of a scalar tag overwrite earlier ones and set the
                        // matching has-flag.
                        _newMsg.LastKissTime = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _newMsg.RemainTimes = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _newMsg.YuanbaoKissTimes = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // No scalar field here is required. The message counts as complete when every entry has
        // its Index and fully set beauty-god attributes, so an empty list passes.
        foreach (SNineTripod element in NineTripodsList)
            if (element.IsInitialized() == false)
                return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Each entry is reset before the list is cleared, and null slots are skipped.
        for (int i = 0; i < NineTripodsList.Count; i++)
        {
            if (NineTripodsList[i] != null)
                NineTripodsList[i].ResetAndRecycle();
        }
        NineTripodsList.Clear();

        hasLastKissTime = false;
        hasRemainTimes = false;
        hasYuanbaoKissTimes = false;
        memoizedSerializedSize = -1;
        // Runs last, after the list is empty and every flag and the cache are reset.
        GameManager.GC_NineTripodPool.Release(this);
    }
}
