/*
 * Defines five server-to-client message types that hand-code the protocol-buffers wire format on
 * top of the PacketDistributed base. Each field is stored as a value plus a has-flag. The setters
 * raise the flag, and SerializedSize, WriteTo and MergeFrom count, emit or accept only the flagged
 * fields, keyed by field number and wire tag. SerializedSize caches its total in
 * memoizedSerializedSize, and WriteTo fills that cache before it writes. IsInitialized reports
 * whether each message's required subset of fields is present. ResetAndRecycle clears the flags
 * and the cache, then hands the instance back to a per-type pool on GameManager.
 */
using System;

using UnityEngine;



using SPacket;

/// <summary>
/// Carries CharID, RelationType, State, NLevel, Name, BClock and Cake, each with its own has-flag.
/// IsInitialized requires only the first four, so Name, BClock and Cake may be absent from a valid
/// message.
/// </summary>
[Serializable]
public class GC_SRS_UpdataRelationState2Client : PacketDistributed
{

    /// <summary>
    /// Each FieldNumber constant equals the number passed to the Compute*Size and Write* calls and
    /// the field part of the tag in MergeFrom. For example, field 1 as a varint gives tag 1
    /// &lt;&lt; 3 | 0 = 8. The methods here use literal numbers rather than these constants, so a
    /// field number must be changed in all of those places together.
    /// </summary>
    public const int CharIDFieldNumber = 1;
    /// <summary>
    /// The has-flag, not the value, decides whether the field is counted, written or treated as
    /// present. A field explicitly set to 0 is still sent because its flag is true.
    /// </summary>
    private bool hasCharID;
    private ulong CharID_;

    public const int relationTypeFieldNumber = 2;
    private bool hasRelationType;
    private uint relationType_;

    public const int stateFieldNumber = 3;
    private bool hasState;
    private int state_;

    public const int nLevelFieldNumber = 4;
    private bool hasNLevel;
    private uint nLevel_;

    public const int nameFieldNumber = 5;
    private bool hasName;
    /// <summary>
    /// Defaults to ByteString.Empty rather than null, so reading Name on a fresh instance yields an
    /// empty byte string.
    /// </summary>
    private Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;

    public const int bClockFieldNumber = 6;
    private bool hasBClock;
    private uint bClock_;

    public const int cakeFieldNumber = 7;
    private bool hasCake;
    private uint cake_;
    

    /// <summary>
    /// Cached result of SerializedSize, where -1 means not yet computed. The setters do not touch
    /// it, and only ResetAndRecycle puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// A new instance starts with all has-flags false and the cache at -1, which is the same flag
    /// state that ResetAndRecycle restores.
    /// </summary>
    public  GC_SRS_UpdataRelationState2Client()
    { }

    /// <summary>
    /// On a fresh instance CharID returns 0 whether it was never set or was set to 0, so this flag
    /// is the only way to tell those two cases apart.
    /// </summary>
    public bool HasCharID
    {
        get { return hasCharID; }
    }
    public ulong CharID
    {
        get { return CharID_; }
        set { SetCharID(value); }
    }
    /// <summary>
    /// Both the property setter and MergeFrom go through this method, so every assignment,
    /// including one of 0, marks CharID as present.
    /// </summary>
    public void SetCharID(ulong value)
    {
        hasCharID = true;
        CharID_ = value;
    }

    public bool HasRelationType
    {
        get { return hasRelationType; }
    }
    public uint RelationType
    {
        get { return relationType_; }
        set { SetRelationType(value); }
    }
    public void SetRelationType(uint value)
    {
        hasRelationType = true;
        relationType_ = value;
    }

    public bool HasState
    {
        get { return hasState; }
    }
    public int State
    {
        get { return state_; }
        set { SetState(value); }
    }
    public void SetState(int value)
    {
        hasState = true;
        state_ = value;
    }

