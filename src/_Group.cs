/*
 * Defines four packet types that travel in protocol buffer wire format on top of
 * PacketDistributed. Each scalar field pairs a stored value with a has-flag that its setter
 * raises. SerializedSize adds up the encoded size of every flagged field and caches the total.
 * WriteTo emits the flagged fields in field-number order, and MergeFrom reads tags until the
 * stream yields 0 and routes each known tag to the matching setter. IsInitialized checks that the
 * required flags are set. ResetAndRecycle lowers every flag, clears the cache and hands the object
 * back to a GameManager pool, so instances are reused rather than rebuilt.
 */
using System;
using Google.ProtocolBuffers;
using System.Collections.Generic;

/// <summary>
/// Packet with a 64-bit id, an unsigned flag, many unsigned 32-bit values, a byte-string name and
/// one repeated unsigned list. IsInitialized accepts it only when both NCharID and NFlag have been
/// set.
/// </summary>
[Serializable]
public class GC_Group : PacketDistributed
{
    
    #region Nested types

    /// <summary>
    /// Plain integer codes from 0 to 17. The message holds no field of this enum type, so any
    /// conversion to or from the numeric fields happens outside this class.
    /// </summary>
    public enum TYPE
    {

        INVALID = 0,

        Captain = 1,

        REM = 2,

        GROUPAUTOFIGHT = 3,


        LEVEL = 4,

        UPDATEINFO = 5,

        AskTransToCaptain = 6,

        MemberPos = 7,

        END = 8,

        InviteMsg = 9,

        GroupFollow = 10,

        CancelGroupFollow = 11,

        Add = 12,

        MemberHpChanged = 13,

        MemberEquipChanged = 14,

        UpdateFollowData = 15,

        HalfGroupFollow = 16,

        CancelHalfGroupFollow = 17

    }

    #endregion

    #region Fields

    /// <summary>
    /// These field numbers decide the wire tags. A tag is the number shifted left three bits, ORed
    /// with the wire type. For example, szName 6 with length-delimited type 2 gives 6*8+2 = 50, and
    /// nData8 14 with varint type 0 gives 112; these match MergeFrom's case labels. All numbers are
    /// at most 15, so each tag fits in one byte.
    /// </summary>
    public const int nCharIDFieldNumber = 1;

    public const int nFlagFieldNumber = 2;

    public const int nData1FieldNumber = 3;

    public const int nData2FieldNumber = 4;

    public const int nData3FieldNumber = 5;

    public const int szNameFieldNumber = 6;

    public const int nData4FieldNumber = 7;

    public const int nData5FieldNumber = 8;

    public const int nEquipsFieldNumber = 9;

    public const int nData6FieldNumber = 10;

    public const int nHairColorFieldNumber = 11;

    public const int nEquipColorFieldNumber = 12;

    public const int nData7FieldNumber = 13;

    public const int nData8FieldNumber = 14;

    /// <summary>
    /// Every scalar value below has its own has-flag. Only its setter raises the flag, and only
    /// ResetAndRecycle lowers it. SerializedSize and WriteTo look at the flag, not the value, so a
    /// set field holding 0 is still written and an unset field holding a leftover value is skipped.
    /// </summary>
    private bool hasNCharID;
    private Int64 nCharID_;

    private bool hasNFlag;
    private uint nFlag_;

    private bool hasNData1;
    private uint nData1_;

    private bool hasNData2;
    private uint nData2_;

    private bool hasNData3;
    private uint nData3_;

    private bool hasSzName;
    /// <summary>
    /// Starts as ByteString.Empty, so SzName has a non-null value to return before any set.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szName_ = Google.ProtocolBuffers.ByteString.Empty;

    private bool hasNData4;
    private uint nData4_;

    private bool hasNData5;
    private uint nData5_;

    /// <summary>
    /// The repeated field has no has-flag; it counts as present exactly when the list holds
    /// elements. Duplicates and insertion order are kept as added.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> nEquips_ =
        new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    private bool hasNData6;
    private uint nData6_;

    private bool hasNHairColor;
    private uint nHairColor_;

    private bool hasNEquipColor;
    private uint nEquipColor_;

    private bool hasNData7;
    private uint nData7_;

    private bool hasNData8;
    private uint nData8_;

    /// <summary>
    /// The value -1 means the size has not been computed yet. A size of 0, for a message with no
    /// flagged fields, is a real cached result and stays distinct from -1. The cache is set by
    /// SerializedSize and reset only by ResetAndRecycle.
    /// </summary>
    int memoizedSerializedSize = -1;

    #endregion

