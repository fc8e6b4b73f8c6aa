/*
 * Carries a tong id plus a list of flag values as a protocol buffer message, writing the list as
 * one field-2 entry per element. SerializedSize caches the total, and MergeFrom rebuilds the list
 * by appending one element per tag 16 it reads. ResetAndRecycle clears the id flag and empties the
 * list before returning the instance to its GameManager pool.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Runtime;
[System.Serializable]
public class GC_TongMyFlag_Data : PacketDistributed
{
	public const int nTongIDFieldNumber = 1;
	private bool hasNTongID;
	private int nTongID_;
	public const int nFlagValueFieldNumber = 2;
	/// <summary>
	/// This list has no has-flag; an empty list means field 2 is absent and nothing is written for
	/// it.
	/// </summary>
	private PopsicleList<int> nFlagValue_ = new PopsicleList<int> ();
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
	/// <summary>
	/// Returns the backing list itself, not a copy, so adding through it also changes what gets
	/// serialized.
	/// </summary>
	public IList<int> nFlagValueList {
		get {
			return this.nFlagValue_;
		}
	}
	public int nFlagValueCount {
		get {
			return this.nFlagValue_.Count;
		}
	}
	public int GetNFlagValue (int index)
	{
		return this.nFlagValue_ [index];
	}
	public void AddNFlagValue (int value)
	{
		this.nFlagValue_.Add (value);
	}
	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}
		num = 0;
		if (this.HasNTongID) {
			num += CodedOutputStream.ComputeInt32Size (1, this.NTongID);
		}
		int num2 = 0;
		for (int i = 0; i < this.nFlagValueList.Count; i++) {
			num2 += CodedOutputStream.ComputeInt32SizeNoTag (this.nFlagValueList [i]);
		}
		num += num2;
		// Adds one byte per element for its field-2 tag, since tag 16 fits in a single byte. For
		// example, values [1, 200] give varints of 1 + 2 = 3 bytes plus 2 tag bytes, or 5 in
		// total.
		num += this.nFlagValue_.Count;
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		int size = this.SerializedSize ();
		if (this.HasNTongID) {
			output.WriteInt32 (1, this.NTongID);
		}
		if (this.nFlagValue_.Count > 0) {
			for (int i = 0; i < this.nFlagValue_.Count; i++) {
				output.WriteInt32 (2, this.nFlagValue_ [i]);
			}
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_TongMyFlag_Data gC_TongMyFlag_Data = (GC_TongMyFlag_Data)_base;
		while (true) {
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return gC_TongMyFlag_Data;
			case 8u:
				gC_TongMyFlag_Data.NTongID = input.ReadInt32 ();
				break;
			case 16u:
				// Each occurrence appends, so repeated tags grow the list rather than overwrite
				// it. Merging into an object that was not cleared keeps the old elements.
				gC_TongMyFlag_Data.AddNFlagValue (input.ReadInt32 ());
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		if (!this.hasNTongID) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		this.hasNTongID = false;
		// The list is emptied here, unlike the scalar id, whose value stays and is hidden only by
		// its flag.
		this.nFlagValue_.Clear ();
		this.memoizedSerializedSize = -1;
		GameManager.GC_TongMyFlag_DataPool.Release (this);
	}
}