    public bool HasNLevel
    {
        get { return hasNLevel; }
    }
    public uint NLevel
    {
        get { return nLevel_; }
        set { SetNLevel(value); }
    }
    public void SetNLevel(uint value)
    {
        hasNLevel = true;
        nLevel_ = value;
    }

    public bool HasName
    {
        get { return hasName; }
    }
    public Google.ProtocolBuffers.ByteString Name
    {
        get { return name_; }
        set { SetName(value); }
    }
    /// <summary>
    /// Stores the given ByteString as is and marks Name present. MergeFrom reaches it through the
    /// Name property with the bytes it reads for tag 42.
    /// </summary>
    public void SetName(Google.ProtocolBuffers.ByteString value)
    {
        hasName = true;
        name_ = value;
    }
    public bool HasBClock
    {
        get { return hasBClock; }
    }
    public uint BClock
    {
        get { return bClock_; }
        set { SetBClock(value); }
    }
    public void SetBClock(uint value)
    {
        hasBClock = true;
        bClock_ = value;
    }

    public bool HasCake
    {
        get { return hasCake; }
    }
    public uint Cake
    {
        get { return cake_; }
        set { SetCake(value); }
    }
    public void SetCake(uint value)
    {
        hasCake = true;
        cake_ = value;
    }

    /// <summary>
    /// Sums the encoded size of each flagged field and caches the total. Each term is the tag
    /// length plus the payload. For CharID = 2^40, the tag takes 1 byte and the 41-bit varint takes
    /// 6, giving 7.
    /// </summary>
    public override int SerializedSize()
    {
        // Returns the cached total if it has been computed since construction or the last reset.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, CharID);
        }
        if (HasRelationType)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, RelationType);
        }
        // State is a signed int32, so a negative value is sign-extended to ten varint bytes. State
        // = -1 therefore costs 1 tag byte + 10 = 11 bytes, while State = 1 costs 2.
        if (HasState)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, State);
        }
        if (HasNLevel)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NLevel);
        }
        if (HasName)
        {
            // Name is length-delimited: a tag byte, a varint length, then the bytes. A 4-byte name
            // costs 1 + 1 + 4 = 6 bytes, and an empty but flagged name still costs 2.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, Name);
        }
        if (HasBClock)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, BClock);
        }
        if (HasCake)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(7, Cake);
        }
        // The total is stored even when no field is flagged, so a size of 0 is cached like any
        // other.
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Calling SerializedSize first leaves memoizedSerializedSize filled by the time the fields
        // are written.
        int size = SerializedSize();
        // Fields are written in ascending field-number order, which matches the order
        // SerializedSize counts them and the order of MergeFrom's tag cases. Unflagged fields
        // produce no bytes at all.
        if (HasCharID)
        {
            output.WriteUInt64(1, CharID);
        }
        if (HasRelationType)
        {
            output.WriteUInt32(2, RelationType);
        }
        if (HasState)
        {
            output.WriteInt32(3, State);
        }
        if (HasNLevel)
        {
            output.WriteUInt32(4, NLevel);
        }
        if (HasName)
        {
            output.WriteBytes(5, Name);
        }
        if (HasBClock)
        {
            output.WriteUInt32(6, BClock);
        }
        if (HasCake)
        {
            output.WriteUInt32(7, Cake);
        }
    }
    /// <summary>
    /// Reads tag/value pairs from input into the instance passed as _base, not into this, and
    /// returns that same instance. The cast throws InvalidCastException if _base is another packet
    /// type. Fields absent from the stream keep whatever flags and values _base already had, so a
    /// reused instance must have been reset for stale fields not to show as present.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_UpdataRelationState2Client builder = (GC_SRS_UpdataRelationState2Client)_base;
        while (true)
        {
            // A tag is the field number << 3 | wire type. ReadTag yields 0 at the end of input,
            // and that value ends the loop through case 0.
            uint tag = input.ReadTag();
            switch (tag)
            {
                // This is the only return path, reached once the stream has no more tags.
                case 0:
                    {
                        return builder;
                    }
                // C# matches cases by value, so placing default ahead of the numbered cases does
                // not change which case runs.
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        // Assigning through the property calls SetCharID, so the has-flag is
                        // raised along with the value.
                        builder.CharID = input.ReadUInt64();
                        break;
                    }
                case 16:
                    {
                        builder.RelationType = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        builder.State = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        builder.NLevel = input.ReadUInt32();
                        break;
                    }
                // Tag 42 is field 5 with wire type 2 (5 << 3 | 2), the length-delimited form that
                // WriteBytes produces. The other cases are varints, so their tags are plain
                // multiples of 8.
                case 42:
                    {
                        builder.Name = input.ReadBytes();
                        break;
                    }
                case 48:
                    {
                        builder.BClock = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        builder.Cake = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Requires CharID, RelationType, State and NLevel, while Name, BClock and Cake may be missing.
    /// It checks flags only, so a required field set to 0 still passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCharID) return false;
        if (!hasRelationType) return false;
        if (!hasState) return false;
        if (!hasNLevel) return false;
        return true;
    }

    /// <summary>
    /// Clears every has-flag and the size cache, then hands this instance to the pool. The value
    /// fields keep their old contents, so after a reset a getter can return an earlier value while
    /// its Has property is false. The caller gives up the instance at this point.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasCharID = false;
        hasRelationType = false;
        hasState = false;
        hasNLevel = false;
        hasName = false;
        hasBClock = false;
        hasCake = false;
        memoizedSerializedSize = -1;
        // Release runs last, so the flags and cache are already cleared when the pool can hand the
        // instance out again.
        GameManager.GC_SRS_UpdataRelationState2ClientPool.Release(this);
    }
}

