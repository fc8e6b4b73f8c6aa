/*
 * Defines three protocol-buffer messages for partner operations: a per-partner record, a client
 * request, and a server reply that carries a list of records. Each class keeps a value and a
 * presence flag for every field. Setters raise the flag, and only flagged fields are sized,
 * written and checked. SerializedSize caches its result, and the reply's WriteTo uses each
 * record's cached size as its length prefix. MergeFrom reads tagged fields into a caller-supplied
 * instance until tag 0. ResetAndRecycle clears the flags and the cache, and the request and reply
 * then release themselves to pools on GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
namespace Proto
{
	#region ProtocolPartner
	/// <summary>
	/// One partner's record. The ID, stage, lv times, level and name are required by IsInitialized,
	/// while power and the two data values are optional. GC_Partner.MergeFrom creates instances,
	/// and GC_Partner.ResetAndRecycle resets them.
	/// </summary>
	[global::System.Serializable]
	public class PartnerData:PacketDistributed
	{
		/// <summary>
		/// Wire field number for the partner ID. Each FieldNumber constant matches the number
		/// passed to the Compute and Write calls, and each MergeFrom tag is that number times 8
		/// plus the wire type.
		/// </summary>
		public const int nPartnerIDFieldNumber = 1;
		/// <summary>
		/// Presence flag. It stays false until SetNPartnerID runs and turns false again in
		/// ResetAndRecycle; the value field alone cannot tell an explicit 0 from unset.
		/// </summary>
		private bool hasNPartnerID;
		private uint nPartnerID_ = 0;
		public const int nStageFieldNumber = 2;
		private bool hasNStage;
		private uint nStage_ = 0;
		public const int nLvTimesFieldNumber = 3;
		private bool hasNLvTimes;
		private uint nLvTimes_ = 0;
		public const int nLevelFieldNumber = 4;
		private bool hasNLevel;
		private uint nLevel_ = 0;
		public const int cNameFieldNumber = 5;
		private bool hasCName;
		/// <summary>
		/// The name is held as raw bytes and no text encoding is applied here. The empty ByteString
		/// default gives the getter a non-null value before any set.
		/// </summary>
		private ByteString cName_ = ByteString.Empty;
		public const int nPowerFieldNumber = 6;
		private bool hasNPower;
		private uint nPower_ = 0;
		public const int nData1FieldNumber = 7;
		private bool hasNData1;
		private uint nData1_ = 0;
		public const int nData2FieldNumber = 8;
		private bool hasNData2;
		private uint nData2_ = 0;
		/// <summary>
		/// Cached wire size, where -1 means not yet computed. Setters leave it alone, so after
		/// SerializedSize has run, later field changes are not reflected until ResetAndRecycle puts
		/// it back to -1.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public PartnerData()
		{
		}
		
		
		public bool HasNPartnerID {
			get { return hasNPartnerID; }
		}
		/// <summary>
		/// Assignment goes through SetNPartnerID, so MergeFrom's property assignments also mark the
		/// field present. Reading ignores the flag and yields 0 when the field is unset.
		/// </summary>
		public uint NPartnerID {
			get { return nPartnerID_; }
			set { SetNPartnerID(value); }
		}
		public void SetNPartnerID(uint value) {
			hasNPartnerID = true;
			nPartnerID_ = value;
		}
		
		
		public bool HasNStage {
			get { return hasNStage; }
		}
		public uint NStage {
			get { return nStage_; }
			set { SetNStage(value); }
		}
		public void SetNStage(uint value) {
			hasNStage = true;
			nStage_ = value;
		}
		
		
		public bool HasNLvTimes {
			get { return hasNLvTimes; }
		}
		public uint NLvTimes {
			get { return nLvTimes_; }
			set { SetNLvTimes(value); }
		}
		public void SetNLvTimes(uint value) {
			hasNLvTimes = true;
			nLvTimes_ = value;
		}
		
		
		public bool HasNLevel {
			get { return hasNLevel; }
		}
		public uint NLevel {
			get { return nLevel_; }
			set { SetNLevel(value); }
		}
		public void SetNLevel(uint value) {
			hasNLevel = true;
			nLevel_ = value;
		}
		
		
		public bool HasCName {
			get { return hasCName; }
		}
		/// <summary>
		/// Reading gives the stored ByteString itself, with no copy made here.
		/// </summary>
		public ByteString CName {
			get { return cName_; }
			set { SetCName(value); }
		}
		public void SetCName(ByteString value) {
			hasCName = true;
			cName_ = value;
		}
		
		
		public bool HasNPower {
			get { return hasNPower; }
		}
		public uint NPower {
			get { return nPower_; }
			set { SetNPower(value); }
		}
		public void SetNPower(uint value) {
			hasNPower = true;
			nPower_ = value;
		}
		
		
		public bool HasNData1 {
			get { return hasNData1; }
		}
		public uint NData1 {
			get { return nData1_; }
			set { SetNData1(value); }
		}
		public void SetNData1(uint value) {
			hasNData1 = true;
			nData1_ = value;
		}
		
		
		public bool HasNData2 {
			get { return hasNData2; }
		}
		public uint NData2 {
			get { return nData2_; }
			set { SetNData2(value); }
		}
		public void SetNData2(uint value) {
			hasNData2 = true;
			nData2_ = value;
		}
		
		/// <summary>
		/// Sums the encoded size of each present field as tag plus varint. For example, field 1
		/// with value 300 costs 1 tag byte plus 2 varint bytes, which is 3. Absent fields add
		/// nothing, so a message with no fields set sizes to 0.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasNPartnerID) {
				size += CodedOutputStream.ComputeUInt32Size(1, NPartnerID);
			}
			if (hasNStage) {
				size += CodedOutputStream.ComputeUInt32Size(2, NStage);
			}
			if (hasNLvTimes) {
				size += CodedOutputStream.ComputeUInt32Size(3, NLvTimes);
			}
			if (hasNLevel) {
				size += CodedOutputStream.ComputeUInt32Size(4, NLevel);
			}
			if (hasCName) {
				// A bytes field costs tag plus length varint plus payload, so a 6-byte name gives
				// 1 + 1 + 6 = 8.
				size += CodedOutputStream.ComputeBytesSize(5, CName);
			}
			if (hasNPower) {
				size += CodedOutputStream.ComputeUInt32Size(6, NPower);
			}
			if (hasNData1) {
				size += CodedOutputStream.ComputeUInt32Size(7, NData1);
			}
			if (hasNData2) {
				size += CodedOutputStream.ComputeUInt32Size(8, NData2);
			}
			memoizedSerializedSize = size;
			return size;
		}
		/// <summary>
		/// Emits present fields in ascending field-number order, guarded by the same flags
		/// SerializedSize checks, so the byte count it writes agrees with the cached size.
		/// </summary>
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasNPartnerID) {
				output.WriteUInt32(1, NPartnerID);
			}
			if (hasNStage) {
				output.WriteUInt32(2, NStage);
			}
			if (hasNLvTimes) {
				output.WriteUInt32(3, NLvTimes);
			}
			if (hasNLevel) {
				output.WriteUInt32(4, NLevel);
			}
			if (hasCName) {
				output.WriteBytes(5, CName);
			}
			if (hasNPower) {
				output.WriteUInt32(6, NPower);
			}
			if (hasNData1) {
				output.WriteUInt32(7, NData1);
			}
			if (hasNData2) {
				output.WriteUInt32(8, NData2);
			}
		}


		/// <summary>
		/// Fills the passed-in instance rather than a new one and returns it. Fields already set
		/// keep their values unless the stream carries them again, and a field that appears twice
		/// ends with the last value read. The loop returns only when ReadTag yields 0, which marks
		/// the end of input.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			// The cast assumes _base is a PartnerData; any other type throws InvalidCastException.
			var builder = (PartnerData)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					// Tag 8 is field 1 × 8 + 0, the varint wire type.
					case 8: {
						builder.NPartnerID = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.NStage = input.ReadUInt32();
						break;
					}
					case 24: {
						builder.NLvTimes = input.ReadUInt32();
						break;
					}
					case 32: {
						builder.NLevel = input.ReadUInt32();
						break;
					}
					// Tag 42 is field 5 × 8 + 2, the length-delimited type used for bytes.
					case 42: {
						builder.CName = input.ReadBytes();
						break;
					}
					case 48: {
						builder.NPower = input.ReadUInt32();
						break;
					}
					case 56: {
						builder.NData1 = input.ReadUInt32();
						break;
					}
					case 64: {
						builder.NData2 = input.ReadUInt32();
						break;
					}
				}
			}
		}


		/// <summary>
		/// Checks the five required flags in field order and stops at the first one missing.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasNPartnerID) return false;
			if (!hasNStage) return false;
			if (!hasNLvTimes) return false;
			if (!hasNLevel) return false;
			if (!hasCName) return false;
			return true;
		}


		
		/// <summary>
		/// Clears only the presence flags and the size cache. The old values stay in the fields,
		/// hidden behind false flags, until the next set overwrites them. Unlike CG_Partner and
		/// GC_Partner, it does not release itself to a pool; GC_Partner.ResetAndRecycle calls it
		/// for each list element.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			hasNPartnerID = false;
			hasNStage = false;
			hasNLvTimes = false;
			hasNLevel = false;
			hasCName = false;
			hasNPower = false;
			hasNData1 = false;
			hasNData2 = false;
			memoizedSerializedSize = -1;
		}
	}
	
	/// <summary>
	/// Client-to-server partner request. ReqType is a plain uint, and nothing here checks it
	/// against ePartnerOptType. NData1, NData2 and the byte field NData3 are optional arguments.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class CG_Partner:PacketDistributed {
		/// <summary>
		/// Request operation codes. Rename is 5 here but 6 in GC_Partner.ePartnerOptType, which
		/// puts refreshData at 5, so a code cannot be passed between the two enums unchanged.
		/// </summary>
		public enum ePartnerOptType
		{
			/// <summary>
			/// 喂食
			/// </summary>
			Feed = 1, 
			/// <summary>
			/// 阶级提升
			/// </summary>
			advance = 2, 
			/// <summary>
			/// 招募请求
			/// </summary>
			summon = 3, 
			/// <summary>
			/// 交换位置
			/// </summary>
			exchange = 4, 
			/// <summary>
			/// 更名
			/// </summary>
			rename = 5, 
		}

		public const int reqTypeFieldNumber = 1;
		private bool hasReqType;
		private uint reqType_ = 0;
		public const int nPartnerIDFieldNumber = 2;
		private bool hasNPartnerID;
		private uint nPartnerID_ = 0;
		public const int nData1FieldNumber = 3;
		private bool hasNData1;
		private uint nData1_ = 0;
		public const int nData2FieldNumber = 4;
		private bool hasNData2;
		private uint nData2_ = 0;
		public const int nData3FieldNumber = 5;
		private bool hasNData3;
		/// <summary>
		/// NData3 is a bytes field with an empty default, unlike the uint data fields.
		/// </summary>
		private ByteString nData3_ = ByteString.Empty;
		private int memoizedSerializedSize = -1;
		public CG_Partner() {
		}
		
		
		public bool HasReqType {
			get { return hasReqType; }
		}
		/// <summary>
		/// Same flag-plus-value pattern as PartnerData: setting through the property marks the
		/// field present.
		/// </summary>
		public uint ReqType {
			get { return reqType_; }
			set { SetReqType(value); }
		}
		public void SetReqType(uint value) {
			hasReqType = true;
			reqType_ = value;
		}
		
		
		public bool HasNPartnerID {
			get { return hasNPartnerID; }
		}
		public uint NPartnerID {
			get { return nPartnerID_; }
			set { SetNPartnerID(value); }
		}
		public void SetNPartnerID(uint value) {
			hasNPartnerID = true;
			nPartnerID_ = value;
		}
		
		
		public bool HasNData1 {
			get { return hasNData1; }
		}
		public uint NData1 {
			get { return nData1_; }
			set { SetNData1(value); }
		}
		public void SetNData1(uint value) {
			hasNData1 = true;
			nData1_ = value;
		}
		
		
		public bool HasNData2 {
			get { return hasNData2; }
		}
		public uint NData2 {
			get { return nData2_; }
			set { SetNData2(value); }
		}
		public void SetNData2(uint value) {
			hasNData2 = true;
			nData2_ = value;
		}
		
		
		public bool HasNData3 {
			get { return hasNData3; }
		}
		public ByteString NData3 {
			get { return nData3_; }
			set { SetNData3(value); }
		}
		public void SetNData3(ByteString value) {
			hasNData3 = true;
			nData3_ = value;
		}
		
		/// <summary>
		/// Same scheme as PartnerData.SerializedSize: only present fields count, and the result is
		/// cached after the first call.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasReqType) {
				size += CodedOutputStream.ComputeUInt32Size(1, ReqType);
			}
			if (hasNPartnerID) {
				size += CodedOutputStream.ComputeUInt32Size(2, NPartnerID);
			}
			if (hasNData1) {
				size += CodedOutputStream.ComputeUInt32Size(3, NData1);
			}
			if (hasNData2) {
				size += CodedOutputStream.ComputeUInt32Size(4, NData2);
			}
			if (hasNData3) {
				size += CodedOutputStream.ComputeBytesSize(5, NData3);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasReqType) {
				output.WriteUInt32(1, ReqType);
			}
			if (hasNPartnerID) {
				output.WriteUInt32(2, NPartnerID);
			}
			if (hasNData1) {
				output.WriteUInt32(3, NData1);
			}
			if (hasNData2) {
				output.WriteUInt32(4, NData2);
			}
			if (hasNData3) {
				output.WriteBytes(5, NData3);
			}
		}


		/// <summary>
		/// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, and 42 is field 5 as
		/// length-delimited bytes.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (CG_Partner)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.ReqType = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.NPartnerID = input.ReadUInt32();
						break;
					}
					case 24: {
						builder.NData1 = input.ReadUInt32();
						break;
					}
					case 32: {
						builder.NData2 = input.ReadUInt32();
						break;
					}
					case 42: {
						builder.NData3 = input.ReadBytes();
						break;
					}
				}
			}
		}


		/// <summary>
		/// Only the request type and partner ID are required; the three data fields may be absent.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasReqType) return false;
			if (!hasNPartnerID) return false;
			return true;
		}


		
		/// <summary>
		/// Flags and the cache are cleared before the instance goes back to
		/// GameManager.CG_PartnerPool, so whoever takes it next starts from an empty message.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			hasReqType = false;
			hasNPartnerID = false;
			hasNData1 = false;
			hasNData2 = false;
			hasNData3 = false;
			memoizedSerializedSize = -1;
			GameManager.CG_PartnerPool.Release(this);
		}
	}

	[global::System.SerializableAttribute()]
	public class GC_Partner:PacketDistributed {
		/// <summary>
		/// Reply operation codes. This enum adds refreshData = 5 and shifts rename to 6 compared
		/// with the request enum.
		/// </summary>
		public enum ePartnerOptType
		{
			/// <summary>
			/// 喂食
			/// </summary>
			Feed = 1, 
			/// <summary>
			/// 阶级提升
			/// </summary>
			advance = 2, 
			/// <summary>
			/// 招募请求
			/// </summary>
			summon = 3, 
			/// <summary>
			/// 交换位置
			/// </summary>
			exchange = 4, 
			/// <summary>
			/// 刷新数据
			/// </summary>
			refreshData = 5,
			/// <summary>
			/// 更名
			/// </summary>
			rename = 6, 
		}

		public const int reqTypeFieldNumber = 1;
		private bool hasReqType;
		private uint reqType_ = 0;
		public const int nPartnerIDFieldNumber = 2;
		private bool hasNPartnerID;
		private uint nPartnerID_ = 0;
		public const int nData1FieldNumber = 3;
		private bool hasNData1;
		private uint nData1_ = 0;
		public const int nData2FieldNumber = 4;
		private bool hasNData2;
		private uint nData2_ = 0;
		public const int patnersFieldNumber = 5;
		/// <summary>
		/// Repeated field 5 holding PartnerData records. The list is created once per instance and
		/// is cleared on reset, not replaced.
		/// </summary>
		private PopsicleList<global::Proto.PartnerData> patners_ = new PopsicleList<global::Proto.PartnerData>();
		private int memoizedSerializedSize = -1;
		public GC_Partner() {
		}
		
		
		public bool HasReqType {
			get { return hasReqType; }
		}
		public uint ReqType {
			get { return reqType_; }
			set { SetReqType(value); }
		}
		public void SetReqType(uint value) {
			hasReqType = true;
			reqType_ = value;
		}
		
		
		public bool HasNPartnerID {
			get { return hasNPartnerID; }
		}
		public uint NPartnerID {
			get { return nPartnerID_; }
			set { SetNPartnerID(value); }
		}
		public void SetNPartnerID(uint value) {
			hasNPartnerID = true;
			nPartnerID_ = value;
		}
		
		
		public bool HasNData1 {
			get { return hasNData1; }
		}
		public uint NData1 {
			get { return nData1_; }
			set { SetNData1(value); }
		}
		public void SetNData1(uint value) {
			hasNData1 = true;
			nData1_ = value;
		}
		
		
		public bool HasNData2 {
			get { return hasNData2; }
		}
		public uint NData2 {
			get { return nData2_; }
			set { SetNData2(value); }
		}
		public void SetNData2(uint value) {
			hasNData2 = true;
			nData2_ = value;
		}
		
		/// <summary>
		/// Returns the live list, so edits through it change what gets serialized. A size already
		/// cached by SerializedSize does not follow such edits.
		/// </summary>
		public IList<global::Proto.PartnerData> patnersList {
			get { return patners_; }
		}
		public int patnersCount {
			get { return patners_.Count; }
		}
		/// <summary>
		/// No range check is done here; the list's own indexer handles a bad index.
		/// </summary>
		public global::Proto.PartnerData GetPatners(int index)
		{
			return patners_[index];
		}
		public void AddPatners (global::Proto.PartnerData value)
		{
			patners_.Add(value);
		}
		
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasReqType) {
				size += CodedOutputStream.ComputeUInt32Size(1, ReqType);
			}
			if (hasNPartnerID) {
				size += CodedOutputStream.ComputeUInt32Size(2, NPartnerID);
			}
			if (hasNData1) {
				size += CodedOutputStream.ComputeUInt32Size(3, NData1);
			}
			if (hasNData2) {
				size += CodedOutputStream.ComputeUInt32Size(4, NData2);
			}
			// Each embedded record costs tag plus length varint plus its own size, so a 12-byte
			// record adds 1 + 1 + 12 = 14. Records are sized recursively, and each caches its own
			// result.
			foreach (global::Proto.PartnerData element in patnersList) {
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(5) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasReqType) {
				output.WriteUInt32(1, ReqType);
			}
			if (hasNPartnerID) {
				output.WriteUInt32(2, NPartnerID);
			}
			if (hasNData1) {
				output.WriteUInt32(3, NData1);
			}
			if (hasNData2) {
				output.WriteUInt32(4, NData2);
			}
			// Each record is framed as tag 5 with the length-delimited wire type, then its byte
			// length, then its fields. The length comes from the record's cached size, which has
			// to equal what element.WriteTo emits.
			foreach (global::Proto.PartnerData element in patnersList) {
				output.WriteTag(5, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}


		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (GC_Partner)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.ReqType = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.NPartnerID = input.ReadUInt32();
						break;
					}
					case 24: {
						builder.NData1 = input.ReadUInt32();
						break;
					}
					case 32: {
						builder.NData2 = input.ReadUInt32();
						break;
					}
					// Tag 42 is field 5, length-delimited. ReadMessage fills a fresh PartnerData,
					// which is then appended, so repeated occurrences build up in arrival order.
					case 42: {
						global::Proto.PartnerData subBuilder = new global::Proto.PartnerData();
						input.ReadMessage(subBuilder);
						builder.AddPatners(subBuilder);
						break;
					}
				}
			}
		}


		/// <summary>
		/// Besides its own two required fields, every listed record must also pass
		/// PartnerData.IsInitialized; an empty list passes.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasReqType) return false;
			if (!hasNPartnerID) return false;
			foreach (var item in patnersList) {
				if(!item.IsInitialized()) {
					return false;
				}
			}
			return true;
		}


		
		/// <summary>
		/// Resets each non-null record first, then clears the list, and only then returns itself to
		/// GameManager.GC_PartnerPool, so the pooled object carries no old records.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			hasReqType = false;
			hasNPartnerID = false;
			hasNData1 = false;
			hasNData2 = false;
			foreach (global::Proto.PartnerData item in patnersList) {
				if (item != null) {
					item.ResetAndRecycle();
				}
			}
			patnersList.Clear();
			memoizedSerializedSize = -1;
			GameManager.GC_PartnerPool.Release(this);
		}
	}
	#endregion
}
