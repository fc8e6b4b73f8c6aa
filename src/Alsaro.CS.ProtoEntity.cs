/*
 * Defines protocol-buffer message classes for game packets, each deriving from PacketDistributed
 * and encoding its own fields by hand through the Google.ProtocolBuffers coded streams. Each
 * scalar field is stored as a value plus a presence flag, so a field set to zero is still sent
 * while an unset field is left out. SerializedSize adds up the encoded length of each present
 * field and caches the total, WriteTo emits present fields in field-number order, and MergeFrom
 * reads tags until it gets tag 0 and dispatches on each one. ResetAndRecycle clears the flags and
 * the size cache, then hands the object to a pool kept on GameManager. GC_TangName is the only
 * class with repeated lists instead of scalar fields.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using System.Collections.Generic;


#region JoinActive.proto
/// <summary>
/// CG_JoinActive carries one int32, ActiveIndex, at field number 1, and IsInitialized treats it as
/// required.
/// </summary>
[Serializable]
public class CG_JoinActive : PacketDistributed {
	/// <summary>
	/// The encoders use the literal 1 and MergeFrom uses the literal tag 8, not this constant, so
	/// changing the constant alone does not change the wire format.
	/// </summary>
	public const int ActiveIndexFieldNumber = 1;
	/// <summary>
	/// The flag is kept apart from the value so that an ActiveIndex of 0 counts as present.
	/// SetActiveIndex is the only place that sets it to true, and ResetAndRecycle is the only place
	/// that clears it.
	/// </summary>
	private bool hasActiveIndex;
	private int ActiveIndex_;


	/// <summary>
	/// -1 means the size has not been computed yet. A real encoded size is never negative, so -1
	/// cannot be mistaken for a cached result.
	/// </summary>
	private int memoizedSerializedSize = -1;



	public CG_JoinActive() { }



	public bool HasActiveIndex {
		get { return hasActiveIndex; }
	}
	/// <summary>
	/// The setter goes through SetActiveIndex, so assigning through the property also marks the
	/// field as present.
	/// </summary>
	public int ActiveIndex {
		get { return ActiveIndex_; }
		set { SetActiveIndex(value); }
	}
	public void SetActiveIndex(int value) {
		hasActiveIndex = true;
		ActiveIndex_ = value;
	}


	/// <summary>
	/// Once a size has been cached, later calls return it without looking at the fields again,
	/// until ResetAndRecycle sets the cache back to -1.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasActiveIndex) {
			// This is the tag byte plus the varint. ActiveIndex 5 gives 1 + 1 = 2, and 300 gives 1
			// + 2 = 3. A negative value such as -1 is sign-extended to a 10-byte varint, giving
			// 11.
			size += CodedOutputStream.ComputeInt32Size(1, ActiveIndex);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		// Only present fields are written, so an instance with no fields set writes nothing.
		if (HasActiveIndex) {
			output.WriteInt32(1, ActiveIndex);
		}
	}


	/// <summary>
	/// Fields are stored into _base after a cast, not into this, and _base is what gets returned.
	/// Passing an instance of another message class makes the cast throw. Fields missing from the
	/// input keep whatever values _base already had.
	/// </summary>
	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_JoinActive _this = (CG_JoinActive)_base;

		while (true) {
			// ReadTag gives 0 once the input is used up, and that is the only way out of the loop.
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				// Tag 8 is (1 << 3) | 0, meaning field 1 with varint wire type. If the field
				// appears more than once, the last value wins.
				case 8: {
						_this.ActiveIndex = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Returns false when ActiveIndex has never been set since creation or since the last
		// recycle.
		if (!hasActiveIndex) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// The stored value is left as it is. Because the flag goes false, SerializedSize and WriteTo
	/// skip the field and IsInitialized fails until the field is set again.
	/// </summary>
	public override void ResetAndRecycle() {
		this.hasActiveIndex = false;

		// Resetting the cache makes the next user of this instance recompute its size instead of
		// getting the previous message's size.
		this.memoizedSerializedSize = -1;
		// Release is called last, once every flag and the cache have been cleared.
		GameManager.CG_JoinActivePool.Release(this);

	}
}


/// <summary>
/// GC_JoinActive_Rst carries two int32 fields, ActiveIndex at 1 and State at 2, and both are
/// required.
/// </summary>
[Serializable]
public class GC_JoinActive_Rst : PacketDistributed {
	public const int ActiveIndexFieldNumber = 1;
	private bool hasActiveIndex;
	private int ActiveIndex_;


	public const int stateFieldNumber = 2;
	private bool hasState;
	private int state_;


	private int memoizedSerializedSize = -1;



	public GC_JoinActive_Rst() { }



	public bool HasActiveIndex {
		get { return hasActiveIndex; }
	}
	public int ActiveIndex {
		get { return ActiveIndex_; }
		set { SetActiveIndex(value); }
	}
	public void SetActiveIndex(int value) {
		hasActiveIndex = true;
		ActiveIndex_ = value;
	}



	public bool HasState {
		get { return hasState; }
	}
	public int State {
		get { return state_; }
		set { SetState(value); }
	}
	public void SetState(int value) {
		hasState = true;
		state_ = value;
	}


	/// <summary>
	/// With ActiveIndex 2 and State 1, each field costs a tag byte plus a one-byte varint, so the
	/// total is 2 + 2 = 4. The result is cached in the same way as in the other classes.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasActiveIndex) {
			size += CodedOutputStream.ComputeInt32Size(1, ActiveIndex);
		}
		if (HasState) {
			size += CodedOutputStream.ComputeInt32Size(2, State);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		// Fields are written in ascending field number, matching the order used in SerializedSize.
		if (HasActiveIndex) {
			output.WriteInt32(1, ActiveIndex);
		}
		if (HasState) {
			output.WriteInt32(2, State);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		GC_JoinActive_Rst _this = (GC_JoinActive_Rst)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.ActiveIndex = input.ReadInt32();
						break;
					}

				// Tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
				case 16: {
						_this.State = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Both fields have to be present. Either one missing makes the message incomplete.
		if (!hasActiveIndex) {
			return false;
		}

		if (!hasState) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Both presence flags are cleared before the instance goes back to GC_JoinActive_RstPool.
	/// </summary>
	public override void ResetAndRecycle() {
		this.hasActiveIndex = false;
		this.hasState = false;

		this.memoizedSerializedSize = -1;
		GameManager.GC_JoinActive_RstPool.Release(this);

	}
}
#endregion
#region SRS_Foe.proto
/// <summary>
/// CG_SRS_AskAllFoes carries one required int64, NCharID, at field number 1.
/// </summary>
[Serializable]
public class CG_SRS_AskAllFoes : PacketDistributed {
	public const int nCharIDFieldNumber = 1;
	private bool hasNCharID;
	private long nCharID_;


	private int memoizedSerializedSize = -1;



	public CG_SRS_AskAllFoes() { }



	public bool HasNCharID {
		get { return hasNCharID; }
	}
	public long NCharID {
		get { return nCharID_; }
		set { SetNCharID(value); }
	}
	public void SetNCharID(long value) {
		hasNCharID = true;
		nCharID_ = value;
	}


	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasNCharID) {
			// An int64 varint grows with the value. NCharID 1000 costs 1 tag byte + 2 bytes = 3,
			// and a negative id costs 1 + 10 = 11.
			size += CodedOutputStream.ComputeInt64Size(1, NCharID);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasNCharID) {
			output.WriteInt64(1, NCharID);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_SRS_AskAllFoes _this = (CG_SRS_AskAllFoes)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				// Tag 8 is also used for int32 fields elsewhere in this file, because both are
				// varints. Which reader runs, ReadInt64 or ReadInt32, is fixed by the class and
				// not by the tag.
				case 8: {
						_this.NCharID = input.ReadInt64();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Returns false until NCharID has been set.
		if (!hasNCharID) {
			return false;
		}

		return true;
	}

	public override void ResetAndRecycle() {
		this.hasNCharID = false;

		this.memoizedSerializedSize = -1;
		GameManager.CG_SRS_AskAllFoesPool.Release(this);

	}
}
#endregion
#region SRS_Item.proto
/// <summary>
/// CG_UseItemToTransToPos carries NItemID and Num as int32 and CharID as int64, at field numbers 1
/// to 3. All three are required.
/// </summary>
[Serializable]
public class CG_UseItemToTransToPos : PacketDistributed {
	public const int nItemIDFieldNumber = 1;
	private bool hasNItemID;
	private int nItemID_;


	public const int numFieldNumber = 2;
	private bool hasNum;
	private int num_;


	public const int charIDFieldNumber = 3;
	private bool hasCharID;
	private long charID_;


	private int memoizedSerializedSize = -1;



	public CG_UseItemToTransToPos() { }



	public bool HasNItemID {
		get { return hasNItemID; }
	}
	public int NItemID {
		get { return nItemID_; }
		set { SetNItemID(value); }
	}
	public void SetNItemID(int value) {
		hasNItemID = true;
		nItemID_ = value;
	}



	public bool HasNum {
		get { return hasNum; }
	}
	public int Num {
		get { return num_; }
		set { SetNum(value); }
	}
	public void SetNum(int value) {
		hasNum = true;
		num_ = value;
	}



	public bool HasCharID {
		get { return hasCharID; }
	}
	public long CharID {
		get { return charID_; }
		set { SetCharID(value); }
	}
	public void SetCharID(long value) {
		hasCharID = true;
		charID_ = value;
	}


	/// <summary>
	/// For NItemID 10, Num 1 and CharID 1000 the sizes are 2 + 2 + 3 = 7 bytes.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasNItemID) {
			size += CodedOutputStream.ComputeInt32Size(1, NItemID);
		}
		if (HasNum) {
			size += CodedOutputStream.ComputeInt32Size(2, Num);
		}
		if (HasCharID) {
			size += CodedOutputStream.ComputeInt64Size(3, CharID);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasNItemID) {
			output.WriteInt32(1, NItemID);
		}
		if (HasNum) {
			output.WriteInt32(2, Num);
		}
		if (HasCharID) {
			output.WriteInt64(3, CharID);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_UseItemToTransToPos _this = (CG_UseItemToTransToPos)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.NItemID = input.ReadInt32();
						break;
					}

				case 16: {
						_this.Num = input.ReadInt32();
						break;
					}

				// Tag 24 is (3 << 3) | 0, meaning field 3 as a varint, read here as int64.
				case 24: {
						_this.CharID = input.ReadInt64();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// The checks run in field order and stop at the first missing field. The result is true
		// only when all three are present.
		if (!hasNItemID) {
			return false;
		}

		if (!hasNum) {
			return false;
		}

		if (!hasCharID) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// All three flags are cleared so that the pooled instance starts out empty on its next use.
	/// </summary>
	public override void ResetAndRecycle() {
		this.hasNItemID = false;
		this.hasNum = false;
		this.hasCharID = false;

		this.memoizedSerializedSize = -1;
		GameManager.CG_UseItemToTransToPosPool.Release(this);

	}
}


/// <summary>
/// GC_SRS_UseItemToTransToPos_rst carries five fields: CharID (int64), State, SceneID, Pos_x and
/// Pos_y (all int32). Only CharID and State are required.
/// </summary>
[Serializable]
public class GC_SRS_UseItemToTransToPos_rst : PacketDistributed {
	public const int charIDFieldNumber = 1;
	private bool hasCharID;
	private long charID_;


	public const int stateFieldNumber = 2;
	private bool hasState;
	private int state_;


	public const int sceneIDFieldNumber = 3;
	private bool hasSceneID;
	private int sceneID_;


	public const int pos_xFieldNumber = 4;
	private bool hasPos_x;
	private int pos_x_;


	public const int pos_yFieldNumber = 5;
	private bool hasPos_y;
	private int pos_y_;


	private int memoizedSerializedSize = -1;



	public GC_SRS_UseItemToTransToPos_rst() { }



	public bool HasCharID {
		get { return hasCharID; }
	}
	public long CharID {
		get { return charID_; }
		set { SetCharID(value); }
	}
	public void SetCharID(long value) {
		hasCharID = true;
		charID_ = value;
	}



	public bool HasState {
		get { return hasState; }
	}
	public int State {
		get { return state_; }
		set { SetState(value); }
	}
	public void SetState(int value) {
		hasState = true;
		state_ = value;
	}



	public bool HasSceneID {
		get { return hasSceneID; }
	}
	public int SceneID {
		get { return sceneID_; }
		set { SetSceneID(value); }
	}
	public void SetSceneID(int value) {
		hasSceneID = true;
		sceneID_ = value;
	}



	public bool HasPos_x {
		get { return hasPos_x; }
	}
	public int Pos_x {
		get { return pos_x_; }
		set { SetPos_x(value); }
	}
	public void SetPos_x(int value) {
		hasPos_x = true;
		pos_x_ = value;
	}



	public bool HasPos_y {
		get { return hasPos_y; }
	}
	public int Pos_y {
		get { return pos_y_; }
		set { SetPos_y(value); }
	}
	public void SetPos_y(int value) {
		hasPos_y = true;
		pos_y_ = value;
	}


	/// <summary>
	/// Only the optional fields that are set add to the size. A message carrying just CharID 1000
	/// and State 0 is 3 + 2 = 5 bytes.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasCharID) {
			size += CodedOutputStream.ComputeInt64Size(1, CharID);
		}
		if (HasState) {
			size += CodedOutputStream.ComputeInt32Size(2, State);
		}
		if (HasSceneID) {
			size += CodedOutputStream.ComputeInt32Size(3, SceneID);
		}
		if (HasPos_x) {
			size += CodedOutputStream.ComputeInt32Size(4, Pos_x);
		}
		if (HasPos_y) {
			size += CodedOutputStream.ComputeInt32Size(5, Pos_y);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		// The three optional fields are written only when set, so a receiver can tell a missing
		// scene or position apart from a zero one by using the Has properties.
		if (HasCharID) {
			output.WriteInt64(1, CharID);
		}
		if (HasState) {
			output.WriteInt32(2, State);
		}
		if (HasSceneID) {
			output.WriteInt32(3, SceneID);
		}
		if (HasPos_x) {
			output.WriteInt32(4, Pos_x);
		}
		if (HasPos_y) {
			output.WriteInt32(5, Pos_y);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		GC_SRS_UseItemToTransToPos_rst _this = (GC_SRS_UseItemToTransToPos_rst)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.CharID = input.ReadInt64();
						break;
					}

				case 16: {
						_this.State = input.ReadInt32();
						break;
					}

				case 24: {
						_this.SceneID = input.ReadInt32();
						break;
					}

				case 32: {
						_this.Pos_x = input.ReadInt32();
						break;
					}

				// Tag 40 is (5 << 3) | 0, meaning field 5, Pos_y, as a varint.
				case 40: {
						_this.Pos_y = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// SceneID, Pos_x and Pos_y are not checked, so a message without them still counts as
		// complete.
		if (!hasCharID) {
			return false;
		}

		if (!hasState) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// All five flags are cleared, including the optional ones, so no position carries over into
	/// the next use of this pooled instance.
	/// </summary>
	public override void ResetAndRecycle() {
		this.hasCharID = false;
		this.hasState = false;
		this.hasSceneID = false;
		this.hasPos_x = false;
		this.hasPos_y = false;

		this.memoizedSerializedSize = -1;
		GameManager.GC_SRS_UseItemToTransToPos_rstPool.Release(this);

	}
}


/// <summary>
/// CG_PickUpItem carries WID and ModelID as int32 and Num as int64, all required. Here Num is a
/// long, whereas CG_UseItemToTransToPos uses an int Num, so the two are read and written
/// differently.
/// </summary>
[Serializable]
public class CG_PickUpItem : PacketDistributed {
	public const int WIDFieldNumber = 1;
	private bool hasWID;
	private int WID_;


	public const int ModelIDFieldNumber = 2;
	private bool hasModelID;
	private int ModelID_;


	public const int NumFieldNumber = 3;
	private bool hasNum;
	private long Num_;


	private int memoizedSerializedSize = -1;



	public CG_PickUpItem() { }



	public bool HasWID {
		get { return hasWID; }
	}
	public int WID {
		get { return WID_; }
		set { SetWID(value); }
	}
	public void SetWID(int value) {
		hasWID = true;
		WID_ = value;
	}



	public bool HasModelID {
		get { return hasModelID; }
	}
	public int ModelID {
		get { return ModelID_; }
		set { SetModelID(value); }
	}
	public void SetModelID(int value) {
		hasModelID = true;
		ModelID_ = value;
	}



	public bool HasNum {
		get { return hasNum; }
	}
	public long Num {
		get { return Num_; }
		set { SetNum(value); }
	}
	public void SetNum(long value) {
		hasNum = true;
		Num_ = value;
	}


	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasWID) {
			size += CodedOutputStream.ComputeInt32Size(1, WID);
		}
		if (HasModelID) {
			size += CodedOutputStream.ComputeInt32Size(2, ModelID);
		}
		if (HasNum) {
			// Num uses the int64 size calculation. A count of 1 costs 1 + 1 = 2 bytes.
			size += CodedOutputStream.ComputeInt64Size(3, Num);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasWID) {
			output.WriteInt32(1, WID);
		}
		if (HasModelID) {
			output.WriteInt32(2, ModelID);
		}
		if (HasNum) {
			output.WriteInt64(3, Num);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_PickUpItem _this = (CG_PickUpItem)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.WID = input.ReadInt32();
						break;
					}

				case 16: {
						_this.ModelID = input.ReadInt32();
						break;
					}

				// Tag 24 here reads an int64 into Num, matching WriteInt64 in WriteTo.
				case 24: {
						_this.Num = input.ReadInt64();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		if (!hasWID) {
			return false;
		}

		if (!hasModelID) {
			return false;
		}

		// All three fields are required, so a pickup with no count is reported as incomplete.
		if (!hasNum) {
			return false;
		}

		return true;
	}

	public override void ResetAndRecycle() {
		this.hasWID = false;
		this.hasModelID = false;
		this.hasNum = false;

		this.memoizedSerializedSize = -1;
		GameManager.CG_PickUpItemPool.Release(this);

	}
}


/// <summary>
/// GC_SRS_UseItemToTransToPos_changeScene carries a required int64 CharID at field 1 and an
/// optional int32 SceneID at field 2.
/// </summary>
[Serializable]
public class GC_SRS_UseItemToTransToPos_changeScene : PacketDistributed {
	public const int charIDFieldNumber = 1;
	private bool hasCharID;
	private long charID_;


	public const int sceneIDFieldNumber = 2;
	private bool hasSceneID;
	private int sceneID_;


	private int memoizedSerializedSize = -1;



	public GC_SRS_UseItemToTransToPos_changeScene() { }



	public bool HasCharID {
		get { return hasCharID; }
	}
	public long CharID {
		get { return charID_; }
		set { SetCharID(value); }
	}
	public void SetCharID(long value) {
		hasCharID = true;
		charID_ = value;
	}



	public bool HasSceneID {
		get { return hasSceneID; }
	}
	public int SceneID {
		get { return sceneID_; }
		set { SetSceneID(value); }
	}
	public void SetSceneID(int value) {
		hasSceneID = true;
		sceneID_ = value;
	}


	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasCharID) {
			size += CodedOutputStream.ComputeInt64Size(1, CharID);
		}
		// SceneID adds bytes only when it has been set. With CharID 1000 and SceneID 3 the total
		// is 3 + 2 = 5.
		if (HasSceneID) {
			size += CodedOutputStream.ComputeInt32Size(2, SceneID);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasCharID) {
			output.WriteInt64(1, CharID);
		}
		if (HasSceneID) {
			output.WriteInt32(2, SceneID);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		GC_SRS_UseItemToTransToPos_changeScene _this = (GC_SRS_UseItemToTransToPos_changeScene)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.CharID = input.ReadInt64();
						break;
					}

				case 16: {
						_this.SceneID = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Only CharID is checked, so a message without a SceneID still passes.
		if (!hasCharID) {
			return false;
		}

		return true;
	}

	public override void ResetAndRecycle() {
		this.hasCharID = false;
		this.hasSceneID = false;

		this.memoizedSerializedSize = -1;
		GameManager.GC_SRS_UseItemToTransToPos_changeScenePool.Release(this);

	}
}


/// <summary>
/// CG_LockItem_relation carries CharID (int64), Type and Block (int32) at field numbers 1 to 3, and
/// all three are required.
/// </summary>
[Serializable]
public class CG_LockItem_relation : PacketDistributed {
	public const int charIDFieldNumber = 1;
	private bool hasCharID;
	private long charID_;


	public const int typeFieldNumber = 2;
	private bool hasType;
	private int type_;


	public const int blockFieldNumber = 3;
	private bool hasBlock;
	private int block_;


	private int memoizedSerializedSize = -1;



	public CG_LockItem_relation() { }



	public bool HasCharID {
		get { return hasCharID; }
	}
	public long CharID {
		get { return charID_; }
		set { SetCharID(value); }
	}
	public void SetCharID(long value) {
		hasCharID = true;
		charID_ = value;
	}



	public bool HasType {
		get { return hasType; }
	}
	public int Type {
		get { return type_; }
		set { SetType(value); }
	}
	public void SetType(int value) {
		hasType = true;
		type_ = value;
	}



	public bool HasBlock {
		get { return hasBlock; }
	}
	public int Block {
		get { return block_; }
		set { SetBlock(value); }
	}
	public void SetBlock(int value) {
		hasBlock = true;
		block_ = value;
	}


	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasCharID) {
			size += CodedOutputStream.ComputeInt64Size(1, CharID);
		}
		if (HasType) {
			size += CodedOutputStream.ComputeInt32Size(2, Type);
		}
		// Block is counted like any int32 varint. A Block of 1 adds 2 bytes, and a negative Block
		// adds 11.
		if (HasBlock) {
			size += CodedOutputStream.ComputeInt32Size(3, Block);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasCharID) {
			output.WriteInt64(1, CharID);
		}
		if (HasType) {
			output.WriteInt32(2, Type);
		}
		if (HasBlock) {
			output.WriteInt32(3, Block);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_LockItem_relation _this = (CG_LockItem_relation)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.CharID = input.ReadInt64();
						break;
					}

				case 16: {
						_this.Type = input.ReadInt32();
						break;
					}

				// Tag 24 here reads the field into Block.
				case 24: {
						_this.Block = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		if (!hasCharID) {
			return false;
		}

		if (!hasType) {
			return false;
		}

		// Block is the last required check. The method returns true only after CharID, Type and
		// Block have all been found.
		if (!hasBlock) {
			return false;
		}

		return true;
	}

	public override void ResetAndRecycle() {
		this.hasCharID = false;
		this.hasType = false;
		this.hasBlock = false;

		this.memoizedSerializedSize = -1;
		GameManager.CG_LockItem_relationPool.Release(this);

	}
}
#endregion
#region TangName.proto
/// <summary>
/// GC_TangName carries two repeated fields: int32 values at field 1 and byte strings at field 2.
/// Neither is required.
/// </summary>
[Serializable]
public class GC_TangName : PacketDistributed {
	public const int tangIndexFieldNumber = 1;
	public const int stringParmaFieldNumber = 2;
	/// <summary>
	/// Both lists are created once with the instance and emptied, not replaced, by ResetAndRecycle.
	/// </summary>
	private PopsicleList<int> tangIndex_ = new PopsicleList<int>();
	private PopsicleList<global::Google.ProtocolBuffers.ByteString> stringParma_ = new PopsicleList<global::Google.ProtocolBuffers.ByteString>();

	private int memoizedSerializedSize = -1;

	public GC_TangName() { }

	/// <summary>
	/// Returns the backing list itself rather than a copy, so changes made through it change the
	/// message.
	/// </summary>
	public IList<int> tangIndexList {
		get { return tangIndex_; }
	}
	public int tangIndexCount {
		get { return tangIndex_.Count; }
	}
	/// <summary>
	/// index must be between 0 and tangIndexCount - 1.
	/// </summary>
	public int GetTangIndex(int index) {
		return tangIndex_[index];
	}
	public void AddTangIndex(int value) {
		tangIndex_.Add(value);
	}

	public IList<global::Google.ProtocolBuffers.ByteString> stringParmaList {
		get { return stringParma_; }
	}
	public int stringParmaCount {
		get { return stringParma_.Count; }
	}
	public global::Google.ProtocolBuffers.ByteString GetStringParma(int index) {
		return stringParma_[index];
	}
	public void AddStringParma(global::Google.ProtocolBuffers.ByteString value) {
		stringParma_.Add(value);
	}

	/// <summary>
	/// Each element is encoded on its own with a one-byte tag, because tags 8 and 18 both fit in
	/// one byte. For tangIndex [5, 300] the varints take 1 + 2 = 3 bytes, plus 2 tag bytes, giving
	/// 5.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		{
			int dataSize = 0;
			for (int i = 0; i < tangIndexList.Count; i++) {
				dataSize += CodedOutputStream.ComputeInt32SizeNoTag(tangIndexList[i]);
			}
			size += dataSize;
			// The 1 is the tag size for each element. It holds only while the field number stays
			// small enough for the tag to fit in one byte.
			size += 1 * tangIndex_.Count;
		}
		{
			int dataSize = 0;
			for (int i = 0; i < stringParmaList.Count; i++) {
				// Each byte string's size includes its length prefix, so a 3-byte string costs 1 +
				// 3 = 4 before its tag byte is added.
				dataSize += CodedOutputStream.ComputeBytesSizeNoTag(stringParmaList[i]);
			}
			size += dataSize;
			size += 1 * stringParma_.Count;
		}


		memoizedSerializedSize = size;


		return size;
	}

	public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		// Elements are written one by one, each with its own tag and not packed, and in list
		// order. Empty lists write nothing.
		if (tangIndex_.Count > 0) {
			for (int i = 0; i < tangIndex_.Count; i++) {
				output.WriteInt32(1, tangIndex_[i]);
			}
		}
		if (stringParma_.Count > 0) {
			for (int i = 0; i < stringParma_.Count; i++) {
				output.WriteBytes(2, stringParma_[i]);
			}
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		GC_TangName _this = (GC_TangName)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				// Each tag-8 occurrence appends an element, so list order follows the order on the
				// wire. Merging into a non-empty instance adds to its existing elements.
				case 8: {
						_this.AddTangIndex(input.ReadInt32());
						break;
					}

				// Tag 18 is (2 << 3) | 2, meaning field 2 with the length-delimited wire type that
				// ReadBytes expects.
				case 18: {
						_this.AddStringParma(input.ReadBytes());
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {

		// There are no required fields, so this is true even when both lists are empty.
		return true;
	}

	public override void ResetAndRecycle() {
		// Since MergeFrom appends, the lists have to be emptied here, or a reused instance would
		// still hold the previous message's elements.
		this.tangIndexList.Clear();
		this.stringParmaList.Clear();

		this.memoizedSerializedSize = -1;
		GameManager.GC_TangNamePool.Release(this);

	}
}
#endregion
#region AskForMoJinPos.proto
/// <summary>
/// CG_AskForMoJinPos has the same layout as CG_SRS_AskAllFoes: one required int64 NCharID at field
/// 1.
/// </summary>
[Serializable]
public class CG_AskForMoJinPos : PacketDistributed {
	public const int nCharIDFieldNumber = 1;
	private bool hasNCharID;
	private long nCharID_;


	private int memoizedSerializedSize = -1;



	public CG_AskForMoJinPos() { }



	public bool HasNCharID {
		get { return hasNCharID; }
	}
	public long NCharID {
		get { return nCharID_; }
		set { SetNCharID(value); }
	}
	public void SetNCharID(long value) {
		hasNCharID = true;
		nCharID_ = value;
	}


	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		// NCharID costs one tag byte plus its int64 varint, for example 3 bytes for 1000.
		if (HasNCharID) {
			size += CodedOutputStream.ComputeInt64Size(1, NCharID);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasNCharID) {
			output.WriteInt64(1, NCharID);
		}
	}


	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		CG_AskForMoJinPos _this = (CG_AskForMoJinPos)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				// Tag 8 sets NCharID, and any later tag 8 in the same input overwrites it.
				case 8: {
						_this.NCharID = input.ReadInt64();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Returns false until NCharID has been set.
		if (!hasNCharID) {
			return false;
		}

		return true;
	}

	public override void ResetAndRecycle() {
		this.hasNCharID = false;

		this.memoizedSerializedSize = -1;
		GameManager.CG_AskForMoJinPosPool.Release(this);

	}
}


/// <summary>
/// GC_AskForMoJinPos_Rst has the same five-field layout as GC_SRS_UseItemToTransToPos_rst, with
/// NCharID at field 1. Only NCharID and State are required, and the scene and position fields are
/// optional.
/// </summary>
[Serializable]
public class GC_AskForMoJinPos_Rst : PacketDistributed {
	public const int nCharIDFieldNumber = 1;
	private bool hasNCharID;
	private long nCharID_;


	public const int stateFieldNumber = 2;
	private bool hasState;
	private int state_;


	public const int sceneIDFieldNumber = 3;
	private bool hasSceneID;
	private int sceneID_;


	public const int pos_xFieldNumber = 4;
	private bool hasPos_x;
	private int pos_x_;


	public const int pos_yFieldNumber = 5;
	private bool hasPos_y;
	private int pos_y_;


	private int memoizedSerializedSize = -1;



	public GC_AskForMoJinPos_Rst() { }



	public bool HasNCharID {
		get { return hasNCharID; }
	}
	public long NCharID {
		get { return nCharID_; }
		set { SetNCharID(value); }
	}
	public void SetNCharID(long value) {
		hasNCharID = true;
		nCharID_ = value;
	}



	public bool HasState {
		get { return hasState; }
	}
	public int State {
		get { return state_; }
		set { SetState(value); }
	}
	public void SetState(int value) {
		hasState = true;
		state_ = value;
	}



	public bool HasSceneID {
		get { return hasSceneID; }
	}
	public int SceneID {
		get { return sceneID_; }
		set { SetSceneID(value); }
	}
	public void SetSceneID(int value) {
		hasSceneID = true;
		sceneID_ = value;
	}



	public bool HasPos_x {
		get { return hasPos_x; }
	}
	public int Pos_x {
		get { return pos_x_; }
		set { SetPos_x(value); }
	}
	public void SetPos_x(int value) {
		hasPos_x = true;
		pos_x_ = value;
	}



	public bool HasPos_y {
		get { return hasPos_y; }
	}
	public int Pos_y {
		get { return pos_y_; }
		set { SetPos_y(value); }
	}
	public void SetPos_y(int value) {
		hasPos_y = true;
		pos_y_ = value;
	}


	/// <summary>
	/// With every field set, for example NCharID 1000, State 0, SceneID 3, Pos_x 120 and Pos_y 200,
	/// the total is 3 + 2 + 2 + 2 + 3 = 12 bytes. A Pos_y of 200 needs a two-byte varint.
	/// </summary>
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1)
			return size;

		size = 0;
		if (HasNCharID) {
			size += CodedOutputStream.ComputeInt64Size(1, NCharID);
		}
		if (HasState) {
			size += CodedOutputStream.ComputeInt32Size(2, State);
		}
		if (HasSceneID) {
			size += CodedOutputStream.ComputeInt32Size(3, SceneID);
		}
		if (HasPos_x) {
			size += CodedOutputStream.ComputeInt32Size(4, Pos_x);
		}
		if (HasPos_y) {
			size += CodedOutputStream.ComputeInt32Size(5, Pos_y);
		}


		memoizedSerializedSize = size;


		return size;
	}


	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
		int size = SerializedSize();


		if (HasNCharID) {
			output.WriteInt64(1, NCharID);
		}
		if (HasState) {
			output.WriteInt32(2, State);
		}
		if (HasSceneID) {
			output.WriteInt32(3, SceneID);
		}
		if (HasPos_x) {
			output.WriteInt32(4, Pos_x);
		}
		if (HasPos_y) {
			output.WriteInt32(5, Pos_y);
		}
	}


	/// <summary>
	/// Fields 1 to 5 map to tags 8, 16, 24, 32 and 40. Each is a varint, and only NCharID is read
	/// as int64.
	/// </summary>
	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
		GC_AskForMoJinPos_Rst _this = (GC_AskForMoJinPos_Rst)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return _this;

				case 8: {
						_this.NCharID = input.ReadInt64();
						break;
					}

				case 16: {
						_this.State = input.ReadInt32();
						break;
					}

				case 24: {
						_this.SceneID = input.ReadInt32();
						break;
					}

				case 32: {
						_this.Pos_x = input.ReadInt32();
						break;
					}

				case 40: {
						_this.Pos_y = input.ReadInt32();
						break;
					}
			}
		}
	}
	/// <summary> Check if all required fields have values set. </summary>
	public override bool IsInitialized() {
		// Only NCharID and State are checked, so a result without any scene or position is still
		// complete.
		if (!hasNCharID) {
			return false;
		}

		if (!hasState) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// All five flags and the size cache are reset before the instance goes back to
	/// GC_AskForMoJinPos_RstPool.
	/// </summary>
	public override void ResetAndRecycle() {
		this.hasNCharID = false;
		this.hasState = false;
		this.hasSceneID = false;
		this.hasPos_x = false;
		this.hasPos_y = false;

		this.memoizedSerializedSize = -1;
		GameManager.GC_AskForMoJinPos_RstPool.Release(this);

	}
}
#endregion
