/*
 * Message holding a uint WID (field 1) and an int MountID (field 2), both required, with protobuf
 * encoding and decoding. Setters record presence. SerializedSize and WriteTo include only present
 * fields and pick the UInt32 or Int32 routine per field. MergeFrom reads tags 8 and 16 into the
 * passed instance, and ResetAndRecycle clears presence and the cached size, then hands the object
 * to the GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_Mount : PacketDistributed
{
    public GC_Mount()
    {}
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;
    public const int mountIDFieldNumber = 2;
    private bool hasMountID;
    private int mountID_;

    public bool HasWID { get { return hasWID; } }
    public uint WID { get { return wID_; } set { SetWID(value); } }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }

    public bool HasMountID { get { return hasMountID; } }
    public int MountID { get { return mountID_; } set { SetMountID(value); } }
    public void SetMountID(int value)
    {
        hasMountID = true;
        mountID_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasWID)
        {
            // WID is unsigned, so its varint never exceeds 5 bytes. MountID below uses signed
            // Int32 encoding, where a negative number takes 10.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasMountID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, MountID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _ = this.SerializedSize();
        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasMountID)
        {
            output.WriteInt32(2, MountID);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast requires _base to be a GC_Mount, and fields absent from the input keep whatever
        // _base already held.
        GC_Mount __base = (GC_Mount)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return __base;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        __base.WID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        __base.MountID = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasWID) return false;
        if (!hasMountID) return false;
        return true;
    }
    /// <summary>
    /// Only the flags and the cache are reset; WID and MountID keep their old values in the pooled
    /// object.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasMountID = false;
        memoizedSerializedSize = -1;
        GameManager.GC_MountPool.Release(this);
    }
}
