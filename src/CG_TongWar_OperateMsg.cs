/*
 * Holds one tong war operation request as a protocol buffer message with four optional fields,
 * each backed by a has-flag that its setter raises. SerializedSize adds up the encoded size of the
 * flagged fields and caches it. WriteTo emits those same fields in field-number order. MergeFrom
 * reads tags until the input ends and fills the fields through the setters. IsInitialized demands
 * only the operation type, and ResetAndRecycle clears the flags and the cached size before handing
 * the instance to a pool held by GameManager.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Runtime;
[System.Serializable]
public class CG_TongWar_OperateMsg : PacketDistributed
{
	/// <summary>
	/// Numbering starts at 1 and each later member takes the next value, so
	/// TongWar_Msg_UseHuiLingYu is 8.
	/// </summary>
	public enum Msg_Operate_type
	{
		TongWar_Msg_Apply = 1,
		TongWar_Msg_ShowApply,
		TongWar_Msg_GetTongWarTarget,
		TongWar_Msg_TongWarActivityInfo,
		TongWar_Msg_CallPet,
		TongWar_Msg_ShowPet,
		TongWar_Msg_ShowGuard,
		TongWar_Msg_UseHuiLingYu
	}

	public const int nMsg_op_TypeFieldNumber = 1;
	private bool hasNMsg_op_Type;
	private int nMsg_op_Type_;
	public const int TongIDFieldNumber = 2;
	private bool hasTongID;
	private int TongID_;
	public const int intParaFieldNumber = 3;
	private bool hasIntPara;
	private long intPara_;
	public const int szNameFieldNumber = 4;
	private bool hasSzName;
	private ByteString szName_ = ByteString.Empty;
	/// <summary>
	/// A value of -1 means the size has not been computed yet. The setters do not reset this cache,
	/// so the size must be taken after every field is set; only ResetAndRecycle sets it back to -1.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasNMsg_op_Type {
		get {
			return this.hasNMsg_op_Type;
		}
	}
	public int NMsg_op_Type {
		get {
			return this.nMsg_op_Type_;
		}
		set {
			this.SetNMsg_op_Type (value);
		}
	}
	public void SetNMsg_op_Type (int value)
	{
		this.hasNMsg_op_Type = true;
		this.nMsg_op_Type_ = value;
	}
	public bool HasTongID {
		get {
			return this.hasTongID;
		}
	}
	public int TongID {
		get {
			return this.TongID_;
		}
		set {
			this.SetTongID (value);
		}
	}
	public void SetTongID (int value)
	{
		this.hasTongID = true;
		this.TongID_ = value;
	}
	public bool HasIntPara {
		get {
			return this.hasIntPara;
		}
	}
	public long IntPara {
		get {
			return this.intPara_;
		}
		set {
			this.SetIntPara (value);
		}
	}
	public void SetIntPara (long value)
	{
		this.hasIntPara = true;
		this.intPara_ = value;
	}
	public bool HasSzName {
		get {
			return this.hasSzName;
		}
	}
	public ByteString SzName {
		get {
			return this.szName_;
		}
		set {
			this.SetSzName (value);
		}
	}
	public void SetSzName (ByteString value)
	{
		this.hasSzName = true;
		this.szName_ = value;
	}
	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}
		num = 0;
		if (this.HasNMsg_op_Type) {
			// Each term is the tag byte plus the varint value. For example, NMsg_op_Type 3 on
			// field 1 costs 1 + 1 = 2 bytes, while a negative int32 is sign-extended to a 10-byte
			// varint.
			num += CodedOutputStream.ComputeInt32Size (1, this.NMsg_op_Type);
		}
		if (this.HasTongID) {
			num += CodedOutputStream.ComputeInt32Size (2, this.TongID);
		}
		if (this.HasIntPara) {
			num += CodedOutputStream.ComputeInt64Size (3, this.IntPara);
		}
		if (this.HasSzName) {
			// A bytes field costs its tag, a length varint and the payload, so a 5-byte SzName on
			// field 4 adds 1 + 1 + 5 = 7.
			num += CodedOutputStream.ComputeBytesSize (4, this.SzName);
		}
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		int size = this.SerializedSize ();
		if (this.HasNMsg_op_Type) {
			output.WriteInt32 (1, this.NMsg_op_Type);
		}
		if (this.HasTongID) {
			output.WriteInt32 (2, this.TongID);
		}
		if (this.HasIntPara) {
			output.WriteInt64 (3, this.IntPara);
		}
		if (this.HasSzName) {
			output.WriteBytes (4, this.SzName);
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_TongWar_OperateMsg cG_TongWar_OperateMsg = (CG_TongWar_OperateMsg)_base;
		while (true) {
			// A tag is the field number times 8 plus the wire type. So 8, 16 and 24 are fields 1
			// to 3 as varints, and 34 is field 4 as length-delimited (4 * 8 + 2). ReadTag returns
			// 0 once the input is exhausted.
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return cG_TongWar_OperateMsg;
			case 8u:
				// Assigning through the property raises the has-flag, so WriteTo writes back any
				// field read here. A repeated tag overwrites the earlier value.
				cG_TongWar_OperateMsg.NMsg_op_Type = input.ReadInt32 ();
				break;
			case 16u:
				cG_TongWar_OperateMsg.TongID = input.ReadInt32 ();
				break;
			case 24u:
				cG_TongWar_OperateMsg.IntPara = input.ReadInt64 ();
				break;
			case 34u:
				cG_TongWar_OperateMsg.SzName = input.ReadBytes ();
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		if (!this.hasNMsg_op_Type) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		// Only the flags are cleared. The old values stay in the fields but are no longer counted
		// or written until they are set again.
		this.hasNMsg_op_Type = false;
		this.hasTongID = false;
		this.hasIntPara = false;
		this.hasSzName = false;
		this.memoizedSerializedSize = -1;
		GameManager.CG_TongWar_OperateMsgPool.Release (this);
	}
}
