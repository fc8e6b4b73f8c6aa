/*
 * Defines two messages. GroupMemberInfo holds a group id, level, profession, optional head icon
 * and a byte-string name. GroupInfo holds goal and data ints, an int64 captain id, and a repeated
 * list of GroupMemberInfo as field 6. In GroupInfo, size, write, initialization and reset logic
 * for the list delegates to each member's own SerializedSize, WriteTo, IsInitialized and
 * ResetAndRecycle. Members are therefore nested length-delimited inside their group. Both types
 * memoize their size in memoizedSerializedSize and track each scalar with a presence flag that the
 * setters raise and ResetAndRecycle lowers. Neither ResetAndRecycle here calls a pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GroupMemberInfo : PacketDistributed
{

	// required int32 GroupID = 1;
	public const int GroupIDFieldNumber = 1;
	/// <summary>
	/// Presence flags decide what is sized, written and checked. Clearing one in ResetAndRecycle
	/// leaves the stored value in place but keeps it off the wire.
	/// </summary>
	private bool hasGroupID;
	private int GroupID_;

	// required int32 Level = 2;
	public const int LevelFieldNumber = 2;
	private bool hasLevel;
	private int Level_;

	// required int32 Profession = 3;
	public const int ProfessionFieldNumber = 3;
	private bool hasProfession;
	private int Profession_;

	// optional int32 HeadIcon = 4;
	public const int HeadIconFieldNumber = 4;
	private bool hasHeadIcon;
	private int HeadIcon_;

	// required bytes strName = 5;
	public const int strNameFieldNumber = 5;
	private bool hasStrName;
	/// <summary>
	/// Defaults to ByteString.Empty, so StrName is never null before a set.
	/// </summary>
	private ByteString strName_ = ByteString.Empty;

	/// <summary>
	/// -1 stands for an uncomputed size. When GroupInfo writes this member, it reads the value back
	/// as the length prefix.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public GroupMemberInfo ()
	{
	}

	public bool HasGroupID {
		get { return hasGroupID; }
	}
	public int GroupID {
		get { return GroupID_; }
		set {
			SetGroupID (value);
		}
	}
	public void SetGroupID (int value)
	{
        this.hasGroupID = true;
        this.GroupID_ = value;
	}

	public bool HasLevel {
		get { return hasLevel; }
	}
	public int Level {
		get { return Level_; }
		set {
			SetLevel (value);
		}
	}
	public void SetLevel (int value)
	{
        this.hasLevel = true;
        this.Level_ = value;
	}

	public bool HasProfession {
		get { return hasProfession; }
	}
	public int Profession {
		get { return Profession_; }
		set {
			SetProfession (value);
		}
	}
	public void SetProfession (int value)
	{
        this.hasProfession = true;
        this.Profession_ = value;
	}

	public bool HasHeadIcon {
		get { return hasHeadIcon; }
	}
	public int HeadIcon {
		get { return HeadIcon_; }
		set {
			SetHeadIcon (value);
		}
	}
	public void SetHeadIcon (int value)
	{
        this.hasHeadIcon = true;
        this.HeadIcon_ = value;
	}

	public bool HasStrName {
		get { return hasStrName; }
	}
	public ByteString StrName {
		get { return strName_; }
		set {
			SetStrName (value);
		}
	}
	public void SetStrName (ByteString value)
	{
        this.hasStrName = true;
        this.strName_ = value;
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		if (this.HasGroupID) {
			// A group id of 300 costs 1 tag byte + 2 varint bytes = 3.
			num += CodedOutputStream.ComputeInt32Size (1, this.GroupID);
		}

		if (this.HasLevel) {
			num += CodedOutputStream.ComputeInt32Size (2, this.Level);
		}

		if (this.HasProfession) {
			num += CodedOutputStream.ComputeInt32Size (3, this.Profession);
		}

		if (this.HasHeadIcon) {
			num += CodedOutputStream.ComputeInt32Size (4, this.HeadIcon);
		}

		if (this.HasStrName) {
			// A 10-byte name in field 5 costs 1 tag + 1 length + 10 = 12 bytes.
			num += CodedOutputStream.ComputeBytesSize (5, this.StrName);
		}

		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		// Ignored result; the call only stores the size in the cache.
		this.SerializedSize ();
		if (this.HasGroupID) {
			output.WriteInt32 (1, this.GroupID);
		}

		if (this.HasLevel) {
			output.WriteInt32 (2, this.Level);
		}

		if (this.HasProfession) {
			output.WriteInt32 (3, this.Profession);
		}

		if (this.HasHeadIcon) {
			output.WriteInt32 (4, this.HeadIcon);
		}

		if (this.HasStrName) {
			output.WriteBytes (5, this.StrName);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GroupMemberInfo message = (GroupMemberInfo)_base;
		while (true) {
			uint num = input.ReadTag ();
			uint num2 = num;
			if (num2 == 0u) {
				break;
			}
			// Int fields 1 to 4 are varints with tags 8, 16, 24 and 32. The name is field 5 with
			// wire type 2: (5 << 3) | 2 = 42.
			if (num2 == 8u) {
				message.GroupID = input.ReadInt32 ();
			} else {
				if (num2 == 16u) {
					message.Level = input.ReadInt32 ();
				} else {
					if (num2 == 24u) {
						message.Profession = input.ReadInt32 ();
					} else {
						if (num2 == 32u) {
							message.HeadIcon = input.ReadInt32 ();
						} else {
							if (num2 == 42u) {
								message.StrName = input.ReadBytes ();
							}
						}
					}
				}
			}
		}
		return message;
	}

	public override bool IsInitialized ()
	{
		// HeadIcon is the only optional field and is not checked.
		if (!this.hasGroupID) {
			return false;
		}
		if (!this.hasLevel) {
			return false;
		}
		if (!this.hasProfession) {
			return false;
		}
		if (!this.hasStrName) {
			return false;
		}
		return true;
	}

	public override void ResetAndRecycle ()
	{
        // Resets flags and cache only. The field values stay, and the instance is not handed back
        // anywhere.
        this.hasGroupID = false;
        this.hasLevel = false;
        this.hasProfession = false;
        this.hasHeadIcon = false;
        this.hasStrName = false;
        this.memoizedSerializedSize = -1;
	}
}

[Serializable]
public class GroupInfo : PacketDistributed
{

	// required int32 nGoalID = 1;
	public const int nGoalIDFieldNumber = 1;
	/// <summary>
	/// The int32 fields nGoalID to nData3 mirror GroupMemberInfo's flag and setter pattern.
	/// </summary>
	private bool hasNGoalID;
	private int nGoalID_;

	// required int32 nData1 = 2;
	public const int nData1FieldNumber = 2;
	private bool hasNData1;
	private int nData1_;

	// required int32 nData2 = 3;
	public const int nData2FieldNumber = 3;
	private bool hasNData2;
	private int nData2_;

	// optional int32 nData3 = 4;
	public const int nData3FieldNumber = 4;
	private bool hasNData3;
	private int nData3_;

	// required int64 nCaptainID = 5;
	public const int nCaptainIDFieldNumber = 5;
	/// <summary>
	/// Field 5 is an int64, so it uses the 64-bit size, write and read calls.
	/// </summary>
	private bool hasNCaptainID;
	private long nCaptainID_;

	// repeated .GroupMemberInfo GroupMemberList = 6;
	public const int GroupMemberListFieldNumber = 6;
	/// <summary>
	/// Repeated field 6; an empty list writes nothing.
	/// </summary>
	private PopsicleList<GroupMemberInfo> GroupMemberList_ = new PopsicleList<GroupMemberInfo>();

	private int memoizedSerializedSize = -1;

	public GroupInfo ()
	{
	}

	public bool HasNGoalID {
		get { return hasNGoalID; }
	}
	public int NGoalID {
		get { return nGoalID_; }
		set {
			SetNGoalID (value);
		}
	}
	public void SetNGoalID (int value)
	{
        this.hasNGoalID = true;
        this.nGoalID_ = value;
	}

	public bool HasNData1 {
		get { return hasNData1; }
	}
	public int NData1 {
		get { return nData1_; }
		set {
			SetNData1 (value);
		}
	}
	public void SetNData1 (int value)
	{
        this.hasNData1 = true;
        this.nData1_ = value;
	}

	public bool HasNData2 {
		get { return hasNData2; }
	}
	public int NData2 {
		get { return nData2_; }
		set {
			SetNData2 (value);
		}
	}
	public void SetNData2 (int value)
	{
        this.hasNData2 = true;
        this.nData2_ = value;
	}

	public bool HasNData3 {
		get { return hasNData3; }
	}
	public int NData3 {
		get { return nData3_; }
		set {
			SetNData3 (value);
		}
	}
	public void SetNData3 (int value)
	{
        this.hasNData3 = true;
        this.nData3_ = value;
	}

	public bool HasNCaptainID {
		get { return hasNCaptainID; }
	}
	public long NCaptainID {
		get { return nCaptainID_; }
		set {
			SetNCaptainID (value);
		}
	}
	public void SetNCaptainID (long value)
	{
        this.hasNCaptainID = true;
        this.nCaptainID_ = value;
	}

	/// <summary>
	/// Returns the backing list, so entries added through it are sized and written the same as via
	/// AddGroupMemberList.
	/// </summary>
	public IList<GroupMemberInfo> GroupMemberListList {
		get { return this.GroupMemberList_; }
	}
	public int GroupMemberListCount {
		get { return this.GroupMemberList_.Count; }
	}

	public GroupMemberInfo GetGroupMemberList (int index)
	{
        return this.GroupMemberList_ [index];
	}

	public void AddGroupMemberList (GroupMemberInfo value)
	{
        this.GroupMemberList_.Add (value);
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		if (this.HasNGoalID) {
			num += CodedOutputStream.ComputeInt32Size (1, this.NGoalID);
		}

		if (this.HasNData1) {
			num += CodedOutputStream.ComputeInt32Size (2, this.NData1);
		}

		if (this.HasNData2) {
			num += CodedOutputStream.ComputeInt32Size (3, this.NData2);
		}

		if (this.HasNData3) {
			num += CodedOutputStream.ComputeInt32Size (4, this.NData3);
		}

		if (this.HasNCaptainID) {
			// A captain id of 1000 costs 1 tag byte + 2 varint bytes = 3. A negative value takes
			// 10 value bytes.
			num += CodedOutputStream.ComputeInt64Size (5, this.NCaptainID);
		}

		for (int i = 0; i < this.GroupMemberListList.Count; i++) {
			int serializedSize = this.GroupMemberListList [i].SerializedSize ();
			// A member of 25 bytes adds 1 tag + 1 length + 25 = 27. The member's SerializedSize
			// also fills its own cache for WriteTo below.
			num += CodedOutputStream.ComputeTagSize (6) + CodedOutputStream.ComputeRawVarint32Size ((uint)serializedSize) + serializedSize;
		}

		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		// Fills the group's size cache; the total is not used by the writes below.
		this.SerializedSize ();
		if (this.HasNGoalID) {
			output.WriteInt32 (1, this.NGoalID);
		}

		if (this.HasNData1) {
			output.WriteInt32 (2, this.NData1);
		}

		if (this.HasNData2) {
			output.WriteInt32 (3, this.NData2);
		}

		if (this.HasNData3) {
			output.WriteInt32 (4, this.NData3);
		}

		if (this.HasNCaptainID) {
			output.WriteInt64 (5, this.NCaptainID);
		}

		for (int i = 0; i < this.GroupMemberListList.Count; i++) {
			// Tag, then the member's byte length, then its body; the length must match what the
			// member's WriteTo emits.
			output.WriteTag (6, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32 ((uint)this.GroupMemberListList [i].SerializedSize ());
			this.GroupMemberListList [i].WriteTo (output);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GroupInfo message = (GroupInfo)_base;
		while (true) {
			uint num = input.ReadTag ();
			uint num2 = num;
			if (num2 == 0u) {
				break;
			}
			// Varint tags 8 to 40 cover fields 1 to 5. Tag 40 is read as an int64, and 50 is field
			// 6 as (6 << 3) | 2.
			if (num2 == 8u) {
				message.NGoalID = input.ReadInt32 ();
			} else {
				if (num2 == 16u) {
					message.NData1 = input.ReadInt32 ();
				} else {
					if (num2 == 24u) {
						message.NData2 = input.ReadInt32 ();
					} else {
						if (num2 == 32u) {
							message.NData3 = input.ReadInt32 ();
						} else {
							if (num2 == 40u) {
								message.NCaptainID = input.ReadInt64 ();
							} else {
								if (num2 == 50u) {
									// A fresh member is filled from the nested bytes and appended;
									// existing entries are kept.
									GroupMemberInfo groupMemberInfo = new GroupMemberInfo ();
									input.ReadMessage (groupMemberInfo);
									message.AddGroupMemberList (groupMemberInfo);
								}
							}
						}
					}
				}
			}
		}
		return message;
	}

	public override bool IsInitialized ()
	{
		// nGoalID, nData1, nData2 and nCaptainID are required; nData3 is optional.
		if (!this.hasNGoalID) {
			return false;
		}
		if (!this.hasNData1) {
			return false;
		}
		if (!this.hasNData2) {
			return false;
		}
		if (!this.hasNCaptainID) {
			return false;
		}
		// Every member must pass its own check; an empty list passes.
		for (int i = 0; i < this.GroupMemberListList.Count; i++) {
			if (!this.GroupMemberListList [i].IsInitialized ()) {
				return false;
			}
		}
		return true;
	}

	public override void ResetAndRecycle ()
	{
        this.hasNGoalID = false;
        this.hasNData1 = false;
        this.hasNData2 = false;
        this.hasNData3 = false;
        this.hasNCaptainID = false;
		// Each non-null member is reset before the list is cleared. GroupMemberInfo's reset leaves
		// its values in place.
		for (int i = 0; i < this.GroupMemberListList.Count; i++) {
			if (this.GroupMemberListList [i] != null) {
				this.GroupMemberListList [i].ResetAndRecycle ();
			}
		}
        this.GroupMemberListList.Clear ();
        this.memoizedSerializedSize = -1;
	}
}
