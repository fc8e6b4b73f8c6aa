/*
 * Describes a notice pushed from server to client as a protocol buffer message with two int32
 * fields and five byte-string fields, each with a has-flag raised by its setter. SerializedSize
 * totals the encoded size of present fields and caches the result. WriteTo writes those fields in
 * field-number order, and MergeFrom reads tags until the input ends and assigns each field through
 * its setter. IsInitialized requires only NType, so a notice may omit its id and all text.
 * ResetAndRecycle clears every flag and the cache, then releases the instance to a GameManager
 * pool.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using System;
using System.Runtime;
[System.Serializable]
public class GC_Notice : PacketDistributed
{
	/// <summary>
	/// The members take the explicit values 0 to 3. The shown code stores the notice kind only as
	/// the int NType and never converts it to this enum.
	/// </summary>
	public enum TYPE
	{
		INVALID = 0,
		CENTER = 1,
		BroadCast = 2,
		MessageBox = 3
	}

	public const int nNoticeIDFieldNumber = 1;
	private bool hasNNoticeID;
	private int nNoticeID_;
	public const int nTypeFieldNumber = 2;
	private bool hasNType;
	private int nType_;
	public const int szStrFieldNumber = 3;
	private bool hasSzStr;
	/// <summary>
	/// Defaults to the empty byte string, so the getter never returns null before a value is set.
	/// The same holds for the four extra strings below.
	/// </summary>
	private ByteString szStr_ = ByteString.Empty;
	public const int szStrEx1FieldNumber = 4;
	private bool hasSzStrEx1;
	private ByteString szStrEx1_ = ByteString.Empty;
	public const int szStrEx2FieldNumber = 5;
	private bool hasSzStrEx2;
	private ByteString szStrEx2_ = ByteString.Empty;
	public const int szStrEx3FieldNumber = 6;
	private bool hasSzStrEx3;
	private ByteString szStrEx3_ = ByteString.Empty;
	public const int szStrEx4FieldNumber = 7;
	private bool hasSzStrEx4;
	private ByteString szStrEx4_ = ByteString.Empty;
	/// <summary>
	/// The value -1 means the size has not been measured. Setters do not reset it, so all fields
	/// should be assigned before the first call to SerializedSize.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasNNoticeID {
		get {
			return this.hasNNoticeID;
		}
	}
	public int NNoticeID {
		get {
			return this.nNoticeID_;
		}
		set {
			this.SetNNoticeID (value);
		}
	}
	public void SetNNoticeID (int value)
	{
		this.hasNNoticeID = true;
		this.nNoticeID_ = value;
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
	public bool HasSzStr {
		get {
			return this.hasSzStr;
		}
	}
	public ByteString SzStr {
		get {
			return this.szStr_;
		}
		set {
			this.SetSzStr (value);
		}
	}
	public void SetSzStr (ByteString value)
	{
		this.hasSzStr = true;
		this.szStr_ = value;
	}
	public bool HasSzStrEx1 {
		get {
			return this.hasSzStrEx1;
		}
	}
	public ByteString SzStrEx1 {
		get {
			return this.szStrEx1_;
		}
		set {
			this.SetSzStrEx1 (value);
		}
	}
	public void SetSzStrEx1 (ByteString value)
	{
		this.hasSzStrEx1 = true;
		this.szStrEx1_ = value;
	}
	public bool HasSzStrEx2 {
		get {
			return this.hasSzStrEx2;
		}
	}
	public ByteString SzStrEx2 {
		get {
			return this.szStrEx2_;
		}
		set {
			this.SetSzStrEx2 (value);
		}
	}
	public void SetSzStrEx2 (ByteString value)
	{
		this.hasSzStrEx2 = true;
		this.szStrEx2_ = value;
	}
	public bool HasSzStrEx3 {
		get {
			return this.hasSzStrEx3;
		}
	}
	public ByteString SzStrEx3 {
		get {
			return this.szStrEx3_;
		}
		set {
			this.SetSzStrEx3 (value);
		}
	}
	public void SetSzStrEx3 (ByteString value)
	{
		this.hasSzStrEx3 = true;
		this.szStrEx3_ = value;
	}
	public bool HasSzStrEx4 {
		get {
			return this.hasSzStrEx4;
		}
	}
	public ByteString SzStrEx4 {
		get {
			return this.szStrEx4_;
		}
		set {
			this.SetSzStrEx4 (value);
		}
	}
	public void SetSzStrEx4 (ByteString value)
	{
		this.hasSzStrEx4 = true;
		this.szStrEx4_ = value;
	}
	public override int SerializedSize ()
	{
		int num = this.memoizedSerializedSize;
		if (num != -1) {
			return num;
		}
		num = 0;
		if (this.HasNNoticeID) {
			num += CodedOutputStream.ComputeInt32Size (1, this.NNoticeID);
		}
		if (this.HasNType) {
			num += CodedOutputStream.ComputeInt32Size (2, this.NType);
		}
		if (this.HasSzStr) {
			// A bytes field costs tag, length varint and payload. For example, a 12-byte SzStr on
			// field 3 adds 1 + 1 + 12 = 14, and an empty string that is flagged still adds 2.
			num += CodedOutputStream.ComputeBytesSize (3, this.SzStr);
		}
		if (this.HasSzStrEx1) {
			// The four extra strings are counted independently. Any of them may be present without
			// the others, and each present one adds at least two bytes.
			num += CodedOutputStream.ComputeBytesSize (4, this.SzStrEx1);
		}
		if (this.HasSzStrEx2) {
			num += CodedOutputStream.ComputeBytesSize (5, this.SzStrEx2);
		}
		if (this.HasSzStrEx3) {
			num += CodedOutputStream.ComputeBytesSize (6, this.SzStrEx3);
		}
		if (this.HasSzStrEx4) {
			num += CodedOutputStream.ComputeBytesSize (7, this.SzStrEx4);
		}
		this.memoizedSerializedSize = num;
		return num;
	}
	public override void WriteTo (CodedOutputStream output)
	{
		// Not used below. The writes depend only on the has-flags, which also drive
		// SerializedSize, so both stay consistent.
		int size = this.SerializedSize ();
		if (this.HasNNoticeID) {
			output.WriteInt32 (1, this.NNoticeID);
		}
		if (this.HasNType) {
			output.WriteInt32 (2, this.NType);
		}
		if (this.HasSzStr) {
			output.WriteBytes (3, this.SzStr);
		}
		if (this.HasSzStrEx1) {
			output.WriteBytes (4, this.SzStrEx1);
		}
		if (this.HasSzStrEx2) {
			output.WriteBytes (5, this.SzStrEx2);
		}
		if (this.HasSzStrEx3) {
			output.WriteBytes (6, this.SzStrEx3);
		}
		if (this.HasSzStrEx4) {
			output.WriteBytes (7, this.SzStrEx4);
		}
	}
	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_Notice gC_Notice = (GC_Notice)_base;
		while (true) {
			// Tags 8 and 16 are fields 1 and 2 as varints. Tags 26, 34, 42, 50 and 58 are fields 3
			// to 7 with the length-delimited wire type (field * 8 + 2). A tag of 0 ends the input.
			uint num = input.ReadTag ();
			switch (num) {
			case 0u:
				return gC_Notice;
			case 8u:
				gC_Notice.NNoticeID = input.ReadInt32 ();
				break;
			case 16u:
				gC_Notice.NType = input.ReadInt32 ();
				break;
			case 26u:
				// ReadBytes consumes the length prefix and the payload, leaving the stream at the
				// next tag. Assigning through the property raises the flag so the string is
				// written again on output.
				gC_Notice.SzStr = input.ReadBytes ();
				break;
			case 34u:
				gC_Notice.SzStrEx1 = input.ReadBytes ();
				break;
			case 42u:
				gC_Notice.SzStrEx2 = input.ReadBytes ();
				break;
			case 50u:
				gC_Notice.SzStrEx3 = input.ReadBytes ();
				break;
			case 58u:
				gC_Notice.SzStrEx4 = input.ReadBytes ();
				break;
			}
		}
	}
	public override bool IsInitialized ()
	{
		// Only the notice type is mandatory. The id and all five strings are optional.
		if (!this.hasNType) {
			return false;
		}
		return true;
	}
	public override void ResetAndRecycle ()
	{
		// Flags are cleared but the byte strings are kept. Until each is set again, the has-flag
		// being false keeps it out of the output.
		this.hasNNoticeID = false;
		this.hasNType = false;
		this.hasSzStr = false;
		this.hasSzStrEx1 = false;
		this.hasSzStrEx2 = false;
		this.hasSzStrEx3 = false;
		this.hasSzStrEx4 = false;
		this.memoizedSerializedSize = -1;
		GameManager.GC_NoticePool.Release (this);
	}
}
