/*
 * Carries four int32 fields and two byte-string fields, all required, in protocol buffer format.
 * Int fields 1 to 4 are varints, while SzName and SzText are length-delimited fields 5 and 6 kept
 * as raw bytes, with no text encoding applied here. Each setter raises a presence flag that
 * SerializedSize and WriteTo follow, and IsInitialized passes only when all six flags are set.
 * MergeFrom fills the given instance tag by tag until input ends. ResetAndRecycle clears the flags
 * and cached size before returning the instance to its pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class GC_ShowTongWarVoiceUI : PacketDistributed
{
    public const int IconIDFieldNumber = 1;
    private bool hasIconID;
    private int IconID_;
    public const int VoiceIDFieldNumber = 2;
    private bool hasVoiceID;
    private int VoiceID_;
    public const int ClassTypeFieldNumber = 3;
    private bool hasClassType;
    private int ClassType_;
    public const int TongWarTypeFieldNumber = 4;
    private bool hasTongWarType;
    private int TongWarType_;
    public const int szNameFieldNumber = 5;
    private bool hasSzName;
    /// <summary>
    /// Starts as the empty ByteString, so SzName returns an empty value rather than null before
    /// anything is set; szText_ below starts the same way.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szName_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szTextFieldNumber = 6;
    private bool hasSzText;
    private Google.ProtocolBuffers.ByteString szText_ = Google.ProtocolBuffers.ByteString.Empty;
    /// <summary>
    /// -1 means not yet computed; the first SerializedSize call fills it, and ResetAndRecycle
    /// restores -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    // ================= Constructor =================

    public GC_ShowTongWarVoiceUI()
    {

    }

    // ================= Property =================

    public bool HasIconID { get { return hasIconID; } }
    public int IconID
    {
        // This field is required.
        get { return IconID_; }
        set { SetIconID(value); }
    }

    public void SetIconID(int value)
    {
        hasIconID = true;
        IconID_ = value;
    }


    public bool HasVoiceID { get { return hasVoiceID; } }
    public int VoiceID
    {
        // This field is required.
        get { return VoiceID_; }
        set { SetVoiceID(value); }
    }

    public void SetVoiceID(int value)
    {
        hasVoiceID = true;
        VoiceID_ = value;
    }


    public bool HasClassType { get { return hasClassType; } }
    public int ClassType
    {
        // This field is required.
        get { return ClassType_; }
        set { SetClassType(value); }
    }

    public void SetClassType(int value)
    {
        hasClassType = true;
        ClassType_ = value;
    }


    public bool HasTongWarType { get { return hasTongWarType; } }
    public int TongWarType
    {
        // This field is required.
        get { return TongWarType_; }
        set { SetTongWarType(value); }
    }

    public void SetTongWarType(int value)
    {
        hasTongWarType = true;
        TongWarType_ = value;
    }


    public bool HasSzName { get { return hasSzName; } }
    public Google.ProtocolBuffers.ByteString SzName
    {
        // This field is required.
        get { return szName_; }
        set { SetSzName(value); }
    }

    /// <summary>
    /// The ByteString is stored as given. The flag is raised even for an empty value, which then
    /// still writes a tag and a zero length, 2 bytes.
    /// </summary>
    public void SetSzName(Google.ProtocolBuffers.ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }


    public bool HasSzText { get { return hasSzText; } }
    public Google.ProtocolBuffers.ByteString SzText
    {
        // This field is required.
        get { return szText_; }
        set { SetSzText(value); }
    }

    public void SetSzText(Google.ProtocolBuffers.ByteString value)
    {
        hasSzText = true;
        szText_ = value;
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
        if (HasIconID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, IconID);
        }
        if (HasVoiceID)
        {
            size += CodedOutputStream.ComputeInt32Size(2, VoiceID);
        }
        if (HasClassType)
        {
            size += CodedOutputStream.ComputeInt32Size(3, ClassType);
        }
        if (HasTongWarType)
        {
            size += CodedOutputStream.ComputeInt32Size(4, TongWarType);
        }
        if (HasSzName)
        {
            // A bytes field costs its tag, a length varint and the bytes. For example, a 5-byte
            // SzName is 1 + 1 + 5 = 7, and one of 200 bytes is 1 + 2 + 200 = 203.
            size += CodedOutputStream.ComputeBytesSize(5, SzName);
        }
        if (HasSzText)
        {
            // SzText is sized the same way. With four one-byte ints, a 5-byte name and a 10-byte
            // text, the total is 8 + 7 + 12 = 27.
            size += CodedOutputStream.ComputeBytesSize(6, SzText);
        }
        memoizedSerializedSize = size;
        return size;
    }

    // ================= Methods =================

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        // Fields go out in field-number order and only when flagged, so the bytes written match
        // the size counted above.
        if (HasIconID)
        {
            output.WriteInt32(1, IconID);
        }
        if (HasVoiceID)
        {
            output.WriteInt32(2, VoiceID);
        }
        if (HasClassType)
        {
            output.WriteInt32(3, ClassType);
        }
        if (HasTongWarType)
        {
            output.WriteInt32(4, TongWarType);
        }
        if (HasSzName)
        {
            output.WriteBytes(5, SzName);
        }
        if (HasSzText)
        {
            output.WriteBytes(6, SzText);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_ShowTongWarVoiceUI resultMessage = (GC_ShowTongWarVoiceUI)_base;
        while (true)
        {
            // Tags 8 to 32 are fields 1 to 4 as varints. Tags 42 and 50 are fields 5 and 6 with
            // wire type 2 (5 × 8 + 2 and 6 × 8 + 2), each followed by a length and that many
            // bytes. Tag 0 ends the loop.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return resultMessage;
                    }
                case 8:
                    {
                        resultMessage.IconID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        resultMessage.VoiceID = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        resultMessage.ClassType = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        resultMessage.TongWarType = input.ReadInt32();
                        break;
                    }
                case 42:
                    {
                        // ReadBytes consumes the length prefix and then exactly that many bytes,
                        // leaving the stream at the next tag.
                        resultMessage.SzName = input.ReadBytes();
                        break;
                    }
                case 50:
                    {
                        resultMessage.SzText = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All six fields are required, so any one unset makes the message invalid; the checks
        // return at the first missing flag.
        if (!hasIconID)
        {
            return false;
        }
        if (!hasVoiceID)
        {
            return false;
        }
        if (!hasClassType)
        {
            return false;
        }
        if (!hasTongWarType)
        {
            return false;
        }
        if (!hasSzName)
        {
            return false;
        }
        if (!hasSzText)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Custom Code Start

        hasIconID = false;
        hasVoiceID = false;
        hasClassType = false;
        hasTongWarType = false;
        // The ByteString values are left in place with their flags cleared, so they are neither
        // counted nor written until set again.
        hasSzName = false;
        hasSzText = false;

        memoizedSerializedSize = -1;

        // Release happens after every flag and the cache are reset, so the next user of the pooled
        // instance starts with nothing marked present.
        GameManager.GC_ShowTongWarVoiceUIPool.Release(this);

        // Custom Code End
    }
}
