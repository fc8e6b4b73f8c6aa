/*
 * Encodes NItemID and NResult as protobuf fields 1 and 2. Both are unsigned, and IsInitialized
 * requires both. SerializedSize caches its sum, and WriteTo writes the set fields in field order.
 * MergeFrom decodes into the instance given as _base. ResetAndRecycle clears the flags and the
 * cache and returns the object to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_QiHunRespChgLockState : PacketDistributed
{
    #region Fields

    public const int nItemIDFieldNumber = 1;
    bool hasNItemID;
    uint nItemID_;

    public const int nResultFieldNumber = 2;
    bool hasNResult;
    uint nResult_;

    #endregion

    /// <summary>
    /// -1 is the "not computed" marker that SerializedSize checks first.
    /// </summary>
    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNItemID)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, NItemID);
        }
        if (HasNResult)
        {
            // With NItemID = 1000 and NResult = 0, the total is (1 + 2) + (1 + 1) = 5 bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NResult);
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

    public bool HasNResult
    {
        get { return hasNResult; }
    }
    public uint NResult
    {
        get { return nResult_; }
        set { SetNResult(value); }
    }
    public void SetNResult(uint value)
    {
        hasNResult = true;
        nResult_ = value;
    }


    #endregion
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNItemID)
        {
            output.WriteUInt32(1, NItemID);
        }
        if (HasNResult)
        {
            output.WriteUInt32(2, NResult);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
    {
        GC_QiHunRespChgLockState self = (GC_QiHunRespChgLockState)_base;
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
                        self.NItemID = input.ReadUInt32();
                        break;
                    }
                // 16 is field 2 with the varint wire type: 2 << 3 = 16.
                case 16:
                    {
                        self.NResult = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Both fields must be present. A reply missing either one fails, whatever the values are.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNItemID) return false;
        if (!hasNResult) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Clearing both flags and the size cache means a reused instance encodes as empty until
        // its fields are set again.
        hasNItemID = false;
        hasNResult = false;
        memoizedSerializedSize = -1;
        GameManager.GC_QiHunRespChgLockStatePool.Release(this);
    }
}
