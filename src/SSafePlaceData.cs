/// <summary>
/// Holds one record of eight scalar fields, five of them required, encoded as protocol-buffers
/// varints under field numbers 1 to 8. Each setter stores a value and sets its presence flag, and
/// SerializedSize and WriteTo walk the fields in number order, including only flagged ones; the
/// size is cached after the first computation. MergeFrom fills a given instance from a stream, and
/// GC_Add_SafePlace uses it to decode each embedded entry. ResetAndRecycle clears the flags and the
/// cache but, unlike the other messages here, hands the object to no pool.
/// </summary>
[System.Serializable]
public class SSafePlaceData : PacketDistributed
{
    /// <summary>
    /// Each has* flag records whether its value was set; unset fields are skipped on write and
    /// count as zero bytes.
    /// </summary>
    private bool hasBIndex;

    public const int bIndexFieldNumber = 1;
    private uint bIndex_;

    private bool hasNCenterPosX;

    public const int nCenterPosXFieldNumber = 2;
    private uint nCenterPosX_;

    private bool hasNCenterPosZ;

    public const int nCenterPosZFieldNumber = 3;
    private uint nCenterPosZ_;

    private bool hasNSafePlaceType;

    public const int nSafePlaceTypeFieldNumber = 4;
    private uint nSafePlaceType_;

    private bool hasNAngle;

    public const int nAngleFieldNumber = 5;
    /// <summary>
    /// NAngle, NParam1 and NParam2 are signed int32 and the rest are uint32; a negative signed
    /// value encodes as a 10-byte varint.
    /// </summary>
    private int nAngle_;

    private bool hasNParam1;

    public const int nParam1FieldNumber = 6;
    private int nParam1_;

    private bool hasNParam2;

    public const int nParam2FieldNumber = 7;
    private int nParam2_;

    private bool hasNEffectID;

    public const int nEffectIDFieldNumber = 8;
    private uint nEffectID_;