/// <summary>
/// Carries NID, NAtbType, NAtbValue, IIsSourceChar and NAtbPercent, all unsigned 32-bit varints on
/// tags 8 to 40. IsInitialized requires the first four, and NAtbPercent is optional.
/// </summary>
[Serializable]
public class GC_CharAtbChange : PacketDistributed
{

    public const int nIDFieldNumber = 1;
    private bool hasNID;
    private uint nID_;

    public const int nAtbTypeFieldNumber = 2;
    private bool hasNAtbType;
    private uint nAtbType_;

    public const int nAtbValueFieldNumber = 3;
    private bool hasNAtbValue;
    private uint nAtbValue_;

    public const int iIsSourceCharFieldNumber = 4;
    private bool hasIIsSourceChar;
    private uint iIsSourceChar_;

    public const int nAtbPercentFieldNumber = 5;
    private bool hasNAtbPercent;
    private uint nAtbPercent_;

    private int memoizedSerializedSize = -1;

    public  GC_CharAtbChange()
    { }

    public bool HasNID
    {
        get { return hasNID; }
    }
    public uint NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }
    public void SetNID(uint value)
    {
        hasNID = true;
        nID_ = value;
    }
    
    public bool HasNAtbType
    {
        get { return hasNAtbType; }
    }
    public uint NAtbType
    {
        get { return nAtbType_; }
        set { SetNAtbType(value); }
    }
    public void SetNAtbType(uint value)
    {
        hasNAtbType = true;
        nAtbType_ = value;
    }

    public bool HasNAtbValue
    {
        get { return hasNAtbValue; }
    }
    public uint NAtbValue
    {
        get { return nAtbValue_; }
        set { SetNAtbValue(value); }
    }
    public void SetNAtbValue(uint value)
    {
        hasNAtbValue = true;
        nAtbValue_ = value;
    }

    public bool HasIIsSourceChar
    {
        get { return hasIIsSourceChar; }
    }
    public uint IIsSourceChar
    {
        get { return iIsSourceChar_; }
        set { SetIIsSourceChar(value); }
    }
    public void SetIIsSourceChar(uint value)
    {
        hasIIsSourceChar = true;
        iIsSourceChar_ = value;
    }

    public bool HasNAtbPercent
    {
        get { return hasNAtbPercent; }
    }
    public uint NAtbPercent
    {
        get { return nAtbPercent_; }
        set { SetNAtbPercent(value); }
    }
    public void SetNAtbPercent(uint value)
    {
        hasNAtbPercent = true;
        nAtbPercent_ = value;
    }
    

    /// <summary>
    /// Every field here is a uint32 varint, so each term is 1 tag byte plus 1 to 5 value bytes.
    /// NAtbValue = 300 gives 1 + 2 = 3 bytes, and the whole message is at most 5 × 6 = 30 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NID);
        }
        if (HasNAtbType)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NAtbType);
        }
        if (HasNAtbValue)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NAtbValue);
        }
        if (HasIIsSourceChar)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, IIsSourceChar);
        }
        if (HasNAtbPercent)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, NAtbPercent);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        // Writes fields 1 to 5 in order and skips any field whose flag is false, so an unset
        // NAtbPercent adds nothing to the output.
        if (HasNID)
        {
            output.WriteUInt32(1, NID);
        }
        if (HasNAtbType)
        {
            output.WriteUInt32(2, NAtbType);
        }
        if (HasNAtbValue)
        {
            output.WriteUInt32(3, NAtbValue);
        }
        if (HasIIsSourceChar)
        {
            output.WriteUInt32(4, IIsSourceChar);
        }
        if (HasNAtbPercent)
        {
            output.WriteUInt32(5, NAtbPercent);
        }
    }
    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints. Each case assigns through the
    /// property so that the matching has-flag is raised.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_CharAtbChange builder = (GC_CharAtbChange)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return builder;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        builder.NID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        builder.NAtbType = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        builder.NAtbValue = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        builder.IIsSourceChar = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        builder.NAtbPercent = input.ReadUInt32();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// NAtbPercent is the one field not checked, so a message with only fields 1 to 4 flagged
    /// counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNID) return false;
        if (!hasNAtbType) return false;
        if (!hasNAtbValue) return false;
        if (!hasIIsSourceChar) return false;
        return true;
    }

    /// <summary>
    /// Resets the five flags and the cache before releasing to GameManager.GC_CharAtbChangePool. As
    /// in the other messages, the value fields are left as they were.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNID = false;
        hasNAtbType = false;
        hasNAtbValue = false;
        hasIIsSourceChar = false;
        hasNAtbPercent = false;
        memoizedSerializedSize = -1;
        GameManager.GC_CharAtbChangePool.Release(this);
    }

}

