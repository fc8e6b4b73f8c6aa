/*
 * Holds one optional int, ReqType, and converts it to and from the protocol buffer wire format as
 * field 1. SerializedSize works out and caches the byte count, and WriteTo fills that cache before
 * writing. MergeFrom fills a supplied instance from a stream. IsInitialized demands that ReqType
 * was set, and ResetAndRecycle clears the instance and hands it back to its pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_SceneNotify : PacketDistributed {
    
    public const int reqTypeFieldNumber = 1;
    private bool hasReqType;
    private int reqType_;

    /// <summary>
    /// ReqType is a plain int, not this enum, so LINE_INFO must be cast when assigned. Setting it
    /// to 0 still marks the field present, so it is counted and written.
    /// </summary>
    public enum TYPE :int {
        LINE_INFO = 0,
    }

    public bool HasReqType {
        get { return hasReqType; }
    }
    public int ReqType {
        get { return reqType_; }
        set { SetReqType(value); }
    }
    public void SetReqType(int value) {
        hasReqType = true;
        reqType_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasReqType) {
            // The size is one tag byte plus the varint value: ReqType 5 gives 1 + 1 = 2 bytes. A
            // negative int is sign-extended to a 10-byte varint, giving 11.
            size += CodedOutputStream.ComputeInt32Size(1, ReqType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        int unused = SerializedSize();
        if (HasReqType) {
            output.WriteInt32(1, ReqType);
        }
    }

    public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
        CG_SceneNotify ret = (CG_SceneNotify)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return ret;
                    }
                // Tag 8 is (field 1 << 3) | wire type 0, a varint.
                case 8: {
                        ret.ReqType = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized() {
        if (!hasReqType) return false;
        return true;
    }

    /// <summary>
    /// Only the flag and the cache are cleared; reqType_ keeps its old value but is no longer
    /// counted or written.
    /// </summary>
    public override void ResetAndRecycle() {
        hasReqType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SceneNotifyPool.Release(this);
    } 
}
