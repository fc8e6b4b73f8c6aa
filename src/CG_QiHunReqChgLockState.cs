/*
 * Holds one optional unsigned field, NItemID, and moves it to and from protobuf wire form as field
 * 1. SerializedSize computes the encoded length once and caches it. WriteTo emits the field only
 * when its presence flag is set, and MergeFrom fills the instance passed as _base. ResetAndRecycle
 * clears the flag and the cache, then returns the object to its pool on GameManager.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class CG_QiHunReqChgLockState : PacketDistributed
{
    #region Fields

    public const int nItemIDFieldNumber = 1;
    bool hasNItemID;
    uint nItemID_;

    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNItemID)
        {
            // The tag for field 1 as a varint takes one byte, so NItemID = 150 costs 1 + 2 = 3
            // bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NItemID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    #region Properties

    public bool HasNItemID
    {
        get { return hasNItemID; }
    }
    public uint NItemID
    {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    public void SetNItemID(uint value)
    {
        hasNItemID = true;
        nItemID_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNItemID)
        {
            output.WriteUInt32(1, NItemID);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        CG_QiHunReqChgLockState self = (CG_QiHunReqChgLockState)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                // ReadTag yields 0 when the input ends, and this is the loop's only normal return.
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
                        self.NItemID = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasNItemID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the flag is cleared. nItemID_ keeps its old value, but SerializedSize and WriteTo
        // skip it until it is set again.
        hasNItemID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_QiHunReqChgLockStatePool.Release(this);
    }
}
