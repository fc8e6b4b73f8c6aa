/*
 * Holds a task id (field 1) and a progress count (field 2) as a protocol-buffer message, which
 * STRelationCharacterData carries as its field 7 entries. Both are optional uints with presence
 * flags set by their setters. SerializedSize sums the present fields and caches the sum, WriteTo
 * emits them in field order, and MergeFrom reads tags 8 and 16 until it gets tag 0.
 * ResetAndRecycle clears the flags and the cache but does not return the object to any pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// STDailyTaskProgressData
// ==========================
[Serializable]
public class STDailyTaskProgressData : PacketDistributed {
    public STDailyTaskProgressData() {}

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

    #region 复制序列化
    /// <summary>
    /// -1 marks a size that has not been computed. For example, TaskID 7 and CurrentProgress 300
    /// give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;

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

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasTaskID) {
            output.WriteUInt32(1, TaskID);
        }

        if (HasCurrentProgress) {
            output.WriteUInt32(2, CurrentProgress);
        }
    }

    /// <summary>
    /// If a tag repeats, the later value overwrites the earlier one, so the last one in the stream
    /// wins. A null _base throws at the first field assignment.
    /// </summary>
    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        STDailyTaskProgressData _t = (STDailyTaskProgressData) _base;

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
            }
        }
    }

    public override bool IsInitialized() {
        return true;
    }

    /// <summary>
    /// Only the flags change, and TaskID and CurrentProgress keep their old values, so read them
    /// only when the matching Has property is true.
    /// </summary>
    public override void ResetAndRecycle() {
        hasTaskID = false;
        hasCurrentProgress = false;
        memoizedSerializedSize = -1;
    }
    #endregion
}