    public GC_Group()
    {
    }

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public Int64 NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    /// <summary>
    /// The property setter calls this method, so both routes mark the field present. Assigning 0
    /// still raises the flag, and the field is then encoded.
    /// </summary>
    public void SetNCharID(Int64 value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNFlag
    {
        get { return hasNFlag; }
    }

    public uint NFlag
    {
        get { return nFlag_; }
        set { SetNFlag(value); }
    }

    public void SetNFlag(uint value)
    {
        hasNFlag = true;
        nFlag_ = value;
    }

    public bool HasNData1
    {
        get { return hasNData1; }
    }

    public uint NData1
    {
        get { return nData1_; }
        set { SetNData1(value); }
    }

    public void SetNData1(uint value)
    {
        hasNData1 = true;
        nData1_ = value;
    }

    public bool HasNData2
    {
        get { return hasNData2; }
    }

    public uint NData2
    {
        get { return nData2_; }
        set { SetNData2(value); }
    }

    public void SetNData2(uint value)
    {
        hasNData2 = true;
        nData2_ = value;
    }

    public bool HasNData3
    {
        get { return hasNData3; }
    }

    public uint NData3
    {
        get { return nData3_; }
        set { SetNData3(value); }
    }

    public void SetNData3(uint value)
    {
        hasNData3 = true;
        nData3_ = value;
    }

    public bool HasSzName
    {
        get { return hasSzName; }
    }

    public Google.ProtocolBuffers.ByteString SzName
    {
        get { return szName_; }
        set { SetSzName(value); }
    }

    public void SetSzName(Google.ProtocolBuffers.ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }

    public bool HasNData4
    {
        get { return hasNData4; }
    }

    public uint NData4
    {
        get { return nData4_; }
        set { SetNData4(value); }
    }

    public void SetNData4(uint value)
    {
        hasNData4 = true;
        nData4_ = value;
    }

    public bool HasNData5
    {
        get { return hasNData5; }
    }

    public uint NData5
    {
        get { return nData5_; }
        set { SetNData5(value); }
    }

    public void SetNData5(uint value)
    {
        hasNData5 = true;
        nData5_ = value;
    }

    /// <summary>
    /// Returns the backing list itself rather than a copy. Adding through it has the same effect as
    /// AddNEquips, and ResetAndRecycle clears it through this property.
    /// </summary>
    public IList<uint> nEquipsList
    {
        get { return nEquips_; }
    }

    public int nEquipsCount
    {
        get { return nEquips_.Count; }
    }

    /// <summary>
    /// The index must lie in 0..nEquipsCount-1. It is passed straight to the list indexer.
    /// </summary>
    public uint GetNEquips(int index)
    {
        return nEquips_[index];
    }

    /// <summary>
    /// Appends to the end of the list. MergeFrom uses this method for each tag-72 element it reads.
    /// </summary>
    public void AddNEquips(uint value)
    {
        nEquips_.Add(value);
    }

    public bool HasNData6
    {
        get { return hasNData6; }
    }

    public uint NData6
    {
        get { return nData6_; }
        set { SetNData6(value); }
    }

    public void SetNData6(uint value)
    {
        hasNData6 = true;
        nData6_ = value;
    }

    public bool HasNHairColor
    {
        get { return hasNHairColor; }
    }

    public uint NHairColor
    {
        get { return nHairColor_; }
        set { SetNHairColor(value); }
    }

    public void SetNHairColor(uint value)
    {
        hasNHairColor = true;
        nHairColor_ = value;
    }

    public bool HasNEquipColor
    {
        get { return hasNEquipColor; }
    }

    public uint NEquipColor
    {
        get { return nEquipColor_; }
        set { SetNEquipColor(value); }
    }

    public void SetNEquipColor(uint value)
    {
        hasNEquipColor = true;
        nEquipColor_ = value;
    }

    public bool HasNData7
    {
        get { return hasNData7; }
    }

    public uint NData7
    {
        get { return nData7_; }
        set { SetNData7(value); }
    }

    public void SetNData7(uint value)
    {
        hasNData7 = true;
        nData7_ = value;
    }

    public bool HasNData8
    {
        get { return hasNData8; }
    }

    public uint NData8
    {
        get { return nData8_; }
        set { SetNData8(value); }
    }

    public void SetNData8(uint value)
    {
        hasNData8 = true;
        nData8_ = value;
    }

    /// <summary>
    /// Returns the cached total when one exists. Otherwise it sums the encoded size of each flagged
    /// field and the equips list, then caches the result for WriteTo and later callers.
    /// </summary>
    public override int SerializedSize()
    {
        int num1 = memoizedSerializedSize;
        if (num1 != -1)
        {
            return num1;
        }
        num1 = 0;
        if (HasNCharID)
        {
            // ComputeInt64Size counts one tag byte plus the varint of the value. For NCharID = 1
            // that is 1 + 1 = 2 bytes, while a negative id takes the full 10 varint bytes.
            num1 += CodedOutputStream.ComputeInt64Size(GC_Group.nCharIDFieldNumber, NCharID);
        }
        if (HasNFlag)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nFlagFieldNumber, NFlag);
        }
        if (HasNData1)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nData1FieldNumber, NData1);
        }
        if (HasNData2)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nData2FieldNumber, NData2);
        }
        if (HasNData3)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nData3FieldNumber, NData3);
        }
        if (HasSzName)
        {
            // A bytes field costs a tag byte, a varint length prefix and the raw bytes. A 5-byte
            // name therefore takes 1 + 1 + 5 = 7 bytes.
            num1 += CodedOutputStream.ComputeBytesSize(GC_Group.szNameFieldNumber, SzName);
        }
        if (HasNData4)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nData4FieldNumber, NData4);
        }
        if (HasNData5)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(GC_Group.nData5FieldNumber, NData5);
        }
        {
            // Sums only the varint bodies of the list elements, without their tags. The tags are
            // added separately just below.
            int num2 = 0;
            for (int i = 0; i < nEquipsList.Count; i++)
            {
                num2 += CodedOutputStream.ComputeUInt32SizeNoTag(nEquipsList[i]);
            }
            num1 += num2;
        }
        // Adds one tag byte per element, because WriteTo gives every element its own field-9 tag
        // (72), which is one byte long. For a list [5, 300], the bodies take 1 + 2 = 3 bytes and
        // the tags add 2, giving 5 bytes.
        num1 += nEquips_.Count;
        if (HasNData6)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nData6FieldNumber, NData6);
        }
        if (HasNHairColor)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nHairColorFieldNumber, NHairColor);
        }
        if (HasNEquipColor)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nEquipColorFieldNumber, NEquipColor);
        }
        if (HasNData7)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nData7FieldNumber, NData7);
        }
        if (HasNData8)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nData8FieldNumber, NData8);
        }
        // Stores the total so the next call returns early through the -1 check.
        memoizedSerializedSize = num1;
        return num1;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // The returned size is not used here. The call makes sure the cached size is filled before
        // the fields are written.
        int num1 = SerializedSize();
        if (HasNCharID)
        {
            // The literal field numbers in this method must stay equal to the FieldNumber
            // constants and to MergeFrom's tags. From nData6 onward the constants themselves are
            // used.
            output.WriteInt64(1, NCharID);
        }
        if (HasNFlag)
        {
            output.WriteUInt32(2, NFlag);
        }
        if (HasNData1)
        {
            output.WriteUInt32(3, NData1);
        }
        if (HasNData2)
        {
            output.WriteUInt32(4, NData2);
        }
        if (HasNData3)
        {
            output.WriteUInt32(5, NData3);
        }
        if (HasSzName)
        {
            output.WriteBytes(6, SzName);
        }
        if (HasNData4)
        {
            output.WriteUInt32(7, NData4);
        }
        if (HasNData5)
        {
            output.WriteUInt32(8, NData5);
        }
        // Elements are written unpacked, each as a separate tag-plus-varint pair. This matches the
        // one-tag-per-element count in SerializedSize and the case 72 branch in MergeFrom, which
        // adds one element per tag.
        if (nEquips_.Count > 0)
        {
            for (int i = 0; i < nEquips_.Count; ++i)
            {
                output.WriteUInt32(9, nEquips_[i]);
            }

        }
        if (HasNData6)
        {
            output.WriteUInt32(nData6FieldNumber, NData6);
        }
        if (HasNHairColor)
        {
            output.WriteUInt32(nHairColorFieldNumber, NHairColor);
        }
        if (HasNEquipColor)
        {
            output.WriteUInt32(nEquipColorFieldNumber, NEquipColor);
        }
        if (HasNData7)
        {
            output.WriteUInt32(nData7FieldNumber, NData7);
        }
        if (HasNData8)
        {
            output.WriteUInt32(nData8FieldNumber, NData8);
        }
    }

    /// <summary>
    /// Decodes into the object passed as _base and returns that same object. The cast throws
    /// InvalidCastException if _base is another packet type. A field that repeats in the input
    /// keeps its last value, while equips elements accumulate.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Group _this = (GC_Group) _base;
        uint num;
        // ReadTag yields 0 at the end of the input, and that ends the loop.
        while ((num = input.ReadTag()) != 0U)
        {
            switch (num)
            {
                // Tag 8 is field 1 as a varint: 1*8 + 0.
                case 8:
                {
                    _this.NCharID = input.ReadInt64();
                    break;
                }
                case 16:
                {
                    _this.NFlag = input.ReadUInt32();
                    break;
                }
                case 24:
                {
                    _this.NData1 = input.ReadUInt32();
                    break;
                }
                case 32:
                {
                    _this.NData2 = input.ReadUInt32();
                    break;
                }
                case 40:
                {
                    _this.NData3 = input.ReadUInt32();
                    break;
                }
                case 50:
                {
                    // Tag 50 is field 6 as a length-delimited value, so ReadBytes reads a length
                    // prefix and then that many bytes.
                    _this.SzName = input.ReadBytes();
                    break;
                }
                case 56:
                {
                    _this.NData4 = input.ReadUInt32();
                    break;
                }
                case 64:
                {
                    _this.NData5 = input.ReadUInt32();
                    break;
                }
                case 72:
                {
                    // Appends rather than replaces. Merging into an object whose list was not
                    // cleared grows the existing list.
                    _this.AddNEquips(input.ReadUInt32());
                    break;
                }
                case 80:
                {
                    _this.NData6 = input.ReadUInt32();
                    break;
                }
                case 88:
                {
                    _this.NHairColor = input.ReadUInt32();
                    break;
                }
                case 96:
                {
                    _this.NEquipColor = input.ReadUInt32();
                    break;
                }
                case 104:
                {
                    _this.NData7 = input.ReadUInt32();
                    break;
                }
                case 112:
                {
                    _this.NData8 = input.ReadUInt32();
                    break;
                }
                case 0:
                {
                    return _this;
                }
            }
        }
        return _this;
    }

    /// <summary>
    /// Only NCharID and NFlag are required. Any other field may be missing and the packet still
    /// counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID)
        {
            return false;
        }
        if (!hasNFlag)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Lowers every has-flag but leaves the stored values in place. Since SerializedSize and
    /// WriteTo go by the flags, the stale values are not encoded, though getters still return them
    /// until the next set.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasNCharID = false;
        this.hasNFlag = false;
        this.hasNData1 = false;
        this.hasNData2 = false;
        this.hasNData3 = false;
        this.hasSzName = false;
        this.hasNData4 = false;
        this.hasNData5 = false;
        // The list has no has-flag, so it has to be emptied here, or the next user would inherit
        // its elements.
        this.nEquipsList.Clear();
        this.hasNData6 = false;
        this.hasNHairColor = false;
        this.hasNEquipColor = false;
        this.hasNData7 = false;
        this.hasNData8 = false;
        // Puts the size cache back to its not-computed state, so the next SerializedSize counts
        // the new contents.
        this.memoizedSerializedSize = -1;
        // The return to the pool comes last, after all flags, the list and the cache are cleared.
        GameManager.GC_GroupPool.Release(this);
    }
}

