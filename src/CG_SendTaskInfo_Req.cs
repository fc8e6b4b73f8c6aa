/*
 * Carries a 64-bit StudentcharId and a 32-bit Op as protobuf fields 1 and 2, and moves them to and
 * from the wire format for the PacketDistributed layer. Both fields are optional. IsInitialized
 * accepts the packet with either or both missing, and unset fields are left out of the size and
 * the output. ResetAndRecycle clears both has-flags and the size cache, then returns the object to
 * its GameManager pool.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class CG_SendTaskInfo_Req :
    PacketDistributed
{
    #region Nested types
    /// <summary>
    /// Lists values for Op, but Op itself is a plain uint, so nothing here limits it to these
    /// members.
    /// </summary>
    public enum OPType
    {
        DailyTask = 1,
    }

    #endregion
    // fields
    public const int studentcharIdFieldNumber = 1;
    private bool hasStudentcharId;
    private ulong studentcharId_;
    public const int opFieldNumber = 2;
    private bool hasOp;
    private uint op_;
    private int memoizedSerializedSize = -1;

    public CG_SendTaskInfo_Req()
    {
    }

    public bool HasStudentcharId
    {
        get
        {
            return hasStudentcharId;
        }
    }
    public ulong StudentcharId
    {
        get
        {
            return studentcharId_;
        }
        set
        {
            SetStudentcharId(value);
        }
    }
    public void SetStudentcharId(ulong value)
    {
        hasStudentcharId = true;
        studentcharId_ = value;
    }

    public bool HasOp
    {
        get
        {
            return hasOp;
        }
    }
    public uint Op
    {
        get
        {
            return op_;
        }
        set
        {
            SetOp(value);
        }
    }
    public void SetOp(uint value)
    {
        hasOp = true;
        op_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        size = 0;
        // StudentcharId is a uint64 varint taking 1 to 10 bytes plus the tag. For example, 1000
        // needs 2 varint bytes, so it costs 3 in all.
        if (this.HasStudentcharId)
        {
            size += CodedOutputStream.ComputeUInt64Size(1, this.StudentcharId);
        }
        if (this.HasOp)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, this.Op);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        this.SerializedSize();
        if (this.HasStudentcharId)
        {
            output.WriteUInt64(1, this.StudentcharId);
        }
        if (this.HasOp)
        {
            output.WriteUInt32(2, this.Op);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_SendTaskInfo_Req instance = (CG_SendTaskInfo_Req)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // Both tags are varints. 8 is field 1, read as 64-bit, and 0x10 is field 2, read
                // as 32-bit.
                case 8:
                    {
                        instance.StudentcharId = input.ReadUInt64();
                        break;
                    }
                case 0x10:
                    {
                        instance.Op = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Returns true even when neither field is set.
        return true;
    }

    public override void ResetAndRecycle()
    {
        this.hasStudentcharId = false;
        this.hasOp = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_SendTaskInfo_ReqPool.Release(this);
    }
}
