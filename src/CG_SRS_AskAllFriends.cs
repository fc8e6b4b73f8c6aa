/*
 * Holds a client-to-server packet that carries one signed 64-bit character id, and converts it to
 * and from protocol buffer wire bytes. Callers set NCharID. SerializedSize computes and caches the
 * byte count, and WriteTo emits field 1. MergeFrom fills a passed-in instance from a stream.
 * ResetAndRecycle clears the presence flag and the cache, then hands the object to its pool.
 */
using Google.ProtocolBuffers;
using System;
using Google.ProtocolBuffers.Descriptors;


[Serializable]
//玩家请求所有好友名单
public class CG_SRS_AskAllFriends : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    
    /// <summary>
    /// -1 means the size has not been computed yet, and only ResetAndRecycle sets it back to -1. A
    /// value set after the first size call is therefore not reflected in the cached count.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        CG_SRS_AskAllFriends _this = (CG_SRS_AskAllFriends)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
                case 8:
                    {
                        _this.NCharID = input.ReadInt64();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SRS_AskAllFriendsPool.Release(this);
    }
}
