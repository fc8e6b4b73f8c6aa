/*
 * Carries a notice as fields 1 to 6: an int32 ID, four optional byte-string fields and an int32
 * time value, each with a presence flag its setter raises. SerializedSize adds the size of each
 * present field in order and caches the total. WriteTo writes the same present fields in the same
 * order, and MergeFrom reads tags into a supplied instance until tag 0. The byte strings are
 * stored and written as raw bytes, with no text encoding applied here. Only the ID is required,
 * and ResetAndRecycle lowers every flag before pooling.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GC_NoticeBoxMessage : PacketDistributed
{
    public const int nNoticeIDFieldNumber = 1;
    private bool hasNNoticeID;
    private int nNoticeID_ = 0;
    public const int szStrEx1FieldNumber = 2;
    private bool hasSzStrEx1;
    /// <summary>
    /// An unset string field reads as ByteString.Empty rather than null; whether it is present is
    /// tracked only by its flag.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szStrEx1_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx2FieldNumber = 3;
    private bool hasSzStrEx2;
    private Google.ProtocolBuffers.ByteString szStrEx2_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx3FieldNumber = 4;
    private bool hasSzStrEx3;
    private Google.ProtocolBuffers.ByteString szStrEx3_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx4FieldNumber = 5;
    private bool hasSzStrEx4;
    private Google.ProtocolBuffers.ByteString szStrEx4_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int nLeftTimeFieldNumber = 6;
    private bool hasNLeftTime;
    private int nLeftTime_ = 0;

    /// <summary>
    /// -1 means not yet computed; SerializedSize returns any other value as is until
    /// ResetAndRecycle restores -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_NoticeBoxMessage()
    {
    }

    public bool HasNNoticeID
    {
        get { return hasNNoticeID; }
    }

    public int NNoticeID
    {
        get { return nNoticeID_; }
        set { SetNNoticeID(value); }
    }

    public void SetNNoticeID(int value)
    {
        hasNNoticeID = true;
        nNoticeID_ = value;
    }

    public bool HasSzStrEx1
    {
        get { return hasSzStrEx1; }
    }

    public Google.ProtocolBuffers.ByteString SzStrEx1
    {
        get { return szStrEx1_; }
        set { SetSzStrEx1(value); }
    }

    /// <summary>
    /// Setting even ByteString.Empty marks the field present, so it is still written as a tag and a
    /// zero length, 2 bytes.
    /// </summary>
    public void SetSzStrEx1(Google.ProtocolBuffers.ByteString value)
    {
        hasSzStrEx1 = true;
        szStrEx1_ = value;
    }

    public bool HasSzStrEx2
    {
        get { return hasSzStrEx2; }
    }

    public Google.ProtocolBuffers.ByteString SzStrEx2
    {
        get { return szStrEx2_; }
        set { SetSzStrEx2(value); }
    }

    public void SetSzStrEx2(Google.ProtocolBuffers.ByteString value)
    {
        hasSzStrEx2 = true;
        szStrEx2_ = value;
    }

    public bool HasSzStrEx3
    {
        get { return hasSzStrEx3; }
    }

    public Google.ProtocolBuffers.ByteString SzStrEx3
    {
        get { return szStrEx3_; }
        set { SetSzStrEx3(value); }
    }

    public void SetSzStrEx3(Google.ProtocolBuffers.ByteString value)
    {
        hasSzStrEx3 = true;
        szStrEx3_ = value;
    }

    public bool HasSzStrEx4
    {
        get { return hasSzStrEx4; }
    }

    public Google.ProtocolBuffers.ByteString SzStrEx4
    {
        get { return szStrEx4_; }
        set { SetSzStrEx4(value); }
    }

    public void SetSzStrEx4(Google.ProtocolBuffers.ByteString value)
    {
        hasSzStrEx4 = true;
        szStrEx4_ = value;
    }

    public bool HasNLeftTime
    {
        get { return hasNLeftTime; }
    }

    public int NLeftTime
    {
        get { return nLeftTime_; }
        set { SetNLeftTime(value); }
    }

    public void SetNLeftTime(int value)
    {
        hasNLeftTime = true;
        nLeftTime_ = value;
    }


    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasNNoticeID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NNoticeID);
        }
        if (HasSzStrEx1)
        {
            // A bytes field costs its tag, a varint length and the data: a 5-byte string takes 1 +
            // 1 + 5 = 7 bytes, and a 200-byte one takes 1 + 2 + 200 = 203.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, SzStrEx1);
        }
        if (HasSzStrEx2)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzStrEx2);
        }
        if (HasSzStrEx3)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, SzStrEx3);
        }
        if (HasSzStrEx4)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, SzStrEx4);
        }
        if (HasNLeftTime)
        {
            // Example: ID 12 alone gives 2 bytes; adding a 5-byte SzStrEx1 and NLeftTime 3600
            // gives 2 + 7 + (1 + 2) = 12.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, NLeftTime);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // This fills the size cache before any field is written; the returned value is not used
        // here.
        int _ = SerializedSize();
        if (HasNNoticeID)
        {
            output.WriteInt32(1, NNoticeID);
        }
        if (HasSzStrEx1)
        {
            output.WriteBytes(2, SzStrEx1);
        }
        if (HasSzStrEx2)
        {
            output.WriteBytes(3, SzStrEx2);
        }
        if (HasSzStrEx3)
        {
            output.WriteBytes(4, SzStrEx3);
        }
        if (HasSzStrEx4)
        {
            output.WriteBytes(5, SzStrEx4);
        }
        if (HasNLeftTime)
        {
            output.WriteInt32(6, NLeftTime);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_NoticeBoxMessage _base_GC_NoticeBoxMessage = (GC_NoticeBoxMessage)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Tags are field << 3 | wire type: 8 and 48 are varint fields 1 and 6, while 18, 26,
            // 34 and 42 are length-delimited fields 2 to 5. A later tag for the same field
            // overwrites the earlier value.
            switch (tag)
            {
                case 0:
                    {
                        return _base_GC_NoticeBoxMessage;
                    }
                case 8:
                    {
                        _base_GC_NoticeBoxMessage.NNoticeID = input.ReadInt32();
                        break;
                    }
                case 18:
                    {
                        // ReadBytes reads a varint length and then that many bytes.
                        _base_GC_NoticeBoxMessage.SzStrEx1 = input.ReadBytes();
                        break;
                    }
                case 26:
                    {
                        _base_GC_NoticeBoxMessage.SzStrEx2 = input.ReadBytes();
                        break;
                    }
                case 34:
                    {
                        _base_GC_NoticeBoxMessage.SzStrEx3 = input.ReadBytes();
                        break;
                    }
                case 42:
                    {
                        _base_GC_NoticeBoxMessage.SzStrEx4 = input.ReadBytes();
                        break;
                    }
                case 48:
                    {
                        _base_GC_NoticeBoxMessage.NLeftTime = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only the ID is required, so a notice with no strings or time still passes.
        if (!hasNNoticeID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // The flags are cleared but the stored strings and numbers stay, so the getters return the
        // old values until they are set again.
        hasNNoticeID = false;
        hasSzStrEx1 = false;
        hasSzStrEx2 = false;
        hasSzStrEx3 = false;
        hasSzStrEx4 = false;
        hasNLeftTime = false;
        memoizedSerializedSize = -1;

        GameManager.GC_NoticeBoxMessagePool.Release(this);
    }
}
