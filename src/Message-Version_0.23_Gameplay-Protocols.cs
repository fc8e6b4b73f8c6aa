/*
 * Defines several network packet types as hand-written Protocol Buffers messages, each deriving
 * from PacketDistributed. Every field is kept as a value plus a has-flag that its setter raises.
 * SerializedSize adds up the encoded size of the flagged fields only and caches the total. WriteTo
 * emits the same fields in ascending field number, and MergeFrom reads tagged varints back into
 * the instance it is given, using those same setters. IsInitialized reports whether each class's
 * required fields are present, and ResetAndRecycle clears the flags and the cache before handing
 * the object to its pool on GameManager.
 */
using Google.ProtocolBuffers;

/// <summary>
/// Carries a single signed int32 at field 1, and IsInitialized stays false until FDirRad has been
/// set.
/// </summary>
[System.Serializable]
public class CG_Change_Rotation: PacketDistributed
{
	/// <summary>
	/// True once a value has gone through FDirRad or SetFDirRad. This flag, not the value, decides
	/// whether field 1 is sized, written and counted as present.
	/// </summary>
	public bool HasFDirRad
	{
		get { return hasFDirRad;}
	}
	/// <summary>
	/// The literal 1 in SerializedSize and WriteTo and tag 8 in MergeFrom are derived from this
	/// number by hand, so all of them must change together.
	/// </summary>
	public const int fDirRadFieldNumber = 1;
	private bool hasFDirRad;
	private int fDirRad_;
	public int FDirRad
	{
		get { return fDirRad_; }
		set { SetFDirRad(value); }
	}
	/// <summary>
	/// Any assignment, 0 included, marks the field present, so a zero is still put on the wire.
	/// </summary>
	public void SetFDirRad(int value) 
	{
		hasFDirRad = true;
		fDirRad_=value;
	}

	/// <summary>
	/// -1 means the size is not yet computed. Once set, the cached value is returned as is until
	/// ResetAndRecycle puts -1 back.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size!=-1)
		{
			return size;
		}

		size =0;
		if (HasFDirRad)
		{
			// Adds the tag byte plus the varint length. FDirRad = 5 costs 1 + 1 = 2 bytes, while
			// any negative value costs 1 + 10 = 11 bytes because int32 is sign-extended to 64
			// bits.
			size += CodedOutputStream.ComputeInt32Size(1, FDirRad);
		}
		memoizedSerializedSize=size;
		return size;
	}

	public override void WriteTo(CodedOutputStream output)
	{
		// Fills the size cache before any field is written.
		int t = SerializedSize();
		if (HasFDirRad)
		{
			output.WriteInt32(1, FDirRad);
		}
	}

	/// <summary>
	/// Decodes into _base rather than a new object, casting it to this type, so passing another
	/// packet type throws InvalidCastException. Each field read goes through its setter and raises
	/// its has-flag, and a repeated tag overwrites the earlier value. The same instance is
	/// returned.
	/// </summary>
	public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
	{
		CG_Change_Rotation scheme = (CG_Change_Rotation)_base;
		for(;;)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				// ReadTag yields 0 once the input is exhausted, which ends the loop and returns
				// the filled packet.
				case 0:
					{
						return scheme;
					}

				default:
					{
						break;
					}
				// Tag 8 is field 1 shifted left by three with wire type 0 (varint): 1 << 3 | 0 =
				// 8.
				case 8:
					{
						scheme.FDirRad = input.ReadInt32();
						break;
					}
			}
		}
	}

	public override bool IsInitialized()
	{
		if (!hasFDirRad)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Clearing presence and the cache lets a reused instance start empty before it goes back to
	/// its GameManager pool. The stored value stays in the backing field but is ignored while its
	/// flag is false.
	/// </summary>
	public override void ResetAndRecycle ()
	{
		hasFDirRad=false;
		memoizedSerializedSize = -1;
		GameManager.CG_Change_RotationPool.Release(this);
	}

}