/// <summary>
/// Carries NDamageNumber, NSrcID, NDesID, NAttckType, NComboHitNumber, NMethodMainID and
/// NAttackDir, all uint32 varints on tags 8 through 56. Unlike the other messages, IsInitialized
/// requires all seven fields.
/// </summary>
[Serializable]
public class GC_AttackImpact : PacketDistributed
{

    public const int nDamageNumberFieldNumber = 1;
    private bool hasNDamageNumber;
    private uint nDamageNumber_;

    public const int nSrcIDFieldNumber = 2;
    private bool hasNSrcID;
    private uint nSrcID_;

    public const int nDesIDFieldNumber = 3;
    private bool hasNDesID;
    private uint nDesID_;

    public const int nAttckTypeFieldNumber = 4;
    private bool hasNAttckType;
    private uint nAttckType_;

    public const int nComboHitNumberFieldNumber = 5;
    private bool hasNComboHitNumber;
    private uint nComboHitNumber_;

    public const int nMethodMainIDFieldNumber = 6;
    private bool hasNMethodMainID;
    private uint nMethodMainID_;


    public const int nAttackDirFieldNumber = 7;
    private bool hasNAttackDir;
    private uint nAttackDir_;

    private int memoizedSerializedSize = -1;

    public  GC_AttackImpact()
    { }

    public bool HasNDamageNumber
    {
        get { return hasNDamageNumber; }
    }
    public uint NDamageNumber
    {
        get { return nDamageNumber_; }
        set { SetNDamageNumber(value); }
    }
    public void SetNDamageNumber(uint value)
    {
        hasNDamageNumber = true;
        nDamageNumber_ = value;
    }

