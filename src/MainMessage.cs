/*
 * Defines message packets for client–server traffic, each built on PacketDistributed and using the
 * protocol buffers coded streams. Every field pairs a value with a has-flag; the setters raise the
 * flag, and only flagged fields are sized, written and counted as present. SerializedSize caches
 * its total in memoizedSerializedSize. WriteTo fills that cache first, then emits the flagged
 * fields in ascending field-number order. MergeFrom reads tagged values into a given instance
 * until it reads tag 0, and IsInitialized reports whether the required fields are flagged.
 * ResetAndRecycle clears the flags and the cache before handing the instance to its GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers;

/// <summary>
/// 客户端送给服务端，对话选项
/// </summary>
[Serializable]
public class CG_Option_Dialog : PacketDistributed
{
    /// <summary>
    /// Field number 1 is also hardcoded in SerializedSize and WriteTo, and MergeFrom matches it as
    /// tag 8 ((1 &lt;&lt; 3) | varint wire type 0). Changing the number means changing all four
    /// places.
    /// </summary>
    public const int wIDFieldNumber = 1;
    /// <summary>
    /// Raised only through SetWID, which the WID setter also calls, and cleared by ResetAndRecycle.
    /// An explicitly set WID of 0 still counts as present and is still written.
    /// </summary>
    private bool hasWID;
    private uint wID_;

    public const int optionIdFieldNumber = 2;
    private bool hasOptionId;
    private int optionId_;

    public const int chooseidFieldNumber = 3;
    private bool hasChooseid;
    private int chooseid_;

    public CG_Option_Dialog()
    {

    }
    /// <summary>
    /// -1 means "not computed yet". Any other value, including 0 for a message with no flagged
    /// fields, is returned as the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        // The setter goes through SetWID, so MergeFrom's property assignments also mark the field
        // as present.
        set
        {
            SetWID(value);
        }
    }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }


    public bool HasOptionId
    {
        get { return hasOptionId; }
    }
    public int OptionId
    {
        get { return optionId_; }
        set
        {
            SetOptionId(value);
        }
    }
    public void SetOptionId(int value)
    {
        hasOptionId = true;
        optionId_ = value;
    }


    public bool HasChooseid
    {
        get { return hasChooseid; }
    }
    public int Chooseid
    {
        get { return chooseid_; }
        set
        {
            SetChooseid(value);
        }
    }
    public void SetChooseid(int value)
    {
        hasChooseid = true;
        chooseid_ = value;
    }

    /// <summary>
    /// Adds, for each flagged field, one tag byte plus the value's varint bytes. Example: WID=5,
    /// OptionId=2 and Chooseid=-1 give 2 + 2 + 11 = 15. The negative int32 is sign-extended to a
    /// 10-byte varint.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // Once cached, the size is returned without looking at the fields again.
        if (size != -1)
        {
            return size;
        }
        size = 0;
        if (HasWID)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasOptionId)
        {
            size += CodedOutputStream.ComputeInt32Size(2, OptionId);
        }
        if (HasChooseid)
        {
            size += CodedOutputStream.ComputeInt32Size(3, Chooseid);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // The result is discarded; the call only makes sure the size is computed and cached before
        // any bytes go to the stream.
        int _ = SerializedSize();
        // Fields are written in ascending field-number order, and an unflagged field writes
        // nothing at all.
        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasOptionId)
        {
            output.WriteInt32(2, OptionId);
        }
        if (HasChooseid)
        {
            output.WriteInt32(3, Chooseid);
        }
    }

    /// <summary>
    /// Fills the instance passed as _base and returns that same object. The cast throws if _base is
    /// another packet type. Fields missing from the input keep their earlier values and flags.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Option_Dialog _target = (CG_Option_Dialog)_base;
        while (true)
        {
            // A tag of 0 ends the loop and returns the filled instance.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                // Tag 8 is field 1 as a varint. If the field appears twice, the later value
                // overwrites the earlier one.
                case 8:
                    {
                        _target.WID = input.ReadUInt32();

                        break;
                    }
                // Tag 16 is field 2 as a varint, read as a signed int32.
                case 16:
                    {
                        _target.OptionId = input.ReadInt32();

                        break;
                    }
                // Tag 24 is field 3 as a varint.
                case 24:
                    {
                        _target.Chooseid = input.ReadInt32();

                        break;
                    }
            }
        }
    }
    /// <summary>
    /// All three fields are required. A value of 0 passes as long as its setter has been called.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID)
        {
            return false;
        }
        if (!hasOptionId)
        {
            return false;
        }
        if (!hasChooseid)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Clears the flags and the size cache but leaves the stored values. A getter read after this
    /// still returns the old number, while the Has property reports false and WriteTo skips the
    /// field.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasOptionId = false;
        hasChooseid = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Option_DialogPool.Release(this);

    }
}

/// <summary>
/// Carries a single int32 field, BIsSucess, which IsInitialized requires.
/// </summary>
[Serializable]
public class GC_Option_Dialog : PacketDistributed
{
    public const int bIsSucessFieldNumber = 1;
    private bool hasBIsSucess;
    private int bIsSucess_;

    public GC_Option_Dialog()
    {
    }
    /// <summary>
    /// Shares the -1 "not computed" convention with the other packets.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasBIsSucess
    {
        get { return hasBIsSucess; }
    }
    public int BIsSucess
    {
        get { return bIsSucess_; }
        set
        {
            SetBIsSucess(value);
        }
    }
    public void SetBIsSucess(int value)
    {
        hasBIsSucess = true;
        bIsSucess_ = value;
    }

    /// <summary>
    /// Example: BIsSucess=1 gives 1 tag byte + 1 value byte = 2. An explicitly set 0 is also 2,
    /// because the flag rather than the value decides inclusion.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        size = 0;
        if (HasBIsSucess)
        {
            size += CodedOutputStream.ComputeInt32Size(1, BIsSucess);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();
        if (HasBIsSucess)
        {
            output.WriteInt32(1, BIsSucess);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Option_Dialog _target = (GC_Option_Dialog)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                // Tag 8 is field 1 as a varint.
                case 8:
                    {
                        _target.BIsSucess = input.ReadInt32();

                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasBIsSucess)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Clears the flag and the cache, then releases the instance to GC_Option_DialogPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBIsSucess = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Option_DialogPool.Release(this);
    }
}

/// <summary>
/// 请求 变更关联对象
/// </summary>
[Serializable]
public class CG_Change_Target : PacketDistributed
{
    /// <summary>
    /// Field 1, an unsigned varint. MergeFrom matches it as tag 8.
    /// </summary>
    public const int nTargetIDFieldNumber = 1;
    private bool hasNTargetID;
    private uint nTargetID_;

    public CG_Change_Target()
    {

    }

    private int memoizedSerializedSize = -1;

    public bool HasNTargetID
    {
        get { return hasNTargetID; }
    }
    public uint NTargetID
    {
        get { return nTargetID_; }
        set
        {
            SetNTargetID(value);
        }
    }
    /// <summary>
    /// Marks the target ID as present, so WriteTo includes it even when the value is 0.
    /// </summary>
    public void SetNTargetID(uint value)
    {
        hasNTargetID = true;
        nTargetID_ = value;
    }

    /// <summary>
    /// Example: NTargetID=200 needs two varint bytes because it is at least 128, so the total is 1
    /// + 2 = 3. An unset field gives 0, and 0 is cached like any other size.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasNTargetID)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NTargetID);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();
        if (HasNTargetID)
        {
            output.WriteUInt32(1, NTargetID);
        }

    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Change_Target _target = (CG_Change_Target)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }

                default:
                    {
                        break;
                    }

                // Tag 8 is field 1 as a varint, read as uint32.
                case 8:
                    {
                        _target.NTargetID = input.ReadUInt32();

                        break;
                    }


            }
        }
    }

    /// <summary>
    /// The target ID is the only field, and it is required.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNTargetID)
        {
            return false;
        }
        return true;

    }

    /// <summary>
    /// Releases to CG_Change_TargetPool after clearing the flag and the cache.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNTargetID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Change_TargetPool.Release(this);
    }
}

/// <summary>
/// 变更关联对象
/// </summary>
[Serializable]
public class GC_Change_Target : PacketDistributed
{
    /// <summary>
    /// Field 1 is matched as tag 8 in MergeFrom.
    /// </summary>
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;

    /// <summary>
    /// Field 2 is matched as tag 16 ((2 &lt;&lt; 3) | 0) in MergeFrom.
    /// </summary>
    public const int nTargetIDFieldNumber = 2;
    private bool hasNTargetID;
    private uint nTargetID_;

    public GC_Change_Target()
    {

    }

    private int memoizedSerializedSize = -1;

    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        set
        {
            SetWID(value);
        }
    }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }


    public bool HasNTargetID
    {
        get { return hasNTargetID; }
    }
    public uint NTargetID
    {
        get { return nTargetID_; }
        set
        {
            SetNTargetID(value);
        }
    }
    public void SetNTargetID(uint value)
    {
        hasNTargetID = true;
        nTargetID_ = value;
    }
    /// <summary>
    /// Example: WID=1 and NTargetID=0 (set explicitly) give (1+1) + (1+1) = 4.
    /// </summary>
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
            size += CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasNTargetID)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NTargetID);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();

        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasNTargetID)
        {
            output.WriteUInt32(2, NTargetID);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Change_Target _target = (GC_Change_Target)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _target.WID = input.ReadUInt32();

                        break;
                    }
                // Tag 16 is field 2 as a varint.
                case 16:
                    {
                        _target.NTargetID = input.ReadUInt32();

                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Both fields are required. Either missing makes the message report as not initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID)
        {
            return false;
        }
        if (!hasNTargetID)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears both flags and the cache, then releases to GC_Change_TargetPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasNTargetID = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Change_TargetPool.Release(this);
    }
}


/// <summary>
/// Mixes uint32 varint fields with three byte-string fields (2, 7 and 9); the byte strings use the
/// length-delimited wire type.
/// </summary>
[Serializable]
public class GC_TongData_Changed : PacketDistributed
{
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;

    public const int bTongNameFieldNumber = 2;
    private bool hasBTongName;
    /// <summary>
    /// Starts as ByteString.Empty, so the getter has a value even before any set. Being Empty does
    /// not raise the flag.
    /// </summary>
    private Google.ProtocolBuffers.ByteString bTongName_ = Google.ProtocolBuffers.ByteString.Empty;

    public const int nTongIDFieldNumber = 3;
    private bool hasNTongID;
    private uint nTongID_;

    public const int nTongIconIDFieldNumber = 4;
    private bool hasNTongIconID;
    private uint nTongIconID_;

    public const int nTongOffficeLevelFieldNumber = 5;
    private bool hasNTongOffficeLevel;
    private uint nTongOffficeLevel_;

    /// <summary>
    /// Field 6 is an unsigned varint, matched as tag 48 in MergeFrom.
    /// </summary>
    public const int IsJiaoPaiFieldNumber = 6;
    private bool hasIsJiaoPai;
    private uint IsJiaoPai_;

    /// <summary>
    /// Field 7 holds raw bytes. No text encoding is applied here.
    /// </summary>
    public const int stringOfficeNameFieldNumber = 7;
    private bool hasStringOfficeName;
    private Google.ProtocolBuffers.ByteString stringOfficeName_ = Google.ProtocolBuffers.ByteString.Empty;

    public const int nEnemyTongIDFieldNumber = 8;
    private bool hasNEnemyTongID;
    private uint nEnemyTongID_;

    /// <summary>
    /// Field 9 holds raw bytes and is matched as tag 74 in MergeFrom.
    /// </summary>
    public const int szTongIconTextFieldNumber = 9;
    private bool hasSzTongIconText;
    private Google.ProtocolBuffers.ByteString szTongIconText_ = Google.ProtocolBuffers.ByteString.Empty;

    public GC_TongData_Changed()
    {
    }
    private int memoizedSerializedSize = -1;

    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        set
        {
            SetWID(value);
        }
    }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }


    public bool HasBTongName
    {
        get { return hasBTongName; }
    }
    public Google.ProtocolBuffers.ByteString BTongName
    {
        get { return bTongName_; }
        set
        {
            SetBTongName(value);
        }
    }
    public void SetBTongName(Google.ProtocolBuffers.ByteString value)
    {
        hasBTongName = true;
        bTongName_ = value;
    }


    public bool HasNTongID
    {
        get { return hasNTongID; }
    }
    public uint NTongID
    {
        get { return nTongID_; }
        set
        {
            SetNTongID(value);
        }
    }
    public void SetNTongID(uint value)
    {
        hasNTongID = true;
        nTongID_ = value;
    }


    public bool HasNTongIconID
    {
        get { return hasNTongIconID; }
    }
    public uint NTongIconID
    {
        get { return nTongIconID_; }
        set
        {
            SetNTongIconID(value);
        }
    }
    public void SetNTongIconID(uint value)
    {
        hasNTongIconID = true;
        nTongIconID_ = value;
    }


    public bool HasNTongOffficeLevel
    {
        get { return hasNTongOffficeLevel; }
    }
    public uint NTongOffficeLevel
    {
        get { return nTongOffficeLevel_; }
        set
        {
            SetNTongOffficeLevel(value);
        }
    }
    public void SetNTongOffficeLevel(uint value)
    {
        hasNTongOffficeLevel = true;
        nTongOffficeLevel_ = value;
    }


    public bool HasIsJiaoPai
    {
        get { return hasIsJiaoPai; }
    }
    public uint IsJiaoPai
    {
        get { return IsJiaoPai_; }
        set
        {
            SetIsJiaoPai(value);
        }
    }
    public void SetIsJiaoPai(uint value)
    {
        hasIsJiaoPai = true;
        IsJiaoPai_ = value;
    }


    public bool HasStringOfficeName
    {
        get { return hasStringOfficeName; }
    }
    public Google.ProtocolBuffers.ByteString StringOfficeName
    {
        get { return stringOfficeName_; }
        set
        {
            SetStringOfficeName(value);
        }
    }
    public void SetStringOfficeName(Google.ProtocolBuffers.ByteString value)
    {
        hasStringOfficeName = true;
        stringOfficeName_ = value;
    }


    public bool HasNEnemyTongID
    {
        get { return hasNEnemyTongID; }
    }
    public uint NEnemyTongID
    {
        get { return nEnemyTongID_; }
        set
        {
            SetNEnemyTongID(value);
        }
    }
    public void SetNEnemyTongID(uint value)
    {
        hasNEnemyTongID = true;
        nEnemyTongID_ = value;
    }


    public bool HasSzTongIconText
    {
        get { return hasSzTongIconText; }
    }
    public Google.ProtocolBuffers.ByteString SzTongIconText
    {
        get { return szTongIconText_; }
        set
        {
            SetSzTongIconText(value);
        }
    }
    public void SetSzTongIconText(Google.ProtocolBuffers.ByteString value)
    {
        hasSzTongIconText = true;
        szTongIconText_ = value;
    }

    /// <summary>
    /// A byte-string field costs one tag byte, plus a varint of its length, plus the bytes
    /// themselves. Example: WID=7 and a 6-byte BTongName give 2 + (1+1+6) = 10.
    /// </summary>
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
            size += CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasBTongName)
        {
            // ComputeBytesSize counts the tag, the length prefix and the content, so an empty but
            // flagged ByteString still adds 2 bytes.
            size += CodedOutputStream.ComputeBytesSize(2, BTongName);
        }
        if (HasNTongID)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NTongID);
        }
        if (HasNTongIconID)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NTongIconID);
        }
        if (HasNTongOffficeLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NTongOffficeLevel);
        }
        if (HasIsJiaoPai)
        {
            size += CodedOutputStream.ComputeUInt32Size(6, IsJiaoPai);
        }
        if (HasStringOfficeName)
        {
            size += CodedOutputStream.ComputeBytesSize(7, StringOfficeName);
        }
        if (HasNEnemyTongID)
        {
            size += CodedOutputStream.ComputeUInt32Size(8, NEnemyTongID);
        }
        if (HasSzTongIconText)
        {
            size += CodedOutputStream.ComputeBytesSize(9, SzTongIconText);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();

        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasBTongName)
        {
            output.WriteBytes(2, BTongName);
        }
        if (HasNTongID)
        {
            output.WriteUInt32(3, NTongID);
        }
        if (HasNTongIconID)
        {
            output.WriteUInt32(4, NTongIconID);
        }
        if (HasNTongOffficeLevel)
        {
            output.WriteUInt32(5, NTongOffficeLevel);
        }
        if (HasIsJiaoPai)
        {
            output.WriteUInt32(6, IsJiaoPai);
        }
        if (HasStringOfficeName)
        {
            output.WriteBytes(7, StringOfficeName);
        }
        if (HasNEnemyTongID)
        {
            output.WriteUInt32(8, NEnemyTongID);
        }
        if (HasSzTongIconText)
        {
            output.WriteBytes(9, SzTongIconText);
        }

    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_TongData_Changed _target = (GC_TongData_Changed)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _target.WID = input.ReadUInt32();

                        break;
                    }
                // Tag 18 is field 2 with wire type 2 ((2 << 3) | 2), read as a length-prefixed
                // ByteString.
                case 18:
                    {
                        _target.BTongName = input.ReadBytes();

                        break;
                    }
                case 24:
                    {
                        _target.NTongID = input.ReadUInt32();

                        break;
                    }
                case 32:
                    {
                        _target.NTongIconID = input.ReadUInt32();

                        break;
                    }
                case 40:
                    {
                        _target.NTongOffficeLevel = input.ReadUInt32();

                        break;
                    }
                case 48:
                    {
                        _target.IsJiaoPai = input.ReadUInt32();

                        break;
                    }
                // Tag 58 is field 7 with wire type 2 ((7 << 3) | 2).
                case 58:
                    {
                        _target.StringOfficeName = input.ReadBytes();

                        break;
                    }
                case 64:
                    {
                        _target.NEnemyTongID = input.ReadUInt32();

                        break;
                    }
                // Tag 74 is field 9 with wire type 2 ((9 << 3) | 2).
                case 74:
                    {
                        _target.SzTongIconText = input.ReadBytes();

                        break;
                    }
            }
        }
    }

    /// <summary>
    /// No field is required, so even an empty message reports as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Clears all nine flags and the cache. The ByteString fields keep their last contents until
    /// they are set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasBTongName = false;
        hasNTongID = false;
        hasNTongIconID = false;
        hasNTongOffficeLevel = false;
        hasIsJiaoPai = false;
        hasStringOfficeName = false;
        hasNEnemyTongID = false;
        hasSzTongIconText = false;
        memoizedSerializedSize = -1;
        GameManager.GC_TongData_ChangedPool.Release(this);
    }

}

/// <summary>
/// 销毁物体
/// </summary>
[Serializable]
public class GC_Destroy_Obj : PacketDistributed
{
    /// <summary>
    /// Field 1 is required by IsInitialized, along with field 2.
    /// </summary>
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;

    public const int nTypeFieldNumber = 2;
    private bool hasNType;
    private uint nType_;

    /// <summary>
    /// Fields 3, 4 and 5 are optional: IsInitialized ignores them, and WriteTo includes them only
    /// when they are set.
    /// </summary>
    public const int wAttackChaIDFieldNumber = 3;
    private bool hasWAttackChaID;
    private uint wAttackChaID_;

    public const int nMethodIDFieldNumber = 4;
    private bool hasNMethodID;
    private uint nMethodID_;

    public const int nAttackDirectionFieldNumber = 5;
    private bool hasNAttackDirection;
    private uint nAttackDirection_;

    public GC_Destroy_Obj()
    {
    }
    private int memoizedSerializedSize = -1;

    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        set
        {
            SetWID(value);
        }
    }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }

    public bool HasNType
    {
        get { return hasNType; }
    }
    public uint NType
    {
        get { return nType_; }
        set
        {
            SetNType(value);
        }
    }
    public void SetNType(uint value)
    {
        hasNType = true;
        nType_ = value;
    }


    public bool HasWAttackChaID
    {
        get { return hasWAttackChaID; }
    }
    public uint WAttackChaID
    {
        get { return wAttackChaID_; }
        set
        {
            SetWAttackChaID(value);
        }
    }
    public void SetWAttackChaID(uint value)
    {
        hasWAttackChaID = true;
        wAttackChaID_ = value;
    }


    public bool HasNMethodID
    {
        get { return hasNMethodID; }
    }
    public uint NMethodID
    {
        get { return nMethodID_; }
        set
        {
            SetNMethodID(value);
        }
    }
    public void SetNMethodID(uint value)
    {
        hasNMethodID = true;
        nMethodID_ = value;
    }


    public bool HasNAttackDirection
    {
        get { return hasNAttackDirection; }
    }
    public uint NAttackDirection
    {
        get { return nAttackDirection_; }
        set
        {
            SetNAttackDirection(value);
        }
    }
    public void SetNAttackDirection(uint value)
    {
        hasNAttackDirection = true;
        nAttackDirection_ = value;
    }

    /// <summary>
    /// Example: WID=300, NType=1 and WAttackChaID=5 give (1+2) + (1+1) + (1+1) = 7. Unset fields
    /// add nothing.
    /// </summary>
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
            size += CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasNType)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NType);
        }
        if (HasWAttackChaID)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, WAttackChaID);
        }
        if (HasNMethodID)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NMethodID);
        }
        if (HasNAttackDirection)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NAttackDirection);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();
        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasNType)
        {
            output.WriteUInt32(2, NType);
        }
        if (HasWAttackChaID)
        {
            output.WriteUInt32(3, WAttackChaID);
        }
        if (HasNMethodID)
        {
            output.WriteUInt32(4, NMethodID);
        }
        if (HasNAttackDirection)
        {
            output.WriteUInt32(5, NAttackDirection);
        }

    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Destroy_Obj _target = (GC_Destroy_Obj)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _target.WID = input.ReadUInt32();

                        break;
                    }
                case 16:
                    {
                        _target.NType = input.ReadUInt32();

                        break;
                    }
                // Tags 24, 32 and 40 are fields 3, 4 and 5 as varints.
                case 24:
                    {
                        _target.WAttackChaID = input.ReadUInt32();

                        break;
                    }
                case 32:
                    {
                        _target.NMethodID = input.ReadUInt32();

                        break;
                    }
                case 40:
                    {
                        _target.NAttackDirection = input.ReadUInt32();

                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Only WID and NType are required. The attacker, method and direction fields may be absent.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID)
        {
            return false;
        }
        if (!hasNType)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Clears all five flags and the cache, then releases to GC_Destroy_ObjPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasNType = false;
        hasWAttackChaID = false;
        hasNMethodID = false;
        hasNAttackDirection = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Destroy_ObjPool.Release(this);
    }
}


/// <summary>
/// 帮会变化通知
/// </summary>
[Serializable]
public class GC_SRS_TongAtrrValueChange : PacketDistributed
{
    /// <summary>
    /// Unlike the uint32 IDs elsewhere in this file, the three integer fields here are signed
    /// int32.
    /// </summary>
    public const int nTongIDFieldNumber = 1;
    private bool hasNTongID;
    private int nTongID_;

    public const int nAttIDFieldNumber = 2;
    private bool hasNAttID;
    private int nAttID_;

    public const int nIntValueFieldNumber = 3;
    private bool hasNIntValue;
    private int nIntValue_;

    /// <summary>
    /// Field 4 is a byte string, matched as tag 34 in MergeFrom.
    /// </summary>
    public const int nStringValueFieldNumber = 4;
    private bool hasNStringValue;
    private Google.ProtocolBuffers.ByteString nStringValue_ = Google.ProtocolBuffers.ByteString.Empty;

    public GC_SRS_TongAtrrValueChange()
    {
    }
    private int memoizedSerializedSize = -1;

    public bool HasNTongID
    {
        get { return hasNTongID; }
    }
    public int NTongID
    {
        get { return nTongID_; }
        set
        {
            SetNTongID(value);
        }
    }
    public void SetNTongID(int value)
    {
        hasNTongID = true;
        nTongID_ = value;
    }


    public bool HasNAttID
    {
        get { return hasNAttID; }
    }
    public int NAttID
    {
        get { return nAttID_; }
        set
        {
            SetNAttID(value);
        }
    }
    public void SetNAttID(int value)
    {
        hasNAttID = true;
        nAttID_ = value;
    }


    public bool HasNIntValue
    {
        get { return hasNIntValue; }
    }
    public int NIntValue
    {
        get { return nIntValue_; }
        set
        {
            SetNIntValue(value);
        }
    }
    public void SetNIntValue(int value)
    {
        hasNIntValue = true;
        nIntValue_ = value;
    }


    public bool HasNStringValue
    {
        get { return hasNStringValue; }
    }
    public Google.ProtocolBuffers.ByteString NStringValue
    {
        get { return nStringValue_; }
        set
        {
            SetNStringValue(value);
        }
    }
    public void SetNStringValue(Google.ProtocolBuffers.ByteString value)
    {
        hasNStringValue = true;
        nStringValue_ = value;
    }

    /// <summary>
    /// Example: NTongID=3, NAttID=2 and NIntValue=-5 give 2 + 2 + 11 = 15, since a negative int32
    /// takes 10 varint bytes. Adding a 4-byte NStringValue adds 1+1+4 = 6.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasNTongID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NTongID);
        }
        if (HasNAttID)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NAttID);
        }
        if (HasNIntValue)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NIntValue);
        }
        if (HasNStringValue)
        {
            size += CodedOutputStream.ComputeBytesSize(4, NStringValue);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Caches the size before writing, as in the other packets.
        int _ = SerializedSize();
        if (HasNTongID)
        {
            output.WriteInt32(1, NTongID);
        }
        if (HasNAttID)
        {
            output.WriteInt32(2, NAttID);
        }
        if (HasNIntValue)
        {
            output.WriteInt32(3, NIntValue);
        }
        if (HasNStringValue)
        {
            output.WriteBytes(4, NStringValue);
        }

    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_TongAtrrValueChange _target = (GC_SRS_TongAtrrValueChange)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _target;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _target.NTongID = input.ReadInt32();

                        break;
                    }
                case 16:
                    {
                        _target.NAttID = input.ReadInt32();

                        break;
                    }
                case 24:
                    {
                        _target.NIntValue = input.ReadInt32();

                        break;
                    }
                // Tag 34 is field 4 with wire type 2 ((4 << 3) | 2).
                case 34:
                    {
                        _target.NStringValue = input.ReadBytes();

                        break;
                    }
            }
        }
    }

    /// <summary>
    /// NTongID and NAttID are required. Both value fields, the integer and the bytes, are optional,
    /// so either, both or neither may be present.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNTongID)
        {
            return false;
        }
        if (!hasNAttID)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the four flags and the cache, then releases to GC_SRS_TongAtrrValueChangePool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNTongID = false;
        hasNAttID = false;
        hasNIntValue = false;
        hasNStringValue = false;
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_TongAtrrValueChangePool.Release(this);
    }

}
