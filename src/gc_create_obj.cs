/*
 * Holds one record of twenty-one single-valued fields and two repeated uint lists, converts it to
 * and from the Protocol Buffers wire format, and returns it to a pool when done. Each
 * single-valued field pairs a value with a has-flag that its setter raises, and SerializedSize,
 * WriteTo and IsInitialized look only at those flags, so a field counts as present only after a
 * setter or MergeFrom has touched it. SerializedSize caches its sum in memoizedSerializedSize, and
 * WriteTo calls it before writing anything. MergeFrom reads tags until the stream returns 0 and
 * fills the instance passed as _base. ResetAndRecycle clears the flags, the lists and the size
 * cache before handing the object to GameManager's pool.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System;
using System.Runtime.CompilerServices;
using scw = Google.ProtocolBuffers.CodedOutputStream;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbi = global::Google.ProtocolBuffers.Internal;

/// <summary>
/// Derives from PacketDistributed and overrides its size, write, merge, validity and recycle
/// methods. Each FieldNumber constant serves twice: WriteTo passes it to the library, which builds
/// the tag, and MergeFrom's case labels are that number shifted left by three and combined with the
/// wire type.
/// </summary>
[System.Serializable]
public class GC_Create_Obj : PacketDistributed
{

    #region Vars
    /// <summary>
    /// Field numbers run from 1 to 23 in declaration order. Numbers below 16 encode to a one-byte
    /// tag and numbers from 16 up to a two-byte tag, and the library size calls in SerializedSize
    /// account for that difference.
    /// </summary>
    public const int nIDFieldNumber = 1;
    /// <summary>
    /// Has-flags start false, so an instance built with new reports no fields present until a
    /// setter runs.
    /// </summary>
    private bool hasNID;
    private uint nID_;
    public const int nRoleAttrIDFieldNumber = 2;
    private bool hasNRoleAttrID;
    private uint nRoleAttrID_;
    public const int nGroupFieldNumber = 3;
    private bool hasNGroup;
    private uint nGroup_;
    public const int fDirRadFieldNumber = 4;
    private bool hasFDirRad;
    private uint fDirRad_;
    public const int nInitSprFieldNumber = 5;
    private bool hasNInitSpr;
    private uint nInitSpr_;
    public const int fPosXFieldNumber = 6;
    private bool hasFPosX;
    private uint fPosX_;
    public const int fPosYFieldNumber = 7;
    private bool hasFPosY;
    private uint fPosY_;
    public const int charIDFieldNumber = 8;
    private bool hasCharID;
    /// <summary>
    /// This is the only 64-bit field in the message. It is sized with ComputeUInt64Size, written
    /// with WriteUInt64 and read with ReadUInt64 under tag 64, which is 8 &lt;&lt; 3.
    /// </summary>
    private ulong charID_;
    public const int iTongIDFieldNumber = 9;
    private bool hasITongID;
    private uint iTongID_;
    public const int nLevelFieldNumber = 10;
    private bool hasNLevel;
    private uint nLevel_;
    public const int nServerGroupIDFieldNumber = 11;
    private bool hasNServerGroupID;
    private uint nServerGroupID_;
    public const int nEquipModelIDFieldNumber = 12;
    /// <summary>
    /// Repeated fields have no has-flag, so an empty list means absent. WriteTo emits one tag per
    /// element rather than a single packed block.
    /// </summary>
    private PopsicleList<uint> nEquipModelID_ = new PopsicleList<uint>();
    public const int nCharAtbFieldNumber = 13;
    private PopsicleList<uint> nCharAtb_ = new PopsicleList<uint>();
    public const int bytesStrNameFieldNumber = 14;
    private bool hasBytesStrName;
    /// <summary>
    /// Starts as ByteString.Empty so the getter returns a value before any set.
    /// </summary>
    private ByteString bytesStrName_ = ByteString.Empty;
    public const int nCurrStateFieldNumber = 15;
    private bool hasNCurrState;
    private uint nCurrState_;
    public const int nCurrStateTimeFieldNumber = 16;
    private bool hasNCurrStateTime;
    private uint nCurrStateTime_;
    public const int nIsDefFieldNumber = 17;
    private bool hasNIsDef;
    private uint nIsDef_;
    public const int nIsDieFieldNumber = 18;
    private bool hasNIsDie;
    private uint nIsDie_;
    public const int nProfessionFieldNumber = 19;
    private bool hasNProfession;
    private uint nProfession_;
    public const int nRoleModelIDFieldNumber = 20;
    private bool hasNRoleModelID;
    private uint nRoleModelID_;
    public const int nSexFieldNumber = 21;
    private bool hasNSex;
    private uint nSex_;
    public const int nFashionHairColorFieldNumber = 22;
    private bool hasNFashionHairColor;
    private uint nFashionHairColor_;
    public const int nFashionEquipColorFieldNumber = 23;
    private bool hasNFashionEquipColor;
    private uint nFashionEquipColor_;
    /// <summary>
    /// The value -1 means the size has not been computed yet. A cached 0 is a real result for an
    /// instance with no fields set. Setters and Add methods leave this field alone, so only
    /// ResetAndRecycle resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    #region Properties
    public bool HasNID
    {
        get { return hasNID; }
    }

    public uint NID
    {
        get { return nID_; }
        set { SetNID(value); }
    }

    /// <summary>
    /// Every setter has this shape: it stores the value and raises the has-flag. The property
    /// setter calls it, so assigning 0 still marks the field present, and the field is then sized
    /// and written.
    /// </summary>
    public void SetNID(uint value)
    {
        hasNID = true;
        nID_ = value;
    }

    public bool HasNRoleAttrID
    {
        get { return hasNRoleAttrID; }
    }

    public uint NRoleAttrID
    {
        get { return nRoleAttrID_; }
        set { SetNRoleAttrID(value); }
    }

    public void SetNRoleAttrID(uint value)
    {
        hasNRoleAttrID = true;
        nRoleAttrID_ = value;
    }

    public bool HasNGroup
    {
        get { return hasNGroup; }
    }

    public uint NGroup
    {
        get { return nGroup_; }
        set { SetNGroup(value); }
    }

    public void SetNGroup(uint value)
    {
        hasNGroup = true;
        nGroup_ = value;
    }

    public bool HasFDirRad
    {
        get { return hasFDirRad; }
    }

    public uint FDirRad
    {
        get { return fDirRad_; }
        set { SetFDirRad(value); }
    }

    public void SetFDirRad(uint value)
    {
        hasFDirRad = true;
        fDirRad_ = value;
    }

    public bool HasNInitSpr
    {
        get { return hasNInitSpr; }
    }

    public uint NInitSpr
    {
        get { return nInitSpr_; }
        set { SetNInitSpr(value); }
    }

    public void SetNInitSpr(uint value)
    {
        hasNInitSpr = true;
        nInitSpr_ = value;
    }

    public bool HasFPosX
    {
        get { return hasFPosX; }
    }

    public uint FPosX
    {
        get { return fPosX_; }
        set { SetFPosX(value); }
    }

    public void SetFPosX(uint value)
    {
        hasFPosX = true;
        fPosX_ = value;
    }

    public bool HasFPosY
    {
        get { return hasFPosY; }
    }

    public uint FPosY
    {
        get { return fPosY_; }
        set { SetFPosY(value); }
    }

    public void SetFPosY(uint value)
    {
        hasFPosY = true;
        fPosY_ = value;
    }

    public bool HasCharID
    {
        get { return hasCharID; }
    }

    public ulong CharID
    {
        get { return charID_; }
        set { SetCharID(value); }
    }

    public void SetCharID(ulong value)
    {
        hasCharID = true;
        charID_ = value;
    }

    public bool HasITongID
    {
        get { return hasITongID; }
    }

    public uint ITongID
    {
        get { return iTongID_; }
        set { SetITongID(value); }
    }

    public void SetITongID(uint value)
    {
        hasITongID = true;
        iTongID_ = value;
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

    public bool HasNServerGroupID
    {
        get { return hasNServerGroupID; }
    }

    public uint NServerGroupID
    {
        get { return nServerGroupID_; }
        set { SetNServerGroupID(value); }
    }

    public void SetNServerGroupID(uint value)
    {
        hasNServerGroupID = true;
        nServerGroupID_ = value;
    }

    /// <summary>
    /// Returns the live backing list. Add or Clear called through this IList changes what
    /// SerializedSize counts and what WriteTo writes, just as AddNEquipModelID does.
    /// </summary>
    public IList<uint> nEquipModelIDList
    {
        get { return nEquipModelID_; }
    }
    public int nEquipModelIDCount
    {
        get { return nEquipModelID_.Count; }
    }
    /// <summary>
    /// Reads straight from the list, so an index outside 0..Count-1 throws.
    /// </summary>
    public uint GetNEquipModelID(int index)
    {
        return nEquipModelID_[index];
    }
    public void AddNEquipModelID(uint value)
    {
        nEquipModelID_.Add(value);
    }
    /// <summary>
    /// Same live-list exposure as nEquipModelIDList, applied to field 13.
    /// </summary>
    public IList<uint> nCharAtbList
    {
        get { return nCharAtb_; }
    }
    public int nCharAtbCount
    {
        get { return nCharAtb_.Count; }
    }
    public uint GetNCharAtb(int index)
    {
        return nCharAtb_[index];
    }
    public void AddNCharAtb(uint value)
    {
        nCharAtb_.Add(value);
    }

    public bool HasBytesStrName
    {
        get { return hasBytesStrName; }
    }

    public ByteString BytesStrName
    {
        get { return bytesStrName_; }
        set { SetBytesStrName(value); }
    }

    public void SetBytesStrName(ByteString value)
    {
        hasBytesStrName = true;
        bytesStrName_ = value;
    }

    public bool HasNCurrState
    {
        get { return hasNCurrState; }
    }

    public uint NCurrState
    {
        get { return nCurrState_; }
        set { SetNCurrState(value); }
    }

    public void SetNCurrState(uint value)
    {
        hasNCurrState = true;
        nCurrState_ = value;
    }

    public bool HasNCurrStateTime
    {
        get { return hasNCurrStateTime; }
    }

    public uint NCurrStateTime
    {
        get { return nCurrStateTime_; }
        set { SetNCurrStateTime(value); }
    }

    public void SetNCurrStateTime(uint value)
    {
        hasNCurrStateTime = true;
        nCurrStateTime_ = value;
    }

    public bool HasNIsDef
    {
        get { return hasNIsDef; }
    }

    public uint NIsDef
    {
        get { return nIsDef_; }
        set { SetNIsDef(value); }
    }

    public void SetNIsDef(uint value)
    {
        hasNIsDef = true;
        nIsDef_ = value;
    }

    public bool HasNIsDie
    {
        get { return hasNIsDie; }
    }

    public uint NIsDie
    {
        get { return nIsDie_; }
        set { SetNIsDie(value); }
    }

    public void SetNIsDie(uint value)
    {
        hasNIsDie = true;
        nIsDie_ = value;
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

    public bool HasNRoleModelID
    {
        get { return hasNRoleModelID; }
    }

    public uint NRoleModelID
    {
        get { return nRoleModelID_; }
        set { SetNRoleModelID(value); }
    }

    public void SetNRoleModelID(uint value)
    {
        hasNRoleModelID = true;
        nRoleModelID_ = value;
    }

    public bool HasNSex
    {
        get { return hasNSex; }
    }

    public uint NSex
    {
        get { return nSex_; }
        set { SetNSex(value); }
    }

    public void SetNSex(uint value)
    {
        hasNSex = true;
        nSex_ = value;
    }

    public bool HasNFashionHairColor
    {
        get { return hasNFashionHairColor; }
    }

    public uint NFashionHairColor
    {
        get { return nFashionHairColor_; }
        set { SetNFashionHairColor(value); }
    }

    public void SetNFashionHairColor(uint value)
    {
        hasNFashionHairColor = true;
        nFashionHairColor_ = value;
    }

    public bool HasNFashionEquipColor
    {
        get { return hasNFashionEquipColor; }
    }

    public uint NFashionEquipColor
    {
        get { return nFashionEquipColor_; }
        set { SetNFashionEquipColor(value); }
    }

    public void SetNFashionEquipColor(uint value)
    {
        hasNFashionEquipColor = true;
        nFashionEquipColor_ = value;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Returns the cached byte count when one exists. Otherwise it sums the tag-plus-value size of
    /// each present field. Example: NID = 300 costs 1 tag byte plus 2 varint bytes, giving 3. NSex
    /// = 1 (field 21, tag 168) costs 2 tag bytes plus 1 value byte, also giving 3.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // A cached size is reused without rechecking any field.
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasNID) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nIDFieldNumber, NID);
        }
        if (hasNRoleAttrID) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nRoleAttrIDFieldNumber, NRoleAttrID);
        }
        if (hasNGroup) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nGroupFieldNumber, NGroup);
        }
        if (hasFDirRad) {
            size += pb::CodedOutputStream.ComputeUInt32Size(fDirRadFieldNumber, FDirRad);
        }
        if (hasNInitSpr) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nInitSprFieldNumber, NInitSpr);
        }
        if (hasFPosX) {
            size += pb::CodedOutputStream.ComputeUInt32Size(fPosXFieldNumber, FPosX);
        }
        if (hasFPosY) {
            size += pb::CodedOutputStream.ComputeUInt32Size(fPosYFieldNumber, FPosY);
        }
        if (hasCharID) {
            size += pb::CodedOutputStream.ComputeUInt64Size(charIDFieldNumber, CharID);
        }
        if (hasITongID) {
            size += pb::CodedOutputStream.ComputeUInt32Size(iTongIDFieldNumber, ITongID);
        }
        if (hasNLevel) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nLevelFieldNumber, NLevel);
        }
        if (hasNServerGroupID) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nServerGroupIDFieldNumber, NServerGroupID);
        }
        {
            // Each list element costs its own varint size plus one tag byte. The constant 1 holds
            // because tag 96 (12 << 3) is below 128 and fits in one varint byte. Example: elements
            // 5 and 200 cost 1 + 2 value bytes plus 2 tag bytes, giving 5.
            int dataSize = 0;
            for (int i = 0; i < nEquipModelIDList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(nEquipModelIDList[i]);
            }
            size += dataSize;
            size += 1 * nEquipModelID_.Count;
        }
        {
            // Same sum for field 13, whose tag 104 also fits in one byte.
            int dataSize = 0;
            for (int i = 0; i < nCharAtbList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(nCharAtbList[i]);
            }
            size += dataSize;
            size += 1 * nCharAtb_.Count;
        }
        // A length-delimited field costs a tag byte, a varint length and the payload, so a 5-byte
        // name costs 1 + 1 + 5 = 7.
        if (hasBytesStrName) {
            size += pb::CodedOutputStream.ComputeBytesSize(bytesStrNameFieldNumber, BytesStrName);
        }
        // From field 15 onward only the field number changes the tag cost. Field 15 still has a
        // one-byte tag (120), while fields 16 to 23 need two.
        if (hasNCurrState) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nCurrStateFieldNumber, NCurrState);
        }
        if (hasNCurrStateTime) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nCurrStateTimeFieldNumber, NCurrStateTime);
        }
        if (hasNIsDef) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nIsDefFieldNumber, NIsDef);
        }
        if (hasNIsDie) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nIsDieFieldNumber, NIsDie);
        }
        if (hasNProfession) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nProfessionFieldNumber, NProfession);
        }
        if (hasNRoleModelID) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nRoleModelIDFieldNumber, NRoleModelID);
        }
        if (hasNSex) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nSexFieldNumber, NSex);
        }
        if (hasNFashionHairColor) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nFashionHairColorFieldNumber, NFashionHairColor);
        }
        if (hasNFashionEquipColor) {
            size += pb::CodedOutputStream.ComputeUInt32Size(nFashionEquipColorFieldNumber, NFashionEquipColor);
        }
        // The stored value stays until ResetAndRecycle sets it back to -1.
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, with the two lists placed between
    /// fields 11 and 14. Absent single-valued fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // This call fills memoizedSerializedSize before any bytes go out.
        int size = SerializedSize();
        if (hasNID) {
            output.WriteUInt32(nIDFieldNumber, NID);
        }
        if (hasNRoleAttrID) {
            output.WriteUInt32(nRoleAttrIDFieldNumber, NRoleAttrID);
        }
        if (hasNGroup) {
            output.WriteUInt32(nGroupFieldNumber, NGroup);
        }
        if (hasFDirRad) {
            output.WriteUInt32(fDirRadFieldNumber, FDirRad);
        }
        if (hasNInitSpr) {
            output.WriteUInt32(nInitSprFieldNumber, NInitSpr);
        }
        if (hasFPosX) {
            output.WriteUInt32(fPosXFieldNumber, FPosX);
        }
        if (hasFPosY) {
            output.WriteUInt32(fPosYFieldNumber, FPosY);
        }
        if (hasCharID) {
            output.WriteUInt64(charIDFieldNumber, CharID);
        }
        if (hasITongID) {
            output.WriteUInt32(iTongIDFieldNumber, ITongID);
        }
        if (hasNLevel) {
            output.WriteUInt32(nLevelFieldNumber, NLevel);
        }
        if (hasNServerGroupID) {
            output.WriteUInt32(nServerGroupIDFieldNumber, NServerGroupID);
        }
        // Each element gets its own tag 96 varint, which matches the per-element tag byte counted
        // in SerializedSize. An empty list writes nothing.
        if (nEquipModelID_.Count > 0)
        {
            for (int i = 0; i < nEquipModelID_.Count; i++)
            {
                output.WriteUInt32(nEquipModelIDFieldNumber, nEquipModelID_[i]);
            }
        }
        if (nCharAtb_.Count > 0)
        {
            for (int i = 0; i < nCharAtb_.Count; i++)
            {
                output.WriteUInt32(nCharAtbFieldNumber, nCharAtb_[i]);
            }
        }
        // Writes the tag, then the length, then the bytes of BytesStrName.
        if (hasBytesStrName) {
            output.WriteBytes(bytesStrNameFieldNumber, BytesStrName);
        }
        if (hasNCurrState) {
            output.WriteUInt32(nCurrStateFieldNumber, NCurrState);
        }
        if (hasNCurrStateTime) {
            output.WriteUInt32(nCurrStateTimeFieldNumber, NCurrStateTime);
        }
        if (hasNIsDef) {
            output.WriteUInt32(nIsDefFieldNumber, NIsDef);
        }
        if (hasNIsDie) {
            output.WriteUInt32(nIsDieFieldNumber, NIsDie);
        }
        if (hasNProfession) {
            output.WriteUInt32(nProfessionFieldNumber, NProfession);
        }
        if (hasNRoleModelID) {
            output.WriteUInt32(nRoleModelIDFieldNumber, NRoleModelID);
        }
        if (hasNSex) {
            output.WriteUInt32(nSexFieldNumber, NSex);
        }
        if (hasNFashionHairColor) {
            output.WriteUInt32(nFashionHairColorFieldNumber, NFashionHairColor);
        }
        if (hasNFashionEquipColor) {
            output.WriteUInt32(nFashionEquipColorFieldNumber, NFashionEquipColor);
        }
    }

	/// <summary>
	/// Decodes into _base, which must be a GC_Create_Obj or the cast throws InvalidCastException.
	/// Each case label is a tag computed as field number &lt;&lt; 3 | wire type. For example, 8 is
	/// field 1 as a varint and 114 is 14 &lt;&lt; 3 | 2 for the length-delimited name. A field read
	/// twice keeps its last value, while list tags append, so merging into an instance that already
	/// has elements extends its lists.
	/// </summary>
	public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
	{
		GC_Create_Obj _baseGC_Create_Obj = (GC_Create_Obj)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                // ReadTag yields 0 at the end of input. This case holds the only return statement
                // in the loop and hands back the filled _base.
                case 0: {
					return _baseGC_Create_Obj;
                }
                default: {
                    break;
                }
                // Assigning through the property raises the has-flag, so every decoded field
                // counts as present afterwards.
                case 8: {
                    _baseGC_Create_Obj.NID = input.ReadUInt32();
                    break;
                }
                case 16: {
                    _baseGC_Create_Obj.NRoleAttrID = input.ReadUInt32();
                    break;
                }
                case 24: {
                    _baseGC_Create_Obj.NGroup = input.ReadUInt32();
                    break;
                }
                case 32: {
                    _baseGC_Create_Obj.FDirRad = input.ReadUInt32();
                    break;
                }
                case 40: {
                    _baseGC_Create_Obj.NInitSpr = input.ReadUInt32();
                    break;
                }
                case 48: {
                    _baseGC_Create_Obj.FPosX = input.ReadUInt32();
                    break;
                }
                case 56: {
                    _baseGC_Create_Obj.FPosY = input.ReadUInt32();
                    break;
                }
                // Tag 64 is field 8 as a varint, read as an unsigned 64-bit value.
                case 64: {
                    _baseGC_Create_Obj.CharID = input.ReadUInt64();
                    break;
                }
                case 72: {
                    _baseGC_Create_Obj.ITongID = input.ReadUInt32();
                    break;
                }
                case 80: {
                    _baseGC_Create_Obj.NLevel = input.ReadUInt32();
                    break;
                }
                case 88: {
                    _baseGC_Create_Obj.NServerGroupID = input.ReadUInt32();
                    break;
                }
                // Each occurrence appends one element, so the same tag seen three times yields a
                // three-element list.
                case 96: {
                    _baseGC_Create_Obj.AddNEquipModelID(input.ReadUInt32());
                    break;
                }
                case 104: {
                    _baseGC_Create_Obj.AddNCharAtb(input.ReadUInt32());
                    break;
                }
                // Tag 114 is field 14 with wire type 2. ReadBytes consumes both the length prefix
                // and the payload.
                case 114: {
                    _baseGC_Create_Obj.BytesStrName = input.ReadBytes();
                    break;
                }
                case 120: {
                    _baseGC_Create_Obj.NCurrState = input.ReadUInt32();
                    break;
                }
                // Field numbers from 16 up produce tags of 128 and above, which ReadTag decodes
                // from two bytes. Tag 128 is 16 << 3.
                case 128: {
                    _baseGC_Create_Obj.NCurrStateTime = input.ReadUInt32();
                    break;
                }
                case 136: {
                    _baseGC_Create_Obj.NIsDef = input.ReadUInt32();
                    break;
                }
                case 144: {
                    _baseGC_Create_Obj.NIsDie = input.ReadUInt32();
                    break;
                }
                case 152: {
                    _baseGC_Create_Obj.NProfession = input.ReadUInt32();
                    break;
                }
                case 160: {
                    _baseGC_Create_Obj.NRoleModelID = input.ReadUInt32();
                    break;
                }
                case 168: {
                    _baseGC_Create_Obj.NSex = input.ReadUInt32();
                    break;
                }
                case 176: {
                    _baseGC_Create_Obj.NFashionHairColor = input.ReadUInt32();
                    break;
                }
                case 184: {
                    _baseGC_Create_Obj.NFashionEquipColor = input.ReadUInt32();
                    break;
                }
            }
        }
    }

	/// <summary>
	/// Returns true only when all 18 checked has-flags are set. NRoleModelID, NFashionHairColor,
	/// NFashionEquipColor and both lists are never checked and may be absent. Values themselves are
	/// not inspected.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasNID) return false;
		if (!hasNRoleAttrID) return false;
		if (!hasNGroup) return false;
		if (!hasFDirRad) return false;
		if (!hasNInitSpr) return false;
		if (!hasFPosX) return false;
		if (!hasFPosY) return false;
		if (!hasCharID) return false;
		if (!hasITongID) return false;
		if (!hasNLevel) return false;
		if (!hasNServerGroupID) return false;
		if (!hasBytesStrName) return false;
		if (!hasNCurrState) return false;
		if (!hasNCurrStateTime) return false;
		if (!hasNIsDef) return false;
		if (!hasNIsDie) return false;
		if (!hasNProfession) return false;
		if (!hasNSex) return false;
		return true;
	}

  /// <summary>
  /// Clears every has-flag and empties both lists, so a reused instance starts with no fields
  /// present. The value fields are not zeroed, so a getter read without first checking its Has flag
  /// can return a value from an earlier use.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNID = false;
    hasNRoleAttrID = false;
    hasNGroup = false;
    hasFDirRad = false;
    hasNInitSpr = false;
    hasFPosX = false;
    hasFPosY = false;
    hasCharID = false;
    hasITongID = false;
    hasNLevel = false;
    hasNServerGroupID = false;
    // The lists must be cleared here because they have no has-flag to lower.
    nEquipModelIDList.Clear();
    nCharAtbList.Clear();
    hasBytesStrName = false;
    hasNCurrState = false;
    hasNCurrStateTime = false;
    hasNIsDef = false;
    hasNIsDie = false;
    hasNProfession = false;
    hasNRoleModelID = false;
    hasNSex = false;
    hasNFashionHairColor = false;
    hasNFashionEquipColor = false;
    // Without this reset, the next SerializedSize call would return the previous message's size.
    memoizedSerializedSize = -1;
    // Called last, after all state is cleared, so the instance enters the pool empty.
    GameManager.GC_Create_ObjPool.Release(this);
  }
    #endregion

}