/// <summary>
/// Holds three varint fields: unsigned WID (1), signed FDirRad (2) and unsigned BImmediately (3).
/// Only the first two are required by IsInitialized.
/// </summary>
[System.Serializable]
public class GC_Change_Rotation: PacketDistributed
{
	public bool HasWID
	{
		get { return hasWID;}
	}
	public const int wIDFieldNumber = 1;
	private bool hasWID;
	private uint wID_;
	public uint WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(uint value) 
	{
		hasWID = true;
		wID_=value;
	}

	public bool HasFDirRad
	{
		get { return hasFDirRad;}
	}
	public const int fDirRadFieldNumber = 2;
	private bool hasFDirRad;
	private int fDirRad_;
	public int FDirRad
	{
		get { return fDirRad_; }
		set { SetFDirRad(value); }
	}
	public void SetFDirRad(int value) 
	{
		hasFDirRad = true;
		fDirRad_=value;
	}

	public bool HasBImmediately
	{
		get { return hasBImmediately;}
	}
	public const int bImmediatelyFieldNumber = 3;
	private bool hasBImmediately;
	/// <summary>
	/// BImmediately is carried as an unsigned int32, not a protobuf bool, so any uint value passes
	/// through unchanged.
	/// </summary>
	private uint bImmediately_;
	public uint BImmediately
	{
		get { return bImmediately_; }
		set { SetBImmediately(value); }
	}
	public void SetBImmediately(uint value) 
	{
		hasBImmediately = true;
		bImmediately_=value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size!=-1)
		{
			return size;
		}

		size =0;
		if (HasWID)
		{
			// Unsigned values never sign-extend. WID = 300 needs a 1-byte tag plus 2 varint bytes,
			// 3 in all.
			size += CodedOutputStream.ComputeUInt32Size(1, WID);
		}
		if (HasFDirRad)
		{
			size += CodedOutputStream.ComputeInt32Size(2, FDirRad);
		}
		if (HasBImmediately)
		{
			size += CodedOutputStream.ComputeUInt32Size(3, BImmediately);
		}
		memoizedSerializedSize=size;
		return size;
	}

	public override void WriteTo(CodedOutputStream output)
	{
		int t = SerializedSize();
		// Fields are emitted in the same ascending order SerializedSize counts them, so the
		// written byte count matches the cached size.
		if (HasWID)
		{
			output.WriteUInt32(1, WID);
		}
		if (HasFDirRad)
		{
			output.WriteInt32(2, FDirRad);
		}
		if (HasBImmediately)
		{
			output.WriteUInt32(3, BImmediately);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
	{
		GC_Change_Rotation scheme = (GC_Change_Rotation)_base;
		for(;;)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
					{
						return scheme;
					}

				default:
					{
						break;
					}
				// Tags follow field << 3 with varint wire type: 8, 16 and 24 for fields 1, 2 and
				// 3.
				case 8:
					{
						scheme.WID = input.ReadUInt32();
						break;
					}
				case 16:
					{
						scheme.FDirRad = input.ReadInt32();
						break;
					}
				case 24:
					{
						scheme.BImmediately = input.ReadUInt32();
						break;
					}
			}
		}
	}

	/// <summary>
	/// BImmediately (field 3) is not checked, so a packet without it still counts as initialized.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasWID)
		{
			return false;
		}
		if (!hasFDirRad)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Each has-flag of the class is cleared here. A field added later needs its flag reset too, or
	/// a recycled packet would carry that field into its next use.
	/// </summary>
	public override void ResetAndRecycle ()
	{
		hasWID=false;
		hasFDirRad=false;
		hasBImmediately=false;
		memoizedSerializedSize = -1;
		GameManager.GC_Change_RotationPool.Release(this);
	}

}



/// <summary>
/// Holds six signed int32 fields numbered 1 to 6. IsInitialized requires the first five and leaves
/// IValue optional.
/// </summary>
[System.Serializable]
public class GC_Server_Obj_AddBuff: PacketDistributed
{
	public bool HasIBuffGUID
	{
		get { return hasIBuffGUID;}
	}
	public const int iBuffGUIDFieldNumber = 1;
	private bool hasIBuffGUID;
	private int iBuffGUID_;
	public int IBuffGUID
	{
		get { return iBuffGUID_; }
		set { SetIBuffGUID(value); }
	}
	public void SetIBuffGUID(int value) 
	{
		hasIBuffGUID = true;
		iBuffGUID_=value;
	}

