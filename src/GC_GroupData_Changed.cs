/*
 * Holds a group membership change as a protocol buffer message with one uint32 and three int32
 * fields, each tracked by a has-flag that its setter sets. SerializedSize computes and caches the
 * byte count of present fields, and WriteTo emits them in field-number order. MergeFrom decodes
 * tags until the input ends and stores each value through the setters. Unlike lighter messages,
 * IsInitialized requires all four fields. ResetAndRecycle clears the flags and cache and hands the
 * object back to GameManager's pool.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Runtime;
[System.Serializable]
public class GC_GroupData_Changed : PacketDistributed
{
	public const int wIDFieldNumber = 1;
	private bool hasWID;
	/// <summary>
	/// Stored as unsigned, so it is encoded as a uint32 varint of at most 5 bytes, whereas a
	/// negative int32 would take 10.
	/// </summary>
	private uint wID_;
	public const int bIsCaptainFieldNumber = 2;
	private bool hasBIsCaptain;
	/// <summary>
	/// The captain and follow fields are plain int32 values, not protocol buffer bools, so any
	/// integer can arrive and is encoded as a varint.
	/// </summary>
	private int bIsCaptain_;
	public const int nGroupIDFieldNumber = 3;
	private bool hasNGroupID;
	private int nGroupID_;
	public const int bIsGroupFollowFieldNumber = 4;
	private bool hasBIsGroupFollow;
	private int bIsGroupFollow_;
	/// <summary>
	/// A value of -1 means not yet computed. Setters do not clear it, so fields must be final
	/// before the first size query.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasWID {
		get {
			return this.hasWID;
		}
	}
	public uint WID {
		get {
			return this.wID_;
		}
		set {
			this.SetWID (value);
		}
	}
	public void SetWID (uint value)
	{
		this.hasWID = true;
		this.wID_ = value;
	}
	public bool HasBIsCaptain {
		get {
			return this.hasBIsCaptain;
		}
	}
	public int BIsCaptain {
		get {
			return this.bIsCaptain_;
		}
		set {
			this.SetBIsCaptain (value);
		}
	}
	public void SetBIsCaptain (int value)
	{
		this.hasBIsCaptain = true;
		this.bIsCaptain_ = value;
	}
	public bool HasNGroupID {
		get {
			return this.hasNGroupID;
		}
	}
	public int NGroupID {
		get {
			return this.nGroupID_;
		}
		set {
			this.SetNGroupID (value);
		}
	}
	public void SetNGroupID (int value)
	{
		this.hasNGroupID = true;
		this.nGroupID_ = value;
	}
	public bool HasBIsGroupFollow {
		get {
			return this.hasBIsGroupFollow;
		}
	}
	public int BIsGroupFollow {
		get {
			return this.bIsGroupFollow_;
		}
		set {
			this.SetBIsGroupFollow (value);
		}
	}
	public void SetBIsGroupFollow (int value)
	{
		this.hasBIsGroupFollow = true;
		this.bIsGroupFollow_ = value;
	}
	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}
		num = 0;
		if (this.HasWID) {
			// Adds one tag byte and the unsigned varint. For example, WID 70000 needs 3 varint
			// bytes, giving 4.
			num += CodedOutputStream.ComputeUInt32Size (1, this.WID);
		}
		if (this.HasBIsCaptain) {
			num += CodedOutputStream.ComputeInt32Size (2, this.BIsCaptain);
		}
		if (this.HasNGroupID) {
			num += CodedOutputStream.ComputeInt32Size (3, this.NGroupID);
		}
		if (this.HasBIsGroupFollow) {
			num += CodedOutputStream.ComputeInt32Size (4, this.BIsGroupFollow);
		}
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		int size = this.SerializedSize ();
		if (this.HasWID) {
			output.WriteUInt32 (1, this.WID);
		}
		if (this.HasBIsCaptain) {
			output.WriteInt32 (2, this.BIsCaptain);
		}
		if (this.HasNGroupID) {
			output.WriteInt32 (3, this.NGroupID);
		}
		if (this.HasBIsGroupFollow) {
			output.WriteInt32 (4, this.BIsGroupFollow);
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_GroupData_Changed gC_GroupData_Changed = (GC_GroupData_Changed)_base;
		while (true) {
			// Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type. Field 1 is read
			// as uint32 to match how WriteTo writes it, and a tag of 0 ends the loop.
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return gC_GroupData_Changed;
			case 8u:
				gC_GroupData_Changed.WID = input.ReadUInt32 ();
				break;
			case 16u:
				gC_GroupData_Changed.BIsCaptain = input.ReadInt32 ();
				break;
			case 24u:
				gC_GroupData_Changed.NGroupID = input.ReadInt32 ();
				break;
			case 32u:
				gC_GroupData_Changed.BIsGroupFollow = input.ReadInt32 ();
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		// All four flags must be set; a message lacking any one of them fails this check.
		if (!this.hasWID) {
			return false;
		}
		if (!this.hasBIsCaptain) {
			return false;
		}
		if (!this.hasNGroupID) {
			return false;
		}
		if (!this.hasBIsGroupFollow) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		// Only presence is reset. The old numbers remain until overwritten by setters or
		// MergeFrom.
		this.hasWID = false;
		this.hasBIsCaptain = false;
		this.hasNGroupID = false;
		this.hasBIsGroupFollow = false;
		this.memoizedSerializedSize = -1;
		GameManager.GC_GroupData_ChangedPool.Release (this);
	}
}