/// <summary>
/// Packet whose fields are all signed 32-bit except the 64-bit NCharID. Here NFlag is field 1 and
/// NCharID is field 2, the reverse of GC_Group. IsInitialized requires only NFlag.
/// </summary>
[Serializable]
public class CG_Group : PacketDistributed
{

    #region Nested types

    /// <summary>
    /// Integer codes from 0 to 14. No field in this class has this enum type.
    /// </summary>
    public enum TYPE
    {
        
        INVALID = 0,

        Invite = 1,

        Apply = 2,

        Dismiss = 3,

        Accept = 4,

        Rem = 5,

        Captain = 6,

        GroupFollow = 7,

        CancelGroupFollow = 8,

        CallTogether = 9,
		
		SelfCreate = 10,
        
        TransToCaptain = 11,

        ApplyDirect = 12,

        HalfGroupFollow = 13,

        CancelHalfGroupFollow = 14

    }

    #endregion

    #region Fields

    /// <summary>
    /// The field numbers 1 to 6 give the varint tags 8, 16, 24, 32, 40 and 48 that MergeFrom
    /// switches on.
    /// </summary>
    public const int nFlagFieldNumber = 1;

    public const int nCharIDFieldNumber = 2;

    public const int nDataFieldNumber = 3;

    public const int nData1FieldNumber = 4;

