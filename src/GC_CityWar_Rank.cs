/*
 * Encodes and decodes a rank message. It holds two required byte-string names, two repeated lists
 * of SCityWarRankItem, and a required int32 winner id, as fields 1 to 5. Scalar and bytes setters
 * raise presence flags, and the lists grow only through the Add methods or the exposed IList.
 * SerializedSize sums the flagged fields and, for each list entry, a tag, a length varint and the
 * entry's own size. WriteTo emits fields in the same order, prefixing each entry with that length.
 * MergeFrom rebuilds entries as fresh SCityWarRankItem objects. ResetAndRecycle recycles every
 * entry, empties both lists, clears the flags and cache, and releases the message to a GameManager
 * pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_CityWar_Rank : PacketDistributed
{

	// required bytes szLeftTongName = 1;
	public const int szLeftTongNameFieldNumber = 1;
	private bool hasSzLeftTongName;
	/// <summary>
	/// Starts as ByteString.Empty, so the getter returns an empty value rather than null before any
	/// set.
	/// </summary>
	private ByteString szLeftTongName_ = ByteString.Empty;

	// required bytes szRightTongName = 2;
	public const int szRightTongNameFieldNumber = 2;
	private bool hasSzRightTongName;
	private ByteString szRightTongName_ = ByteString.Empty;

	// repeated .SCityWarRankItem aLeftRankList = 3;
	public const int aLeftRankListFieldNumber = 3;
	/// <summary>
	/// Repeated field 3, kept in a PopsicleList. It has no presence flag; an empty list means the
	/// field is absent.
	/// </summary>
	private PopsicleList<SCityWarRankItem> aLeftRankList_ = new PopsicleList<SCityWarRankItem>();

	// repeated .SCityWarRankItem aRightRankList = 4;
	public const int aRightRankListFieldNumber = 4;
	private PopsicleList<SCityWarRankItem> aRightRankList_ = new PopsicleList<SCityWarRankItem>();

	// required int32 nWinnerTongID = 5;
	public const int nWinnerTongIDFieldNumber = 5;
	private bool hasNWinnerTongID;
	private int nWinnerTongID_;

	private int memoizedSerializedSize = -1;

	public GC_CityWar_Rank ()
	{
	}

	public bool HasSzLeftTongName {
		get { return this.hasSzLeftTongName; }
	}
	public ByteString SzLeftTongName {
		get { return this.szLeftTongName_; }
		set {
			SetSzLeftTongName (value);
		}
	}
	public void SetSzLeftTongName (ByteString value)
	{
        this.hasSzLeftTongName = true;
        this.szLeftTongName_ = value;
	}

	public bool HasSzRightTongName {
		get { return this.hasSzRightTongName; }
	}
	public ByteString SzRightTongName {
		get { return szRightTongName_; }
		set {
			SetSzRightTongName (value);
		}
	}
	public void SetSzRightTongName (ByteString value)
	{
        this.hasSzRightTongName = true;
        this.szRightTongName_ = value;
	}

	/// <summary>
	/// Returns the backing list itself, so items added through it are serialized the same as those
	/// passed to AddALeftRankList.
	/// </summary>
	public IList<SCityWarRankItem> aLeftRankListList {
		get { return this.aLeftRankList_; }
	}
	public int aLeftRankListCount {
		get { return this.aLeftRankList_.Count; }
	}

	public SCityWarRankItem GetALeftRankList (int index)
	{
        return this.aLeftRankList_ [index];
	}

	public void AddALeftRankList (SCityWarRankItem value)
	{
        this.aLeftRankList_.Add (value);
	}

	public IList<SCityWarRankItem> aRightRankListList {
		get { return this.aRightRankList_; }
	}
	public int aRightRankListCount {
		get { return this.aRightRankList_.Count; }
	}

	public SCityWarRankItem GetARightRankList (int index)
	{
        return this.aRightRankList_ [index];
	}

	public void AddARightRankList (SCityWarRankItem value)
	{
        this.aRightRankList_.Add (value);
	}

	public bool HasNWinnerTongID {
		get { return hasNWinnerTongID; }
	}
	public int NWinnerTongID {
		get { return nWinnerTongID_; }
		set {
			SetNWinnerTongID (value);
		}
	}
	public void SetNWinnerTongID (int value)
	{
        this.hasNWinnerTongID = true;
        this.nWinnerTongID_ = value;
	}

	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}

		num = 0;
		if (this.HasSzLeftTongName) {
			// ComputeBytesSize counts the tag, a length varint and the bytes. A 6-byte name in
			// field 1 costs 1 + 1 + 6 = 8.
			num += CodedOutputStream.ComputeBytesSize (1, this.SzLeftTongName);
		}

		if (this.HasSzRightTongName) {
			num += CodedOutputStream.ComputeBytesSize (2, this.SzRightTongName);
		}

		for (int i = 0; i < this.aLeftRankListList.Count; i++) {
			int serializedSize = this.aLeftRankListList [i].SerializedSize ();
			// Each entry is length-delimited: tag + length varint + body. An entry of 200 bytes
			// costs 1 + 2 + 200 = 203, because 200 needs two varint bytes.
			num += CodedOutputStream.ComputeTagSize (3) + CodedOutputStream.ComputeRawVarint32Size ((uint)serializedSize) + serializedSize;
		}

		for (int i = 0; i < this.aRightRankListList.Count; i++) {
			int serializedSize = this.aRightRankListList [i].SerializedSize ();
			num += CodedOutputStream.ComputeTagSize (4) + CodedOutputStream.ComputeRawVarint32Size ((uint)serializedSize) + serializedSize;
		}

		if (this.HasNWinnerTongID) {
			num += CodedOutputStream.ComputeInt32Size (5, this.NWinnerTongID);
		}

		this.memoizedSerializedSize = num;
		return num;
	}

	public override void WriteTo (CodedOutputStream output)
	{
		// The result is unused here. Filling the cache first means this total is reused by any
		// later SerializedSize call, while each entry's length prefix below comes from that
		// entry's own SerializedSize.
		this.SerializedSize ();
		if (this.HasSzLeftTongName) {
			output.WriteBytes (1, this.SzLeftTongName);
		}

		if (this.HasSzRightTongName) {
			output.WriteBytes (2, this.SzRightTongName);
		}

		for (int i = 0; i < this.aLeftRankListList.Count; i++) {
			// The length written must equal the bytes the entry's WriteTo then emits; both come
			// from the entry's SerializedSize.
			output.WriteTag (3, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32 ((uint)this.aLeftRankListList [i].SerializedSize ());
			this.aLeftRankListList [i].WriteTo (output);
		}

		for (int i = 0; i < this.aRightRankListList.Count; i++) {
			output.WriteTag (4, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32 ((uint)this.aRightRankListList [i].SerializedSize ());
			this.aRightRankListList [i].WriteTo (output);
		}

		if (this.HasNWinnerTongID) {
			output.WriteInt32 (5, this.NWinnerTongID);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_CityWar_Rank message = (GC_CityWar_Rank)_base;
		while (true) {
			uint num = input.ReadTag ();
			uint num2 = num;
			if (num2 == 0u) {
				break;
			}
			// Bytes and embedded messages use wire type 2: field 1 gives (1 << 3) | 2 = 10, then
			// 18, 26 and 34. The int32 winner id is field 5 varint, 40.
			if (num2 == 10u) {
				message.SzLeftTongName = input.ReadBytes ();
			} else {
				if (num2 == 18u) {
					message.SzRightTongName = input.ReadBytes ();
				} else {
					if (num2 == 26u) {
						// Each entry is a new instance filled by ReadMessage and appended, so
						// merging into a message that already has entries adds to them.
						SCityWarRankItem sCityWarRankItem = new SCityWarRankItem ();
						input.ReadMessage (sCityWarRankItem);
						message.AddALeftRankList (sCityWarRankItem);
					} else {
						if (num2 == 34u) {
							SCityWarRankItem sCityWarRankItem2 = new SCityWarRankItem ();
							input.ReadMessage (sCityWarRankItem2);
							message.AddARightRankList (sCityWarRankItem2);
						} else {
							if (num2 == 40u) {
								message.NWinnerTongID = input.ReadInt32 ();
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
		if (!this.hasSzLeftTongName) {
			return false;
		}
		if (!this.hasSzRightTongName) {
			return false;
		}
		// A list entry that lacks its own required fields makes the whole message uninitialized.
		// An empty list passes.
		for (int i = 0; i < this.aLeftRankListList.Count; i++) {
			if (!this.aLeftRankListList [i].IsInitialized ()) {
				return false;
			}
		}
		for (int i = 0; i < this.aRightRankListList.Count; i++) {
			if (!this.aRightRankListList [i].IsInitialized ()) {
				return false;
			}
		}
		if (!this.hasNWinnerTongID) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
        this.hasSzLeftTongName = false;
        this.hasSzRightTongName = false;
		// Entries are recycled before Clear drops them. Null slots are skipped.
		for (int i = 0; i < this.aLeftRankListList.Count; i++) {
			if (this.aLeftRankListList [i] != null) {
				this.aLeftRankListList [i].ResetAndRecycle ();
			}
		}
        this.aLeftRankListList.Clear ();
		for (int i = 0; i < this.aRightRankListList.Count; i++) {
			if (this.aRightRankListList [i] != null) {
				this.aRightRankListList [i].ResetAndRecycle ();
			}
		}
        this.aRightRankListList.Clear ();
        this.hasNWinnerTongID = false;
        this.memoizedSerializedSize = -1;
		GameManager.GC_CityWar_RankPool.Release (this);
	}
}
