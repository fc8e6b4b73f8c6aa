/*
 * Carries three optional unsigned fields and one repeated unsigned list, numbered 1 to 4, in
 * protobuf wire form. IsInitialized requires only NDevourType. The list is written unpacked, one
 * tagged varint per element. MergeFrom appends every field-4 entry it reads, so decoding into an
 * instance that still holds entries extends the list rather than replacing it. ResetAndRecycle
 * empties the list and clears the flags before releasing the object to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[Serializable]
public class CG_QiHunReqdevour : PacketDistributed
{
    #region Fields

    public const int nDevourTypeFieldNumber = 1;
    bool hasNDevourType;
    uint nDevourType_;

    public const int nDevourLvFieldNumber = 2;
    bool hasNDevourLv;
    uint nDevourLv_;

    public const int nMainItemIDFieldNumber = 3;
    bool hasNMainItemID;
    uint nMainItemID_;

    public const int devourListFieldNumber = 4;
    /// <summary>
    /// The list is created once per instance and kept across pool cycles. ResetAndRecycle clears it
    /// instead of replacing it.
    /// </summary>
    private pbc::PopsicleList<uint> devourList_ = new pbc::PopsicleList<uint>();

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNDevourType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NDevourType);
        }
        if (HasNDevourLv)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NDevourLv);
        }
        if (HasNMainItemID)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, NMainItemID);
        }
        {
            // List elements have no presence flags, so every entry counts, including zeros.
            int dataSize = 0;
            for (int i = 0; i < devourListList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(devourListList[i]);
            }
            size += dataSize;
            // This adds one tag byte per element: field 4 with the varint wire type gives tag 32,
            // which fits in one byte. For the list [5, 300], the values take 1 + 2 = 3 bytes and
            // the tags take 2, for a total of 5.
            size += devourList_.Count;
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNDevourType
    {
        get { return hasNDevourType; }
    }
    public uint NDevourType
    {
        get { return nDevourType_; }
        set { SetNDevourType(value); }
    }
    public void SetNDevourType(uint value)
    {
        hasNDevourType = true;
        nDevourType_ = value;
    }

    public bool HasNDevourLv
    {
        get { return hasNDevourLv; }
    }
    public uint NDevourLv
    {
        get { return nDevourLv_; }
        set { SetNDevourLv(value); }
    }
    public void SetNDevourLv(uint value)
    {
        hasNDevourLv = true;
        nDevourLv_ = value;
    }

    public bool HasNMainItemID
    {
        get { return hasNMainItemID; }
    }
    public uint NMainItemID
    {
        get { return nMainItemID_; }
        set { SetNMainItemID(value); }
    }
    public void SetNMainItemID(uint value)
    {
        hasNMainItemID = true;
        nMainItemID_ = value;
    }

    /// <summary>
    /// Returns devourList_ itself, so anything added through this property also changes what
    /// WriteTo emits.
    /// </summary>
    public IList<uint> devourListList
    {
        get { return devourList_; }
    }
    public int devourListCount
    {
        get { return devourList_.Count; }
    }
    public uint GetDevourList(int index)
    {
        return devourList_[index];
    }
    public void AddDevourList(uint value)
    {
        devourList_.Add(value);
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNDevourType)
        {
            output.WriteUInt32(1, NDevourType);
        }
        if (HasNDevourLv)
        {
            output.WriteUInt32(2, NDevourLv);
        }
        if (HasNMainItemID)
        {
            output.WriteUInt32(3, NMainItemID);
        }
        // An empty list writes nothing. Each element gets its own tag 4, which matches the one
        // byte per element counted in SerializedSize.
        if (devourList_.Count > 0)
        {
            for (int i = 0; i < devourList_.Count; i++)
            {
                output.WriteUInt32(4, devourList_[i]);
            }
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        CG_QiHunReqdevour self = (CG_QiHunReqdevour)_base;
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
                case 8:
                    {
                        self.NDevourType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        self.NDevourLv = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        self.NMainItemID = input.ReadUInt32();
                        break;
                    }
                // Each tag-32 occurrence appends one element, so duplicates are kept, in stream
                // order.
                case 32:
                    {
                        self.AddDevourList(input.ReadUInt32());
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only field 1 is required. A request with a type but no level, main item or list still
        // passes.
        if (!hasNDevourType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNDevourType = false;
        hasNDevourLv = false;
        hasNMainItemID = false;
        // devourListList returns the same object as devourList_, so this empties the stored list.
        devourListList.Clear();
        memoizedSerializedSize = -1;
        GameManager.CG_QiHunReqdevourPool.Release(this);
    }
}
