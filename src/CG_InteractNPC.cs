/*
 * Holds one NPC interaction request as four int32 fields and converts it to and from protocol
 * buffer wire format. Each setter stores a value and raises that field's presence flag.
 * SerializedSize, WriteTo and IsInitialized look only at fields whose flag is set. MergeFrom fills
 * an existing instance tag by tag until the input ends. ResetAndRecycle clears the flags and the
 * cached size before handing the object back to its pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class CG_InteractNPC : PacketDistributed
{
    // ================= Definition =================

    public enum Interact_Msg_Type
    {
        Talk = 1,
        Option = 2,
    }

    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_;
    public const int Msg_TypeFieldNumber = 2;
    private bool hasMsg_Type;
    private int Msg_Type_;
    public const int optionIdFieldNumber = 3;
    private bool hasOptionId;
    private int optionId_;
    public const int optionIndexFieldNumber = 4;
    private bool hasOptionIndex;
    private int optionIndex_;
    /// <summary>
    /// Cached result of SerializedSize. -1 means not yet computed, and ResetAndRecycle sets it back
    /// to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public CG_InteractNPC()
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

    /// <summary>
    /// Marks the field present even when the value is 0, so it is still counted, written and
    /// accepted by IsInitialized.
    /// </summary>
    public void SetWID(int value)
    {
        hasWID = true;
        wID_ = value;
    }


    public bool HasMsg_Type { get { return hasMsg_Type; } }
    public int Msg_Type
    {
        // This field is required.
        get { return Msg_Type_; }
        set { SetMsg_Type(value); }
    }

    public void SetMsg_Type(int value)
    {
        hasMsg_Type = true;
        Msg_Type_ = value;
    }


    public bool HasOptionId { get { return hasOptionId; } }
    public int OptionId
    {
        get { return optionId_; }
        set { SetOptionId(value); }
    }

    public void SetOptionId(int value)
    {
        hasOptionId = true;
        optionId_ = value;
    }


    public bool HasOptionIndex { get { return hasOptionIndex; } }
    public int OptionIndex
    {
        get { return optionIndex_; }
        set { SetOptionIndex(value); }
    }

    public void SetOptionIndex(int value)
    {
        hasOptionIndex = true;
        optionIndex_ = value;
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
            // Field numbers 1 to 15 take a one-byte tag. For example, WID = 300 costs 1 + 2 varint
            // bytes = 3, and a negative value costs 1 + 10. WID = 300 with Msg_Type = 2 totals 3 +
            // 2 = 5.
            size += CodedOutputStream.ComputeInt32Size(1, WID);
        }
        if (HasMsg_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(2, Msg_Type);
        }
        if (HasOptionId)
        {
            size += CodedOutputStream.ComputeInt32Size(3, OptionId);
        }
        if (HasOptionIndex)
        {
            size += CodedOutputStream.ComputeInt32Size(4, OptionIndex);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        // Fields go out in field-number order and only when flagged, which matches exactly what
        // SerializedSize counted.
        if (HasWID)
        {
            output.WriteInt32(1, WID);
        }
        if (HasMsg_Type)
        {
            output.WriteInt32(2, Msg_Type);
        }
        if (HasOptionId)
        {
            output.WriteInt32(3, OptionId);
        }
        if (HasOptionIndex)
        {
            output.WriteInt32(4, OptionIndex);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // The result is the passed-in instance itself, so fields absent from the input keep their
        // old values; passing a different packet type throws InvalidCastException.
        CG_InteractNPC resultMessage = (CG_InteractNPC)_base;
        while (true)
        {
            // A tag is the field number times 8 plus the wire type (0 for varint), so 8, 16, 24
            // and 32 are fields 1 to 4. ReadTag returns 0 at end of input, which ends the loop.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        // A tag that appears twice overwrites the earlier value, so the last
                        // occurrence wins.
                        resultMessage.WID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        resultMessage.Msg_Type = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.OptionId = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        resultMessage.OptionIndex = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only WID and Msg_Type are required; OptionId and OptionIndex may stay unset.
        if (!hasWID)
        {
            return false;
        }
        if (!hasMsg_Type)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        hasWID = false;
        hasMsg_Type = false;
        // Only the flags are cleared. The stored values remain but are neither counted nor written
        // until they are set again.
        hasOptionId = false;
        hasOptionIndex = false;

        memoizedSerializedSize = -1;

        // Release comes after all state is cleared, so a pooled instance handed out again starts
        // with nothing marked present. The caller must not use this object afterwards.
        GameManager.CG_InteractNPCPool.Release(this);

        // Custom Code End
    }
}
