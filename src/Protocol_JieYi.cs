/*
 * Defines four messages encoded directly with Google.ProtocolBuffers coded streams, two with the
 * CG prefix and two with the GC prefix. Each keeps a has-flag per single field and a list per
 * repeated field. SerializedSize sums and caches the encoded size, WriteTo emits set fields in
 * field-number order, and MergeFrom decodes tags into a caller-supplied instance until tag 0.
 * IsInitialized checks the fields each class requires, and ResetAndRecycle clears flags, lists and
 * the size cache before passing the instance to a pool on GameManager.
 */
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System;
using System.Collections;

[System.Serializable]
public class CG_JieYi_Operate_Req :PacketDistributed 
{
		/// <summary>
		/// Numbered from 1, so an OType of 0 matches no member; OType itself is a plain uint.
		/// </summary>
		public enum OperateType {
			STARTJIEYI = 1,
			CancelJIEYI = 2,
			Ivitation_JIEYI = 3,
			STARTJIEYISUCESS = 4,
			KICK_JIEYI = 5,
		}
		
		public const int OTypeFieldNumber = 1;
		private bool hasOType;
		private uint OType_;
		public const int CharIDListFieldNumber = 2;
		/// <summary>
		/// Repeated and not packed: each id is written under its own field-2 tag.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<ulong> CharIDList_ = new Google.ProtocolBuffers.Collections.PopsicleList<ulong>();
		public const int szReasonFieldNumber = 3;
		private bool hasSzReason;
		private Google.ProtocolBuffers.ByteString szReason_ = Google.ProtocolBuffers.ByteString.Empty;
		/// <summary>
		/// -1 means not computed; the value is kept until ResetAndRecycle, even if fields change
		/// afterwards.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public CG_JieYi_Operate_Req() {
		}
		
		public bool HasOType {
			get { return hasOType; }
		}

		public uint OType
		{
			get { return OType_; }
			set { SetOType(value); }
		}
		public void SetOType(uint value) {
			hasOType = true;
			OType_ = value;
		}
		
		public IList<ulong> CharIDListList {
			get { return CharIDList_; }
		}
		public int CharIDListCount {
			get { return CharIDList_.Count; }
		}
		public ulong GetCharIDList(int index)
		{
			return CharIDList_[index];
		}
		public void AddCharIDList(ulong value)
		{
			CharIDList_.Add(value);
		}
		
		public bool HasSzReason {
			get { return hasSzReason; }
		}

		public Google.ProtocolBuffers.ByteString SzReason
		{
			get { return szReason_; }
			set { SetSzReason(value); }
		}
		public void SetSzReason(Google.ProtocolBuffers.ByteString value) {
			hasSzReason = true;
			szReason_ = value;
		}
		
		/// <summary>
		/// Ids are sized without tags, and then one byte per id is added for the field-2 tag, which
		/// fits in a single byte. OType = 1, ids 5 and 300, and no reason give 2 + (1 + 2) + 2 = 7.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasOType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, OType);
			}
			{
				int dataSize = 0;
				foreach (ulong element in CharIDListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * CharIDList_.Count;
			}
			if (HasSzReason) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzReason);
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			// Computes and caches the size before any field is written.
			int size = SerializedSize();
			if (HasOType) {
				output.WriteUInt32(1, OType);
			}
			// An empty list writes nothing, so field 2 is absent.
			if (CharIDList_.Count > 0) {
				foreach (ulong element in CharIDList_) {
					output.WriteUInt64(2, element);
				}
			}
			if (HasSzReason) {
				output.WriteBytes(3, SzReason);
			}
			}
		/// <summary>
		/// Fills the instance passed as _base; the cast throws for any other type. Each tag 16
		/// appends one id on top of any already present, while tags 8 and 26 overwrite OType and
		/// the reason.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			CG_JieYi_Operate_Req builder = (CG_JieYi_Operate_Req)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.OType = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.AddCharIDList(input.ReadUInt64());
						break;
					}
					case 26: {
						builder.SzReason = input.ReadBytes();
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// Only OType is required, so a message with no ids and no reason still passes.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasOType) return false;
			return true;
		}

		
		/// <summary>
		/// Backing values stay in place with their flags off; the id list is emptied and the size
		/// reset before Release.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasOType = false;
			CharIDListList.Clear();
			hasSzReason = false;
			memoizedSerializedSize = -1;
			GameManager.CG_JieYi_Operate_ReqPool.Release(this);
		}
}

[System.Serializable]
public class CG_ChangeJieYiTitle :PacketDistributed 
{
		/// <summary>
		/// Numbered 1 and 2; Type is a plain int, so other values can still be set.
		/// </summary>
		public enum OperateType {
			JieYiTitle = 1,
			SelfTitle = 2,
		}
		
		public const int TypeFieldNumber = 1;
		private bool hasType;
		private int Type_;
		public const int szTitleNameFieldNumber = 2;
		private bool hasSzTitleName;
		private Google.ProtocolBuffers.ByteString szTitleName_ = Google.ProtocolBuffers.ByteString.Empty;
		private int memoizedSerializedSize = -1;
		public CG_ChangeJieYiTitle() {
		}
		
