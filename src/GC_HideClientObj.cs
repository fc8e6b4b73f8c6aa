/*
 * Carries a WID, a hide type and one int parameter as int32 fields 1 to 3 in protocol buffer
 * format. Setters raise presence flags, and only flagged fields are sized and written.
 * IsInitialized requires WID and EHide_Type, while IPara1 may be absent. MergeFrom fills the given
 * instance until the input ends. ResetAndRecycle clears the flags and the cached size before
 * returning the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_HideClientObj : PacketDistributed
{
    // ================= Definition =================

    public enum Hide_Type
    {
        Teleport = 1,
    }

    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_;
    public const int eHide_TypeFieldNumber = 2;
    private bool hasEHide_Type;
    private int eHide_Type_;
    public const int iPara1FieldNumber = 3;
    private bool hasIPara1;
    private int iPara1_;
    /// <summary>
    /// -1 means not yet computed; the first SerializedSize call stores the total here.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_HideClientObj()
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


    public bool HasEHide_Type { get { return hasEHide_Type; } }
    public int EHide_Type
    {
        // This field is required.
        get { return eHide_Type_; }
        set { SetEHide_Type(value); }
    }

    public void SetEHide_Type(int value)
    {
        hasEHide_Type = true;
        eHide_Type_ = value;
    }


    public bool HasIPara1 { get { return hasIPara1; } }
    public int IPara1
    {
        get { return iPara1_; }
        set { SetIPara1(value); }
    }

    public void SetIPara1(int value)
    {
        hasIPara1 = true;
        iPara1_ = value;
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
            // For example, WID = 1 and EHide_Type = 1 with no IPara1 give 2 + 2 = 4 bytes.
            size += CodedOutputStream.ComputeInt32Size(1, WID);
        }
        if (HasEHide_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(2, EHide_Type);
        }
        if (HasIPara1)
        {
            size += CodedOutputStream.ComputeInt32Size(3, IPara1);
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
        if (HasEHide_Type)
        {
            output.WriteInt32(2, EHide_Type);
        }
        if (HasIPara1)
        {
            output.WriteInt32(3, IPara1);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_HideClientObj resultMessage = (GC_HideClientObj)_base;
        while (true)
        {
            // Tags 8, 16 and 24 are fields 1 to 3 as varints. Tag 0, returned at end of input,
            // ends the loop and returns the passed-in instance.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        // A field that appears twice keeps its last value.
                        resultMessage.WID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        resultMessage.EHide_Type = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.IPara1 = input.ReadInt32();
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
        // IPara1 is not checked, so a message with only WID and EHide_Type passes.
        if (!hasEHide_Type)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        hasWID = false;
        hasEHide_Type = false;
        // The values stay in the fields. Only the flags drop, which keeps those values out of the
        // size and the output.
        hasIPara1 = false;

        memoizedSerializedSize = -1;

        GameManager.GC_HideClientObjPool.Release(this);

        // Custom Code End
    }
}
