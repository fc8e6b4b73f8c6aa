/* CG_Char_Revive_Req.cs
*/

using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

/// <summary>
/// Message with a single int NType on field 1, which IsInitialized requires.
/// </summary>
[Serializable]
public class CG_Char_Revive_Req : PacketDistributed
{
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private int nType_;
    public bool HasNType
    {
        get { return hasNType; }
    }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNType)
        {
            // ComputeInt32Size gives 1 tag byte plus the varint. A negative NType is sign-extended
            // to 10 varint bytes, so NType = -1 costs 11 bytes while NType = 1 costs 2.
            size += CodedOutputStream.ComputeInt32Size(1, NType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();

        if (HasNType)
        {
            output.WriteInt32(1, NType);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Char_Revive_Req _this = (CG_Char_Revive_Req)_base;

        while (true)
        {
            // Tag 8 is field 1 as a varint (1 × 8 + 0). A 0 from ReadTag at end of input returns
            // the filled object.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NType = input.ReadInt32();
                        break;
                    }
            }
        }
    }


    public override bool IsInitialized()
    {
        // An object whose NType was never set, even to 0, is not initialized.
        if (!hasNType) return false;
        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle()
    {
        // Clearing the flag and the size cache before Release makes the object read as empty and
        // recompute its size when it is used again.
        hasNType = false;
        memoizedSerializedSize = -1;

        GameManager.CG_Char_Revive_ReqPool.Release(this);
    }
}
