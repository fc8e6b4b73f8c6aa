/// <summary>
/// Encodes and decodes a protocol-buffers message with a single required unsigned code, written as
/// field 1. SerializedSize computes and caches the byte count, and WriteTo emits the field when it
/// is set. MergeFrom reads the field back into a given instance. ResetAndRecycle clears the flag
/// and the cache before returning the object to a GameManager pool.
/// </summary>
[System.Serializable]
public class CG_TopTong_BossPos : PacketDistributed
{
    #region TopTong
    /// <summary>
    /// ReqType is a uint, so these members reach it by cast.
    /// </summary>
    public enum eReqType
    {
        Open = 1,
        Close = 2,
    }
    #endregion

   private bool hasReqType;
    public const int reqTypeFieldNumber = 1;
    private uint reqType_;

    private int memoizedSerializedSize = -1;
    public CG_TopTong_BossPos()
    {
    }
    public bool HasReqType
    {
        get { return hasReqType; }
    }
    public uint ReqType
    {
        get { return reqType_; }
        set { SetReqType(value); }
    }
    public void SetReqType(uint value)
    {
        hasReqType = true;
        reqType_ = value;
    }
    /// <summary>
    /// A cached value of -1 means not yet computed. Example: ReqType 1 gives one tag byte plus one
    /// value byte, so 2.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasReqType)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, ReqType);
            }
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = SerializedSize();
        if (HasReqType)
        {
            {
                output.WriteUInt32(1, ReqType);
            }
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // The value lands in _base, which is returned; tag 8 below is field 1 as a varint ((1 <<
        // 3) | 0).
        CG_TopTong_BossPos p = (CG_TopTong_BossPos)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return p;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        p.ReqType = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasReqType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // reqType_ keeps its value, but the cleared flag keeps it out of both the size and the
        // output.
        hasReqType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_TopTong_BossPosPool.Release(this);
    }
}