	public bool HasWID
	{
		get { return hasWID;}
	}
	public const int wIDFieldNumber = 2;
	private bool hasWID;
	/// <summary>
	/// WID is a signed int here, unlike the uint in GC_Change_Rotation, so a negative WID in this
	/// packet costs ten varint bytes.
	/// </summary>
	private int wID_;
	public int WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(int value) 
	{
		hasWID = true;
		wID_=value;
	}

	public bool HasWBuffID
	{
		get { return hasWBuffID;}
	}
	public const int wBuffIDFieldNumber = 3;
	private bool hasWBuffID;
	private int wBuffID_;
	public int WBuffID
	{
		get { return wBuffID_; }
		set { SetWBuffID(value); }
	}
	public void SetWBuffID(int value) 
	{
		hasWBuffID = true;
		wBuffID_=value;
	}

	public bool HasFDuration
	{
		get { return hasFDuration;}
	}
	public const int fDurationFieldNumber = 4;
	private bool hasFDuration;
	private int fDuration_;
	public int FDuration
	{
		get { return fDuration_; }
		set { SetFDuration(value); }
	}
	public void SetFDuration(int value) 
	{
		hasFDuration = true;
		fDuration_=value;
	}

	public bool HasISrcID
	{
		get { return hasISrcID;}
	}
	public const int iSrcIDFieldNumber = 5;
	private bool hasISrcID;
	private int iSrcID_;
	public int ISrcID
	{
		get { return iSrcID_; }
		set { SetISrcID(value); }
	}
	public void SetISrcID(int value) 
	{
		hasISrcID = true;
		iSrcID_=value;
	}

	public bool HasIValue
	{
		get { return hasIValue;}
	}
	public const int iValueFieldNumber = 6;
	private bool hasIValue;
	private int iValue_;
	public int IValue
	{
		get { return iValue_; }
		set { SetIValue(value); }
	}
	public void SetIValue(int value) 
	{
		hasIValue = true;
		iValue_=value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size!=-1)
		{
			return size;
		}

		// With no flags set, the size stays 0 and WriteTo writes nothing for this packet.
		size =0;
		if (HasIBuffGUID)
		{
			size += CodedOutputStream.ComputeInt32Size(1, IBuffGUID);
		}
		if (HasWID)
		{
			size += CodedOutputStream.ComputeInt32Size(2, WID);
		}
		if (HasWBuffID)
		{
			size += CodedOutputStream.ComputeInt32Size(3, WBuffID);
		}
		if (HasFDuration)
		{
			size += CodedOutputStream.ComputeInt32Size(4, FDuration);
		}
		if (HasISrcID)
		{
			size += CodedOutputStream.ComputeInt32Size(5, ISrcID);
		}
		if (HasIValue)
		{
			size += CodedOutputStream.ComputeInt32Size(6, IValue);
		}
		memoizedSerializedSize=size;
		return size;
	}

	public override void WriteTo(CodedOutputStream output)
	{
		int t = SerializedSize();
		if (HasIBuffGUID)
		{
			output.WriteInt32(1, IBuffGUID);
		}
		if (HasWID)
		{
			output.WriteInt32(2, WID);
		}
		if (HasWBuffID)
		{
			output.WriteInt32(3, WBuffID);
		}
		if (HasFDuration)
		{
			output.WriteInt32(4, FDuration);
		}
		if (HasISrcID)
		{
			output.WriteInt32(5, ISrcID);
		}
		if (HasIValue)
		{
			output.WriteInt32(6, IValue);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
	{
		GC_Server_Obj_AddBuff scheme = (GC_Server_Obj_AddBuff)_base;
		for(;;)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
					{
						return scheme;
					}

				default:
					{
						break;
					}
				// Each case label is the field number times 8. For example, field 6 (IValue)
				// arrives as tag 48.
				case 8:
					{
						scheme.IBuffGUID = input.ReadInt32();
						break;
					}
				case 16:
					{
						scheme.WID = input.ReadInt32();
						break;
					}
				case 24:
					{
						scheme.WBuffID = input.ReadInt32();
						break;
					}
				case 32:
					{
						scheme.FDuration = input.ReadInt32();
						break;
					}
				case 40:
					{
						scheme.ISrcID = input.ReadInt32();
						break;
					}
				case 48:
					{
						scheme.IValue = input.ReadInt32();
						break;
					}
			}
		}
	}

	/// <summary>
	/// The checks return at the first missing required field. IValue is never checked.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasIBuffGUID)
		{
			return false;
		}
		if (!hasWID)
		{
			return false;
		}
		if (!hasWBuffID)
		{
			return false;
		}
		if (!hasFDuration)
		{
			return false;
		}
		if (!hasISrcID)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// All six flags, IValue's included, and the size cache are reset before the pool receives the
	/// instance.
	/// </summary>
	public override void ResetAndRecycle ()
	{
		hasIBuffGUID=false;
		hasWID=false;
		hasWBuffID=false;
		hasFDuration=false;
		hasISrcID=false;
		hasIValue=false;
		memoizedSerializedSize = -1;
		GameManager.GC_Server_Obj_AddBuffPool.Release(this);
	}

}


