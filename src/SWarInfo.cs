/*
 * Holds a city-war battlefield snapshot: an attacking and a defending side, each with an ID, icon,
 * icon text, name and building value, followed by a dominate-seconds count and a LingShi HP value.
 * Every field has a has-flag raised only by its setter, and SerializedSize, WriteTo and
 * IsInitialized walk the twelve fields in number order gated by those flags. MergeFrom decodes
 * tags into a caller-supplied object, and ResetAndRecycle clears the flags and cached size so the
 * object can be filled again.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// SWarInfo class
/// </summary>
[global::System.Serializable]
public partial class SWarInfo : PacketDistributed
{


    #region Fields
    /// <summary>
    /// Fields 1 to 5 belong to the attacking side and 6 to 10 repeat the same layout for the
    /// defending side: int ID, int icon, byte-string icon text, byte-string name, int building.
    /// </summary>
    public const int nAttackTongIDFieldNumber = 1;
    private bool hasNAttackTongID;
    /// <summary>
    /// Each int is backed by a value and a has-flag; the value is 0 until set, but only the flag
    /// decides whether it is serialized or counted as present.
    /// </summary>
    private int nAttackTongID_;

    public const int nAttackTongIconFieldNumber = 2;
    private bool hasNAttackTongIcon;
    private int nAttackTongIcon_;

    public const int szAttackTongIconTextFieldNumber = 3;
    private bool hasSzAttackTongIconText;
    /// <summary>
    /// Byte-string fields start as ByteString.Empty, so their getters return an empty value rather
    /// than null before any set; a flagged empty string is still written as tag plus zero length.
    /// </summary>
    private pb::ByteString szAttackTongIconText_ = pb::ByteString.Empty;

    public const int szAttackTongNameFieldNumber = 4;
    private bool hasSzAttackTongName;
    private pb::ByteString szAttackTongName_ = pb::ByteString.Empty;

    public const int nAttackBuildingFieldNumber = 5;
    private bool hasNAttackBuilding;
    private int nAttackBuilding_;

    public const int nDefenseTongIDFieldNumber = 6;
    private bool hasNDefenseTongID;
    private int nDefenseTongID_;

    public const int nDefenseTongIconFieldNumber = 7;
    private bool hasNDefenseTongIcon;
    private int nDefenseTongIcon_;

    public const int szDefenseTongIconTextFieldNumber = 8;
    private bool hasSzDefenseTongIconText;
    private pb::ByteString szDefenseTongIconText_ = pb::ByteString.Empty;

    public const int szDefenseTongNameFieldNumber = 9;
    private bool hasSzDefenseTongName;
    private pb::ByteString szDefenseTongName_ = pb::ByteString.Empty;

    public const int nDefenseBuildingFieldNumber = 10;
    private bool hasNDefenseBuilding;
    private int nDefenseBuilding_;

    /// <summary>
    /// 占领时间
    /// </summary>
    public const int nDominateSecondsFieldNumber = 11;
    private bool hasNDominateSeconds;
    private int nDominateSeconds_;

    /// <summary>
    /// 灵石血量剩余百分比
    /// </summary>
    public const int nLingShiHpCentFieldNumber = 12;
    private bool hasNLingShiHpCent;
    /// <summary>
    /// Neither this nor nDominateSeconds_ is range-checked in this class; any int round-trips, and
    /// negative values cost 11 bytes on the wire.
    /// </summary>
    private int nLingShiHpCent_;
    #endregion

    #region Methods
    /// <summary>
    /// -1 marks the size as not yet computed; only ResetAndRecycle sets it back after a
    /// computation.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasNAttackTongID
    {
        get { return hasNAttackTongID; }
    }
    public int NAttackTongID
    {
        get { return nAttackTongID_; }
        set { SetNAttackTongID(value); }
    }
    /// <summary>
    /// Setters are the only place a has-flag becomes true, and both the property setter and
    /// MergeFrom go through them.
    /// </summary>
    public void SetNAttackTongID(int value)
    {
        hasNAttackTongID = true;
        nAttackTongID_ = value;
    }

    public bool HasNAttackTongIcon
    {
        get { return hasNAttackTongIcon; }
    }
    public int NAttackTongIcon
    {
        get { return nAttackTongIcon_; }
        set { SetNAttackTongIcon(value); }
    }
    public void SetNAttackTongIcon(int value)
    {
        hasNAttackTongIcon = true;
        nAttackTongIcon_ = value;
    }

    public bool HasSzAttackTongIconText
    {
        get { return hasSzAttackTongIconText; }
    }
    public pb::ByteString SzAttackTongIconText
    {
        get { return szAttackTongIconText_; }
        set { SetSzAttackTongIconText(value); }
    }
    public void SetSzAttackTongIconText(pb::ByteString value)
    {
        hasSzAttackTongIconText = true;
        szAttackTongIconText_ = value;
    }

    public bool HasSzAttackTongName
    {
        get { return hasSzAttackTongName; }
    }
    public pb::ByteString SzAttackTongName
    {
        get { return szAttackTongName_; }
        set { SetSzAttackTongName(value); }
    }
    public void SetSzAttackTongName(pb::ByteString value)
    {
        hasSzAttackTongName = true;
        szAttackTongName_ = value;
    }

    public bool HasNAttackBuilding
    {
        get { return hasNAttackBuilding; }
    }
    public int NAttackBuilding
    {
        get { return nAttackBuilding_; }
        set { SetNAttackBuilding(value); }
    }
    public void SetNAttackBuilding(int value)
    {
        hasNAttackBuilding = true;
        nAttackBuilding_ = value;
    }

    public bool HasNDefenseTongID
    {
        get { return hasNDefenseTongID; }
    }
    public int NDefenseTongID
    {
        get { return nDefenseTongID_; }
        set { SetNDefenseTongID(value); }
    }
    public void SetNDefenseTongID(int value)
    {
        hasNDefenseTongID = true;
        nDefenseTongID_ = value;
    }

    public bool HasNDefenseTongIcon
    {
        get { return hasNDefenseTongIcon; }
    }
    public int NDefenseTongIcon
    {
        get { return nDefenseTongIcon_; }
        set { SetNDefenseTongIcon(value); }
    }
    public void SetNDefenseTongIcon(int value)
    {
        hasNDefenseTongIcon = true;
        nDefenseTongIcon_ = value;
    }

    public bool HasSzDefenseTongIconText
    {
        get { return hasSzDefenseTongIconText; }
    }
    public pb::ByteString SzDefenseTongIconText
    {
        get { return szDefenseTongIconText_; }
        set { SetSzDefenseTongIconText(value); }
    }
    public void SetSzDefenseTongIconText(pb::ByteString value)
    {
        hasSzDefenseTongIconText = true;
        szDefenseTongIconText_ = value;
    }

    public bool HasSzDefenseTongName
    {
        get { return hasSzDefenseTongName; }
    }
    public pb::ByteString SzDefenseTongName
    {
        get { return szDefenseTongName_; }
        set { SetSzDefenseTongName(value); }
    }
    public void SetSzDefenseTongName(pb::ByteString value)
    {
        hasSzDefenseTongName = true;
        szDefenseTongName_ = value;
    }

    public bool HasNDefenseBuilding
    {
        get { return hasNDefenseBuilding; }
    }
    public int NDefenseBuilding
    {
        get { return nDefenseBuilding_; }
        set { SetNDefenseBuilding(value); }
    }
    public void SetNDefenseBuilding(int value)
    {
        hasNDefenseBuilding = true;
        nDefenseBuilding_ = value;
    }

    /// <summary>
    /// 占领时间
    /// </summary>
    public bool HasNDominateSeconds
    {
        get { return hasNDominateSeconds; }
    }
    /// <summary>
    /// 占领时间
    /// </summary>
    public int NDominateSeconds
    {
        get { return nDominateSeconds_; }
        set { SetNDominateSeconds(value); }
    }
    /// <summary>
    /// 占领时间
    /// </summary>
    public void SetNDominateSeconds(int value)
    {
        hasNDominateSeconds = true;
        nDominateSeconds_ = value;
    }

    /// <summary>
    /// 灵石血量剩余百分比
    /// </summary>
    public bool HasNLingShiHpCent
    {
        get { return hasNLingShiHpCent; }
    }
    /// <summary>
    /// 灵石血量剩余百分比
    /// </summary>
    public int NLingShiHpCent
    {
        get { return nLingShiHpCent_; }
        set { SetNLingShiHpCent(value); }
    }
    /// <summary>
    /// 灵石血量剩余百分比
    /// </summary>
    public void SetNLingShiHpCent(int value)
    {
        hasNLingShiHpCent = true;
        nLingShiHpCent_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // A cached value other than -1 is returned without checking whether fields changed since
        // it was computed.
        if (size != -1) return size;

        size = 0;
        if (HasNAttackTongID)
        {
            // Int fields cost tag + varint: an ID of 42 adds 1 + 1 = 2 bytes, 70000 adds 1 + 3 =
            // 4.
            size += pb::CodedOutputStream.ComputeInt32Size(1, NAttackTongID);
        }
        if (HasNAttackTongIcon)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NAttackTongIcon);
        }
        if (HasSzAttackTongIconText)
        {
            // Byte fields cost tag + length varint + data: a 6-byte icon text adds 1 + 1 + 6 = 8;
            // a 130-byte name adds 1 + 2 + 130 = 133.
            size += pb::CodedOutputStream.ComputeBytesSize(3, SzAttackTongIconText);
        }
        if (HasSzAttackTongName)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(4, SzAttackTongName);
        }
        if (HasNAttackBuilding)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, NAttackBuilding);
        }
        if (HasNDefenseTongID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(6, NDefenseTongID);
        }
        if (HasNDefenseTongIcon)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(7, NDefenseTongIcon);
        }
        if (HasSzDefenseTongIconText)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(8, SzDefenseTongIconText);
        }
        if (HasSzDefenseTongName)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(9, SzDefenseTongName);
        }
        if (HasNDefenseBuilding)
        {
            // Field numbers up to 15 still have one-byte tags, so field 10's tag 80 costs 1 byte
            // like the others.
            size += pb::CodedOutputStream.ComputeInt32Size(10, NDefenseBuilding);
        }

        /// <summary>
        /// 占领时间
        /// </summary>
        if (HasNDominateSeconds)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(11, NDominateSeconds);
        }
        /// <summary>
        /// 灵石血量剩余百分比
        /// </summary>
        if (HasNLingShiHpCent)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(12, NLingShiHpCent);
        }

        // Caching here means later calls, including the one at the top of WriteTo, return without
        // re-summing.
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fills the cache; fields are then written in the same 1-to-12 order that SerializedSize
        // summed, so the byte count matches the cached size.
        int size = SerializedSize();
        if (HasNAttackTongID)
        {
            output.WriteInt32(1, NAttackTongID);
        }
        if (HasNAttackTongIcon)
        {
            output.WriteInt32(2, NAttackTongIcon);
        }
        if (HasSzAttackTongIconText)
        {
            output.WriteBytes(3, SzAttackTongIconText);
        }
        if (HasSzAttackTongName)
        {
            output.WriteBytes(4, SzAttackTongName);
        }
        if (HasNAttackBuilding)
        {
            output.WriteInt32(5, NAttackBuilding);
        }
        if (HasNDefenseTongID)
        {
            output.WriteInt32(6, NDefenseTongID);
        }
        if (HasNDefenseTongIcon)
        {
            output.WriteInt32(7, NDefenseTongIcon);
        }
        if (HasSzDefenseTongIconText)
        {
            output.WriteBytes(8, SzDefenseTongIconText);
        }
        if (HasSzDefenseTongName)
        {
            output.WriteBytes(9, SzDefenseTongName);
        }
        if (HasNDefenseBuilding)
        {
            output.WriteInt32(10, NDefenseBuilding);
        }

        /// <summary>
        /// 占领时间
        /// </summary>
        if (HasNDominateSeconds)
        {
            output.WriteInt32(11, NDominateSeconds);
        }
        /// <summary>
        /// 灵石血量剩余百分比
        /// </summary>
        if (HasNLingShiHpCent)
        {
            output.WriteInt32(12, NLingShiHpCent);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Decodes into the passed object: fields absent from the stream keep their prior values
        // and flags, so a reused object needs ResetAndRecycle first to start blank.
        SWarInfo result = (SWarInfo) _base;
        while (true)
        {
            // Tag is field number << 3 | wire type; here int fields use wire type 0 and byte
            // fields use type 2.
            uint tag = input.ReadTag();
            switch (tag)
            {
                // Tag 0 ends decoding and returns the filled object.
                case 0:
                {
                    return result;
                }

                default:
                {
                    break;
                }


                case 8:
                {
                    // Assigning through the property routes to SetNAttackTongID, which raises the
                    // has-flag as well as storing the value.
                    result.NAttackTongID = input.ReadInt32();

                    break;
                }


                case 16:
                {
                    result.NAttackTongIcon = input.ReadInt32();

                    break;
                }


                // Attacking strings are length-delimited: 3 << 3 | 2 = 26 for the icon text and 4
                // << 3 | 2 = 34 for the name.
                case 26:
                {
                    result.SzAttackTongIconText = input.ReadBytes();

                    break;
                }


                case 34:
                {
                    // A repeated tag overwrites the earlier value; the last occurrence wins.
                    result.SzAttackTongName = input.ReadBytes();

                    break;
                }


                case 40:
                {
                    result.NAttackBuilding = input.ReadInt32();

                    break;
                }


                case 48:
                {
                    result.NDefenseTongID = input.ReadInt32();

                    break;
                }


                case 56:
                {
                    result.NDefenseTongIcon = input.ReadInt32();

                    break;
                }


                // Defending strings follow the same rule: 8 << 3 | 2 = 66 and 9 << 3 | 2 = 74.
                case 66:
                {
                    result.SzDefenseTongIconText = input.ReadBytes();

                    break;
                }


                case 74:
                {
                    result.SzDefenseTongName = input.ReadBytes();

                    break;
                }


                // 10 << 3 = 80; fields 11 and 12 follow as 88 and 96.
                case 80:
                {
                    result.NDefenseBuilding = input.ReadInt32();

                    break;
                }


                /// <summary>
                /// 占领时间
                /// </summary>
                case 88:
                {
                    result.NDominateSeconds = input.ReadInt32();

                    break;
                }


                /// <summary>
                /// 灵石血量剩余百分比
                /// </summary>
                case 96:
                {
                    result.NLingShiHpCent = input.ReadInt32();

                    break;
                }
            }
        }
    }

    #region IPacketDistributed Members

    public override bool IsInitialized()
    {
        // Every one of the twelve fields is required; a single unset field, even one meant to be
        // 0, makes the whole snapshot uninitialized.
        if (!hasNAttackTongID) return false;
        if (!hasNAttackTongIcon) return false;
        if (!hasSzAttackTongIconText) return false;
        if (!hasSzAttackTongName) return false;
        if (!hasNAttackBuilding) return false;
        if (!hasNDefenseTongID) return false;
        if (!hasNDefenseTongIcon) return false;
        if (!hasSzDefenseTongIconText) return false;
        if (!hasSzDefenseTongName) return false;
        if (!hasNDefenseBuilding) return false;

        /// <summary>
        /// 占领时间
        /// </summary>
        if (!hasNDominateSeconds) return false;
        /// <summary>
        /// 灵石血量剩余百分比
        /// </summary>
        if (!hasNLingShiHpCent) return false;
        return true;
    }

    #endregion

    #region IPacketDistributed Members

    public override void ResetAndRecycle()
    {
        // Only has-flags and the cache are cleared; old values stay in the backing fields and
        // getters still return them, but SerializedSize, WriteTo and IsInitialized skip them
        // because each is gated by its flag.
        hasNAttackTongID = false;
        hasNAttackTongIcon = false;
        hasSzAttackTongIconText = false;
        hasSzAttackTongName = false;
        hasNAttackBuilding = false;
        hasNDefenseTongID = false;
        hasNDefenseTongIcon = false;
        hasSzDefenseTongIconText = false;
        hasSzDefenseTongName = false;
        hasNDefenseBuilding = false;
        hasNDominateSeconds = false;
        hasNLingShiHpCent = false;
        // Resetting the cache forces a fresh size computation the next time the object is filled
        // and written.
        memoizedSerializedSize = -1;
    }

    #endregion

    #endregion
}
