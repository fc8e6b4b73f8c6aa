/*
 * Carries a WID and a GroupIndex, both required, as int32 fields 1 and 2 in protocol buffer
 * format. Setters raise presence flags that drive sizing, writing and the validity check.
 * MergeFrom fills a given instance from tags 8 and 16 until the input ends. ResetAndRecycle clears
 * the flags and the cached size before returning the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_AI_GROUP : PacketDistributed
{
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_;
    public const int GroupIndexFieldNumber = 2;
    private bool hasGroupIndex;
    private int GroupIndex_;
    /// <summary>
    /// -1 marks the size as not computed. The first SerializedSize call stores the sum, and later
    /// calls return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_AI_GROUP()
    {

    }

    // ================= Property =================

    public bool HasWID { get { return hasWID; } }
    public int WID
    {
        // This field is required.
        get { return wID_; }
        set { SetWID(value); }
    }

    public void SetWID(int value)
    {
        hasWID = true;
        wID_ = value;
    }


    public bool HasGroupIndex { get { return hasGroupIndex; } }
    public int GroupIndex
    {
        // This field is required.
        get { return GroupIndex_; }
        set { SetGroupIndex(value); }
    }

    public void SetGroupIndex(int value)
    {
        hasGroupIndex = true;
        GroupIndex_ = value;
    }

    // ================= OverrideMethod =================

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasWID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, WID);
        }
        if (HasGroupIndex)
        {
            // With both fields set, for example WID = 5 and GroupIndex = 2, each costs a tag byte
            // plus a varint byte, so the total is 2 + 2 = 4 bytes.
            size += CodedOutputStream.ComputeInt32Size(2, GroupIndex);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasWID)
        {
            output.WriteInt32(1, WID);
        }
        if (HasGroupIndex)
        {
            output.WriteInt32(2, GroupIndex);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_AI_GROUP resultMessage = (GC_AI_GROUP)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Tag 8 is field 1 and tag 16 is field 2, both varints. Tag 0 ends the loop and
            // returns the same instance that was passed in.
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        resultMessage.WID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        resultMessage.GroupIndex = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasWID)
        {
            return false;
        }
        // Both fields are required, so a message missing either one fails this check.
        if (!hasGroupIndex)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        hasWID = false;
        hasGroupIndex = false;

        memoizedSerializedSize = -1;

        // Flags and cache are cleared before release, so the pool never holds an instance with
        // fields still marked present.
        GameManager.GC_AI_GROUPPool.Release(this);

        // Custom Code End
    }
}