/// <summary>
/// Shares fields 1 to 5 with GC_Server_Obj_AddBuff, but field 6 is IValueType and fields 7 to 9
/// follow. All nine are signed int32 and all are required.
/// </summary>
[System.Serializable]
public class GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime: PacketDistributed
{
	public bool HasIBuffGUID
	{
		get { return hasIBuffGUID;}
	}
	public const int iBuffGUIDFieldNumber = 1;
	private bool hasIBuffGUID;
	private int iBuffGUID_;
	public int IBuffGUID
	{
		get { return iBuffGUID_; }
		set { SetIBuffGUID(value); }
	}
	public void SetIBuffGUID(int value) 
	{
		hasIBuffGUID = true;
		iBuffGUID_=value;
	}

	public bool HasWID
	{
		get { return hasWID;}
	}
	public const int wIDFieldNumber = 2;
	private bool hasWID;
	private int wID_;
	public int WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(int value) 
	{
		hasWID = true;
		wID_=value;
	}

	public bool HasWBuffID
	{
		get { return hasWBuffID;}
	}
	public const int wBuffIDFieldNumber = 3;
	private bool hasWBuffID;
	private int wBuffID_;
	public int WBuffID
	{
		get { return wBuffID_; }
		set { SetWBuffID(value); }
	}
	public void SetWBuffID(int value) 
	{
		hasWBuffID = true;
		wBuffID_=value;
	}

	public bool HasFDuration
	{
		get { return hasFDuration;}
	}
	public const int fDurationFieldNumber = 4;
	private bool hasFDuration;
	private int fDuration_;
	public int FDuration
	{
		get { return fDuration_; }
		set { SetFDuration(value); }
	}
	public void SetFDuration(int value) 
	{
		hasFDuration = true;
		fDuration_=value;
	}

	public bool HasISrcID
	{
		get { return hasISrcID;}
	}
	public const int iSrcIDFieldNumber = 5;
	private bool hasISrcID;
	private int iSrcID_;
	public int ISrcID
	{
		get { return iSrcID_; }
		set { SetISrcID(value); }
	}
	public void SetISrcID(int value) 
	{
		hasISrcID = true;
		iSrcID_=value;
	}

	public bool HasIValueType
	{
		get { return hasIValueType;}
	}
	public const int iValueTypeFieldNumber = 6;
	private bool hasIValueType;
	private int iValueType_;
	public int IValueType
	{
		get { return iValueType_; }
		set { SetIValueType(value); }
	}
	public void SetIValueType(int value) 
	{
		hasIValueType = true;
		iValueType_=value;
	}

