/*
 * Wraps one optional unsigned number, Op, as a protocol-buffer message at field 1. SetOp stores
 * the value and marks it present. SerializedSize caches the encoded length, WriteTo writes the
 * field only when it is present, and MergeFrom reads tags until it gets 0. ResetAndRecycle clears
 * the flag and the cache, then hands the object back to GameManager.CG_ShiTuListUIOpTypePool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// CG_ShiTuListUIOpType
// ==========================
[Serializable]
public class CG_ShiTuListUIOpType : PacketDistributed {
    /// <summary>
    /// Op stores these numbers as a raw uint, and SetOp accepts any value, so nothing here limits
    /// Op to 1, 2 or 3.
    /// </summary>
    public enum OPType {
        Student_Agree = 1,
        CloseUI = 2,
        Teacher_Agree =3
    }

    public CG_ShiTuListUIOpType() {}

    #region Op
    public const int opFieldNumber = 1;

    private bool hasOp;
    private uint op_ = default(uint);

    public bool HasOp {
        get { return this.hasOp; }
    }

    public uint Op {
        get { return op_; }
        set { SetOp(value); }
    }

    public void SetOp(uint value) {
        this.hasOp = true;
        op_ = value;
    }
    #endregion

    #region 复制序列化
    /// <summary>
    /// -1 means the size has not been computed. Only ResetAndRecycle puts it back to -1, so set Op
    /// before the first SerializedSize call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasOp) {
            size += proto::CodedOutputStream.ComputeUInt32Size(1, Op);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasOp) {
            output.WriteUInt32(1, Op);
        }
    }

    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        CG_ShiTuListUIOpType _t = (CG_ShiTuListUIOpType) _base;

        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return _t;
            }

            default: {
                break;
            }
                
            // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
            case 8: {
                _t.Op = input.ReadUInt32();
                break;
            }
            }
        }
    }

    public override bool IsInitialized() {
        return true;
    }

    public override void ResetAndRecycle() {
        hasOp = false;
        memoizedSerializedSize = -1;

        GameManager.CG_ShiTuListUIOpTypePool.Release(this);
    }
    #endregion
}
