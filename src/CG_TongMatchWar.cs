/// <summary>
/// Encodes and decodes a small protocol-buffers message with a required unsigned code (ReqType) and
/// an optional unsigned parameter (NParam). Setters store a value and mark it present, and
/// SerializedSize adds up the bytes of the present fields and caches the total. WriteTo emits those
/// fields as varints under field numbers 1 and 2, and MergeFrom reads tags back into a given
/// instance. ResetAndRecycle clears the presence flags and the cache, then hands the object to a
/// pool held by GameManager.
/// </summary>
[System.Serializable]
public class CG_TongMatchWar : PacketDistributed
{
    #region Tong
    /// <summary>
    /// ReqType is a plain uint, so these members are cast when they are assigned to it or compared
    /// with it.
    /// </summary>
    public enum eTongMatchWar
    {
        ReqBaseInfo = 1,
        ReqRankList = 2,
        ReqMatchInfo = 3,
        ReqHistory = 4,
    }
    #endregion

   private bool hasReqType;
    public const int reqTypeFieldNumber = 1;
    private uint reqType_;

    private bool hasNParam;
    public const int nParamFieldNumber = 2;
    private uint nParam_;

    /// <summary>
    /// -1 marks the size as not yet computed; only ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public CG_TongMatchWar()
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
    public bool HasNParam
    {
        get { return hasNParam; }
    }
    public uint NParam
    {
        get { return nParam_; }
        set { SetNParam(value); }
    }
    public void SetNParam(uint value)
    {
        hasNParam = true;
        nParam_ = value;
    }
    /// <summary>
    /// Example: ReqType 2 costs one tag byte plus one value byte, and NParam 500 costs one tag byte
    /// plus two varint bytes, so the cached total is 5.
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
        if (HasNParam)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NParam);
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
        if (HasNParam)
        {
            {
                output.WriteUInt32(2, NParam);
            }
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Decoded values are stored into _base, which is also what gets returned, not into this
        // instance; a _base of another type throws InvalidCastException.
        CG_TongMatchWar p = (CG_TongMatchWar)_base;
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
                // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); tag 16 below is field 2.
                case 8:
                    {
                        p.ReqType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        p.NParam = input.ReadUInt32();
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
        // reqType_ and nParam_ keep their values, but with both flags false they are neither
        // counted nor written.
        hasReqType = false;
        hasNParam = false;
        memoizedSerializedSize = -1;
        GameManager.CG_TongMatchWarPool.Release(this);
    }
}
