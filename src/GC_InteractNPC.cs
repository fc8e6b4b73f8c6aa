/*
 * Carries a WID, an interaction type and an optional dialog id as int32 fields 1 to 3 in protocol
 * buffer format. Each setter stores its value and marks it present. SerializedSize caches the sum
 * of the present fields, and WriteTo emits them in field order. MergeFrom reads tags 8, 16 and 24
 * into a supplied instance until input ends. ResetAndRecycle drops the flags and cache, then
 * releases the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_InteractNPC : PacketDistributed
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
    public const int OptionDialogIDFieldNumber = 3;
    private bool hasOptionDialogID;
    private int OptionDialogID_;
    /// <summary>
    /// -1 marks the size as not yet computed; ResetAndRecycle restores it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_InteractNPC()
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
    /// The field is marked present even for 0, so a WID of 0 is still written.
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


    public bool HasOptionDialogID { get { return hasOptionDialogID; } }
    public int OptionDialogID
    {
        get { return OptionDialogID_; }
        set { SetOptionDialogID(value); }
    }

    public void SetOptionDialogID(int value)
    {
        hasOptionDialogID = true;
        OptionDialogID_ = value;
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
        if (HasMsg_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(2, Msg_Type);
        }
        if (HasOptionDialogID)
        {
            // OptionDialogID is counted only when set. For example, WID = 7, Msg_Type = 2 and
            // OptionDialogID = 300 give 2 + 2 + 3 = 7 bytes.
            size += CodedOutputStream.ComputeInt32Size(3, OptionDialogID);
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
        if (HasMsg_Type)
        {
            output.WriteInt32(2, Msg_Type);
        }
        if (HasOptionDialogID)
        {
            output.WriteInt32(3, OptionDialogID);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // The same object is filled and returned, so the caller supplies a fresh or recycled
        // instance; any other packet type fails the cast.
        GC_InteractNPC resultMessage = (GC_InteractNPC)_base;
        while (true)
        {
            uint tag = input.ReadTag();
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
                        resultMessage.Msg_Type = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.OptionDialogID = input.ReadInt32();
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
        // OptionDialogID is never checked here, whatever Msg_Type holds.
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
        hasOptionDialogID = false;

        memoizedSerializedSize = -1;

        // Called last, after flags and cache are cleared, so a reused instance starts with nothing
        // marked present; the caller must drop its reference.
        GameManager.GC_InteractNPCPool.Release(this);

        // Custom Code End
    }
}