    /// <summary>
    /// -1 means not yet computed. SerializedSize fills this in, and ResetAndRecycle is the only
    /// place that sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public SSafePlaceData()
    {
    }
    /// <summary>
    /// A getter on an unset field returns the backing value, which is 0 on a fresh instance.
    /// </summary>
    public bool HasBIndex
    {
        get { return hasBIndex; }
    }
    public uint BIndex
    {
        get { return bIndex_; }
        set { SetBIndex(value); }
    }
    public void SetBIndex(uint value)
    {
        hasBIndex = true;
        bIndex_ = value;
    }
    public bool HasNCenterPosX
    {
        get { return hasNCenterPosX; }
    }
    /// <summary>
    /// The positions are unsigned, so only non-negative coordinates can be carried.
    /// </summary>
    public uint NCenterPosX
    {
        get { return nCenterPosX_; }
        set { SetNCenterPosX(value); }
    }
    public void SetNCenterPosX(uint value)
    {
        hasNCenterPosX = true;
        nCenterPosX_ = value;
    }
    public bool HasNCenterPosZ
    {
        get { return hasNCenterPosZ; }
    }
    public uint NCenterPosZ
    {
        get { return nCenterPosZ_; }
        set { SetNCenterPosZ(value); }
    }
    public void SetNCenterPosZ(uint value)
    {
        hasNCenterPosZ = true;
        nCenterPosZ_ = value;
    }
    public bool HasNSafePlaceType
    {
        get { return hasNSafePlaceType; }
    }
    public uint NSafePlaceType
    {
        get { return nSafePlaceType_; }
        set { SetNSafePlaceType(value); }
    }
    public void SetNSafePlaceType(uint value)
    {
        hasNSafePlaceType = true;
        nSafePlaceType_ = value;
    }
    public bool HasNAngle
    {
        get { return hasNAngle; }
    }
    public int NAngle
    {
        get { return nAngle_; }
        set { SetNAngle(value); }
    }
    public void SetNAngle(int value)
    {
        hasNAngle = true;
        nAngle_ = value;
    }
    public bool HasNParam1
    {
        get { return hasNParam1; }
    }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value)
    {
        hasNParam1 = true;
        nParam1_ = value;
    }
    public bool HasNParam2
    {
        get { return hasNParam2; }
    }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }
    public bool HasNEffectID
    {
        get { return hasNEffectID; }
    }
    public uint NEffectID
    {
        get { return nEffectID_; }
        set { SetNEffectID(value); }
    }
    public void SetNEffectID(uint value)
    {
        hasNEffectID = true;
        nEffectID_ = value;
    }
    /// <summary>
    /// Example: BIndex 1, NCenterPosX 300, NCenterPosZ 50, NSafePlaceType 2 and NAngle 90 give 2 +
    /// 3 + 2 + 2 + 2 = 11 bytes. With NAngle -90 instead, that entry becomes 1 + 10 = 11 bytes, for
    /// a total of 20.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }

        num = 0;
        if (HasBIndex)
        {
            {
                // Each Compute*Size call includes the tag, and fields 1 to 15 all have single-byte
                // tags.
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, BIndex);
            }
        }
        if (HasNCenterPosX)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NCenterPosX);
            }
        }
        if (HasNCenterPosZ)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NCenterPosZ);
            }
        }
        if (HasNSafePlaceType)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NSafePlaceType);
            }
        }
        if (HasNAngle)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, NAngle);
            }
        }
        if (HasNParam1)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, NParam1);
            }
        }
        if (HasNParam2)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, NParam2);
            }
        }
        if (HasNEffectID)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(8, NEffectID);
            }
        }
        memoizedSerializedSize = num;
        return num;
    }
    /// <summary>
    /// Fields go out in ascending field number, the same order SerializedSize counts them;
    /// GC_Add_SafePlace writes the length prefix before calling this.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = SerializedSize();
        if (HasBIndex)
        {
            {
                output.WriteUInt32(1, BIndex);
            }
        }
        if (HasNCenterPosX)
        {
            {
                output.WriteUInt32(2, NCenterPosX);
            }
        }
        if (HasNCenterPosZ)
        {
            {
                output.WriteUInt32(3, NCenterPosZ);
            }
        }
        if (HasNSafePlaceType)
        {
            {
                output.WriteUInt32(4, NSafePlaceType);
            }
        }
        if (HasNAngle)
        {
            {
                output.WriteInt32(5, NAngle);
            }
        }
        if (HasNParam1)
        {
            {
                output.WriteInt32(6, NParam1);
            }
        }
        if (HasNParam2)
        {
            {
                output.WriteInt32(7, NParam2);
            }
        }
        if (HasNEffectID)
        {
            {
                output.WriteUInt32(8, NEffectID);
            }
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {

        // Fields are set on _base, which is returned; a field seen twice keeps its last value,
        // because each case calls the setter.
        SSafePlaceData p = (SSafePlaceData)_base;
        while (true)
        {
            // ReadTag returns 0 at the end of the data, and case 0 then ends the loop.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return p;
                    }
                default:
                    {
                        break;
                    }
                // Tags 8 through 64 step by 8, because field n with varint wire type is n << 3;
                // for example, 40 is NAngle (field 5).
                case 8:
                    {
                        p.BIndex = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        p.NCenterPosX = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        p.NCenterPosZ = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        p.NSafePlaceType = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        // ReadInt32 decodes the sign-extended varint written by WriteInt32, so
                        // negative angles survive the round trip.
                        p.NAngle = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        p.NParam1 = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        p.NParam2 = input.ReadInt32();
                        break;
                    }
                case 64:
                    {
                        p.NEffectID = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// NParam1, NParam2 and NEffectID are optional. All five checked fields must be set, otherwise
    /// GC_Add_SafePlace.IsInitialized also reports false.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasBIndex) return false;
        if (!hasNCenterPosX) return false;
        if (!hasNCenterPosZ) return false;
        if (!hasNSafePlaceType) return false;
        if (!hasNAngle) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // The stored values stay in the backing fields, but with every flag false a reused
        // instance serializes to zero bytes until the setters run again.
        hasBIndex = false;
        hasNCenterPosX = false;
        hasNCenterPosZ = false;
        hasNSafePlaceType = false;
        hasNAngle = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNEffectID = false;
        memoizedSerializedSize = -1;
    }
}