    public const int nData2FieldNumber = 5;

    public const int nData3FieldNumber = 6;

    private bool hasNFlag;
    /// <summary>
    /// Signed 32-bit fields are encoded with WriteInt32. By the protocol buffer rules, a negative
    /// value is sign-extended and takes 10 varint bytes, while a small positive value takes 1.
    /// </summary>
    private int nFlag_;

    private bool hasNCharID;
    private Int64 nCharID_;

    private bool hasNData;
    private int nData_;

    private bool hasNData1;
    private int nData1_;

    private bool hasNData2;
    private int nData2_;

    private bool hasNData3;
    private int nData3_;

    int memoizedSerializedSize = -1;

    #endregion

    public CG_Group()
    {
    }

    public bool HasNFlag
    {
        get { return hasNFlag; }
    }

    public int NFlag
    {
        get { return nFlag_; }
        set { SetNFlag(value); }
    }

    public void SetNFlag(int value)
    {
        hasNFlag = true;
        nFlag_ = value;
    }

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public Int64 NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(Int64 value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNData
    {
        get { return hasNData; }
    }

    public int NData
    {
        get { return nData_; }
        set { SetNData(value); }
    }

    public void SetNData(int value)
    {
        hasNData = true;
        nData_ = value;
    }

    public bool HasNData1
    {
        get { return hasNData1; }
    }

    public int NData1
    {
        get { return nData1_; }
        set { SetNData1(value); }
    }

    public void SetNData1(int value)
    {
        hasNData1 = true;
        nData1_ = value;
    }

    public bool HasNData2
    {
        get { return hasNData2; }
    }

    public int NData2
    {
        get { return nData2_; }
        set { SetNData2(value); }
    }

    public void SetNData2(int value)
    {
        hasNData2 = true;
        nData2_ = value;
    }

    public bool HasNData3
    {
        get { return hasNData3; }
    }

    public int NData3
    {
        get { return nData3_; }
        set { SetNData3(value); }
    }

    public void SetNData3(int value)
    {
        hasNData3 = true;
        nData3_ = value;
    }

    /// <summary>
    /// Uses the same caching scheme as GC_Group. For example, with NFlag = 1 and NCharID = 1000
    /// set, the total is (1 + 1) + (1 + 2) = 5 bytes, since 1000 needs two varint bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int num1 = memoizedSerializedSize;
        if (num1 != -1)
        {
            return num1;
        }
        num1 = 0;
        if (HasNFlag)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nFlagFieldNumber, NFlag);
        }
        if (HasNCharID)
        {
            num1 += CodedOutputStream.ComputeInt64Size(nCharIDFieldNumber, NCharID);
        }
        if (HasNData)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nDataFieldNumber, NData);
        }
        if (HasNData1)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nData1FieldNumber, NData1);
        }
        if (HasNData2)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nData2FieldNumber, NData2);
        }
        if (HasNData3)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nData3FieldNumber, NData3);
        }
        memoizedSerializedSize = num1;
        return num1;
    }

    /// <summary>
    /// Fields go out in field-number order, using the constants directly. The first call fills the
    /// size cache.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int num1 = SerializedSize();
        if (HasNFlag)
        {
            output.WriteInt32(nFlagFieldNumber, NFlag);
        }
        if (HasNCharID)
        {
            output.WriteInt64(nCharIDFieldNumber, NCharID);
        }
        if (HasNData)
        {
            output.WriteInt32(nDataFieldNumber, NData);
        }
        if (HasNData1)
        {
            output.WriteInt32(nData1FieldNumber, NData1);
        }
        if (HasNData2)
        {
            output.WriteInt32(nData2FieldNumber, NData2);
        }
        if (HasNData3)
        {
            output.WriteInt32(nData3FieldNumber, NData3);
        }
    }

    /// <summary>
    /// Fills the object passed as _base and returns that same object. Each recognized tag sets its
    /// field through the property, which also raises the has-flag.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Group _this = (CG_Group) _base;
        uint num;
        while ((num = input.ReadTag()) != 0U)
        {
            switch (num)
            {
                case 8:
                {
                    _this.NFlag = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    _this.NCharID = input.ReadInt64();
                    break;
                }
                case 24:
                {
                    _this.NData = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    _this.NData1 = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    _this.NData2 = input.ReadInt32();
                    break;
                }
                // Tag 48 is field 6 (NData3) as a varint: 6*8 + 0.
                case 48:
                {
                    _this.NData3 = input.ReadInt32();
                    break;
                }
                case 0:
                {
                    return _this;
                }
            }
        }
        return _this;
    }

    /// <summary>
    /// Only NFlag is required; NCharID and the data fields are optional.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNFlag)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all six has-flags and the size cache before Release. The stored values stay but are
    /// no longer encoded.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasNFlag = false;
        this.hasNCharID = false;
        this.hasNData = false;
        this.hasNData1 = false;
        this.hasNData2 = false;
        this.hasNData3 = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_GroupPool.Release(this);
    }
}
/// <summary>
/// Single-field packet carrying one 64-bit id as field 1. Its encoded size is 0 when the id is
/// unset, and otherwise one tag byte plus a 1 to 10 byte varint.
/// </summary>
[Serializable]
public class CG_SRS_InitFriendMag : PacketDistributed
{
    #region Fields
	