		public bool HasType {
			get { return hasType; }
		}

		public int Type
		{
			get { return Type_; }
			set { SetType(value); }
		}
		public void SetType(int value) {
			hasType = true;
			Type_ = value;
		}
		
		public bool HasSzTitleName {
			get { return hasSzTitleName; }
		}

		public Google.ProtocolBuffers.ByteString SzTitleName
		{
			get { return szTitleName_; }
			set { SetSzTitleName(value); }
		}
		public void SetSzTitleName(Google.ProtocolBuffers.ByteString value) {
			hasSzTitleName = true;
			szTitleName_ = value;
		}
		
		/// <summary>
		/// Type is a signed int32 varint, so a negative value takes ten bytes: Type = -1 with a
		/// 3-byte title gives (1 + 10) + (1 + 1 + 3) = 16.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
			}
			if (HasSzTitleName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, SzTitleName);
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasType) {
				output.WriteInt32(1, Type);
			}
			if (HasSzTitleName) {
				output.WriteBytes(2, SzTitleName);
			}
			}
		/// <summary>
		/// Tag 8 is field 1 as a varint and 18 is field 2 length-delimited; a repeated tag
		/// overwrites the earlier value. The instance passed as _base is filled and returned at tag
		/// 0.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			CG_ChangeJieYiTitle builder = (CG_ChangeJieYiTitle)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.Type = input.ReadInt32();
						break;
					}
					case 18: {
						builder.SzTitleName = input.ReadBytes();
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// Both the type and the title name must be set.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasType) return false;
			if (!hasSzTitleName) return false;
			return true;
		}

		
		/// <summary>
		/// The title bytes stay in their field with the flag off.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasType = false;
			hasSzTitleName = false;
			memoizedSerializedSize = -1;
			GameManager.CG_ChangeJieYiTitlePool.Release(this);
		}
}

[System.Serializable]
public class GC_JieYiConditionsJudgeResult :PacketDistributed 
{
		public const int KeyFieldNumber = 1;
		private bool hasKey;
		private int Key_;
		public const int nData1FieldNumber = 2;
		/// <summary>
		/// Both lists are repeated and not packed: nData1 entries go out under field 2 and nOptType
		/// byte strings under field 3, one tag per element.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<int> nData1_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
		public const int nOptTypeFieldNumber = 3;
		private Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString> nOptType_ = new Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString>();
		private int memoizedSerializedSize = -1;
		public GC_JieYiConditionsJudgeResult() {
		}
		
		public bool HasKey {
			get { return hasKey; }
		}

		public int Key
		{
			get { return Key_; }
			set { SetKey(value); }
		}
		public void SetKey(int value) {
			hasKey = true;
			Key_ = value;
		}
		
		public IList<int> nData1List {
			get { return nData1_; }
		}
		public int nData1Count {
			get { return nData1_.Count; }
		}
		public int GetNData1(int index)
		{
			return nData1_[index];
		}
		public void AddNData1(int value)
		{
			nData1_.Add(value);
		}
		public IList<Google.ProtocolBuffers.ByteString> nOptTypeList {
			get { return nOptType_; }
		}
		public int nOptTypeCount {
			get { return nOptType_.Count; }
		}
		public Google.ProtocolBuffers.ByteString GetNOptType(int index)
		{
			return nOptType_[index];
		}
		public void AddNOptType(Google.ProtocolBuffers.ByteString value)
		{
			nOptType_.Add(value);
		}
		
		/// <summary>
		/// Int32 values are varints, so a negative Key or nData1 entry takes ten bytes.
		/// ComputeBytesSizeNoTag counts a byte string's length prefix and bytes, and one tag byte
		/// per element is added. Key = 2, nData1 = {7} and one 3-byte nOptType give 2 + (1 + 1) +
		/// (4 + 1) = 9.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasKey) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Key);
			}
			{
				int dataSize = 0;
				foreach (int element in nData1List) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * nData1_.Count;
			}
			{
				int dataSize = 0;
				foreach (Google.ProtocolBuffers.ByteString element in nOptTypeList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSizeNoTag(element);
				}
				size += dataSize;
				size += 1 * nOptType_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasKey) {
				output.WriteInt32(1, Key);
			}
			if (nData1_.Count > 0) {
				foreach (int element in nData1_) {
					output.WriteInt32(2, element);
				}
			}
			if (nOptType_.Count > 0) {
				foreach (Google.ProtocolBuffers.ByteString element in nOptType_) {
					output.WriteBytes(3, element);
				}
			}
			}
		/// <summary>
		/// Each tag 16 or 26 appends one element, so list order follows wire order; tag 8
		/// overwrites Key.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			GC_JieYiConditionsJudgeResult builder = (GC_JieYiConditionsJudgeResult)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.Key = input.ReadInt32();
						break;
					}
					case 16: {
						builder.AddNData1(input.ReadInt32());
						break;
					}
					case 26: {
						builder.AddNOptType(input.ReadBytes());
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// No field is required, so an empty message passes.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}

		
		/// <summary>
		/// Key's value stays in its field with the flag off, and both lists are emptied before
		/// Release.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasKey = false;
			nData1List.Clear();
			nOptTypeList.Clear();
			memoizedSerializedSize = -1;
			GameManager.GC_JieYiConditionsJudgeResultPool.Release(this);
		}
}

