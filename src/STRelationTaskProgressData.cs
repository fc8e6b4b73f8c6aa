/*
 * Stores a task id, a progress count and two further uints, StudentIsGet and TeacherIsGet, as
 * fields 1 to 4 of a protocol-buffer message that STRelationCharacterData carries as its field 8
 * entries. Each field is optional, with a presence flag set by its setter. SerializedSize adds up
 * the present fields and caches the result, WriteTo writes them in field order, and MergeFrom
 * assigns them by tag until it reads 0. ResetAndRecycle clears the flags and the cache and does
 * nothing else.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// STRelationTaskProgressData
// ==========================
[Serializable]
public class STRelationTaskProgressData : PacketDistributed {
    public STRelationTaskProgressData() {}

    #region TaskID
    public const int TaskIDFieldNumber = 1;

    private bool hasTaskID;
    private uint TaskID_ = default(uint);

    public bool HasTaskID {
        get { return this.hasTaskID; }
    }

    public uint TaskID {
        get { return TaskID_; }
        set { SetTaskID(value); }
    }

    public void SetTaskID(uint value) {
        this.hasTaskID = true;
        TaskID_ = value;
    }
    #endregion

    #region CurrentProgress
    public const int CurrentProgressFieldNumber = 2;

    private bool hasCurrentProgress;
    private uint CurrentProgress_ = default(uint);

    public bool HasCurrentProgress {
        get { return this.hasCurrentProgress; }
    }

    public uint CurrentProgress {
        get { return CurrentProgress_; }
        set { SetCurrentProgress(value); }
    }

    public void SetCurrentProgress(uint value) {
        this.hasCurrentProgress = true;
        CurrentProgress_ = value;
    }
    #endregion

    #region StudentIsGet
    public const int StudentIsGetFieldNumber = 3;

    /// <summary>
    /// StudentIsGet and TeacherIsGet are plain uints, and nothing here limits them to 0 or 1. Each
    /// one costs 1 tag byte plus its varint.
    /// </summary>
    private bool hasStudentIsGet;
    private uint StudentIsGet_ = default(uint);

    public bool HasStudentIsGet {
        get { return this.hasStudentIsGet; }
    }

    public uint StudentIsGet {
        get { return StudentIsGet_; }
        set { SetStudentIsGet(value); }
    }

    public void SetStudentIsGet(uint value) {
        this.hasStudentIsGet = true;
        StudentIsGet_ = value;
    }
    #endregion

    #region TeacherIsGet
    public const int TeacherIsGetFieldNumber = 4;

    private bool hasTeacherIsGet;
    private uint TeacherIsGet_ = default(uint);

    public bool HasTeacherIsGet {
        get { return this.hasTeacherIsGet; }
    }

    public uint TeacherIsGet {
        get { return TeacherIsGet_; }
        set { SetTeacherIsGet(value); }
    }

    public void SetTeacherIsGet(uint value) {
        this.hasTeacherIsGet = true;
        TeacherIsGet_ = value;
    }
    #endregion

    #region 复制序列化
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, TaskID 3, CurrentProgress 0 and TeacherIsGet 1 with StudentIsGet unset give 2 +
    /// 2 + 2 = 6 bytes. A present zero still costs 2 bytes, because presence, not value, decides
    /// whether a field is included.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTaskID) {
            size += proto::CodedOutputStream.ComputeUInt32Size(1, TaskID);
        }

        if (HasCurrentProgress) {
            size += proto::CodedOutputStream.ComputeUInt32Size(2, CurrentProgress);
        }

        if (HasStudentIsGet) {
            size += proto::CodedOutputStream.ComputeUInt32Size(3, StudentIsGet);
        }

        if (HasTeacherIsGet) {
            size += proto::CodedOutputStream.ComputeUInt32Size(4, TeacherIsGet);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// The field order here matches SerializedSize. The count there must equal the bytes written
    /// here, because a containing message writes that count as this record's length prefix.
    /// </summary>
    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasTaskID) {
            output.WriteUInt32(1, TaskID);
        }

        if (HasCurrentProgress) {
            output.WriteUInt32(2, CurrentProgress);
        }

        if (HasStudentIsGet) {
            output.WriteUInt32(3, StudentIsGet);
        }

        if (HasTeacherIsGet) {
            output.WriteUInt32(4, TeacherIsGet);
        }
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type. Reading stops at tag 0,
    /// which ReadTag also returns at the end of a length-limited nested range.
    /// </summary>
    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        STRelationTaskProgressData _t = (STRelationTaskProgressData) _base;

        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return _t;
            }

            default: {
                break;
            }
                
            case 8: {
                _t.TaskID = input.ReadUInt32();
                break;
            }

            case 16: {
                _t.CurrentProgress = input.ReadUInt32();
                break;
            }

            case 24: {
                _t.StudentIsGet = input.ReadUInt32();
                break;
            }

            case 32: {
                _t.TeacherIsGet = input.ReadUInt32();
                break;
            }
            }
        }
    }

    /// <summary>
    /// There are no required fields, so any state is reported as initialized.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }

    /// <summary>
    /// Stored values survive a reset, so check the Has properties before trusting a getter. The
    /// object is not released to a pool here.
    /// </summary>
    public override void ResetAndRecycle() {
        hasTaskID = false;
        hasCurrentProgress = false;
        hasStudentIsGet = false;
        hasTeacherIsGet = false;
        memoizedSerializedSize = -1;
    }
    #endregion
}