    public bool HasNSrcID
    {
        get { return hasNSrcID; }
    }
    public uint NSrcID
    {
        get { return nSrcID_; }
        set { SetNSrcID(value); }
    }
    public void SetNSrcID(uint value)
    {
        hasNSrcID = true;
        nSrcID_ = value;
    }

    public bool HasNDesID
    {
        get { return hasNDesID; }
    }
    public uint NDesID
    {
        get { return nDesID_; }
        set { SetNDesID(value); }
    }
    public void SetNDesID(uint value)
    {
        hasNDesID = true;
        nDesID_ = value;
    }

    public bool HasNAttckType
    {
        get { return hasNAttckType; }
    }
    public uint NAttckType
    {
        get { return nAttckType_; }
        set { SetNAttckType(value); }
    }
    public void SetNAttckType(uint value)
    {
        hasNAttckType = true;
        nAttckType_ = value;
    }

    public bool HasNComboHitNumber
    {
        get { return hasNComboHitNumber; }
    }
    public uint NComboHitNumber
    {
        get { return nComboHitNumber_; }
        set { SetNComboHitNumber(value); }
    }
    public void SetNComboHitNumber(uint value)
    {
        hasNComboHitNumber = true;
        nComboHitNumber_ = value;
    }

    public bool HasNMethodMainID
    {
        get { return hasNMethodMainID; }
    }
    public uint NMethodMainID
    {
        get { return nMethodMainID_; }
        set { SetNMethodMainID(value); }
    }
    public void SetNMethodMainID(uint value)
    {
        hasNMethodMainID = true;
        nMethodMainID_ = value;
    }
    
    public bool HasNAttackDir
    {
        get { return hasNAttackDir; }
    }
    public uint NAttackDir
    {
        get { return nAttackDir_; }
        set { SetNAttackDir(value); }
    }
    public void SetNAttackDir(uint value)
    {
        hasNAttackDir = true;
        nAttackDir_ = value;
    }

    /// <summary>
    /// At most, seven flagged fields each at the 5-byte uint32 maximum give 7 × 6 = 42 bytes. Seven
    /// fields each below 128 give 7 × 2 = 14 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNDamageNumber)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NDamageNumber);
        }
        if (HasNSrcID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NSrcID);
        }
        if (HasNDesID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NDesID);
        }
        if (HasNAttckType)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NAttckType);
        }
        if (HasNComboHitNumber)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, NComboHitNumber);
        }
        if (HasNMethodMainID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, NMethodMainID);
        }
        if (HasNAttackDir)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(7, NAttackDir);
        }

        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes the flagged fields as varints in field order 1 to 7, with the same tags MergeFrom
    /// switches on.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNDamageNumber)
        {
            output.WriteUInt32(1, NDamageNumber);
        }
        if (HasNSrcID)
        {
            output.WriteUInt32(2, NSrcID);
        }
        if (HasNDesID)
        {
            output.WriteUInt32(3, NDesID);
        }
        if (HasNAttckType)
        {
            output.WriteUInt32(4, NAttckType);
        }
        if (HasNComboHitNumber)
        {
            output.WriteUInt32(5, NComboHitNumber);
        }
        if (HasNMethodMainID)
        {
            output.WriteUInt32(6, NMethodMainID);
        }
        if (HasNAttackDir)
        {
            output.WriteUInt32(7, NAttackDir);
        }
    }
    /// <summary>
    /// Tags 8 to 56 map to fields 1 to 7. A stream that omits a field leaves its flag as it was in
    /// builder; after a reset that flag is false, which makes IsInitialized fail.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_AttackImpact builder = (GC_AttackImpact)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return builder;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        builder.NDamageNumber = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        builder.NSrcID = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        builder.NDesID = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        builder.NAttckType = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        builder.NComboHitNumber = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        builder.NMethodMainID = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        builder.NAttackDir = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    

    /// <summary>
    /// Every one of the seven flags must be set. For example, a message sent without NAttackDir is
    /// reported as not initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNDamageNumber) return false;
        if (!hasNSrcID) return false;
        if (!hasNDesID) return false;
        if (!hasNAttckType) return false;
        if (!hasNComboHitNumber) return false;
        if (!hasNMethodMainID) return false;
        if (!hasNAttackDir) return false;
        return true;
    }

    /// <summary>
    /// Clears the flags for all seven fields and the size cache before the instance goes back to
    /// GameManager.GC_AttackImpactPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNDamageNumber = false;
        hasNSrcID = false;
        hasNDesID = false;
        hasNAttckType = false;
        hasNComboHitNumber = false;
        hasNMethodMainID = false;
        hasNAttackDir = false;
        memoizedSerializedSize = -1;
        GameManager.GC_AttackImpactPool.Release(this);
    }

}

