/*
 * Carries an int operation code, OperType, together with generic slots: five ints, a list of ints,
 * eleven byte strings, two longs and an unsigned version flag, mapped to protocol buffer fields 1
 * to 21. Setters mark fields present, and SerializedSize sums and caches the encoded length of the
 * present fields. WriteTo emits them in ascending field number, MergeFrom fills a supplied
 * instance tag by tag, and ResetAndRecycle clears presence, empties the list and returns the
 * object to a pool on GameManager. OperType is the only field IsInitialized requires.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using pb = Google.ProtocolBuffers;

[System.Serializable]
public class CG_TongCommonOperation : PacketDistributed
{


    public CG_TongCommonOperation()
    {
    }
    /// <summary>
    /// These are the operation codes, numbered 1 to 35. OperType itself is a plain int, and nothing
    /// in this class checks it against these members, so its default of 0 matches none of them.
    /// </summary>
    public enum OperTypeEnum
    {
        OperType_ShangJiaoDaoBi = 1,
        OperType_ShangJiaoItem = 2,
        OperType_RecommendTong = 3,
        OperType_CreateTong = 4,
        OperType_DeleteTong = 5,
        OperType_QuiteTong = 6,
        OperType_ReqMyTongData = 7,
        OperType_ReqTongMemberInfo = 8,
        OperType_EditDeclaration = 9,
        OperType_EditTongName = 10,
        OperType_EditTongIcon = 11,
        OperType_ReqTongList = 12,
        OperType_ReqApplyList = 13,
        OperType_ReqTongMemberList = 14,
        OperType_ApplyTong = 15,
        OperType_CancelApplyTong = 16,
        OperType_Apply_OfficerReply = 17,
        OperType_Apply_OfficerReplyAll = 18,
        OperType_KickTongMember = 19,
        OperType_InviteSomeOneToJoinTong = 20,
        OperType_SomeOneInviteMeToJoinTong = 21,
        OperType_SetDirectlyEnterTong = 22,
        OperType_ChangeTangName = 23,
        OperType_ChangeOfficerLevel = 24,
        OperType_ChangeTongLeader = 25,
        OperType_ReqTongEventSequnceNumberRange = 26,
        OperType_ReqTongEventList = 27,
        OperType_SetAuthority = 28,
        OperType_EditOfficerName = 29,
        OperType_EditNotice = 30,
        OperType_EditEnterMinLevel = 31,
        OperType_SendTongMail = 32,
        OperType_SetEnterLevelCheckState = 33,
        OperType_ReqJoinTongFromChatLink = 34,
        OperType_ApplyTongByCharID = 35,
    }

    /// <summary>
    /// This and the following nested enums are not referenced inside this class. To travel in the
    /// packet, a value must be cast to int and placed in one of the int fields. Here accept is 1
    /// and refuse is 2.
    /// </summary>
    public enum OperTypeEnum_Apply_OfficerReply_Rst
    {
        RstType_Apply_OfficerReply_Rst_Accept = 1,
        RstType_Apply_OfficerReply_Rst_Refuse = 2,
    }

    /// <summary>
    /// Two join modes, 1 and 2; an int slot left at 0 matches neither.
    /// </summary>
    public enum OperTypeEnum_DirectlyEnterTong
    {
        OperType_DirectlyEnterTong_NotReview = 1,  // 无需审核
        OperType_DirectlyEnterTong_Review = 2,     // 需要审核
    }

    /// <summary>
    /// Three icon-edit choices numbered 1 to 3, again with no member for 0.
    /// </summary>
    public enum OperTypeEnum_EditTongIcon
    {
        OperType_EditTongIcon_UseYuanBao = 1,
        OperType_EditTongIcon_UseDaoJu = 2,
        OperType_EditTongIcon_FreeEditCount = 3,
    }

    /// <summary>
    /// Besides accept and refuse, a third reply code, 3, is defined.
    /// </summary>
    public enum OperTypeEnum_SomeOneInviteMeToJoinTong_Rst
    {
        RstType_SomeOneInviteMeToJoinTong_Rst_Accept = 1,
        RstType_SomeOneInviteMeToJoinTong_Rst_Refuse = 2,
        RstType_SomeOneInviteMeToJoinTong_Rst_TongFunctionNotOpen = 3,
    }



    /// <summary>
    /// Four consecutive item ids, 2128 to 2131. No code in this class reads them.
    /// </summary>
    public enum ShangJiaoItemID
    {
        MuID = 2128,
        ShiID = 2129,
        TieID = 2130,
        JinID = 2131,
    }



    public const int operTypeFieldNumber = 1;
    private bool hasOperType;
    /// <summary>
    /// Every field starts at its zero value with presence off, so an unset OperType reads 0 while
    /// HasOperType stays false.
    /// </summary>
    private int operType_ = 0;

    public bool HasOperType
    {
        get { return hasOperType; }
    }
    public int OperType
    {
        get { return operType_; }
        set { SetOperType(value); }
    }
    /// <summary>
    /// All scalar setters follow this pattern: store the value and mark it present, even when the
    /// value is 0. This means an explicitly set 0 is still written on the wire.
    /// </summary>
    public void SetOperType(int value)
    {
        hasOperType = true;
        operType_ = value;
    }


    public const int param1FieldNumber = 2;
    private bool hasParam1;
    private int param1_ = 0;

    public bool HasParam1
    {
        get { return hasParam1; }
    }
    public int Param1
    {
        get { return param1_; }
        set { SetParam1(value); }
    }
    public void SetParam1(int value)
    {
        hasParam1 = true;
        param1_ = value;
    }


    public const int param2FieldNumber = 3;
    private bool hasParam2;
    private int param2_ = 0;

    public bool HasParam2
    {
        get { return hasParam2; }
    }
    public int Param2
    {
        get { return param2_; }
        set { SetParam2(value); }
    }
    public void SetParam2(int value)
    {
        hasParam2 = true;
        param2_ = value;
    }


    public const int param3FieldNumber = 4;
    private bool hasParam3;
    private int param3_ = 0;

    public bool HasParam3
    {
        get { return hasParam3; }
    }
    public int Param3
    {
        get { return param3_; }
        set { SetParam3(value); }
    }
    public void SetParam3(int value)
    {
        hasParam3 = true;
        param3_ = value;
    }


    public const int param4FieldNumber = 5;
    private bool hasParam4;
    private int param4_ = 0;

    public bool HasParam4
    {
        get { return hasParam4; }
    }
    public int Param4
    {
        get { return param4_; }
        set { SetParam4(value); }
    }
    public void SetParam4(int value)
    {
        hasParam4 = true;
        param4_ = value;
    }


    public const int param5FieldNumber = 6;
    private bool hasParam5;
    private int param5_ = 0;

    public bool HasParam5
    {
        get { return hasParam5; }
    }
    public int Param5
    {
        get { return param5_; }
        set { SetParam5(value); }
    }
    public void SetParam5(int value)
    {
        hasParam5 = true;
        param5_ = value;
    }


    public const int repeatedParam1FieldNumber = 7;
    /// <summary>
    /// Repeated field 7 has no presence flag. An empty list simply writes nothing, and the same
    /// list object is kept for the life of the instance and cleared on reset.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> repeatedParam1_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

    /// <summary>
    /// Returns the live list itself, so adding through this property changes the packet exactly as
    /// AddRepeatedParam1 does.
    /// </summary>
    public IList<int> repeatedParam1List
    {
        get { return repeatedParam1_; }
    }
    public int repeatedParam1Count
    {
        get { return repeatedParam1_.Count; }
    }
    /// <summary>
    /// An index outside 0 to Count - 1 throws, as for any list.
    /// </summary>
    public int GetRepeatedParam1(int index)
    {
        return repeatedParam1_[index];
    }
    public void AddRepeatedParam1(int value)
    {
        repeatedParam1_.Add(value);
    }

    public const int stringParam1FieldNumber = 8;
    private bool hasStringParam1;
    /// <summary>
    /// Byte strings start as ByteString.Empty rather than null, so reading an unset slot yields an
    /// empty value.
    /// </summary>
    private Google.ProtocolBuffers.ByteString stringParam1_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam1
    {
        get { return hasStringParam1; }
    }
    public Google.ProtocolBuffers.ByteString StringParam1
    {
        get { return stringParam1_; }
        set { SetStringParam1(value); }
    }
    /// <summary>
    /// Stores the reference as given and marks it present; an empty ByteString set here is still
    /// written.
    /// </summary>
    public void SetStringParam1(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam1 = true;
        stringParam1_ = value;
    }


    public const int stringParam2FieldNumber = 9;
    private bool hasStringParam2;
    private Google.ProtocolBuffers.ByteString stringParam2_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam2
    {
        get { return hasStringParam2; }
    }
    public Google.ProtocolBuffers.ByteString StringParam2
    {
        get { return stringParam2_; }
        set { SetStringParam2(value); }
    }
    public void SetStringParam2(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam2 = true;
        stringParam2_ = value;
    }


    public const int stringParam3FieldNumber = 10;
    private bool hasStringParam3;
    private Google.ProtocolBuffers.ByteString stringParam3_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam3
    {
        get { return hasStringParam3; }
    }
    public Google.ProtocolBuffers.ByteString StringParam3
    {
        get { return stringParam3_; }
        set { SetStringParam3(value); }
    }
    public void SetStringParam3(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam3 = true;
        stringParam3_ = value;
    }


    public const int stringParam4FieldNumber = 11;
    private bool hasStringParam4;
    private Google.ProtocolBuffers.ByteString stringParam4_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam4
    {
        get { return hasStringParam4; }
    }
    public Google.ProtocolBuffers.ByteString StringParam4
    {
        get { return stringParam4_; }
        set { SetStringParam4(value); }
    }
    public void SetStringParam4(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam4 = true;
        stringParam4_ = value;
    }


    public const int stringParam5FieldNumber = 12;
    private bool hasStringParam5;
    private Google.ProtocolBuffers.ByteString stringParam5_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam5
    {
        get { return hasStringParam5; }
    }
    public Google.ProtocolBuffers.ByteString StringParam5
    {
        get { return stringParam5_; }
        set { SetStringParam5(value); }
    }
    public void SetStringParam5(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam5 = true;
        stringParam5_ = value;
    }


    public const int stringParam6FieldNumber = 13;
    private bool hasStringParam6;
    private Google.ProtocolBuffers.ByteString stringParam6_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam6
    {
        get { return hasStringParam6; }
    }
    public Google.ProtocolBuffers.ByteString StringParam6
    {
        get { return stringParam6_; }
        set { SetStringParam6(value); }
    }
    public void SetStringParam6(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam6 = true;
        stringParam6_ = value;
    }


    public const int stringParam7FieldNumber = 14;
    private bool hasStringParam7;
    private Google.ProtocolBuffers.ByteString stringParam7_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam7
    {
        get { return hasStringParam7; }
    }
    public Google.ProtocolBuffers.ByteString StringParam7
    {
        get { return stringParam7_; }
        set { SetStringParam7(value); }
    }
    public void SetStringParam7(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam7 = true;
        stringParam7_ = value;
    }


    public const int stringParam8FieldNumber = 15;
    private bool hasStringParam8;
    private Google.ProtocolBuffers.ByteString stringParam8_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam8
    {
        get { return hasStringParam8; }
    }
    public Google.ProtocolBuffers.ByteString StringParam8
    {
        get { return stringParam8_; }
        set { SetStringParam8(value); }
    }
    public void SetStringParam8(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam8 = true;
        stringParam8_ = value;
    }


    public const int stringParam9FieldNumber = 16;
    private bool hasStringParam9;
    private Google.ProtocolBuffers.ByteString stringParam9_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam9
    {
        get { return hasStringParam9; }
    }
    public Google.ProtocolBuffers.ByteString StringParam9
    {
        get { return stringParam9_; }
        set { SetStringParam9(value); }
    }
    public void SetStringParam9(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam9 = true;
        stringParam9_ = value;
    }


    public const int stringParam10FieldNumber = 17;
    private bool hasStringParam10;
    private Google.ProtocolBuffers.ByteString stringParam10_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam10
    {
        get { return hasStringParam10; }
    }
    public Google.ProtocolBuffers.ByteString StringParam10
    {
        get { return stringParam10_; }
        set { SetStringParam10(value); }
    }
    public void SetStringParam10(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam10 = true;
        stringParam10_ = value;
    }


    public const int stringParam11FieldNumber = 18;
    private bool hasStringParam11;
    private Google.ProtocolBuffers.ByteString stringParam11_ = Google.ProtocolBuffers.ByteString.Empty;

    public bool HasStringParam11
    {
        get { return hasStringParam11; }
    }
    public Google.ProtocolBuffers.ByteString StringParam11
    {
        get { return stringParam11_; }
        set { SetStringParam11(value); }
    }
    public void SetStringParam11(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam11 = true;
        stringParam11_ = value;
    }

    /// <summary>
    /// Fields 19 and 20 are varint-encoded longs, so a negative value takes the full 10 payload
    /// bytes.
    /// </summary>
    public const int int64Param1FieldNumber = 19;
    private bool hasInt64Param1;
    private long int64Param1_ = 0L;

    public bool HasInt64Param1
    {
        get { return hasInt64Param1; }
    }
    public long Int64Param1
    {
        get { return int64Param1_; }
        set { SetInt64Param1(value); }
    }
    public void SetInt64Param1(long value)
    {
        hasInt64Param1 = true;
        int64Param1_ = value;
    }


    public const int int64Param2FieldNumber = 20;
    private bool hasInt64Param2;
    private long int64Param2_ = 0L;

    public bool HasInt64Param2
    {
        get { return hasInt64Param2; }
    }
    public long Int64Param2
    {
        get { return int64Param2_; }
        set { SetInt64Param2(value); }
    }
    public void SetInt64Param2(long value)
    {
        hasInt64Param2 = true;
        int64Param2_ = value;
    }


    public const int nVersionFlagFieldNumber = 21;
    private bool hasNVersionFlag;
    /// <summary>
    /// Unsigned, so it is sized and written with the UInt32 calls, and any value up to
    /// uint.MaxValue fits in at most 5 varint bytes.
    /// </summary>
    private uint nVersionFlag_ = 0;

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



    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For each present field, adds the tag bytes plus the payload bytes, then caches the sum in
    /// memoizedSerializedSize until ResetAndRecycle resets it to -1. For example, OperType 4 and
    /// Param1 300 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        // Counting starts at 0, so a packet with nothing set encodes to 0 bytes.
        size = 0;
        if (HasOperType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, OperType);
        }
        if (HasParam1)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Param1);
        }
        if (HasParam2)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Param2);
        }
        if (HasParam3)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Param3);
        }
        if (HasParam4)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Param4);
        }
        if (HasParam5)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Param5);
        }
        {
            // Repeated ints are written unpacked, with one tag per element, and tag 56 fits in one
            // byte, which is why Count is added for the tags. For example, the list {5, 300} gives
            // a dataSize of 1 + 2 = 3, plus 2 tag bytes, for 5 bytes in total.
            int dataSize = 0;
            for (int i = 0; i < repeatedParam1List.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(repeatedParam1List[i]);
            }
            size += dataSize;
            size += repeatedParam1_.Count;
        }
        if (HasStringParam1)
        {
            // A byte string costs its tag, a varint length prefix and the bytes themselves, so an
            // empty but present string still costs 2 bytes.
            size += pb::CodedOutputStream.ComputeBytesSize(8, StringParam1);
        }
        if (HasStringParam2)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(9, StringParam2);
        }
        if (HasStringParam3)
        {
            // From here on, field numbers come from the named constants, while earlier branches
            // use literals. Either way, they must agree with the case labels in MergeFrom, which
            // are literal tags.
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam3FieldNumber, StringParam3);
        }
        if (HasStringParam4)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam4FieldNumber, StringParam4);
        }
        if (HasStringParam5)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam5FieldNumber, StringParam5);
        }
        if (HasStringParam6)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam6FieldNumber, StringParam6);
        }
        if (HasStringParam7)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam7FieldNumber, StringParam7);
        }
        if (HasStringParam8)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam8FieldNumber, StringParam8);
        }
        if (HasStringParam9)
        {
            // Field 16 is the first whose tag, 16 << 3 | 2 = 130, exceeds 127 and so takes two
            // varint bytes. ComputeBytesSize counts that along with the length prefix and the
            // data.
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam9FieldNumber, StringParam9);
        }
        if (HasStringParam10)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam10FieldNumber, StringParam10);
        }
        if (HasStringParam11)
        {
            size += pb::CodedOutputStream.ComputeBytesSize(stringParam11FieldNumber, StringParam11);
        }
        if (HasInt64Param1)
        {
            size += pb::CodedOutputStream.ComputeInt64Size(int64Param1FieldNumber, Int64Param1);
        }
        if (HasInt64Param2)
        {
            size += pb::CodedOutputStream.ComputeInt64Size(int64Param2FieldNumber, Int64Param2);
        }
        if (HasNVersionFlag)
        {
            // Field 21 is given as a literal here, matching nVersionFlagFieldNumber.
            size += pb::CodedOutputStream.ComputeUInt32Size(21, NVersionFlag);
        }


        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the same set of fields that SerializedSize counts, in ascending field number. Nothing
    /// here calls IsInitialized, so checking for OperType is left to the caller.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasOperType)
        {
            output.WriteInt32(1, OperType);
        }
        if (HasParam1)
        {
            output.WriteInt32(2, Param1);
        }
        if (HasParam2)
        {
            output.WriteInt32(3, Param2);
        }
        if (HasParam3)
        {
            output.WriteInt32(4, Param3);
        }
        if (HasParam4)
        {
            output.WriteInt32(5, Param4);
        }
        if (HasParam5)
        {
            output.WriteInt32(6, Param5);
        }
        // Each element gets its own tag 56 followed by its varint, matching the one tag byte per
        // element counted in SerializedSize.
        if (repeatedParam1_.Count > 0)
        {
            for (int i = 0; i < repeatedParam1_.Count; i++)
            {
                output.WriteInt32(7, repeatedParam1_[i]);
            }
        }
        if (HasStringParam1)
        {
            output.WriteBytes(8, StringParam1);
        }
        if (HasStringParam2)
        {
            output.WriteBytes(9, StringParam2);
        }
        if (HasStringParam3)
        {
            output.WriteBytes(stringParam3FieldNumber, StringParam3);
        }
        if (HasStringParam4)
        {
            output.WriteBytes(stringParam4FieldNumber, StringParam4);
        }
        if (HasStringParam5)
        {
            output.WriteBytes(stringParam5FieldNumber, StringParam5);
        }
        if (HasStringParam6)
        {
            output.WriteBytes(stringParam6FieldNumber, StringParam6);
        }
        if (HasStringParam7)
        {
            output.WriteBytes(stringParam7FieldNumber, StringParam7);
        }
        if (HasStringParam8)
        {
            output.WriteBytes(stringParam8FieldNumber, StringParam8);
        }
        if (HasStringParam9)
        {
            output.WriteBytes(stringParam9FieldNumber, StringParam9);
        }
        if (HasStringParam10)
        {
            output.WriteBytes(stringParam10FieldNumber, StringParam10);
        }
        if (HasStringParam11)
        {
            output.WriteBytes(stringParam11FieldNumber, StringParam11);
        }
        if (HasInt64Param1)
        {
            output.WriteInt64(int64Param1FieldNumber, Int64Param1);
        }
        if (HasInt64Param2)
        {
            output.WriteInt64(int64Param2FieldNumber, Int64Param2);
        }
        if (HasNVersionFlag)
        {
            output.WriteUInt32(21, NVersionFlag);
        }

    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input, storing each value through its setter so
    /// that presence is marked. _base must be a CG_TongCommonOperation, or the cast throws. Scalar
    /// and string fields keep the last value read, while tag 56 appends, so list entries already in
    /// _obj stay unless it was reset first.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_TongCommonOperation _obj = (CG_TongCommonOperation)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _obj;
                    }
                // Each case label is the field number << 3 plus the wire type; 8 is field 1 with
                // type 0, a varint.
                case 8:
                    {
                        _obj.OperType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _obj.Param1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _obj.Param2 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _obj.Param3 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        _obj.Param4 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        _obj.Param5 = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        _obj.AddRepeatedParam1(input.ReadInt32());
                        break;
                    }
                // Wire type 2 marks a length-delimited field: 66 = 8 << 3 | 2, for StringParam1.
                case 66:
                    {
                        _obj.StringParam1 = input.ReadBytes();
                        break;
                    }
                case 74:
                    {
                        _obj.StringParam2 = input.ReadBytes();
                        break;
                    }
                case 82:
                    {
                        _obj.StringParam3 = input.ReadBytes();
                        break;
                    }
                case 90:
                    {
                        _obj.StringParam4 = input.ReadBytes();
                        break;
                    }
                case 98:
                    {
                        _obj.StringParam5 = input.ReadBytes();
                        break;
                    }
                case 106:
                    {
                        _obj.StringParam6 = input.ReadBytes();
                        break;
                    }
                case 114:
                    {
                        _obj.StringParam7 = input.ReadBytes();
                        break;
                    }
                case 122:
                    {
                        _obj.StringParam8 = input.ReadBytes();
                        break;
                    }
                // From field 16 onward, the tag occupies two bytes on the wire. ReadTag returns it
                // already decoded, so the label is simply 130 = 16 << 3 | 2.
                case 130:
                    {
                        _obj.StringParam9 = input.ReadBytes();
                        break;
                    }
                case 138:
                    {
                        _obj.StringParam10 = input.ReadBytes();
                        break;
                    }
                case 146:
                    {
                        _obj.StringParam11 = input.ReadBytes();
                        break;
                    }
            // 152 = 19 << 3 | 0; the long is read back as a varint.
            case 152:
                {
                        _obj.Int64Param1 = input.ReadInt64();
                        break;
                    }
            case 160:
                {
                        _obj.Int64Param2 = input.ReadInt64();
                        break;
                    }
            // 168 = 21 << 3 | 0; the value is read back as an unsigned 32-bit varint.
            case 168:
                {
                        _obj.NVersionFlag = input.ReadUInt32();
                        break;
                    }
            }
        }
    }



    public override bool IsInitialized()
    {
        // Only OperType must be present; every other slot may be absent.
        if (!hasOperType) return false;
        return true;
    }

    /// <summary>
    /// Clears every presence flag, empties the list and drops the cached size, so the pooled
    /// instance starts out empty. Stored values are not zeroed; the cleared flags hide them.
    /// Release runs last, after the instance has been emptied.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasOperType = false;
        hasParam1 = false;
        hasParam2 = false;
        hasParam3 = false;
        hasParam4 = false;
        hasParam5 = false;
        // The list is cleared in place rather than replaced, so any reference taken earlier from
        // repeatedParam1List now sees it empty.
        repeatedParam1List.Clear();
        hasStringParam1 = false;
        hasStringParam2 = false;
        hasStringParam3 = false;
        hasStringParam4 = false;
        hasStringParam5 = false;
        hasStringParam6 = false;
        hasStringParam7 = false;
        hasStringParam8 = false;
        hasStringParam9 = false;
        hasStringParam10 = false;
        hasStringParam11 = false;
        hasInt64Param1 = false;
        hasInt64Param2 = false;
        hasNVersionFlag = false;
        memoizedSerializedSize = -1;

        GameManager.CG_TongCommonOperationPool.Release(this);
    }


}