	public bool HasFInterval
	{
		get { return hasFInterval;}
	}
	public const int fIntervalFieldNumber = 7;
	private bool hasFInterval;
	private int fInterval_;
	public int FInterval
	{
		get { return fInterval_; }
		set { SetFInterval(value); }
	}
	public void SetFInterval(int value) 
	{
		hasFInterval = true;
		fInterval_=value;
	}

	public bool HasFValue
	{
		get { return hasFValue;}
	}
	public const int fValueFieldNumber = 8;
	private bool hasFValue;
	private int fValue_;
	public int FValue
	{
		get { return fValue_; }
		set { SetFValue(value); }
	}
	public void SetFValue(int value) 
	{
		hasFValue = true;
		fValue_=value;
	}

	public bool HasBIsCent
	{
		get { return hasBIsCent;}
	}
	public const int bIsCentFieldNumber = 9;
	private bool hasBIsCent;
	/// <summary>
	/// BIsCent is sent as a signed int32, so a reader can receive any integer, not only 0 or 1.
	/// </summary>
	private int bIsCent_;
	public int BIsCent
	{
		get { return bIsCent_; }
		set { SetBIsCent(value); }
	}
	public void SetBIsCent(int value) 
	{
		hasBIsCent = true;
		bIsCent_=value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size!=-1)
		{
			return size;
		}

		// With all nine fields set to values from 0 to 127, each field costs 2 bytes, for 18 in
		// total. Each negative value adds 9 more bytes.
		size =0;
		if (HasIBuffGUID)
		{
			size += CodedOutputStream.ComputeInt32Size(1, IBuffGUID);
		}
		if (HasWID)
		{
			size += CodedOutputStream.ComputeInt32Size(2, WID);
		}
		if (HasWBuffID)
		{
			size += CodedOutputStream.ComputeInt32Size(3, WBuffID);
		}
		if (HasFDuration)
		{
			size += CodedOutputStream.ComputeInt32Size(4, FDuration);
		}
		if (HasISrcID)
		{
			size += CodedOutputStream.ComputeInt32Size(5, ISrcID);
		}
		if (HasIValueType)
		{
			size += CodedOutputStream.ComputeInt32Size(6, IValueType);
		}
		if (HasFInterval)
		{
			size += CodedOutputStream.ComputeInt32Size(7, FInterval);
		}
		if (HasFValue)
		{
			size += CodedOutputStream.ComputeInt32Size(8, FValue);
		}
		if (HasBIsCent)
		{
			size += CodedOutputStream.ComputeInt32Size(9, BIsCent);
		}
		memoizedSerializedSize=size;
		return size;
	}

	public override void WriteTo(CodedOutputStream output)
	{
		int t = SerializedSize();
		if (HasIBuffGUID)
		{
			output.WriteInt32(1, IBuffGUID);
		}
		if (HasWID)
		{
			output.WriteInt32(2, WID);
		}
		if (HasWBuffID)
		{
			output.WriteInt32(3, WBuffID);
		}
		if (HasFDuration)
		{
			output.WriteInt32(4, FDuration);
		}
		if (HasISrcID)
		{
			output.WriteInt32(5, ISrcID);
		}
		if (HasIValueType)
		{
			output.WriteInt32(6, IValueType);
		}
		if (HasFInterval)
		{
			output.WriteInt32(7, FInterval);
		}
		if (HasFValue)
		{
			output.WriteInt32(8, FValue);
		}
		if (HasBIsCent)
		{
			output.WriteInt32(9, BIsCent);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
	{
		GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime scheme = (GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime)_base;
		for(;;)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
					{
						return scheme;
					}

				default:
					{
						break;
					}
				// Tags 8 through 72 step by 8 for fields 1 through 9, all of them varint.
				case 8:
					{
						scheme.IBuffGUID = input.ReadInt32();
						break;
					}
				case 16:
					{
						scheme.WID = input.ReadInt32();
						break;
					}
				case 24:
					{
						scheme.WBuffID = input.ReadInt32();
						break;
					}
				case 32:
					{
						scheme.FDuration = input.ReadInt32();
						break;
					}
				case 40:
					{
						scheme.ISrcID = input.ReadInt32();
						break;
					}
				case 48:
					{
						scheme.IValueType = input.ReadInt32();
						break;
					}
				case 56:
					{
						scheme.FInterval = input.ReadInt32();
						break;
					}
				case 64:
					{
						scheme.FValue = input.ReadInt32();
						break;
					}
				case 72:
					{
						scheme.BIsCent = input.ReadInt32();
						break;
					}
			}
		}
	}

	/// <summary>
	/// Every field is required, so a sender must set all nine, even to 0, or this returns false.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasIBuffGUID)
		{
			return false;
		}
		if (!hasWID)
		{
			return false;
		}
		if (!hasWBuffID)
		{
			return false;
		}
		if (!hasFDuration)
		{
			return false;
		}
		if (!hasISrcID)
		{
			return false;
		}
		if (!hasIValueType)
		{
			return false;
		}
		if (!hasFInterval)
		{
			return false;
		}
		if (!hasFValue)
		{
			return false;
		}
		if (!hasBIsCent)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Clears all nine flags. The instance goes to this class's own pool, separate from the
	/// GC_Server_Obj_AddBuff pool.
	/// </summary>
	public override void ResetAndRecycle ()
	{
		hasIBuffGUID=false;
		hasWID=false;
		hasWBuffID=false;
		hasFDuration=false;
		hasISrcID=false;
		hasIValueType=false;
		hasFInterval=false;
		hasFValue=false;
		hasBIsCent=false;
		memoizedSerializedSize = -1;
		GameManager.GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool.Release(this);
	}

}