    public const int nCharIDFieldNumber = 1;
    
    private bool hasNCharID;
    private Int64 nCharID_;
	
	int memoizedSerializedSize = -1;
	
	#endregion
    public CG_SRS_InitFriendMag()
    {
    }

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public Int64 NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(Int64 value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }
    /// <summary>
    /// For NCharID = 300 the size is 1 tag byte + 2 varint bytes = 3. The result is cached until
    /// ResetAndRecycle.
    /// </summary>
    public override int SerializedSize()
    {
        int num1 = memoizedSerializedSize;
        if (num1 != -1)
        {
            return num1;
        }
        num1 = 0;
        if (HasNCharID)
        {
            num1 += CodedOutputStream.ComputeInt64Size(CG_SRS_InitFriendMag.nCharIDFieldNumber, NCharID);
        }
        
        memoizedSerializedSize = num1;
        return num1;
    }
	
	/// <summary>
	/// Writes nothing when the id was never set, which leaves an empty message.
	/// </summary>
	public override void WriteTo(CodedOutputStream output)
    {
        int num1 = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
    }
	
	/// <summary>
	/// Reads tag 8 (field 1, varint) into NCharID. The loop stops when ReadTag yields 0.
	/// </summary>
	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_SRS_InitFriendMag _this = (CG_SRS_InitFriendMag) _base;
        uint num;
        while ((num = input.ReadTag()) != 0U)
        {
            switch (num)
            {
                case 8:
                {
                    _this.NCharID = input.ReadInt64();
                    break;
                }
                case 0:
                {
                    return _this;
                }
            }
        }
        return _this;
    }
    /// <summary>
    /// The packet counts as initialized only after NCharID has been set, even if the value is 0.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Lowers the flag and resets the cache, then returns the object to its GameManager pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasNCharID = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_SRS_InitFriendMagPool.Release(this);
    }
}
/// <summary>
/// Packet holding a 64-bit id, a byte-string name, twelve signed 32-bit values and two unsigned
/// ones. IsInitialized requires only NCharID.
/// </summary>
[Serializable]
public class GC_TongMember_Info : PacketDistributed
{
    
