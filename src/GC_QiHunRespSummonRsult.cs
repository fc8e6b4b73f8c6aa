/*
 * Carries a repeated list of nested QiHunSummonData messages as field 1 and a required signed
 * NResult as field 2. Each list element is written length-delimited: the tag, a varint length
 * taken from the element's own SerializedSize, then the element's bytes. SerializedSize counts
 * those same three parts. MergeFrom builds a new QiHunSummonData for every field-1 entry and
 * appends it. IsInitialized needs NResult and requires every element to be initialized.
 * ResetAndRecycle resets each element before emptying the list and pooling this object.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[Serializable]
public class GC_QiHunRespSummonRsult : PacketDistributed
{
    #region Fields

    public const int summonListFieldNumber = 1;
    private pbc::PopsicleList<QiHunSummonData> summonList_ = new pbc::PopsicleList<QiHunSummonData>();

    public const int nResultFieldNumber = 2;
    bool hasNResult;
    int nResult_;

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (QiHunSummonData element in summonListList)
        {
            int msgSize = element.SerializedSize();
            // Example: an element with NSummonType = 3 and NItemTmpID = 200 has msgSize (1 + 1) +
            // (1 + 2) = 5. It adds 1 tag byte, 1 length byte and those 5 bytes, 7 bytes in all.
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasNResult)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NResult);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public IList<QiHunSummonData> summonListList
    {
        get { return summonList_; }
    }
    public int summonListCount
    {
        get { return summonList_.Count; }
    }
    public QiHunSummonData GetSummonList(int index)
    {
        return summonList_[index];
    }
    public void AddSummonList(QiHunSummonData value)
    {
        summonList_.Add(value);
    }

    public bool HasNResult
    {
        get { return hasNResult; }
    }
    public int NResult
    {
        get { return nResult_; }
        set { SetNResult(value); }
    }
    public void SetNResult(int value)
    {
        hasNResult = true;
        nResult_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        foreach (QiHunSummonData element in summonListList)
        {
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            // The element's size is requested again here. It has to equal what SerializedSize
            // counted, or the length prefix will not match the bytes that follow.
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasNResult)
        {
            output.WriteInt32(2, NResult);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        GC_QiHunRespSummonRsult self = (GC_QiHunRespSummonRsult)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return self;
                    }
                default:
                    {
                        break;
                    }
                // 10 is field 1 with wire type 2 (length-delimited). ReadMessage reads only as far
                // as the length prefix allows.
                case 10:
                    {
                        QiHunSummonData subBuilder = new QiHunSummonData();
                        input.ReadMessage(subBuilder);
                        self.AddSummonList(subBuilder);
                        break;
                    }
                case 16:
                    {
                        self.NResult = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Each element is checked in turn. An empty list passes this step.
        foreach (QiHunSummonData item in summonListList)
        {
            if (!item.IsInitialized()) return false;
        }
        if (!hasNResult) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        foreach (QiHunSummonData item in summonListList)
        {
            if (item != null)
            {
                // Each element is reset before the list is cleared. QiHunSummonData's reset clears
                // only its flags and cache.
                item.ResetAndRecycle();
            }
        }
        summonListList.Clear();
        hasNResult = false;
        memoizedSerializedSize = -1;
        GameManager.GC_QiHunRespSummonRsultPool.Release(this);
    }
}
