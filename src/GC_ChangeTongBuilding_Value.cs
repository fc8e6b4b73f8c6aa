/*
 * Encodes and decodes a server-to-client message of five optional int32 fields using the protocol
 * buffer wire format, each field guarded by a has-flag set in its setter. SerializedSize sums and
 * caches the size of present fields. WriteTo writes them in field-number order, and MergeFrom
 * reads tags until the input ends, assigning through the same setters. Only NTongID is required by
 * IsInitialized. ResetAndRecycle drops the flags and the cached size before releasing the instance
 * to its GameManager pool.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Runtime;
[System.Serializable]
public class GC_ChangeTongBuilding_Value : PacketDistributed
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
	public const int nBuildFieldNumber = 4;
	private bool hasNBuild;
	private int nBuild_;
	public const int nParamFieldNumber = 5;
	private bool hasNParam;
	private int nParam_;
	/// <summary>
	/// A value of -1 means not computed. Because setters leave the cache alone, changing a field
	/// after SerializedSize has run leaves the earlier total in place until ResetAndRecycle.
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
	public bool HasNBuild {
		get {
			return this.hasNBuild;
		}
	}
	public int NBuild {
		get {
			return this.nBuild_;
		}
		set {
			this.SetNBuild (value);
		}
	}
	public void SetNBuild (int value)
	{
		this.hasNBuild = true;
		this.nBuild_ = value;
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
			// Each present field adds one tag byte plus its varint length. For example, with
			// NTongID 5, NType 2 and NBuild 150 set, the total is 2 + 2 + 3 = 7 bytes.
			num += CodedOutputStream.ComputeInt32Size (1, this.NTongID);
		}
		if (this.HasNType) {
			num += CodedOutputStream.ComputeInt32Size (2, this.NType);
		}
		if (this.HasNValue) {
			num += CodedOutputStream.ComputeInt32Size (3, this.NValue);
		}
		if (this.HasNBuild) {
			num += CodedOutputStream.ComputeInt32Size (4, this.NBuild);
		}
		if (this.HasNParam) {
			num += CodedOutputStream.ComputeInt32Size (5, this.NParam);
		}
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		// The size itself is not used here; the calls below write only the fields whose flags are
		// set, in the same order SerializedSize counts them.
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
		if (this.HasNBuild) {
			output.WriteInt32 (4, this.NBuild);
		}
		if (this.HasNParam) {
			output.WriteInt32 (5, this.NParam);
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_ChangeTongBuilding_Value gC_ChangeTongBuilding_Value = (GC_ChangeTongBuilding_Value)_base;
		while (true) {
			// The cases are field * 8 for varint fields: 8, 16, 24, 32 and 40 map to fields 1 to
			// 5. A tag of 0 signals the end of the input.
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return gC_ChangeTongBuilding_Value;
			case 8u:
				gC_ChangeTongBuilding_Value.NTongID = input.ReadInt32 ();
				break;
			case 16u:
				gC_ChangeTongBuilding_Value.NType = input.ReadInt32 ();
				break;
			case 24u:
				gC_ChangeTongBuilding_Value.NValue = input.ReadInt32 ();
				break;
			case 32u:
				// NBuild is field 4, so its tag is 4 * 8 = 32. A repeated tag overwrites the value
				// read earlier.
				gC_ChangeTongBuilding_Value.NBuild = input.ReadInt32 ();
				break;
			case 40u:
				gC_ChangeTongBuilding_Value.NParam = input.ReadInt32 ();
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		// Only the tong id must be present. The other four fields are optional.
		if (!this.hasNTongID) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		// Values stay in their backing fields. Clearing every flag is what keeps them out of the
		// next serialization.
		this.hasNTongID = false;
		this.hasNType = false;
		this.hasNValue = false;
		this.hasNBuild = false;
		this.hasNParam = false;
		this.memoizedSerializedSize = -1;
		GameManager.GC_ChangeTongBuilding_ValuePool.Release (this);
	}
}
