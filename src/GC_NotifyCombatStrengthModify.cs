/*
 * Reports an old and a new combat-strength value, an unsigned value and a list of per-item changes
 * in protobuf wire format. Scalars come first in both sizing and writing. The
 * CombatStrengthChangeData list follows as length-prefixed entries under field 4. MergeFrom
 * appends one new element for each tag 34 it meets and overwrites scalars. IsInitialized requires
 * all three scalars and every element complete. ResetAndRecycle resets every element, empties the
 * list and releases the instance to GameManager's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class GC_NotifyCombatStrengthModify : PacketDistributed
{

    //nCombatStrengthOld = 1
    public const int nCombatStrengthOldFieldNumber = 1;
    private bool hasNCombatStrengthOld;
    private int nCombatStrengthOld_;
    public bool HasNCombatStrengthOld
    {
        get { return hasNCombatStrengthOld; }
    }

    public int NCombatStrengthOld
    {
        get { return nCombatStrengthOld_; }
        set { SetNCombatStrengthOld(value); }
    }
    public void SetNCombatStrengthOld(int value)
    {
        hasNCombatStrengthOld = true;
        nCombatStrengthOld_ = value;
    }


    //nCombatStrengthNew = 2
    public const int nCombatStrengthNewFieldNumber = 2;
    private bool hasNCombatStrengthNew;
    private int nCombatStrengthNew_;
    public bool HasNCombatStrengthNew
    {
        get { return hasNCombatStrengthNew; }
    }

    public int NCombatStrengthNew
    {
        get { return nCombatStrengthNew_; }
        set { SetNCombatStrengthNew(value); }
    }
    public void SetNCombatStrengthNew(int value)
    {
        hasNCombatStrengthNew = true;
        nCombatStrengthNew_ = value;
    }


    //nIsNeedShow = 3
    public const int nIsNeedShowFieldNumber = 3;
    private bool hasNIsNeedShow;
    /// <summary>
    /// Unsigned on the wire, so it is read with ReadUInt32 and sized with ComputeUInt32Size. It is
    /// never sign-extended to 10 bytes.
    /// </summary>
    private uint nIsNeedShow_;
    public bool HasNIsNeedShow
    {
        get { return hasNIsNeedShow; }
    }

    public uint NIsNeedShow
    {
        get { return nIsNeedShow_; }
        set { SetNIsNeedShow(value); }
    }
    public void SetNIsNeedShow(uint value)
    {
        hasNIsNeedShow = true;
        nIsNeedShow_ = value;
    }


    //arrayData = 4
    public const int arrayDataFieldNumber = 4;
    /// <summary>
    /// Repeated field 4. Append order is preserved and duplicates are kept. It is exposed as IList,
    /// so it can also be changed directly.
    /// </summary>
    private PopsicleList<CombatStrengthChangeData> arrayData_ = new PopsicleList<CombatStrengthChangeData>();
    public IList<CombatStrengthChangeData> arrayDataList
    {
        get { return arrayData_; }
    }
    public int arrayDataCount
    {
        get { return arrayData_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..Count-1 throws from the list.
    /// </summary>
    public CombatStrengthChangeData GetArrayData(int index)
    {
        return arrayData_[index];
    }
    public void AddArrayData(CombatStrengthChangeData value)
    {
        arrayData_.Add(value);
    }


    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        if (HasNCombatStrengthOld)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NCombatStrengthOld);
        }

        if (HasNCombatStrengthNew)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NCombatStrengthNew);
        }

        if (HasNIsNeedShow)
        {
            // NIsNeedShow 1 adds one tag byte plus one value byte, 2 in all.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NIsNeedShow);
        }

        foreach (CombatStrengthChangeData element in arrayDataList)
        {
            int sizeOfArrayData = element.SerializedSize();
            // Each element adds a one-byte tag, a varint length and its body. An element with NID
            // 7 and NChangeValue 3 has a 4-byte body, so it adds 1 + 1 + 4 = 6.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)sizeOfArrayData) + sizeOfArrayData;
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills the size caches of this message and its elements before the length prefixes below
        // read them.
        int size = SerializedSize();
        if (HasNCombatStrengthOld)
        {
            output.WriteInt32(1, NCombatStrengthOld);
        }
        if (HasNCombatStrengthNew)
        {
            output.WriteInt32(2, NCombatStrengthNew);
        }
        if (HasNIsNeedShow)
        {
            output.WriteUInt32(3, NIsNeedShow);
        }
        foreach (CombatStrengthChangeData element in arrayDataList)
        {
            // Field 4 with wire type 2 gives tag 34, the value MergeFrom matches.
            output.WriteTag(4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_NotifyCombatStrengthModify _newMsg = (GC_NotifyCombatStrengthModify)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                case 8:
                    {
                        _newMsg.NCombatStrengthOld = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _newMsg.NCombatStrengthNew = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _newMsg.NIsNeedShow = input.ReadUInt32();
                        break;
                    }
                // Each occurrence parses a new element and appends it. Merging into a message that
                // already holds elements therefore extends its list instead of replacing it.
                case 34:
                    {
                        CombatStrengthChangeData subBuilder = new CombatStrengthChangeData();
                        input.ReadMessage(subBuilder);
                        _newMsg.AddArrayData(subBuilder);
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All three scalar fields are required. The first one missing returns false before the
        // list is examined.
        if (!hasNCombatStrengthOld) return false;
        if (!hasNCombatStrengthNew) return false;
        if (!hasNIsNeedShow) return false;
        // An empty list passes. Otherwise each element needs both NID and NChangeValue.
        foreach (CombatStrengthChangeData element in arrayDataList)
            if (element.IsInitialized() == false)
                return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCombatStrengthOld = false;
        hasNCombatStrengthNew = false;
        hasNIsNeedShow = false;
        // Elements are reset in place, since CombatStrengthChangeData.ResetAndRecycle releases
        // nothing to a pool. Null slots are skipped, and then the list is emptied.
        for (int i = 0; i < arrayDataList.Count; i++)
        {
            if (arrayDataList[i] != null)
                arrayDataList[i].ResetAndRecycle();
        }
        arrayDataList.Clear();
        memoizedSerializedSize = -1;
        // Released after the flags, list and size cache are reset.
        GameManager.GC_NotifyCombatStrengthModifyPool.Release(this);
    }
}
