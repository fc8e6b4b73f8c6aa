/*
 * Carries a list of GemSpirit messages as repeated protobuf field 1, each written as a nested,
 * length-prefixed message. SerializedSize and WriteTo both ask each child for its own size, so the
 * child's cached size drives both the length prefix and the total. MergeFrom builds a new
 * GemSpirit for each tag 10 it reads and appends it. IsInitialized passes only when every child
 * passes. ResetAndRecycle resets each non-null child before clearing the list and returning this
 * object to its GameManager pool.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GC_GemSpiritInfo :
    PacketDistributed
{
    // fields
    public const int infoFieldNumber = 1;
    private PopsicleList<GemSpirit> info_ = new PopsicleList<GemSpirit>();
    private int memoizedSerializedSize = -1;

    public GC_GemSpiritInfo()
    {
    }

    public IList<GemSpirit> infoList
    {
        get
        {
            return info_;
        }
    }
    public int infoCount
    {
        get
        {
            return info_.Count;
        }
    }

    public GemSpirit GetInfo(int index)
    {
        return info_[index];
    }
    public void AddInfo(GemSpirit value)
    {
        info_.Add(value);
    }

    public override int SerializedSize()
    {
        int num2;
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        size = 0;
        for (num2 = 0; num2 < this.infoList.Count; num2++)
        {
            int serializedSize = this.infoList[num2].SerializedSize();
            // Each child costs one tag byte, a varint holding its length, then its own bytes. A
            // 4-byte child adds 1 + 1 + 4 = 6, and a 200-byte child adds 1 + 2 + 200 = 203.
            size += (CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)serializedSize)) + serializedSize;
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int num2;
        this.SerializedSize();
        for (num2 = 0; num2 < this.infoList.Count; num2++)
        {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            // The length prefix must equal the bytes the child then writes, so the child must not
            // change between these two calls.
            output.WriteRawVarint32((uint)this.infoList[num2].SerializedSize());
            this.infoList[num2].WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_GemSpiritInfo instance = (GC_GemSpiritInfo)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                case 10:
                    {
                        GemSpirit message = new GemSpirit();
                        input.ReadMessage(message);
                        instance.AddInfo(message);
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        int num;
        for (num = 0; num < this.infoList.Count; num++)
        {
            // An empty list counts as complete.
            if (!this.infoList[num].IsInitialized())
            {
                return false;
            }
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        int num;
        for (num = 0; num < this.infoList.Count; num++)
        {
            if (this.infoList[num] != null)
            {
                this.infoList[num].ResetAndRecycle();
            }
        }
        this.infoList.Clear();
        this.memoizedSerializedSize = -1;
        GameManager.GC_GemSpiritInfoPool.Release(this);
    }
}