/// <summary>
/// Fields 1 to 5 match the required set of GC_Server_Obj_AddBuff, and field 6 is an optional
/// unsigned IRemoveBuffReason in place of IValue.
/// </summary>
[System.Serializable]
public class GC_Server_Obj_RemoveBuff: PacketDistributed
{
	public bool HasIBuffGUID
	{
		get { return hasIBuffGUID;}
	}
	public const int iBuffGUIDFieldNumber = 1;
	private bool hasIBuffGUID;
	private int iBuffGUID_;
	public int IBuffGUID
	{
		get { return iBuffGUID_; }
		set { SetIBuffGUID(value); }
	}
	public void SetIBuffGUID(int value) 
	{
		hasIBuffGUID = true;
		iBuffGUID_=value;
	}

	public bool HasWID
	{
		get { return hasWID;}
	}
	public const int wIDFieldNumber = 2;
	private bool hasWID;
	private int wID_;
	public int WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(int value) 
	{
		hasWID = true;
		wID_=value;
	}

	public bool HasWBuffID
	{
		get { return hasWBuffID;}
	}
	public const int wBuffIDFieldNumber = 3;
	private bool hasWBuffID;
	private int wBuffID_;
	public int WBuffID
	{
		get { return wBuffID_; }
		set { SetWBuffID(value); }
	}
	public void SetWBuffID(int value) 
	{
		hasWBuffID = true;
		wBuffID_=value;
	}

	public bool HasFDuration
	{
		get { return hasFDuration;}
	}
	public const int fDurationFieldNumber = 4;
	private bool hasFDuration;
	private int fDuration_;
	public int FDuration
	{
		get { return fDuration_; }
		set { SetFDuration(value); }
	}
	public void SetFDuration(int value) 
	{
		hasFDuration = true;
		fDuration_=value;
	}

	public bool HasISrcID
	{
		get { return hasISrcID;}
	}
	public const int iSrcIDFieldNumber = 5;
	private bool hasISrcID;
	private int iSrcID_;
	public int ISrcID
	{
		get { return iSrcID_; }
		set { SetISrcID(value); }
	}
	public void SetISrcID(int value) 
	{
		hasISrcID = true;
		iSrcID_=value;
	}

