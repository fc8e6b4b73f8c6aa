/*
 * Carries five uint values, ObjID, DesX, DesY, TotalTime and MoveAcc, as protocol buffer varint
 * fields 1 to 5, each paired with a presence flag that only its setter turns on. SerializedSize
 * adds up and caches the bytes of present fields, and WriteTo fills that cache and then writes
 * present fields in field-number order. MergeFrom decodes tags into a supplied instance.
 * IsInitialized treats the first four fields as required and MoveAcc as optional, and
 * ResetAndRecycle clears all flags and the cache before handing the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_Force_Move : PacketDistributed {
    
    public const int objIDFieldNumber = 1;
    private bool hasObjID;
    private uint objID_;
    public const int desXFieldNumber = 2;
    private bool hasDesX;
    private uint desX_;
    public const int desYFieldNumber = 3;
    private bool hasDesY;
    private uint desY_;
    public const int totalTimeFieldNumber = 4;
    private bool hasTotalTime;
    private uint totalTime_;
    /// <summary>
    /// MoveAcc is the only field that IsInitialized does not require, so a packet without it still
    /// passes.
    /// </summary>
    public const int moveAccFieldNumber = 5;
    private bool hasMoveAcc;
    private uint moveAcc_;

    public bool HasObjID {
        get { return hasObjID; }
    }
    public uint ObjID {
        get { return objID_; }
        set { SetObjID(value); }
    }
    /// <summary>
    /// The setter is the only way the flag turns on, so a value of 0 set here is still counted,
    /// written and accepted by IsInitialized.
    /// </summary>
    public void SetObjID(uint value) {
        hasObjID = true;
        objID_ = value;
    }

    public bool HasDesX {
        get { return hasDesX; }
    }
    public uint DesX {
        get { return desX_; }
        set { SetDesX(value); }
    }
    public void SetDesX(uint value) {
        hasDesX = true;
        desX_ = value;
    }

    public bool HasDesY {
        get { return hasDesY; }
    }
    public uint DesY {
        get { return desY_; }
        set { SetDesY(value); }
    }
    public void SetDesY(uint value) {
        hasDesY = true;
        desY_ = value;
    }

    public bool HasTotalTime {
        get { return hasTotalTime; }
    }
    public uint TotalTime {
        get { return totalTime_; }
        set { SetTotalTime(value); }
    }
    public void SetTotalTime(uint value) {
        hasTotalTime = true;
        totalTime_ = value;
    }

    public bool HasMoveAcc {
        get { return hasMoveAcc; }
    }
    public uint MoveAcc {
        get { return moveAcc_; }
        set { SetMoveAcc(value); }
    }
    public void SetMoveAcc(uint value) {
        hasMoveAcc = true;
        moveAcc_ = value;
    }
    
    /// <summary>
    /// A value of -1 marks the size as not computed. Once a size is computed it is returned as is
    /// until ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field costs one tag byte plus 1 to 5 varint bytes. ObjID 3, DesX 100, DesY 200
    /// and TotalTime 1000 give 2 + 2 + 3 + 3 = 10 bytes, since 200 and 1000 each need two value
    /// bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasObjID) {
            size += CodedOutputStream.ComputeUInt32Size(1, ObjID);
        }
        if (HasDesX) {
            size += CodedOutputStream.ComputeUInt32Size(2, DesX);
        }
        if (HasDesY) {
            size += CodedOutputStream.ComputeUInt32Size(3, DesY);
        }
        if (HasTotalTime) {
            size += CodedOutputStream.ComputeUInt32Size(4, TotalTime);
        }
        if (HasMoveAcc) {
            size += CodedOutputStream.ComputeUInt32Size(5, MoveAcc);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size before writing; this method does not use the value itself.
        int unused = SerializedSize();
        if (HasObjID) {
            output.WriteUInt32(1, ObjID);
        }
        if (HasDesX) {
            output.WriteUInt32(2, DesX);
        }
        if (HasDesY) {
            output.WriteUInt32(3, DesY);
        }
        if (HasTotalTime) {
            output.WriteUInt32(4, TotalTime);
        }
        if (HasMoveAcc) {
            output.WriteUInt32(5, MoveAcc);
        }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, writing into _base; the cast throws if _base is not a
    /// GC_Force_Move. A repeated tag overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
        GC_Force_Move ret = (GC_Force_Move)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return ret;
                    }
                // Case values are (field << 3) | 0 for varints: 8, 16, 24, 32 and 40 for fields 1
                // to 5.
                case 8: {
                        ret.ObjID = input.ReadUInt32();
                        break;
                    }
                case 16: {
                        ret.DesX = input.ReadUInt32();
                        break;
                    }
                case 24: {
                        ret.DesY = input.ReadUInt32();
                        break;
                    }
                case 32: {
                        ret.TotalTime = input.ReadUInt32();
                        break;
                    }
                case 40: {
                        ret.MoveAcc = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only flags are checked, so coordinates of 0 count as present once set. The checks run in
    /// field order and stop at the first missing one.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasObjID) return false;
        if (!hasDesX) return false;
        if (!hasDesY) return false;
        if (!hasTotalTime) return false;
        return true;
    }

    /// <summary>
    /// Only flags and the size cache are cleared; the old numbers stay in the fields but are no
    /// longer counted or written, so the instance reads as empty before Release.
    /// </summary>
    public override void ResetAndRecycle() {
        hasObjID = false;
        hasDesX = false;
        hasDesY = false;
        hasTotalTime = false;
        hasMoveAcc = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Force_MovePool.Release(this);
    } 
}
