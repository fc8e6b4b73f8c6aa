/*
 * Protocol Buffers message classes for a sworn-brotherhood feature, each deriving from
 * PacketDistributed and exchanging data through the library's coded streams. Every class follows
 * one cycle. Setters store a value and raise a has-flag, SerializedSize adds up the encoded bytes
 * of the flagged fields and caches the total, WriteTo emits those fields in field-number order,
 * and MergeFrom reads tags until the stream reports 0. Two classes nest others as length-delimited
 * repeated fields: the list-state packet holds JieYiListUIInfo entries and the relation packet
 * holds JieYiMember_Data entries. ResetAndRecycle clears flags, lists and the size cache, and most
 * classes then hand the instance back to a pool on GameManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Carries a UI state code, a repeated list of JieYiListUIInfo entries and an optional leader char
/// ID; of these, IsInitialized requires only UIState.
/// </summary>
[System.Serializable]
public class GC_JieYilistUIState : PacketDistributed
{
	
	
	#region Define
	/// <summary>
	/// UIState is typed as int rather than this enum, so callers convert with a cast, and any value
	/// outside 0..1 is stored and sent unchanged.
	/// </summary>
	public enum State
	{
		State_ShowPersonal = 0
	,	State_ShowAllPeople = 1
	}
	
	#endregion
	
	
	#region Fields
    public const int UIStateFieldNumber = 1;
	/// <summary>
	/// The flag separates "set to 0" from "never set": a UIState of 0 is still written when the
	/// flag is true, and an unset field is left out of the stream entirely.
	/// </summary>
	private bool hasUIState;
	private int UIState_;
	public const int InfoFieldNumber = 2;
    /// <summary>
    /// Repeated field 2. Entries keep insertion order and are written in that order, and MergeFrom
    /// appends, so decoding into an instance that already holds entries adds to them.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiListUIInfo> Info_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiListUIInfo>();
	//此结拜组织的领袖charID
	public const int LeaderCharIDFieldNumber = 3;
	private bool hasLeaderCharID;
	private ulong LeaderCharID_;
	/// <summary>
	/// -1 means the size has not been computed. Once SerializedSize stores a value it is reused
	/// until ResetAndRecycle sets it back to -1, because setters and AddInfo leave it untouched.
	/// </summary>
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasUIState {
		get { return hasUIState; }
	}

	/// <summary>
	/// UI状态
	/// </summary>
	public int UIState {
		get { return UIState_; }
		set { SetUIState(value); }
	}
	
	public void SetUIState(int value) {
		hasUIState = true;
		UIState_ = value;
	}
	
	
	/// <summary>
	/// Returns the Info_ field itself, so Clear or Add through this view changes the packet;
	/// ResetAndRecycle empties Info_ this way.
	/// </summary>
	public System.Collections.Generic.IList<global::JieYiListUIInfo> InfoList {
	  get { return Info_; }
	}
	/// <summary>
	/// 玩家列表信息
	/// </summary>
	public int InfoCount {
	  get { return Info_.Count; }
	}
	/// <summary>
	/// 玩家列表信息
	/// </summary>
	public global::JieYiListUIInfo GetInfo(int index) {
	  // Throws for an index outside 0..InfoCount-1, as list indexing does.
	  return Info_[index];
	}
	
	/// <summary>
	/// 玩家列表信息
	/// </summary>
	public void AddInfo(global::JieYiListUIInfo value) {
	  Info_.Add(value);
	}
	
	
	public bool HasLeaderCharID {
		get { return hasLeaderCharID; }
	}

	/// <summary>
	/// 此结拜组织的领袖charID
	/// </summary>
	public ulong LeaderCharID {
		get { return LeaderCharID_; }
		set { SetLeaderCharID(value); }
	}
	
	public void SetLeaderCharID(ulong value) {
		hasLeaderCharID = true;
		LeaderCharID_ = value;
	}
	
	#endregion
	
	
	
	/// <summary>
	/// Sums, for each present field, its tag byte plus the encoded value. Example: UIState = 1
	/// gives 1 tag byte + 1 value byte = 2. One Info entry whose own size is 20 adds 1 tag byte + 1
	/// length byte + 20 = 22. LeaderCharID = 300 adds 1 + 2 = 3. The total is 27. A negative
	/// UIState costs 11 bytes, since protobuf encodes a negative int32 as a 10-byte varint.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasUIState) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, UIState);
			}
			foreach (global::JieYiListUIInfo element in InfoList) {
				int elementSize = element.SerializedSize();
				// Embedded messages are length-delimited: the tag for field 2, then the payload
				// length as a varint (one byte up to 127, two up to 16383), then the payload.
				size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
			}
			if (HasLeaderCharID) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(3, LeaderCharID);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		// Fields go out in field-number order under the same has-flag tests SerializedSize uses,
		// so the bytes written match the computed count.
		if (HasUIState) {
			output.WriteInt32(1, UIState);
		}
		foreach (global::JieYiListUIInfo element in InfoList) {
			// The length prefix must come before the entry body so a reader can bound ReadMessage.
			// It is the same element.SerializedSize value the size pass counted.
			output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
		if (HasLeaderCharID) {
			output.WriteUInt64(3, LeaderCharID);
		}
	}
	
	/// <summary>
	/// Decodes into _base rather than this and returns it. _base must be a GC_JieYilistUIState or
	/// the cast throws InvalidCastException. Each tag is (field number &lt;&lt; 3) | wire type,
	/// which gives the 8, 18 and 24 below.
	/// </summary>
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::GC_JieYilistUIState target = (global::GC_JieYilistUIState)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				// ReadTag yields 0 once the input ends, and that is the only exit from the loop.
				case 0:
					return target;
				default: {
					break;
				}
				// 8 = field 1 << 3 | 0 (varint). A repeated occurrence overwrites the earlier one,
				// so the last UIState in the stream wins.
				case 8: {
					target.UIState = input.ReadInt32();
					break;
				}
				// 18 = field 2 << 3 | 2 (length-delimited). A fresh JieYiListUIInfo is filled from
				// the bounded sub-stream and appended.
				case 18: {
					global::JieYiListUIInfo subBuilder = new global::JieYiListUIInfo();
					input.ReadMessage(subBuilder);
					target.AddInfo(subBuilder);
					break;
				}
				// 24 = field 3 << 3 | 0, the unsigned 64-bit leader ID.
				case 24: {
					target.LeaderCharID = input.ReadUInt64();
					break;
				}
			}
		}
	}

	

	/// <summary>
	/// An unset UIState makes the packet invalid even when Info is full, and one invalid entry
	/// fails the whole packet; an empty Info list passes.
	/// </summary>
	public override bool IsInitialized() {
			if (!hasUIState) return false;
			foreach (global::JieYiListUIInfo element in InfoList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
	}	

	/// <summary>
	/// Entries are recycled before the list is cleared, because after Clear they can no longer be
	/// reached through InfoList; null entries are skipped. UIState_ and LeaderCharID_ keep their
	/// old values, but with the flags cleared they are neither counted nor written. The instance
	/// goes back to GC_JieYilistUIStatePool only after its state is reset.
	/// </summary>
	public override void ResetAndRecycle() { 
		hasUIState = false;
 		foreach( JieYiListUIInfo i in InfoList) 
 		{ 
			if (i != null) i.ResetAndRecycle(); 
		} 
		InfoList.Clear(); 
		hasLeaderCharID = false;
		memoizedSerializedSize = -1; 
		GameManager.GC_JieYilistUIStatePool.Release(this); 
	} 

	
}

/// <summary>
/// Two int fields, a UI state and a GID. IsInitialized fails unless both were set, even when a
/// field was set to 0.
/// </summary>
[System.Serializable]
public class GC_JieYiRefreshlistUIState : PacketDistributed
{
	
	
	#region Define
	/// <summary>
	/// Adds State_Oath = 2 to the two states the list packet defines. As there, the field is an int
	/// and the enum is not enforced.
	/// </summary>
	public enum State
	{
		State_ShowPersonal = 0
	,	State_ShowAllPeople = 1
	,	State_Oath = 2
	}
	
	#endregion
	
	
	#region Fields
    public const int UIStateFieldNumber = 1;
	private bool hasUIState;
	private int UIState_;
	public const int gIDFieldNumber = 2;
	private bool hasGID;
	private int gID_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasUIState {
		get { return hasUIState; }
	}

	/// <summary>
	/// UI状态
	/// </summary>
	public int UIState {
		get { return UIState_; }
		set { SetUIState(value); }
	}
	
	public void SetUIState(int value) {
		hasUIState = true;
		UIState_ = value;
	}
	
	
	public bool HasGID {
		get { return hasGID; }
	}

	/// <summary>
	/// 要刷新的结拜结点id
	/// </summary>
	public int GID {
		get { return gID_; }
		set { SetGID(value); }
	}
	
	public void SetGID(int value) {
		hasGID = true;
		gID_ = value;
	}
	
	#endregion
	
	
	
	/// <summary>
	/// Example: UIState = 2 and GID = 150 give (1+1) + (1+2) = 5 bytes, since 150 needs a two-byte
	/// varint.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasUIState) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, UIState);
			}
			if (HasGID) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GID);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasUIState) {
			output.WriteInt32(1, UIState);
		}
		if (HasGID) {
			output.WriteInt32(2, GID);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::GC_JieYiRefreshlistUIState target = (global::GC_JieYiRefreshlistUIState)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				case 8: {
					target.UIState = input.ReadInt32();
					break;
				}
				// 16 = field 2 << 3 | 0, a varint GID; the last occurrence wins.
				case 16: {
					target.GID = input.ReadInt32();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			if (!hasUIState) return false;
			if (!hasGID) return false;
			return true;
	}	

	/// <summary>
	/// Only the flags and the cache are cleared before release. The stored ints remain but are
	/// ignored until set again.
	/// </summary>
	public override void ResetAndRecycle() { 
		hasUIState = false;
		hasGID = false;
		memoizedSerializedSize = -1; 
		GameManager.GC_JieYiRefreshlistUIStatePool.Release(this); 
	} 

	
}

/// <summary>
/// A single UI state int, which IsInitialized requires.
/// </summary>
[System.Serializable]
public class CG_PlayerConfirmJieYilistUIState : PacketDistributed
{
	
	
	#region Define
	public enum State
	{
		State_ShowPersonal = 0
	,	State_ShowAllPeople = 1
	}
	
	#endregion
	
	
	#region Fields
    public const int UIStateFieldNumber = 1;
	private bool hasUIState;
	private int UIState_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasUIState {
		get { return hasUIState; }
	}

	/// <summary>
	/// UI状态
	/// </summary>
	public int UIState {
		get { return UIState_; }
		set { SetUIState(value); }
	}
	
	public void SetUIState(int value) {
		hasUIState = true;
		UIState_ = value;
	}
	
	#endregion
	
	
	
	/// <summary>
	/// The result is 0 when UIState is unset, otherwise 2 bytes for values 0..127, and more for
	/// larger or negative values.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasUIState) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, UIState);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasUIState) {
			output.WriteInt32(1, UIState);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::CG_PlayerConfirmJieYilistUIState target = (global::CG_PlayerConfirmJieYilistUIState)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				// Tag 8 is field 1 as a varint; the last occurrence wins.
				case 8: {
					target.UIState = input.ReadInt32();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			if (!hasUIState) return false;
			return true;
	}	

	public override void ResetAndRecycle() { 
		hasUIState = false;
		memoizedSerializedSize = -1; 
		GameManager.CG_PlayerConfirmJieYilistUIStatePool.Release(this); 
	} 

	
}

/// <summary>
/// A repeated list of ints with no required fields, so IsInitialized always succeeds and an empty
/// list encodes to zero bytes.
/// </summary>
[System.Serializable]
public class GC_JieYiMoveToPoint : PacketDistributed
{
	
	
	#region Fields
    public const int PointInfoFieldNumber = 1;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<int> PointInfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public System.Collections.Generic.IList<int> PointInfoList {
	  get { return PointInfo_; }
	}
	public int PointInfoCount {
	  get { return PointInfo_.Count; }
	}
	public int GetPointInfo(int index) {
	  return PointInfo_[index];
	}
	
	public void AddPointInfo(int value) {
	  PointInfo_.Add(value);
	}
	
	#endregion
	
	
	
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			// Elements are sent unpacked, each with its own tag. The size is therefore the varint
			// bytes of every value plus one tag byte per element, since the field-1 varint tag
			// 0x08 fits in one byte. Example: values 5 and 300 give 1 + 2 = 3 data bytes plus 2
			// tag bytes = 5.
			size = 0;
			{
				int dataSize = 0;
				foreach (int element in PointInfoList) {
					dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * PointInfo_.Count;
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (PointInfo_.Count > 0) {
			// Each value is written with its own field-1 tag, which matches the per-element tag
			// byte counted in SerializedSize.
			foreach (int element in PointInfo_) {
				output.WriteInt32(1, element);
			}
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::GC_JieYiMoveToPoint target = (global::GC_JieYiMoveToPoint)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				// Each tag-8 varint appends one value, so the decoded order matches the sent
				// order, and duplicates stay as separate entries.
				case 8: {
					target.AddPointInfo(input.ReadInt32());
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			return true;
	}	

	/// <summary>
	/// Clears the list through the PointInfoList view, then resets the cache and returns the
	/// instance to its pool.
	/// </summary>
	public override void ResetAndRecycle() { 
		PointInfoList.Clear();
		memoizedSerializedSize = -1; 
		GameManager.GC_JieYiMoveToPointPool.Release(this); 
	} 

	
}

/// <summary>
/// Carries one optional int, Dir. IsInitialized returns true even when Dir was never set.
/// </summary>
[System.Serializable]
public class CG_JieYiRunToPointComplete : PacketDistributed
{
	
	
	#region Fields
    public const int DirFieldNumber = 1;
	private bool hasDir;
	private int Dir_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasDir {
		get { return hasDir; }
	}

	public int Dir {
		get { return Dir_; }
		set { SetDir(value); }
	}
	
	public void SetDir(int value) {
		hasDir = true;
		Dir_ = value;
	}
	
	#endregion
	
	
	
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			// Example: Dir = 3 gives 2 bytes. An unset Dir gives 0, and WriteTo then writes
			// nothing.
			if (HasDir) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Dir);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasDir) {
			output.WriteInt32(1, Dir);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::CG_JieYiRunToPointComplete target = (global::CG_JieYiRunToPointComplete)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				case 8: {
					target.Dir = input.ReadInt32();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			return true;
	}	

	public override void ResetAndRecycle() { 
		hasDir = false;
		memoizedSerializedSize = -1; 
		GameManager.CG_JieYiRunToPointCompletePool.Release(this); 
	} 

	
}

/// <summary>
/// Member entry used as repeated field 4 of GC_JieYi_Relation_Data. It holds a char ID, two
/// byte-string names, a profession and a level, all optional.
/// </summary>
[System.Serializable]
public class JieYiMember_Data : PacketDistributed
{
	
	
	#region Fields
    public const int cidFieldNumber = 1;
	private bool hasCid;
	private ulong cid_;
	public const int nameFieldNumber = 2;
	private bool hasName;
    /// <summary>
    /// Names are raw byte strings, not decoded text, and start as ByteString.Empty. HasName, not
    /// emptiness, decides whether the field is sent.
    /// </summary>
    private pb::ByteString name_ = pb::ByteString.Empty;
	public const int role_nameFieldNumber = 3;
	private bool hasRole_name;
    private pb::ByteString role_name_ = pb::ByteString.Empty;
	public const int professionFieldNumber = 4;
	private bool hasProfession;
	private int profession_;
	public const int levelFieldNumber = 5;
	private bool hasLevel;
	private int level_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	
	public bool HasCid {
		get { return hasCid; }
	}

	public ulong Cid {
		get { return cid_; }
		set { SetCid(value); }
	}
	
	public void SetCid(ulong value) {
		hasCid = true;
		cid_ = value;
	}
	
	
	public bool HasName {
		get { return hasName; }
	}

	public pb::ByteString Name {
		get { return name_; }
		set { SetName(value); }
	}
	
	public void SetName(pb::ByteString value) {
		hasName = true;
		name_ = value;
	}
	
	
	public bool HasRole_name {
		get { return hasRole_name; }
	}

	public pb::ByteString Role_name {
		get { return role_name_; }
		set { SetRole_name(value); }
	}
	
	public void SetRole_name(pb::ByteString value) {
		hasRole_name = true;
		role_name_ = value;
	}
	
	
	public bool HasProfession {
		get { return hasProfession; }
	}

	public int Profession {
		get { return profession_; }
		set { SetProfession(value); }
	}
	
	public void SetProfession(int value) {
		hasProfession = true;
		profession_ = value;
	}
	
	
	public bool HasLevel {
		get { return hasLevel; }
	}

	public int Level {
		get { return level_; }
		set { SetLevel(value); }
	}
	
	public void SetLevel(int value) {
		hasLevel = true;
		level_ = value;
	}
	
												
	/// <summary>
	/// A byte string costs tag + length varint + bytes. Example: Cid = 1, a 6-byte Name, no
	/// Role_name, Profession = 2 and Level = 60 give 2 + 8 + 2 + 2 = 14 bytes.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasCid) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, Cid);
			}
			if (HasName) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, Name);
			}
			if (HasRole_name) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, Role_name);
			}
			if (HasProfession) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Profession);
			}
			if (HasLevel) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Level);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasCid) {
			output.WriteUInt64(1, Cid);
		}
		if (HasName) {
			output.WriteBytes(2, Name);
		}
		if (HasRole_name) {
			output.WriteBytes(3, Role_name);
		}
		if (HasProfession) {
			output.WriteInt32(4, Profession);
		}
		if (HasLevel) {
			output.WriteInt32(5, Level);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::JieYiMember_Data target = (global::JieYiMember_Data)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				case 8: {
					target.Cid = input.ReadUInt64();
					break;
				}
				// 18 and 26 are fields 2 and 3 with wire type 2 (length-delimited), read as raw
				// bytes. 32 and 40 are fields 4 and 5 as varints.
				case 18: {
					target.Name = input.ReadBytes();
					break;
				}
				case 26: {
					target.Role_name = input.ReadBytes();
					break;
				}
				case 32: {
					target.Profession = input.ReadInt32();
					break;
				}
				case 40: {
					target.Level = input.ReadInt32();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			return true;
	}	

	/// <summary>
	/// Clears the five flags and the size cache. GC_JieYi_Relation_Data calls this for each member
	/// during its own ResetAndRecycle.
	/// </summary>
	public override void ResetAndRecycle() { 
		hasCid = false;
		hasName = false;
		hasRole_name = false;
		hasProfession = false;
		hasLevel = false;
		memoizedSerializedSize = -1; 
	} 

	
}

/// <summary>
/// Describes one group: a 64-bit ID, a leader ID, a byte-string name and its member list. None of
/// the scalar fields is required.
/// </summary>
[System.Serializable]
public class GC_JieYi_Relation_Data : PacketDistributed
{
	
	
	#region Fields
    public const int IdFieldNumber = 1;
	private bool hasId;
	private ulong Id_;
	public const int leaderFieldNumber = 2;
	private bool hasLeader;
	private ulong leader_;
	public const int nameFieldNumber = 3;
	private bool hasName;
    private pb::ByteString name_ = pb::ByteString.Empty;
	public const int membersFieldNumber = 4;
    /// <summary>
    /// Repeated field 4. Decoded members are appended in stream order, so duplicates in the stream
    /// become duplicate entries.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiMember_Data> members_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiMember_Data>();
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasId {
		get { return hasId; }
	}

	public ulong Id {
		get { return Id_; }
		set { SetId(value); }
	}
	
	public void SetId(ulong value) {
		hasId = true;
		Id_ = value;
	}
	
	
	public bool HasLeader {
		get { return hasLeader; }
	}

	public ulong Leader {
		get { return leader_; }
		set { SetLeader(value); }
	}
	
	public void SetLeader(ulong value) {
		hasLeader = true;
		leader_ = value;
	}
	
	
	public bool HasName {
		get { return hasName; }
	}

	public pb::ByteString Name {
		get { return name_; }
		set { SetName(value); }
	}
	
	public void SetName(pb::ByteString value) {
		hasName = true;
		name_ = value;
	}
	
	
	public System.Collections.Generic.IList<global::JieYiMember_Data> membersList {
	  get { return members_; }
	}
	public int membersCount {
	  get { return members_.Count; }
	}
	public global::JieYiMember_Data GetMembers(int index) {
	  return members_[index];
	}
	
	public void AddMembers(global::JieYiMember_Data value) {
	  members_.Add(value);
	}
	
	#endregion
	
	
	
	/// <summary>
	/// Example: Id = 1, Leader = 2, a 4-byte Name and one member of size 14 give 2 + 2 + 6 + (1 + 1
	/// + 14) = 26 bytes.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasId) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, Id);
			}
			if (HasLeader) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(2, Leader);
			}
			if (HasName) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, Name);
			}
			foreach (global::JieYiMember_Data element in membersList) {
				int elementSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasId) {
			output.WriteUInt64(1, Id);
		}
		if (HasLeader) {
			output.WriteUInt64(2, Leader);
		}
		if (HasName) {
			output.WriteBytes(3, Name);
		}
		foreach (global::JieYiMember_Data element in membersList) {
			output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::GC_JieYi_Relation_Data target = (global::GC_JieYi_Relation_Data)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				case 8: {
					target.Id = input.ReadUInt64();
					break;
				}
				case 16: {
					target.Leader = input.ReadUInt64();
					break;
				}
				case 26: {
					target.Name = input.ReadBytes();
					break;
				}
				// 34 = field 4 << 3 | 2. Each occurrence builds a new JieYiMember_Data from its
				// bounded sub-stream and appends it.
				case 34: {
					global::JieYiMember_Data subBuilder = new global::JieYiMember_Data();
					input.ReadMessage(subBuilder);
					target.AddMembers(subBuilder);
					break;
				}
			}
		}
	}

	

	/// <summary>
	/// Passes for an empty member list. JieYiMember_Data.IsInitialized itself returns true, so this
	/// loop passes for any list.
	/// </summary>
	public override bool IsInitialized() {
			foreach (global::JieYiMember_Data element in membersList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
	}	

	/// <summary>
	/// Members are reset before the list is cleared, while they can still be reached. The group
	/// instance is then released to GC_JieYi_Relation_DataPool.
	/// </summary>
	public override void ResetAndRecycle() { 
		hasId = false;
		hasLeader = false;
		hasName = false;
 		foreach( JieYiMember_Data i in membersList) 
 		{ 
			if (i != null) i.ResetAndRecycle(); 
		} 
		membersList.Clear(); 
		memoizedSerializedSize = -1; 
		GameManager.GC_JieYi_Relation_DataPool.Release(this); 
	} 

	
}


/// <summary>
/// Sends one optional unsigned 64-bit char ID, which IsInitialized does not require.
/// </summary>
[System.Serializable]
public class CG_Invitation_Player : PacketDistributed
{
	
	
	#region Fields
    public const int CharIDFieldNumber = 1;
	private bool hasCharID;
	private ulong CharID_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasCharID {
		get { return hasCharID; }
	}

	/// <summary>
	/// 被邀请的玩家的CharID
	/// </summary>
	public ulong CharID {
		get { return CharID_; }
		set { SetCharID(value); }
	}
	
	public void SetCharID(ulong value) {
		hasCharID = true;
		CharID_ = value;
	}
	
	#endregion
	
	
	
	/// <summary>
	/// Example: CharID = 300 gives 1 tag byte + 2 varint bytes = 3. A large ID takes up to 10
	/// varint bytes, so up to 11 in total.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasCharID) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, CharID);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasCharID) {
			output.WriteUInt64(1, CharID);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::CG_Invitation_Player target = (global::CG_Invitation_Player)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				case 8: {
					target.CharID = input.ReadUInt64();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			return true;
	}	

	public override void ResetAndRecycle() { 
		hasCharID = false;
		memoizedSerializedSize = -1; 
		GameManager.CG_Invitation_PlayerPool.Release(this); 
	} 

	
}

/// <summary>
/// Reply carrying the inviter's ID and four int result codes. The three nested enums name 0/1
/// values, but the fields are plain ints, and nothing here ties a field to an enum or checks its
/// range.
/// </summary>
[System.Serializable]
public class GC_Invitation_PlayerResult : PacketDistributed
{
	
	
	#region Define
	public enum JieBaiRelationType
	{
		NO_Relation = 0
	,	HAS_Relation = 1
	}
	
	public enum BrotherType
	{
		NO_BROTHER = 0
	,	BROTHER = 1
	}
	
	public enum JieBaiType
	{
		NORMAL_JIEBAI = 0
	,	JOIN_NEWPLAYER = 1
	}
	
	#endregion
	
	
	#region Fields
    public const int InvitationCharIDFieldNumber = 1;
	private bool hasInvitationCharID;
	private ulong InvitationCharID_;
	public const int JieBaiTypeTypeResultFieldNumber = 2;
	private bool hasJieBaiTypeTypeResult;
	private int JieBaiTypeTypeResult_;
	public const int BrotherTypeResultFieldNumber = 3;
	private bool hasBrotherTypeResult;
	private int BrotherTypeResult_;
	public const int JieBaiRelationTypeResultFieldNumber = 4;
	private bool hasJieBaiRelationTypeResult;
	private int JieBaiRelationTypeResult_;
	public const int IsOfflineFieldNumber = 5;
	private bool hasIsOffline;
	/// <summary>
	/// IsOffline is an int rather than a bool, so it costs a varint byte like the other result
	/// codes.
	/// </summary>
	private int IsOffline_;
	private int memoizedSerializedSize = -1;
	
	#endregion
	
	#region Properties
	
	public bool HasInvitationCharID {
		get { return hasInvitationCharID; }
	}

	/// <summary>
	/// 邀请人的CharID
	/// </summary>
	public ulong InvitationCharID {
		get { return InvitationCharID_; }
		set { SetInvitationCharID(value); }
	}
	
	public void SetInvitationCharID(ulong value) {
		hasInvitationCharID = true;
		InvitationCharID_ = value;
	}
	
	
	public bool HasJieBaiTypeTypeResult {
		get { return hasJieBaiTypeTypeResult; }
	}

	/// <summary>
	/// 走的什么流程，是结拜流程还是加入流程
	/// </summary>
	public int JieBaiTypeTypeResult {
		get { return JieBaiTypeTypeResult_; }
		set { SetJieBaiTypeTypeResult(value); }
	}
	
	public void SetJieBaiTypeTypeResult(int value) {
		hasJieBaiTypeTypeResult = true;
		JieBaiTypeTypeResult_ = value;
	}
	
	
	public bool HasBrotherTypeResult {
		get { return hasBrotherTypeResult; }
	}

	public int BrotherTypeResult {
		get { return BrotherTypeResult_; }
		set { SetBrotherTypeResult(value); }
	}
	
	public void SetBrotherTypeResult(int value) {
		hasBrotherTypeResult = true;
		BrotherTypeResult_ = value;
	}
	
	
	public bool HasJieBaiRelationTypeResult {
		get { return hasJieBaiRelationTypeResult; }
	}

	/// <summary>
	/// 邀请人是否已经有结拜关系
	/// </summary>
	public int JieBaiRelationTypeResult {
		get { return JieBaiRelationTypeResult_; }
		set { SetJieBaiRelationTypeResult(value); }
	}
	
	public void SetJieBaiRelationTypeResult(int value) {
		hasJieBaiRelationTypeResult = true;
		JieBaiRelationTypeResult_ = value;
	}
	
	
	public bool HasIsOffline {
		get { return hasIsOffline; }
	}

	/// <summary>
	/// 该玩家是否在线
	/// </summary>
	public int IsOffline {
		get { return IsOffline_; }
		set { SetIsOffline(value); }
	}
	
	public void SetIsOffline(int value) {
		hasIsOffline = true;
		IsOffline_ = value;
	}
	
	#endregion
	
	
	
	/// <summary>
	/// Example: InvitationCharID = 1 plus the four codes all set to 0 give 2 + 4 × 2 = 10 bytes. A
	/// code left unset adds nothing.
	/// </summary>
	public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			

			size = 0;
			if (HasInvitationCharID) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, InvitationCharID);
			}
			if (HasJieBaiTypeTypeResult) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, JieBaiTypeTypeResult);
			}
			if (HasBrotherTypeResult) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, BrotherTypeResult);
			}
			if (HasJieBaiRelationTypeResult) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, JieBaiRelationTypeResult);
			}
			if (HasIsOffline) {
				size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, IsOffline);
			}
			memoizedSerializedSize = size;
			return size;
	}

				
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();


		if (HasInvitationCharID) {
			output.WriteUInt64(1, InvitationCharID);
		}
		if (HasJieBaiTypeTypeResult) {
			output.WriteInt32(2, JieBaiTypeTypeResult);
		}
		if (HasBrotherTypeResult) {
			output.WriteInt32(3, BrotherTypeResult);
		}
		if (HasJieBaiRelationTypeResult) {
			output.WriteInt32(4, JieBaiRelationTypeResult);
		}
		if (HasIsOffline) {
			output.WriteInt32(5, IsOffline);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		global::GC_Invitation_PlayerResult target = (global::GC_Invitation_PlayerResult)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return target;
				default: {
					break;
				}
				// Tags 8 through 40 are fields 1 to 5, all varints (wire type 0), so each tag is
				// the field number times 8.
				case 8: {
					target.InvitationCharID = input.ReadUInt64();
					break;
				}
				case 16: {
					target.JieBaiTypeTypeResult = input.ReadInt32();
					break;
				}
				case 24: {
					target.BrotherTypeResult = input.ReadInt32();
					break;
				}
				case 32: {
					target.JieBaiRelationTypeResult = input.ReadInt32();
					break;
				}
				case 40: {
					target.IsOffline = input.ReadInt32();
					break;
				}
			}
		}
	}

	

	public override bool IsInitialized() {
			return true;
	}	

	/// <summary>
	/// All five flags are cleared, so a reused instance sends nothing until its setters run again.
	/// </summary>
	public override void ResetAndRecycle() { 
		hasInvitationCharID = false;
		hasJieBaiTypeTypeResult = false;
		hasBrotherTypeResult = false;
		hasJieBaiRelationTypeResult = false;
		hasIsOffline = false;
		memoizedSerializedSize = -1; 
		GameManager.GC_Invitation_PlayerResultPool.Release(this); 
	} 

	
}
