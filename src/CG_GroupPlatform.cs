/*
 * Encodes and decodes a message with one required int32, msgSubType, and four optional int32
 * fields, nData1 to nData4, as protobuf fields 1 to 5. Each property setter goes through its Set
 * method, which stores the value and raises a presence flag. SerializedSize, WriteTo and
 * IsInitialized consult those flags, so only fields that were set count, are written, or satisfy
 * the required check. SerializedSize memoizes its total, and WriteTo calls it first.
 * ResetAndRecycle lowers every flag and the cache before the instance returns to a GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_GroupPlatform : PacketDistributed
{
    /// <summary>
    /// Values meant for MsgSubType. That field is stored as a plain int, so callers cast, and
    /// nothing here checks that a value lies in 0 to 5.
    /// </summary>
    public enum CGGPSubMsgType
    {
        INVALID = 0,
        ChangeGoal = 1,
        StartMatch = 2,
        CancelMatch = 3,
        GroupList = 4,
        CurMatchPlayerNum = 5,
    }

	// required int32 msgSubType = 1;
	public const int msgSubTypeFieldNumber = 1;
	/// <summary>
	/// Presence flag: only a set field is sized and written. ResetAndRecycle clears the flag but
	/// leaves msgSubType_ holding its old value.
	/// </summary>
	private bool hasMsgSubType;
	private int msgSubType_;

	// optional int32 nData1 = 2;
	public const int nData1FieldNumber = 2;
	private bool hasNData1;
	private int nData1_;

	// optional int32 nData2 = 3;
	public const int nData2FieldNumber = 3;
	private bool hasNData2;
	private int nData2_;

	// optional int32 nData3 = 4;
	public const int nData3FieldNumber = 4;
	private bool hasNData3;
	private int nData3_;

	// optional int32 nData4 = 5;
	public const int nData4FieldNumber = 5;
	private bool hasNData4;
	private int nData4_;

	/// <summary>
	/// -1 means not computed; any computed size, including 0, is cached.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public CG_GroupPlatform ()
	{
	}

	public bool HasMsgSubType {
		get { return hasMsgSubType; }
	}
	public int MsgSubType {
		get { return msgSubType_; }
		set {
			SetMsgSubType (value);
		}
	}
	public void SetMsgSubType (int value)
	{
        this.hasMsgSubType = true;
        this.msgSubType_ = value;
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

	public bool HasNData4 {
		get { return hasNData4; }
	}
	public int NData4 {
		get { return nData4_; }
		set {
			SetNData4 (value);
		}
	}
	public void SetNData4 (int value)
	{
        this.hasNData4 = true;
        this.nData4_ = value;
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		if (this.HasMsgSubType) {
			// ComputeInt32Size adds the tag byte to the varint. Field 1 holding 2 costs 1 + 1 = 2
			// bytes, and a negative value takes 10 value bytes.
			num += CodedOutputStream.ComputeInt32Size (1, this.MsgSubType);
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

		if (this.HasNData4) {
			num += CodedOutputStream.ComputeInt32Size (5, this.NData4);
		}

		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		// The return value is ignored; the call only fills memoizedSerializedSize.
		this.SerializedSize ();
		if (this.HasMsgSubType) {
			output.WriteInt32 (1, this.MsgSubType);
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

		if (this.HasNData4) {
			output.WriteInt32 (5, this.NData4);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_GroupPlatform message = (CG_GroupPlatform)_base;
		while (true) {
			uint num = input.ReadTag ();
			uint num2 = num;
			if (num2 == 0u) {
				break;
			}
			// A tag is (field << 3) | wire type, and all five fields are varints, so fields 1 to 5
			// arrive as 8, 16, 24, 32 and 40. A repeated tag overwrites the earlier value.
			if (num2 == 8u) {
				message.MsgSubType = input.ReadInt32 ();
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
								message.NData4 = input.ReadInt32 ();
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
		// Only msgSubType is required; the nData fields may be absent.
		if (!this.hasMsgSubType) {
			return false;
		}
		return true;
	}

	public override void ResetAndRecycle ()
	{
        this.hasMsgSubType = false;
        this.hasNData1 = false;
        this.hasNData2 = false;
        this.hasNData3 = false;
        this.hasNData4 = false;
        this.memoizedSerializedSize = -1;
		GameManager.CG_GroupPlatformPool.Release (this);
	}
}