/// <summary>
/// Has the same three leading fields as GC_CharAtbChange but with signed types: int32 NID and
/// NAtbType and a 64-bit NAtbValue. This lets it carry values below zero or above the uint32 range.
/// All three fields are required.
/// </summary>
[Serializable]
public class GC_CharBigAtbChange : PacketDistributed
{

    public const int nIDFieldNumber = 1;
    private bool hasNID;
    private int nID_;

    public const int nAtbTypeFieldNumber = 2;
    private bool hasNAtbType;
    private int nAtbType_;

    public const int nAtbValueFieldNumber = 3;
    private bool hasNAtbValue;
    private long nAtbValue_;

    private int memoizedSerializedSize = -1;

    public  GC_CharBigAtbChange()
    { }

    public bool HasNID
    {
        get { return hasNID; }
    }
    public int NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }
    public void SetNID(int value)
    {
        hasNID = true;
        nID_ = value;
    }
    public bool HasNAtbType
    {
        get { return hasNAtbType; }
    }
    public int NAtbType
    {
        get { return nAtbType_; }
        set { SetNAtbType(value); }
    }
    public void SetNAtbType(int value)
    {
        hasNAtbType = true;
        nAtbType_ = value;
    }

    public bool HasNAtbValue
    {
        get { return hasNAtbValue; }
    }
    public long NAtbValue
    {
        get { return nAtbValue_; }
        set { SetNAtbValue(value); }
    }
    public void SetNAtbValue(long value)
    {
        hasNAtbValue = true;
        nAtbValue_ = value;
    }

    /// <summary>
    /// These are signed varints. A negative NID or NAtbType costs 1 + 10 = 11 bytes, and NAtbValue
    /// = 5,000,000,000 (33 bits) costs 1 + 5 = 6 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NID);
        }
        if (HasNAtbType)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NAtbType);
        }
        if (HasNAtbValue)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, NAtbValue);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNID)
        {
            output.WriteInt32(1, NID);
        }
        if (HasNAtbType)
        {
            output.WriteInt32(2, NAtbType);
        }
        if (HasNAtbValue)
        {
            output.WriteInt64(3, NAtbValue);
        }
    }
    /// <summary>
    /// Reads NAtbValue with ReadInt64 so that the 64-bit payload written by WriteInt64 round-trips.
    /// Reading it as 32-bit would lose the high bits of values such as 5,000,000,000.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_CharBigAtbChange builder = (GC_CharBigAtbChange)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return builder;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        builder.NID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        builder.NAtbType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        builder.NAtbValue = input.ReadInt64();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// All three fields are required, so a message missing any one of them is reported as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNID) return false;
        if (!hasNAtbType) return false;
        if (!hasNAtbValue) return false;
        return true;
    }

    /// <summary>
    /// Resets the three flags and the cache, leaving the values in place, then releases to
    /// GameManager.GC_CharBigAtbChangePool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNID = false;
        hasNAtbType = false;
        hasNAtbValue = false;
        memoizedSerializedSize = -1;
        GameManager.GC_CharBigAtbChangePool.Release(this);
    }

}