    #region Fields

    /// <summary>
    /// The field numbers 1 to 15 map to the tags in MergeFrom. szName (3) is length-delimited,
    /// giving tag 26, and every other field is a varint, giving number*8.
    /// </summary>
    public const int nCharIDFieldNumber = 1;

    public const int nVipFieldNumber = 2;

    public const int szNameFieldNumber = 3;

    public const int nLevelFieldNumber = 4;

    public const int nOfficerFieldNumber = 5;

    public const int nGongFieldNumber = 6;

    public const int nTimeFieldNumber = 7;

    public const int nOnlineFieldNumber = 8;

    public const int nMaxGongFieldNumber = 9;

    public const int nFightsFieldNumber = 10;

    public const int nIconFieldNumber = 11;

    public const int nJoinTongTimeFieldNumber = 12;

    public const int nVersionFlagFieldNumber = 13;

    public const int nHuoYueFieldNumber = 14;

    public const int nProfessionFieldNumber = 15;
    private bool hasNCharID;
    private Int64 nCharID_;

    private bool hasNVip;
    private int nVip_;
    
    private bool hasSzName;
    private Google.ProtocolBuffers.ByteString szName_ = Google.ProtocolBuffers.ByteString.Empty;

    private bool hasNLevel;
    private int nLevel_;

    private bool hasNOfficer;
    private int nOfficer_;

    private bool hasNGong;
    private int nGong_;

    private bool hasNTime;
    private int nTime_;

    private bool hasNOnline;
    private int nOnline_;

    private bool hasNMaxGong;
    private int nMaxGong_;

    private bool hasNFights;
    private int nFights_;

    private bool hasNIcon;
    private int nIcon_;

    private bool hasNJoinTongTime;
    private int nJoinTongTime_;

    private bool hasNVersionFlag;
    /// <summary>
    /// nVersionFlag and nProfession are unsigned and use the UInt32 encoders, so they take at most
    /// 5 varint bytes. The signed int fields take 10 bytes when negative.
    /// </summary>
    private uint nVersionFlag_;

    private bool hasNHuoYue;
    private int nHuoYue_;

    private bool hasNProfession;
    private uint nProfession_;

    int memoizedSerializedSize = -1;

    #endregion

