/*
 * Represents one protocol-buffer message with fourteen optional or repeated fields, built on a
 * pooled PacketDistributed base. Each scalar field pairs a value with a has-flag raised by its
 * setter. SerializedSize and WriteTo emit only flagged scalars, plus every element of the two
 * repeated lists, in field-number order. MergeFrom reads tags from a CodedInputStream into a
 * caller-supplied instance until the stream yields tag 0, overwriting scalars and appending to
 * lists. The computed size is cached on first use and cleared only by ResetAndRecycle, which also
 * clears the flags and lists and returns the object to a pool held on GameManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_TongCommonOperation_Rst : PacketDistributed
{
	/// <summary>
	/// These field-number constants must agree with the literal numbers and tags written out in
	/// SerializedSize, WriteTo and MergeFrom; those methods do not read the constants, so changing
	/// one here alone changes nothing on the wire.
	/// </summary>
	public const int rstTypFieldNumber = 1;
	/// <summary>
	/// The has-flag, not the value, decides whether a scalar is sized and written, so a field set
	/// to 0 is still sent and an unset one is skipped; only the setters raise these flags.
	/// </summary>
	private bool hasRstTyp;
	private int rstTyp_;
	public const int param1FieldNumber = 2;
	private bool hasParam1;
	private int param1_;
	public const int param2FieldNumber = 3;
	private bool hasParam2;
	private int param2_;
	public const int param3FieldNumber = 4;
	private bool hasParam3;
	private int param3_;
	public const int param4FieldNumber = 5;
	private bool hasParam4;
	private int param4_;
	public const int param5FieldNumber = 6;
	private bool hasParam5;
	private int param5_;
	public const int int64Param1FieldNumber = 7;
	private bool hasInt64Param1;
	private long int64Param1_;
	public const int stringParam1FieldNumber = 8;
	private bool hasStringParam1;
	/// <summary>
	/// String fields start as ByteString.Empty rather than null, so their getters return an empty
	/// value when nothing has been read or set.
	/// </summary>
	private Google.ProtocolBuffers.ByteString stringParam1_ = Google.ProtocolBuffers.ByteString.Empty;
	public const int stringParam2FieldNumber = 9;
	private bool hasStringParam2;
	private Google.ProtocolBuffers.ByteString stringParam2_ = Google.ProtocolBuffers.ByteString.Empty;
	public const int stringParam3FieldNumber = 10;
	private bool hasStringParam3;
	private Google.ProtocolBuffers.ByteString stringParam3_ = Google.ProtocolBuffers.ByteString.Empty;
	public const int stringParam4FieldNumber = 11;
	private bool hasStringParam4;
	private Google.ProtocolBuffers.ByteString stringParam4_ = Google.ProtocolBuffers.ByteString.Empty;
	public const int repeatedParam1FieldNumber = 12;
	/// <summary>
	/// Repeated fields carry no has-flag; an empty list simply contributes no bytes and writes
	/// nothing.
	/// </summary>
	private PopsicleList<int> repeatedParam1_ = new PopsicleList<int>();
	public const int repeatedInt64Param1FieldNumber = 13;
	private PopsicleList<long> repeatedInt64Param1_ = new PopsicleList<long>();
	public const int nVersionFlagFieldNumber = 14;
	private bool hasNVersionFlag;
	/// <summary>
	/// Unsigned, so it is sized and written with the UInt32 varint calls and is never
	/// sign-extended.
	/// </summary>
	private uint nVersionFlag_;
	/// <summary>
	/// -1 marks "no cached size"; any other value is returned by SerializedSize as is, without
	/// recomputing.
	/// </summary>
	private int memoizedSerializedSize = -1;
	
	public GC_TongCommonOperation_Rst()
	{
	}
	
	public bool HasRstTyp {
		get { return hasRstTyp; }
	}
	
	public int RstTyp {
		get { return rstTyp_; }
		set { SetRstTyp(value); }
	}
	
	/// <summary>
	/// Setting a field, even to the value it already holds, marks it present, and no single flag
	/// can be cleared except through ResetAndRecycle. The setters do not reset the cached size, so
	/// all fields should be set before the first SerializedSize or WriteTo call.
	/// </summary>
	public void SetRstTyp(int value)
	{
		hasRstTyp = true;
		rstTyp_ = value;
	}
	
	public bool HasParam1 {
		get { return hasParam1; }
	}
	
	public int Param1 {
		get { return param1_; }
		set { SetParam1(value); }
	}
	
	public void SetParam1(int value)
	{
		hasParam1 = true;
		param1_ = value;
	}
	
	public bool HasParam2 {
		get { return hasParam2; }
	}
	
	public int Param2 {
		get { return param2_; }
		set { SetParam2(value); }
	}
	
	public void SetParam2(int value)
	{
		hasParam2 = true;
		param2_ = value;
	}
	
	public bool HasParam3 {
		get { return hasParam3; }
	}
	
	public int Param3 {
		get { return param3_; }
		set { SetParam3(value); }
	}
	
	public void SetParam3(int value)
	{
		hasParam3 = true;
		param3_ = value;
	}
	
	public bool HasParam4 {
		get { return hasParam4; }
	}
	
	public int Param4 {
		get { return param4_; }
		set { SetParam4(value); }
	}
	
	public void SetParam4(int value)
	{
		hasParam4 = true;
		param4_ = value;
	}
	
	public bool HasParam5 {
		get { return hasParam5; }
	}
	
	public int Param5 {
		get { return param5_; }
		set { SetParam5(value); }
	}
	
	public void SetParam5(int value)
	{
		hasParam5 = true;
		param5_ = value;
	}
	
	public bool HasInt64Param1 {
		get { return hasInt64Param1; }
	}
	
	public long Int64Param1 {
		get { return int64Param1_; }
		set { SetInt64Param1(value); }
	}
	
	public void SetInt64Param1(long value)
	{
		hasInt64Param1 = true;
		int64Param1_ = value;
	}
	
	public bool HasStringParam1 {
		get { return hasStringParam1; }
	}
	
	public Google.ProtocolBuffers.ByteString StringParam1 {
		get { return stringParam1_; }
		set { SetStringParam1(value); }
	}
	
	/// <summary>
	/// The bytes are stored exactly as given, with no length or character check; StringParam2 to
	/// StringParam4 follow the same pattern.
	/// </summary>
	public void SetStringParam1(Google.ProtocolBuffers.ByteString value)
	{
		hasStringParam1 = true;
		stringParam1_ = value;
	}
	
	public bool HasStringParam2 {
		get { return hasStringParam2; }
	}
	
	public Google.ProtocolBuffers.ByteString StringParam2 {
		get { return stringParam2_; }
		set { SetStringParam2(value); }
	}
	
	public void SetStringParam2(Google.ProtocolBuffers.ByteString value)
	{
		hasStringParam2 = true;
		stringParam2_ = value;
	}
	
	public bool HasStringParam3 {
		get { return hasStringParam3; }
	}
	
	public Google.ProtocolBuffers.ByteString StringParam3 {
		get { return stringParam3_; }
		set { SetStringParam3(value); }
	}
	
	public void SetStringParam3(Google.ProtocolBuffers.ByteString value)
	{
		hasStringParam3 = true;
		stringParam3_ = value;
	}
	
	public bool HasStringParam4 {
		get { return hasStringParam4; }
	}
	
	public Google.ProtocolBuffers.ByteString StringParam4 {
		get { return stringParam4_; }
		set { SetStringParam4(value); }
	}
	
	public void SetStringParam4(Google.ProtocolBuffers.ByteString value)
	{
		hasStringParam4 = true;
		stringParam4_ = value;
	}
	
	/// <summary>
	/// Returns the backing list itself, so adding to or clearing it from outside changes what is
	/// serialized, just as AddRepeatedParam1 does.
	/// </summary>
	public IList<int> repeatedParam1List {
		get { return repeatedParam1_; }
	}
	
	public int repeatedParam1Count {
		get { return repeatedParam1_.Count; }
	}
	
	/// <summary>
	/// The index must lie between 0 and Count - 1; the list indexer rejects anything else.
	/// </summary>
	public int GetRepeatedParam1(int index)
	{
		return repeatedParam1_[index];
	}
	public void AddRepeatedParam1(int value)
	{
		repeatedParam1_.Add(value);
	}
	
	public IList<long> repeatedInt64Param1List {
		get { return repeatedInt64Param1_; }
	}
	
	public int repeatedInt64Param1Count {
		get { return repeatedInt64Param1_.Count; }
	}
	
	public long GetRepeatedInt64Param1(int index)
	{
		return repeatedInt64Param1_[index];
	}
	public void AddRepeatedInt64Param1(long value)
	{
		repeatedInt64Param1_.Add(value);
	}
	
	public bool HasNVersionFlag {
		get { return hasNVersionFlag; }
	}
	
	public uint NVersionFlag {
		get { return nVersionFlag_; }
		set { SetNVersionFlag(value); }
	}
	
	public void SetNVersionFlag(uint value)
	{
		hasNVersionFlag = true;
		nVersionFlag_ = value;
	}
	
	/// <summary>
	/// Sums the encoded length of every present scalar plus all list elements, then caches the
	/// total. Each Compute*Size call that takes a field number includes that field's tag, so RstTyp
	/// = 5 costs 1 tag byte plus 1 value byte = 2, while a negative int32 takes 10 value bytes
	/// because it is sign-extended to 64 bits.
	/// </summary>
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		// Returns the cached total; because the setters leave the cache alone, the result reflects
		// the fields as they stood at the first call until ResetAndRecycle clears it.
		if (size != -1) return size;
		
		size = 0;
		if (HasRstTyp) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, RstTyp);
		}
		if (HasParam1) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Param1);
		}
		if (HasParam2) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Param2);
		}
		if (HasParam3) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Param3);
		}
		if (HasParam4) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Param4);
		}
		if (HasParam5) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Param5);
		}
		if (HasInt64Param1) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(7, Int64Param1);
		}
		if (HasStringParam1) {
			// A bytes field costs tag, length varint and the bytes themselves: a 3-byte
			// StringParam1 costs 1 + 1 + 3 = 5.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(8, StringParam1);
		}
		if (HasStringParam2) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(9, StringParam2);
		}
		if (HasStringParam3) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(10, StringParam3);
		}
		if (HasStringParam4) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(11, StringParam4);
		}
		{
			// Each element is written with its own tag (unpacked), so the field's cost is the sum
			// of the value varints plus one tag byte per element.
			int dataSize = 0;
			for (int i = 0; i < repeatedParam1List.Count; i++) {
				dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(repeatedParam1List[i]);
			}
			size += dataSize;
			// Field 12 with wire type 0 gives tag 96, which fits in one varint byte, hence 1 per
			// element. Example: elements 5 and 300 take 1 and 2 value bytes, so dataSize is 3 and
			// the field adds 3 + 2 = 5.
			size += 1 * repeatedParam1_.Count;
		}
		{
			int dataSize = 0;
			for (int i = 0; i < repeatedInt64Param1List.Count; i++) {
				dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(repeatedInt64Param1List[i]);
			}
			size += dataSize;
			// Field 13 gives tag 104, also a single byte; a negative long takes 10 value bytes.
			size += 1 * repeatedInt64Param1_.Count;
		}
		if (HasNVersionFlag) {
			// An unsigned 32-bit value needs at most 5 value bytes plus the one-byte tag for field
			// 14.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(14, NVersionFlag);
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		// Computing the size first fills the cache. Fields are then written in ascending
		// field-number order, the same order SerializedSize counts them.
		int size = SerializedSize();
		if (HasRstTyp) {
			output.WriteInt32(1, RstTyp);
		}
		if (HasParam1) {
			output.WriteInt32(2, Param1);
		}
		if (HasParam2) {
			output.WriteInt32(3, Param2);
		}
		if (HasParam3) {
			output.WriteInt32(4, Param3);
		}
		if (HasParam4) {
			output.WriteInt32(5, Param4);
		}
		if (HasParam5) {
			output.WriteInt32(6, Param5);
		}
		if (HasInt64Param1) {
			output.WriteInt64(7, Int64Param1);
		}
		if (HasStringParam1) {
			output.WriteBytes(8, StringParam1);
		}
		if (HasStringParam2) {
			output.WriteBytes(9, StringParam2);
		}
		if (HasStringParam3) {
			output.WriteBytes(10, StringParam3);
		}
		if (HasStringParam4) {
			output.WriteBytes(11, StringParam4);
		}
		// Each element goes out as its own field-12 entry, so a reader has to append rather than
		// replace, as MergeFrom does.
		if (repeatedParam1_.Count > 0) {
			for (int i = 0; i < repeatedParam1_.Count; i++) {
				output.WriteInt32(12, repeatedParam1_[i]);
			}
		}
		if (repeatedInt64Param1_.Count > 0) {
			for (int i = 0; i < repeatedInt64Param1_.Count; i++) {
				output.WriteInt64(13, repeatedInt64Param1_[i]);
			}
		}
		if (HasNVersionFlag) {
			output.WriteUInt32(14, NVersionFlag);
		}
	}
	
	/// <summary>
	/// Reads fields into _base, which must be a GC_TongCommonOperation_Rst or the cast throws
	/// InvalidCastException, and returns that same instance. A scalar read more than once keeps its
	/// last value, and the setters raise its has-flag. List entries are appended to whatever the
	/// instance already holds, so a reused instance needs ResetAndRecycle first.
	/// </summary>
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_TongCommonOperation_Rst outputbuiler_ = (GC_TongCommonOperation_Rst)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			// ReadTag yields 0 at the end of the input. Returning here is the loop's only exit
			// other than an exception.
			case 0:
				{
					return outputbuiler_;
				}
			default:
				{
					break;
				}
			// Each case tag is field number times 8 plus wire type; 8 is field 1 as a varint (1*8
			// + 0), and 16 to 56 follow the same rule for fields 2 to 7.
			case 8:
				{
					outputbuiler_.RstTyp = input.ReadInt32();
					break;
				}
			case 16:
				{
					outputbuiler_.Param1 = input.ReadInt32();
					break;
				}
			case 24:
				{
					outputbuiler_.Param2 = input.ReadInt32();
					break;
				}
			case 32:
				{
					outputbuiler_.Param3 = input.ReadInt32();
					break;
				}
			case 40:
				{
					outputbuiler_.Param4 = input.ReadInt32();
					break;
				}
			case 48:
				{
					outputbuiler_.Param5 = input.ReadInt32();
					break;
				}
			case 56:
				{
					outputbuiler_.Int64Param1 = input.ReadInt64();
					break;
				}
			// 66 = 8*8 + 2: field 8 with the length-delimited wire type used for bytes; 74, 82 and
			// 90 are fields 9 to 11 the same way.
			case 66:
				{
					outputbuiler_.StringParam1 = input.ReadBytes();
					break;
				}
			case 74:
				{
					outputbuiler_.StringParam2 = input.ReadBytes();
					break;
				}
			case 82:
				{
					outputbuiler_.StringParam3 = input.ReadBytes();
					break;
				}
			case 90:
				{
					outputbuiler_.StringParam4 = input.ReadBytes();
					break;
				}
			// 96 = 12*8 + 0: one varint element per tag, appended to the list, matching the
			// unpacked form WriteTo produces.
			case 96:
				{
					outputbuiler_.AddRepeatedParam1(input.ReadInt32());
					break;
				}
			case 104:
				{
					outputbuiler_.AddRepeatedInt64Param1(input.ReadInt64());
					break;
				}
			// 112 = 14*8 + 0; the value is read as unsigned to match WriteUInt32.
			case 112:
				{
					outputbuiler_.NVersionFlag = input.ReadUInt32();
					break;
				}
			}
		}
	}
	
	
	/// <summary>
	/// Only RstTyp is required; every other field may be absent and the message still counts as
	/// initialized.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasRstTyp) return false;
		return true;
	}
	
	#region Constant
	/// <summary>
	/// Nothing in this class converts RstTyp or any param to or from these enums. The codes run
	/// from 1 to 40 with no gaps, and 0 matches no member.
	/// </summary>
	public enum RstTypeEnum
	{
		RstType_ShangJiaoDaoBiSuccess = 1,
		RstType_ShangJiaoItem = 2,
		RstType_UnkownFail = 3,
		RstType_ShangJiaoDaoBi_Fail_Money = 4,
		RstType_CreateTong = 5,
		RstType_DeleteTong = 6,
		RstType_Recommend = 7,
		RstType_EditDeclaration = 8,
		RstType_EditTongName = 9,
		RstType_EditTongIcon = 10,
		RstType_KickTongMember = 11,
		RstType_BeKickedFromTong = 12,
		RstType_KickMember_Rst = 13,
		RstType_QuitTong = 14,
		RstType_MemberQuitTong = 15,
		RstType_InviteSomeOneToJoinTong = 16,
		RstType_SomeoneInviteMe = 17,
		RstType_InviteJoinInTong = 18,
		RstType_MemberJoinInTong = 19,
		RstType_ApplyTong = 20,
		RstType_CancelApplyTong = 21,
		RstType_Apply_OfficerReplyAll_Rst = 22,
		RstType_Apply_OfficerReply_Rst = 23,
		RstType_Apply_ReciveReply = 24,
		RstType_SetDirectlyEnterTong = 25,
		RstType_ChangeTangName = 26,
		RstType_ChangeMemberOfficerLevel = 27,
		RstType_TongDeclarationHasChanged = 28,
		RstType_TongNameHasChanged = 29,
		RstType_TongRepair_BeDeleted = 30,
		RstType_TongRepair_LevelDown = 31,
		RstType_ShangJiao_ZiYuan_Notice = 32,
		RstType_ShangJiao_DaoBi_Notice = 33,
		RstType_ChangeTongLeader = 34,
		RstType_TongEventSequnceNumber = 35,
		RstType_SetTongAuthority = 36,
		RstType_SetNotice = 37,
		RstType_SendTongMail = 38,
		RstType_MinEnterTongLevel = 39,
		RstType_EditOfficerName = 40,
	}
	
	/// <summary>
	/// The sub-result enums below each start at 1, so a value of 0 matches none of their members.
	/// </summary>
	public enum ResTypeEnum_Apply_ReciveReply
	{
		RstTypeEnum_Apply_ReciveReply_Agree = 1,
		RstTypeEnum_Apply_ReciveReply_Refuse = 2,
	}
	
	public enum RstTypeEnum_ShangJiaoItem
	{
		RstTypeEnum_ShangJiaoItem_Success = 1,
		RstTypeEnum_ShangJiaoItem_Fail = 2,
	}
	
	public enum RstTypeEnum_CreateTong
	{
		RstTypeEnum_CreateTong_Success = 1,
		RstTypeEnum_CreateTong_ExcessOfServerTongNumber = 2,
		RstTypeEnum_CreateTong_AlreadyExistTongName = 3,
		RstTypeEnum_CreateTong_InvalidTongName = 4,
		RstTypeEnum_CreateTong_IsCreating = 5,
		RstTypeEnum_CreateTong_InvalidDeclaration = 6,
		RstTypeEnum_CreateTong_Name_Length_Small = 7,
		RstTypeEnum_CreateTong_Name_Length_Long = 8,
		RstTypeEnum_CreateTong_Declaration_Length_Long = 9,
	}
	
	public enum RstTypeEnum_DeleteTong
	{
		RstTypeEnum_DeleteTong_Success = 1,
		RstTypeEnum_DeleteTong_Other = 2,
		RstTypeEnum_DeleteTong_InWar = 3,
	}
	
	public enum RstTypeEnum_EditDeclaration
	{
		RstTypeEnum_EditDeclaration_Success = 1,
		RstTypeEnum_EditDeclaration_InvalidDeclaration = 2,
		RstTypeEnum_EditDeclaration_DeclarationTooLong = 3,
	}
	
	public enum RstTypeEnum_EditTongName
	{
		RstTypeEnum_EditTongName_Success = 1,
		RstTypeEnum_EditTongName_MoneyNotEnough = 2,
		RstTypeEnum_EditTongName_AlreadyExistTongName = 3,
		RstTypeEnum_EditTongName_InvalidTongName = 4,
		RstTypeEnum_EditTongName_TongNameTooLong = 5,
		RstTypeEnum_EditTongName_TongNameTooSmall = 6,
	}
	
	public enum RstTypeEnum_EditTongIcon
	{
		RstTypeEnum_EditTongIcon_Success = 1,
		RstTypeEnum_EditTongIcon_Failded = 2,
		RstTypeEnum_EditTongIcon_DaoJuNotEnough = 3,
		RstTypeEnum_EditTongIcon_YuanBaoNotEnough = 4,
	}
	
	public enum RstTypeEnum_KickTongMember
	{
		RstTypeEnum_KickTongMember_Success = 1,
		RstTypeEnum_KickTongMember_NotBangZhong = 2,
		RstTypeEnum_KickTongMember_NoAuthority = 3,
	}
	
	/// <summary>
	/// No member has the value 3; the numbering jumps from 2 to 4.
	/// </summary>
	public enum RstTypeEnum_InviteSomeOneToJoinTong
	{
		RstTypeEnum_InviteSomeOneToJoinTong_Success = 1,
		RstTypeEnum_InviteSomeOneToJoinTong_HasTong = 2,
		RstTypeEnum_InviteSomeOneToJoinTong_Refuse = 4,
		RstTypeEnum_InviteSomeOneToJoinTong_Agree = 5,
		RstTypeEnum_InviteSomeOneToJoinTong_TargetPlayerOffline = 6,
		RstTypeEnum_InviteSomeOneToJoinTong_Cooldown = 7,
		RstTypeEnum_InviteSomeOneToJoinTong_HaveNoAuthority = 8,
		RstTypeEnum_InviteSomeONeToJoinTong_LevelTooLow = 9,
		RstTypeEnum_InviteSomeOneToJoinTong_TongFunctionIsNotOpen = 10,
	}
	
	public enum RstTypeEnum_JoinInTong
	{
		RstTypeEnum_JoinInTong_Success = 1,
		RstTypeEnum_JoinInTong_HasTong = 2,
		RstTypeEnum_JoinInTong_TongIsFull = 3,
		RstTypeEnum_JoinInTong_TongMissing = 4,
	}
	
	public enum RstTypeEnum_ApplyTong
	{
		RstType_ApplyTong_JoinIn = 1,
		RstType_ApplyTong_DoneApply = 2,
		RstType_ApplyTong_ApplyListFull = 3,
		RstType_ApplyTong_TongMissing = 4,
		RstType_ApplyTong_Cooldown = 5,
		RstType_ApplyTong_LevelLimit = 6,
		RstType_ApplyTong_TargetCharIsNotInTong = 7,
	}
	
	public enum RstTypeEnum_Recommend
	{
		RstType_Recommend_JoinIn = 1,
		RstType_Recommend_DoneApply = 2,
		RstType_Recommend_NoFit = 3,
		RstType_Recommend_Cooldown = 4,
	}
	
	public enum RstTypeEnum_Apply_OfficerReply_Rst
	{
		RstTypeEnum_Apply_OfficerReply_Rst_Success = 1,
		RstTypeEnum_Apply_OfficerReply_Rst_NotInApplyList = 2,
		RstTypeEnum_Apply_OfficerReply_Rst_TongFull = 3,
		RstTypeEnum_Apply_OfficerReply_Rst_InTong = 4,
		RstTypeEnum_Apply_OfficerReply_Rst_RefuseAll = 5,
		RstTypeEnum_Apply_OfficerReply_Rst_AcceptAll = 6,
	}
	
	public enum RstTypeEnum_ChangeMemberOfficerLevel
	{
		RstTypeEnum_ChangeMemberOfficerLevel_Success = 1,
		RstTypeEnum_ChangeMemberOfficerLevel_OfficerLevelSmall = 2,
		RstTypeEnum_ChangeMemberOfficerLevel_MemberIsMissing = 3,
		RstTypeEnum_ChangeMemberOfficerLevel_AlreadyHasOne = 4,
		RstTypeEnum_ChangeMemberOfficerLevel_SelfOfficerLevelChanged = 5,
	}
	
	public enum RstTypeEnum_SetDirectlyEnterTong
	{
		RstTypeEnum_SetDirectlyEnterTong_Review_Success = 1,
		RstTypeEnum_SetDirectlyEnterTong_Review_Failed = 2,
		RstTypeEnum_SetDirectlyEnterTong_NotReview_Success = 3,
		RstTypeEnum_SetDirectlyEnterTong_NotReview_Failed = 4,
	}
	
	public enum RstTypeEnum_ChangeTongLeader
	{
		RstTypeEnum_ChangeTongLeader_OfficerLevelTooSmall = 1,
		RstTypeEnum_ChangeTongLeader_OfficerLevelSuccess = 2,
		RstTypeEnum_CHangeTongLeader_TargetNotTongMember = 3,
		RstTypeEnum_ChangeTongLeader_ChangeByServer = 4,
	}
	
	public enum RstTypeEnum_ChangeTangName
	{
		RstTypeEnum_ChangeTangName_Success = 1,
		RstTypeEnum_ChangeTangName_InvalidChar = 2,
		RstTypeEnum_ChangeTangName_TooLong = 3,
		RstTypeEnum_ChangeTangName_Empty = 4,
	}
	
	/// <summary>
	/// Here the failure code is 1 and success is 2, the reverse of several other sets, so compare
	/// against the member rather than assuming a number's meaning.
	/// </summary>
	public enum RstTypeEnum_SetTongAuthority
	{
		RstTypeEnum_SetTongAuthority_NoAuthority = 1,
		RstTypeEnum_SetTongAuthority_Success = 2,
		RstTypeEnum_SetTongAuthority_Changed = 3,
	}
	
	public enum RstTypeEnum_SetNotice
	{
		RstTypeEnum_SetNotice_TooLong = 1,
		RstTypeEnum_SetNotice_InvalidChar = 2,
		RstTypeEnum_SetNotice_Success = 3,
		RstTypeEnum_SetNotice_HasChanged = 4,
	}
	
	public enum RstTypeEnum_SendTongMail
	{
		RstTypeEnum_SendTongMail_Time = 1,
		RstTypeEnum_SendTongMail_TooLong = 2,
		RstTypeEnum_SendTongMail_InvalidChar = 3,
		RstTypeEnum_SendTongMail_Success = 4,
		RstTypeEnum_SendTongMail_Empty = 5,
	}
	
	public enum RstTypeEnum_MinEnterTongLevel
	{
		RstType_MinEnterTongLevel_HaveNoAuthoritySetOpenClose = 1,
		RstType_MinEnterTongLevel_SetOpenCloseSuccess = 2,
		RstType_MinEnterTongLevel_HaveNoAuthoritySetEnterNumCheck = 3,
		RstType_MinEnterTongLevel_SetEnterNumCheckSuccess = 4,
	}
	
	public enum RstTypeEnum_ChangeOfficerName
	{
		RstType_EditOfficerName_NameIsTooLong = 1,
		RstType_EditOfficerName_HaveNoAuthority = 2,
		RstType_EditOfficerName_Success = 3,
		RstType_EditOfficerName_InvalidChar = 4,
	}
	#endregion

	/// <summary>
	/// Clears every has-flag and both lists, and empties the size cache, then hands this object to
	/// the pool held on GameManager. The stored scalar and ByteString values are left in place, so
	/// the getters can still return old data while the has-flags read false. The cache must be back
	/// at -1 so the next user computes a fresh size.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasRstTyp = false;
		hasParam1 = false;
		hasParam2 = false;
		hasParam3 = false;
		hasParam4 = false;
		hasParam5 = false;
		hasInt64Param1 = false;
		hasStringParam1 = false;
		hasStringParam2 = false;
		hasStringParam3 = false;
		hasStringParam4 = false;
		repeatedParam1List.Clear();
		repeatedInt64Param1List.Clear();
		hasNVersionFlag = false;
		memoizedSerializedSize = -1;
		// Release comes after all clearing so the object is fully reset before another caller can
		// take it from the pool; it should not be used after this call.
		GameManager.GC_TongCommonOperation_RstPool.Release(this);
	}
}