	public bool HasIRemoveBuffReason
	{
		get { return hasIRemoveBuffReason;}
	}
	public const int iRemoveBuffReasonFieldNumber = 6;
	private bool hasIRemoveBuffReason;
	private uint iRemoveBuffReason_;
	public uint IRemoveBuffReason
	{
		get { return iRemoveBuffReason_; }
		set { SetIRemoveBuffReason(value); }
	}
	public void SetIRemoveBuffReason(uint value) 
	{
		hasIRemoveBuffReason = true;
		iRemoveBuffReason_=value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size!=-1)
		{
			return size;
		}

		size =0;
		if (HasIBuffGUID)
		{
			size += CodedOutputStream.ComputeInt32Size(1, IBuffGUID);
		}
		if (HasWID)
		{
			size += CodedOutputStream.ComputeInt32Size(2, WID);
		}
		if (HasWBuffID)
		{
			size += CodedOutputStream.ComputeInt32Size(3, WBuffID);
		}
		if (HasFDuration)
		{
			size += CodedOutputStream.ComputeInt32Size(4, FDuration);
		}
		if (HasISrcID)
		{
			size += CodedOutputStream.ComputeInt32Size(5, ISrcID);
		}
		if (HasIRemoveBuffReason)
		{
			// Field 6 is sized as uint32, matching the WriteUInt32 and ReadUInt32 calls used for
			// it. Switching only one of them to the signed helper would change how large values
			// encode.
			size += CodedOutputStream.ComputeUInt32Size(6, IRemoveBuffReason);
		}
		memoizedSerializedSize=size;
		return size;
	}

	public override void WriteTo(CodedOutputStream output)
	{
		int t = SerializedSize();
		if (HasIBuffGUID)
		{
			output.WriteInt32(1, IBuffGUID);
		}
		if (HasWID)
		{
			output.WriteInt32(2, WID);
		}
		if (HasWBuffID)
		{
			output.WriteInt32(3, WBuffID);
		}
		if (HasFDuration)
		{
			output.WriteInt32(4, FDuration);
		}
		if (HasISrcID)
		{
			output.WriteInt32(5, ISrcID);
		}
		if (HasIRemoveBuffReason)
		{
			output.WriteUInt32(6, IRemoveBuffReason);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
	{
		GC_Server_Obj_RemoveBuff scheme = (GC_Server_Obj_RemoveBuff)_base;
		for(;;)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
					{
						return scheme;
					}

				default:
					{
						break;
					}
				case 8:
					{
						scheme.IBuffGUID = input.ReadInt32();
						break;
					}
				case 16:
					{
						scheme.WID = input.ReadInt32();
						break;
					}
				case 24:
					{
						scheme.WBuffID = input.ReadInt32();
						break;
					}
				case 32:
					{
						scheme.FDuration = input.ReadInt32();
						break;
					}
				case 40:
					{
						scheme.ISrcID = input.ReadInt32();
						break;
					}
				// Tag 48 here reads an unsigned value, while the same tag in GC_Server_Obj_AddBuff
				// reads a signed IValue. The bytes alone do not say which packet type is being
				// decoded, so the caller must pass the right _base.
				case 48:
					{
						scheme.IRemoveBuffReason = input.ReadUInt32();
						break;
					}
			}
		}
	}

	/// <summary>
	/// IRemoveBuffReason is optional, and only the first five fields are checked.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasIBuffGUID)
		{
			return false;
		}
		if (!hasWID)
		{
			return false;
		}
		if (!hasWBuffID)
		{
			return false;
		}
		if (!hasFDuration)
		{
			return false;
		}
		if (!hasISrcID)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// The value fields keep their old contents after this, so callers must check each Has property
	/// before trusting a getter on a pooled instance.
	/// </summary>
	public override void ResetAndRecycle ()
	{
		hasIBuffGUID=false;
		hasWID=false;
		hasWBuffID=false;
		hasFDuration=false;
		hasISrcID=false;
		hasIRemoveBuffReason=false;
		memoizedSerializedSize = -1;
		GameManager.GC_Server_Obj_RemoveBuffPool.Release(this);
	}

}