[System.Serializable]
public class GC_JieYiOperateIvitation :PacketDistributed 
{
		/// <summary>
		/// Four single fields, each with a has-flag; the char id is the only 64-bit one.
		/// </summary>
		public const int UniqueSceneIDFieldNumber = 1;
		private bool hasUniqueSceneID;
		private int UniqueSceneID_;
		public const int szPlayerNameFieldNumber = 2;
		private bool hasSzPlayerName;
		private Google.ProtocolBuffers.ByteString szPlayerName_ = Google.ProtocolBuffers.ByteString.Empty;
		public const int LogicServerIDFieldNumber = 3;
		private bool hasLogicServerID;
		private int LogicServerID_;
		public const int IvitationPlayerCharIDFieldNumber = 4;
		private bool hasIvitationPlayerCharID;
		private ulong IvitationPlayerCharID_;
		private int memoizedSerializedSize = -1;
		public GC_JieYiOperateIvitation() {
		}
		
		public bool HasUniqueSceneID {
			get { return hasUniqueSceneID; }
		}

		public int UniqueSceneID
		{
			get { return UniqueSceneID_; }
			set { SetUniqueSceneID(value); }
		}
		public void SetUniqueSceneID(int value) {
			hasUniqueSceneID = true;
			UniqueSceneID_ = value;
		}
		
		public bool HasSzPlayerName {
			get { return hasSzPlayerName; }
		}

		public Google.ProtocolBuffers.ByteString SzPlayerName
		{
			get { return szPlayerName_; }
			set { SetSzPlayerName(value); }
		}
		public void SetSzPlayerName(Google.ProtocolBuffers.ByteString value) {
			hasSzPlayerName = true;
			szPlayerName_ = value;
		}
		
		public bool HasLogicServerID {
			get { return hasLogicServerID; }
		}

		public int LogicServerID
		{
			get { return LogicServerID_; }
			set { SetLogicServerID(value); }
		}
		public void SetLogicServerID(int value) {
			hasLogicServerID = true;
			LogicServerID_ = value;
		}
		
		public bool HasIvitationPlayerCharID {
			get { return hasIvitationPlayerCharID; }
		}

		public ulong IvitationPlayerCharID
		{
			get { return IvitationPlayerCharID_; }
			set { SetIvitationPlayerCharID(value); }
		}
		public void SetIvitationPlayerCharID(ulong value) {
			hasIvitationPlayerCharID = true;
			IvitationPlayerCharID_ = value;
		}
		
		/// <summary>
		/// Only set fields count, so UniqueSceneID = 1 and a 5-byte name give 2 + 7 = 9. The char
		/// id is a uint64 varint of up to ten bytes.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasUniqueSceneID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, UniqueSceneID);
			}
			if (HasSzPlayerName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, SzPlayerName);
			}
			if (HasLogicServerID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, LogicServerID);
			}
			if (HasIvitationPlayerCharID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(4, IvitationPlayerCharID);
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasUniqueSceneID) {
				output.WriteInt32(1, UniqueSceneID);
			}
			if (HasSzPlayerName) {
				output.WriteBytes(2, SzPlayerName);
			}
			if (HasLogicServerID) {
				output.WriteInt32(3, LogicServerID);
			}
			if (HasIvitationPlayerCharID) {
				output.WriteUInt64(4, IvitationPlayerCharID);
			}
			}
		/// <summary>
		/// Tags 8, 18, 24 and 32 map to fields 1 to 4, and 18 is the only length-delimited one.
		/// Each repeat of a tag overwrites the earlier value.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			GC_JieYiOperateIvitation builder = (GC_JieYiOperateIvitation)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.UniqueSceneID = input.ReadInt32();
						break;
					}
					case 18: {
						builder.SzPlayerName = input.ReadBytes();
						break;
					}
					case 24: {
						builder.LogicServerID = input.ReadInt32();
						break;
					}
					case 32: {
						builder.IvitationPlayerCharID = input.ReadUInt64();
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// UniqueSceneID and SzPlayerName are required; the server id and char id may be missing.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasUniqueSceneID) return false;
			if (!hasSzPlayerName) return false;
			return true;
		}

		
		/// <summary>
		/// All four flags and the size cache are cleared; values remain in their fields until
		/// overwritten.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasUniqueSceneID = false;
			hasSzPlayerName = false;
			hasLogicServerID = false;
			hasIvitationPlayerCharID = false;
			memoizedSerializedSize = -1;
			GameManager.GC_JieYiOperateIvitationPool.Release(this);
		}
}
