/*
 * Carries two uint values, NType and NValue, as protocol buffer varint fields 1 and 2, each with a
 * presence flag that only its setter turns on. SerializedSize sums the encoded size of present
 * fields and caches it, and WriteTo fills that cache and then writes the fields in order.
 * MergeFrom decodes tags 8 and 16 into a supplied instance. IsInitialized requires both fields,
 * and ResetAndRecycle clears flags and the cache before releasing the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_Char_Flag_Changed : PacketDistributed {
    
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private uint nType_;
    public const int nValueFieldNumber = 2;
    private bool hasNValue;
    private uint nValue_;

    public bool HasNType {
        get { return hasNType; }
    }
    public uint NType {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(uint value) {
        hasNType = true;
        nType_ = value;
    }

    public bool HasNValue {
        get { return hasNValue; }
    }
    public uint NValue {
        get { return nValue_; }
        set { SetNValue(value); }
    }
    public void SetNValue(uint value) {
        hasNValue = true;
        nValue_ = value;
    }
    
    /// <summary>
    /// A value of -1 marks the size as not computed; once computed it is reused until
    /// ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: NType 1 and NValue 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200 is above 127 and
    /// needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNType) {
            size += CodedOutputStream.ComputeUInt32Size(1, NType);
        }
        if (HasNValue) {
            size += CodedOutputStream.ComputeUInt32Size(2, NValue);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        int unused = SerializedSize();
        if (HasNType) {
            output.WriteUInt32(1, NType);
        }
        if (HasNValue) {
            output.WriteUInt32(2, NValue);
        }
    }

    /// <summary>
    /// Loops until ReadTag returns 0. A repeated tag overwrites the earlier value, and the cast
    /// throws if _base is another packet type.
    /// </summary>
    public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
        GC_Char_Flag_Changed ret = (GC_Char_Flag_Changed)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return ret;
                    }
                case 8: {
                        ret.NType = input.ReadUInt32();
                        break;
                    }
                // 16 is field 2 as a varint: (2 << 3) | 0.
                case 16: {
                        ret.NValue = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Checks flags, not values, so a field set to 0 still counts as present.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNType) return false;
        if (!hasNValue) return false;
        return true;
    }

    /// <summary>
    /// The values stay in nType_ and nValue_; clearing the flags alone stops them being counted or
    /// written.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNType = false;
        hasNValue = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Char_Flag_ChangedPool.Release(this);
    } 
}