/// <summary>
/// Carries NAtbModelID, a 64-bit NCharID, NCreateTime and NServerTimeZoneS, all signed varints on
/// tags 8 to 32. IsInitialized requires only NAtbModelID.
/// </summary>
[System.Serializable]
public class GC_Init_ClientCI : PacketDistributed
{

    public const int nAtbModelIDFieldNumber = 1;
    private bool hasNAtbModelID;
    private int nAtbModelID_;


    public const int nCharIDFieldNumber = 2;
    private bool hasNCharID;
    private long nCharID_;

    public const int nCreateTimeFieldNumber = 3;
    private bool hasNCreateTime;
    private int nCreateTime_;

    public const int nServerTimeZoneSFieldNumber = 4;
    private bool hasNServerTimeZoneS;
    private int nServerTimeZoneS_;

    private int memoizedSerializedSize = -1;

    public  GC_Init_ClientCI()
    { }

    public bool HasNAtbModelID
    {
        get { return hasNAtbModelID; }
    }
    public int NAtbModelID
    {
        get { return nAtbModelID_; }
        set { SetNAtbModelID(value); }
    }
    public void SetNAtbModelID(int value)
    {
        hasNAtbModelID = true;
        nAtbModelID_ = value;
    }
    
    public bool HasNCharID
    {
        get { return hasNCharID; }
    }
    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNCreateTime
    {
        get { return hasNCreateTime; }
    }
    public int NCreateTime
    {
        get { return nCreateTime_; }
        set { SetNCreateTime(value); }
    }
    public void SetNCreateTime(int value)
    {
        hasNCreateTime = true;
        nCreateTime_ = value;
    }
    
    public bool HasNServerTimeZoneS
    {
        get { return hasNServerTimeZoneS; }
    }
    public int NServerTimeZoneS
    {
        get { return nServerTimeZoneS_; }
        set { SetNServerTimeZoneS(value); }
    }
    public void SetNServerTimeZoneS(int value)
    {
        hasNServerTimeZoneS = true;
        nServerTimeZoneS_ = value;
    }

    /// <summary>
    /// NCharID is counted with ComputeInt64Size, so a positive ID below 2^35 costs at most 1 + 5 =
    /// 6 bytes. A negative value in any of the four fields takes 10 value bytes plus the tag byte.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNAtbModelID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NAtbModelID);
        }
        if (HasNCharID)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, NCharID);
        }
        if (HasNCreateTime)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, NCreateTime);
        }
        if (HasNServerTimeZoneS)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, NServerTimeZoneS);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes in field order 1 to 4, matching the tags MergeFrom expects: 8, 16, 24 and 32.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNAtbModelID)
        {
            output.WriteInt32(1, NAtbModelID);
        }
        if (HasNCharID)
        {
            output.WriteInt64(2, NCharID);
        }
        if (HasNCreateTime)
        {
            output.WriteInt32(3, NCreateTime);
        }
        if (HasNServerTimeZoneS)
        {
            output.WriteInt32(4, NServerTimeZoneS);
        }

    }
    /// <summary>
    /// Fields 2 to 4 may be missing from the stream. Check HasNCharID, HasNCreateTime and
    /// HasNServerTimeZoneS before using their values, since a reset leaves the old values in place.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_Init_ClientCI builder = (GC_Init_ClientCI)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return builder;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        builder.NAtbModelID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        builder.NCharID = input.ReadInt64();
                        break;
                    }
                case 24:
                    {
                        builder.NCreateTime = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        builder.NServerTimeZoneS = input.ReadInt32();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Only NAtbModelID is checked, so a message carrying just that field counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNAtbModelID) return false;
        return true;
    }

    /// <summary>
    /// Clears all four flags and the cache before releasing to GameManager.GC_Init_ClientCIPool, so
    /// the next MergeFrom on this instance starts with no field marked present.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNAtbModelID = false;
        hasNCharID = false;
        hasNCreateTime = false;
        hasNServerTimeZoneS = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Init_ClientCIPool.Release(this);
    }

}
