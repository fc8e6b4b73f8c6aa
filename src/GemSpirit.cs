/*
 * Holds a list of GemSpiritData messages as repeated field 1 and an unsigned EquipPlace as field
 * 2. GC_GemSpiritInfo nests it and writes it with a length prefix taken from this object's
 * SerializedSize, so that size must match what WriteTo emits. Decoding appends a new GemSpiritData
 * for each tag 10 and overwrites EquipPlace on tag 0x10. IsInitialized checks only the children,
 * so EquipPlace is optional. ResetAndRecycle resets each child, empties the list and clears the
 * flag and cache.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GemSpirit :
    PacketDistributed
{
    // fields
    public const int datasFieldNumber = 1;
    public const int equipPlaceFieldNumber = 2;
    private bool hasEquipPlace;
    private uint equipPlace_;
    private PopsicleList<GemSpiritData> datas_ = new PopsicleList<GemSpiritData>();
    /// <summary>
    /// Cleared only by ResetAndRecycle. The parent reads this cached value for its length prefix,
    /// so the prefix reflects the contents at the first size call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GemSpirit()
    {
    }

    public IList<GemSpiritData> datasList
    {
        get
        {
            return datas_;
        }
    }
    public int datasCount
    {
        get
        {
            return datas_.Count;
        }
    }

    public GemSpiritData GetDatas(int index)
    {
        return datas_[index];
    }
    public void AddDatas(GemSpiritData value)
    {
        datas_.Add(value);
    }

    public bool HasEquipPlace
    {
        get
        {
            return hasEquipPlace;
        }
    }
    public uint EquipPlace
    {
        get
        {
            return equipPlace_;
        }
        set
        {
            SetEquipPlace(value);
        }
    }
    public void SetEquipPlace(uint value)
    {
        hasEquipPlace = true;
        equipPlace_ = value;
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
        for (num2 = 0; num2 < this.datasList.Count; num2++)
        {
            int serializedSize = this.datasList[num2].SerializedSize();
            // Uses the same nested layout as the parent: tag, length varint, then bytes. A 3-byte
            // GemSpiritData adds 5, and EquipPlace then adds 2 for any value under 128.
            size += (CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)serializedSize)) + serializedSize;
        }
        if (this.HasEquipPlace)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, this.EquipPlace);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int num2;
        this.SerializedSize();
        for (num2 = 0; num2 < this.datasList.Count; num2++)
        {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.datasList[num2].SerializedSize());
            this.datasList[num2].WriteTo(output);
        }
        if (this.HasEquipPlace)
        {
            output.WriteUInt32(2, this.EquipPlace);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GemSpirit instance = (GemSpirit)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // 10 is field 1, length-delimited; 0x10 below is field 2 as a varint.
                case 10:
                    {
                        GemSpiritData message = new GemSpiritData();
                        input.ReadMessage(message);
                        instance.AddDatas(message);
                        break;
                    }
                case 0x10:
                    {
                        instance.EquipPlace = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        int num;
        for (num = 0; num < this.datasList.Count; num++)
        {
            // Children are checked in order, and the first incomplete one ends the check.
            // hasEquipPlace is never consulted.
            if (!this.datasList[num].IsInitialized())
            {
                return false;
            }
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        int num;
        for (num = 0; num < this.datasList.Count; num++)
        {
            // Null entries are skipped, so a list built by hand with null items can still be
            // reset.
            if (this.datasList[num] != null)
            {
                this.datasList[num].ResetAndRecycle();
            }
        }
        this.datasList.Clear();
        this.hasEquipPlace = false;
        this.memoizedSerializedSize = -1;
    }
}
