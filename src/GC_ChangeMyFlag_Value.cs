/*
 * Carries a server-to-client update made of four optional int32 fields, each paired with a
 * has-flag that its setter raises. SerializedSize and WriteTo both visit the flagged fields in
 * field-number order, and the first of them caches its total in memoizedSerializedSize. MergeFrom
 * fills the same fields from a tag stream until the input ends. The message counts as initialized
 * once NTongID is present. ResetAndRecycle clears the flags and the cached size and returns the
 * object to its GameManager pool.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Runtime;
[System.Serializable]
public class GC_ChangeMyFlag_Value : PacketDistributed
{
	public const int nTongIDFieldNumber = 1;
	private bool hasNTongID;
	private int nTongID_;
	public const int nTypeFieldNumber = 2;
	private bool hasNType;
	private int nType_;
	public const int nValueFieldNumber = 3;
	private bool hasNValue;
	private int nValue_;
	public const int nParamFieldNumber = 4;
	private bool hasNParam;
	private int nParam_;
	/// <summary>
	/// A value of -1 marks the cache as empty. The setters never reset it, so the size must be
	/// computed after all fields are assigned.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasNTongID {
		get {
			return this.hasNTongID;
		}
	}
	public int NTongID {
		get {
			return this.nTongID_;
		}
		set {
			this.SetNTongID (value);
		}
	}
	public void SetNTongID (int value)
	{
		this.hasNTongID = true;
		this.nTongID_ = value;
	}
	public bool HasNType {
		get {
			return this.hasNType;
		}
	}
	public int NType {
		get {
			return this.nType_;
		}
		set {
			this.SetNType (value);
		}
	}
	public void SetNType (int value)
	{
		this.hasNType = true;
		this.nType_ = value;
	}
	public bool HasNValue {
		get {
			return this.hasNValue;
		}
	}
	public int NValue {
		get {
			return this.nValue_;
		}
		set {
			this.SetNValue (value);
		}
	}
	public void SetNValue (int value)
	{
		this.hasNValue = true;
		this.nValue_ = value;
	}
	public bool HasNParam {
		get {
			return this.hasNParam;
		}
	}
	public int NParam {
		get {
			return this.nParam_;
		}
		set {
			this.SetNParam (value);
		}
	}
	public void SetNParam (int value)
	{
		this.hasNParam = true;
		this.nParam_ = value;
	}
	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}
		num = 0;
		if (this.HasNTongID) {
			// An int32 costs one tag byte plus its varint, for example NTongID 1000 takes 1 + 2 =
			// 3 bytes. Any negative value takes 1 + 10 = 11 bytes.
			num += CodedOutputStream.ComputeInt32Size (1, this.NTongID);
		}
		if (this.HasNType) {
			num += CodedOutputStream.ComputeInt32Size (2, this.NType);
		}
		if (this.HasNValue) {
			num += CodedOutputStream.ComputeInt32Size (3, this.NValue);
		}
		if (this.HasNParam) {
			num += CodedOutputStream.ComputeInt32Size (4, this.NParam);
		}
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		int size = this.SerializedSize ();
		if (this.HasNTongID) {
			output.WriteInt32 (1, this.NTongID);
		}
		if (this.HasNType) {
			output.WriteInt32 (2, this.NType);
		}
		if (this.HasNValue) {
			output.WriteInt32 (3, this.NValue);
		}
		if (this.HasNParam) {
			output.WriteInt32 (4, this.NParam);
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_ChangeMyFlag_Value gC_ChangeMyFlag_Value = (GC_ChangeMyFlag_Value)_base;
		while (true) {
			// Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type (field * 8 + 0). A
			// tag of 0 means the end of the input and returns the filled message.
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return gC_ChangeMyFlag_Value;
			case 8u:
				// Setting through the property marks the field present. A second occurrence of the
				// same tag replaces the first value.
				gC_ChangeMyFlag_Value.NTongID = input.ReadInt32 ();
				break;
			case 16u:
				gC_ChangeMyFlag_Value.NType = input.ReadInt32 ();
				break;
			case 24u:
				gC_ChangeMyFlag_Value.NValue = input.ReadInt32 ();
				break;
			case 32u:
				gC_ChangeMyFlag_Value.NParam = input.ReadInt32 ();
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		// NTongID is the only field this check demands. NType, NValue and NParam may each be
		// absent.
		if (!this.hasNTongID) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		// The values themselves are kept, but with their flags false they are skipped by
		// SerializedSize and WriteTo until a setter runs again.
		this.hasNTongID = false;
		this.hasNType = false;
		this.hasNValue = false;
		this.hasNParam = false;
		this.memoizedSerializedSize = -1;
		GameManager.GC_ChangeMyFlag_ValuePool.Release (this);
	}
}
