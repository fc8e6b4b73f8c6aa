/*
 * Carries five optional int32 fields, numbered 1 to 5, and encodes or decodes them in protocol
 * buffer wire format. Setters raise a per-field has-flag, and SerializedSize, WriteTo and
 * MergeFrom act only on flagged fields. SerializedSize caches its result until ResetAndRecycle
 * clears it, so fields should be set before the size is first asked for. No field is required.
 * ResetAndRecycle drops the flags and the cache before passing the instance to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_FB_TargetInfo : PacketDistributed
{
    #region Properties

    public const int TimerTypeFieldNumber = 1;
    private bool hasTimerType;
    private int TimerType_;
    public bool HasTimerType
    {
        get { return hasTimerType; }
    }
    public int TimerType
    {
        get { return TimerType_; }
        set { SetTimerType(value); }
    }
    /// <summary>
    /// Any value, 0 included, marks the field present and makes it part of the encoded output.
    /// </summary>
    public void SetTimerType(int value)
    {
        hasTimerType = true;
        TimerType_ = value;
    }

    public const int TimeLeftedFieldNumber = 2;
    private bool hasTimeLefted;
    private int TimeLefted_;
    public bool HasTimeLefted
    {
        get { return hasTimeLefted; }
    }
    public int TimeLefted
    {
        get { return TimeLefted_; }
        set { SetTimeLefted(value); }
    }
    public void SetTimeLefted(int value)
    {
        hasTimeLefted = true;
        TimeLefted_ = value;
    }

    public const int stridFieldNumber = 3;
    private bool hasStrid;
    private int strid_;
    public bool HasStrid
    {
        get { return hasStrid; }
    }
    public int Strid
    {
        get { return strid_; }
        set { SetStrid(value); }
    }
    public void SetStrid(int value)
    {
        hasStrid = true;
        strid_ = value;
    }

    public const int tarposXFieldNumber = 4;
    private bool hasTarposX;
    private int tarposX_;
    public bool HasTarposX
    {
        get { return hasTarposX; }
    }
    public int TarposX
    {
        get { return tarposX_; }
        set { SetTarposX(value); }
    }
    public void SetTarposX(int value)
    {
        hasTarposX = true;
        tarposX_ = value;
    }

    public const int tarposYFieldNumber = 5;
    private bool hasTarposY;
    private int tarposY_;
    public bool HasTarposY
    {
        get { return hasTarposY; }
    }
    public int TarposY
    {
        get { return tarposY_; }
        set { SetTarposY(value); }
    }
    public void SetTarposY(int value)
    {
        hasTarposY = true;
        tarposY_ = value;
    }
    #endregion


    #region Methods
    /// <summary>
    /// Cached byte count, -1 while unknown. It is filled by the first SerializedSize call and
    /// cleared only by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTimerType)
        {
            // Each present field costs one tag byte plus its varint. TimerType = 300 needs two
            // varint bytes, so 3 bytes in total.
            size += pb::CodedOutputStream.ComputeInt32Size(1, TimerType);
        }
        if (HasTimeLefted)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, TimeLefted);
        }
        if (HasStrid)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Strid);
        }
        if (HasTarposX)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, TarposX);
        }
        if (HasTarposY)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, TarposY);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        // Written in field order 1 to 5, matching the order SerializedSize counts.
        if (HasTimerType)
        {
            output.WriteInt32(1, TimerType);
        }
        if (HasTimeLefted)
        {
            output.WriteInt32(2, TimeLefted);
        }
        if (HasStrid)
        {
            output.WriteInt32(3, Strid);
        }
        if (HasTarposX)
        {
            output.WriteInt32(4, TarposX);
        }
        if (HasTarposY)
        {
            output.WriteInt32(5, TarposY);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast throws if _base is another packet type. Decoded values are written into that
        // same instance, which is returned.
        GC_FB_TargetInfo item = (GC_FB_TargetInfo) _base;
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            // Each tag is the field number times 8 with wire type 0: 8, 16, 24, 32 and 40 for
            // fields 1 to 5. A field that appears twice is overwritten, so the last value wins.
            if (tag == 8)
            {
                item.TimerType = input.ReadInt32();
                continue;
            }
            if (tag == 16)
            {
                item.TimeLefted = input.ReadInt32();
                continue;
            }
            if (tag == 24)
            {
                item.Strid = input.ReadInt32();
                continue;
            }
            if (tag == 32)
            {
                item.TarposX = input.ReadInt32();
                continue;
            }
            if (tag == 40)
            {
                item.TarposY = input.ReadInt32();
                continue;
            }
        }


        return item;
    }

    public override bool IsInitialized()
    {
        // No field is required, so even a message with nothing set counts as initialized.
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Stored values are left in place and only presence is cleared. The Has properties then
        // read false while the getters still return the old numbers.
        hasTimerType = false;
        hasTimeLefted = false;
        hasStrid = false;
        hasTarposX = false;
        hasTarposY = false;
        memoizedSerializedSize = -1;
        // Release follows the reset, so the pooled instance carries no present fields and no stale
        // size.
        GameManager.GC_FB_TargetInfoPool.Release(this);
    }
    #endregion

}