    public GC_TongMember_Info()
    {
    }

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public Int64 NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(Int64 value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNVip
    {
        get { return hasNVip; }
    }

    public int NVip
    {
        get { return nVip_; }
        set { SetNVip(value); }
    }

    public void SetNVip(int value)
    {
        hasNVip = true;
        nVip_ = value;
    }

    public bool HasSzName
    {
        get { return hasSzName; }
    }

    public Google.ProtocolBuffers.ByteString SzName
    {
        get { return szName_; }
        set { SetSzName(value); }
    }

    public void SetSzName(Google.ProtocolBuffers.ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }

    public bool HasNLevel
    {
        get { return hasNLevel; }
    }

    public int NLevel
    {
        get { return nLevel_; }
        set { SetNLevel(value); }
    }

    public void SetNLevel(int value)
    {
        hasNLevel = true;
        nLevel_ = value;
    }

    public bool HasNOfficer
    {
        get { return hasNOfficer; }
    }

    public int NOfficer
    {
        get { return nOfficer_; }
        set { SetNOfficer(value); }
    }

    public void SetNOfficer(int value)
    {
        hasNOfficer = true;
        nOfficer_ = value;
    }

    public bool HasNGong
    {
        get { return hasNGong; }
    }

    public int NGong
    {
        get { return nGong_; }
        set { SetNGong(value); }
    }

    public void SetNGong(int value)
    {
        hasNGong = true;
        nGong_ = value;
    }

    public bool HasNTime
    {
        get { return hasNTime; }
    }

    public int NTime
    {
        get { return nTime_; }
        set { SetNTime(value); }
    }

    public void SetNTime(int value)
    {
        hasNTime = true;
        nTime_ = value;
    }

    public bool HasNOnline
    {
        get { return hasNOnline; }
    }

    public int NOnline
    {
        get { return nOnline_; }
        set { SetNOnline(value); }
    }

    public void SetNOnline(int value)
    {
        hasNOnline = true;
        nOnline_ = value;
    }

    public bool HasNMaxGong
    {
        get { return hasNMaxGong; }
    }

    public int NMaxGong
    {
        get { return nMaxGong_; }
        set { SetNMaxGong(value); }
    }

    public void SetNMaxGong(int value)
    {
        hasNMaxGong = true;
        nMaxGong_ = value;
    }

    public bool HasNFights
    {
        get { return hasNFights; }
    }

    public int NFights
    {
        get { return nFights_; }
        set { SetNFights(value); }
    }

    public void SetNFights(int value)
    {
        hasNFights = true;
        nFights_ = value;
    }

    public bool HasNIcon
    {
        get { return hasNIcon; }
    }

    public int NIcon
    {
        get { return nIcon_; }
        set { SetNIcon(value); }
    }

    public void SetNIcon(int value)
    {
        hasNIcon = true;
        nIcon_ = value;
    }

    public bool HasNJoinTongTime
    {
        get { return hasNJoinTongTime; }
    }

    public int NJoinTongTime
    {
        get { return nJoinTongTime_; }
        set { SetNJoinTongTime(value); }
    }

    public void SetNJoinTongTime(int value)
    {
        hasNJoinTongTime = true;
        nJoinTongTime_ = value;
    }

    public bool HasNVersionFlag
    {
        get { return hasNVersionFlag; }
    }

    public uint NVersionFlag
    {
        get { return nVersionFlag_; }
        set { SetNVersionFlag(value); }
    }

    public void SetNVersionFlag(uint value)
    {
        hasNVersionFlag = true;
        nVersionFlag_ = value;
    }

    public bool HasNHuoYue
    {
        get { return hasNHuoYue; }
    }

    public int NHuoYue
    {
        get { return nHuoYue_; }
        set { SetNHuoYue(value); }
    }

    public void SetNHuoYue(int value)
    {
        hasNHuoYue = true;
        nHuoYue_ = value;
    }

    public bool HasNProfession
    {
        get { return hasNProfession; }
    }

    public uint NProfession
    {
        get { return nProfession_; }
        set { SetNProfession(value); }
    }

    public void SetNProfession(uint value)
    {
        hasNProfession = true;
        nProfession_ = value;
    }

    /// <summary>
    /// Sums each flagged field's tag and body and caches the total. For example, NCharID = 7 plus a
    /// 4-byte name gives (1 + 1) + (1 + 1 + 4) = 8 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int num1 = memoizedSerializedSize;
        if (num1 != -1)
        {
            return num1;
        }
        num1 = 0;
        if (HasNCharID)
        {
            num1 += CodedOutputStream.ComputeInt64Size(nCharIDFieldNumber, NCharID);
        }
        if (HasNVip)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nVipFieldNumber, NVip);
        }
        if (HasSzName)
        {
            // Counts the tag byte, the length prefix and the name bytes of SzName.
            num1 += CodedOutputStream.ComputeBytesSize(szNameFieldNumber, SzName);
        }
        if (HasNLevel)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nLevelFieldNumber, NLevel);
        }
        if (HasNOfficer)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nOfficerFieldNumber, NOfficer);
        }
        if (HasNGong)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nGongFieldNumber, NGong);
        }
        if (HasNTime)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nTimeFieldNumber, NTime);
        }
        if (HasNOnline)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nOnlineFieldNumber, NOnline);
        }
        if (HasNMaxGong)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nMaxGongFieldNumber, NMaxGong);
        }
        if (HasNFights)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nFightsFieldNumber, NFights);
        }
        if (HasNIcon)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nIconFieldNumber, NIcon);
        }
        if (HasNJoinTongTime)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nJoinTongTimeFieldNumber, NJoinTongTime);
        }
        if (HasNVersionFlag)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nVersionFlagFieldNumber, NVersionFlag);
        }
        if (HasNHuoYue)
        {
            num1 += CodedOutputStream.ComputeInt32Size(nHuoYueFieldNumber, NHuoYue);
        }
        if (HasNProfession)
        {
            num1 += CodedOutputStream.ComputeUInt32Size(nProfessionFieldNumber, NProfession);
        }
        memoizedSerializedSize = num1;
        return num1;
    }

    /// <summary>
    /// Fields 1 to 9 use literal numbers and the rest use the constants; both must agree with
    /// MergeFrom's tags. The output follows field-number order.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int num1 = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
        if (HasNVip)
        {
            output.WriteInt32(2, NVip);
        }
        if (HasSzName)
        {
            output.WriteBytes(3, SzName);
        }
        if (HasNLevel)
        {
            output.WriteInt32(4, NLevel);
        }
        if (HasNOfficer)
        {
            output.WriteInt32(5, NOfficer);
        }
        if (HasNGong)
        {
            output.WriteInt32(6, NGong);
        }
        if (HasNTime)
        {
            output.WriteInt32(7, NTime);
        }
        if (HasNOnline)
        {
            output.WriteInt32(8, NOnline);
        }
        if (HasNMaxGong)
        {
            output.WriteInt32(9, NMaxGong);
        }
        if (HasNFights)
        {
            output.WriteInt32(nFightsFieldNumber, NFights);
        }
        if (HasNIcon)
        {
            output.WriteInt32(nIconFieldNumber, NIcon);
        }
        if (HasNJoinTongTime)
        {
            output.WriteInt32(nJoinTongTimeFieldNumber, NJoinTongTime);
        }
        if (HasNVersionFlag)
        {
            output.WriteUInt32(nVersionFlagFieldNumber, NVersionFlag);
        }
        if (HasNHuoYue)
        {
            output.WriteInt32(nHuoYueFieldNumber, NHuoYue);
        }
        if (HasNProfession)
        {
            output.WriteUInt32(nProfessionFieldNumber, NProfession);
        }
    }

    /// <summary>
    /// Decodes into the object passed as _base and returns it. For a repeated tag, the last value
    /// read wins.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_TongMember_Info _this = (GC_TongMember_Info) _base;
        uint num;
        while ((num = input.ReadTag()) != 0U)
        {
            switch (num)
            {
                case 8:
                {
                    _this.NCharID = input.ReadInt64();
                    break;
                }
                case 16:
                {
                    _this.NVip = input.ReadInt32();
                    break;
                }
                // Tag 26 is field 3 as a length-delimited value: 3*8 + 2, read with ReadBytes.
                case 26:
                {
                    _this.SzName = input.ReadBytes();
                    break;
                }
                case 32:
                {
                    _this.NLevel = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    _this.NOfficer = input.ReadInt32();
                    break;
                }
                case 48:
                {
                    _this.NGong = input.ReadInt32();
                    break;
                }
                case 56:
                {
                    _this.NTime = input.ReadInt32();
                    break;
                }
                case 64:
                {
                    _this.NOnline = input.ReadInt32();
                    break;
                }
                case 72:
                {
                    _this.NMaxGong = input.ReadInt32();
                    break;
                }
                case 80:
                {
                    _this.NFights = input.ReadInt32();
                    break;
                }
                case 88:
                {
                    _this.NIcon = input.ReadInt32();
                    break;
                }
                case 96:
                {
                    _this.NJoinTongTime = input.ReadInt32();
                    break;
                }
                case 104:
                {
                    _this.NVersionFlag = input.ReadUInt32();
                    break;
                }
                case 112:
                {
                    _this.NHuoYue = input.ReadInt32();
                    break;
                }
                // Tag 120 is field 15 as a varint: 15*8 + 0.
                case 120:
                {
                    _this.NProfession = input.ReadUInt32();
                    break;
                }
                case 0:
                {
                    return _this;
                }
            }
        }
        return _this;
    }

    /// <summary>
    /// Only NCharID is checked. A member entry without a name or level still counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Lowers all fifteen has-flags and resets the size cache, then releases the object to its
    /// pool. The stored values remain until they are overwritten.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasNCharID = false;
        this.hasNVip = false;
        this.hasSzName = false;
        this.hasNLevel = false;
        this.hasNOfficer = false;
        this.hasNGong = false;
        this.hasNTime = false;
        this.hasNOnline = false;
        this.hasNMaxGong = false;
        this.hasNFights = false;
        this.hasNIcon = false;
        this.hasNJoinTongTime = false;
        this.hasNVersionFlag = false;
        this.hasNHuoYue = false;
        this.hasNProfession = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_TongMember_InfoPool.Release(this);
    }
}
