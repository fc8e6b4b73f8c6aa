/*
 * Defines protocol-buffer messages for a transfer request, a field-less league-application
 * request, and an open-server info query whose reply carries two lists of ranking entries. They
 * follow the same pattern as the partner messages: presence-flagged fields, a size cached in
 * memoizedSerializedSize, and a MergeFrom that reads tag by tag into a caller-supplied instance
 * until tag 0. For each of CG_Transfer, CG_SRS_TongLeagueApply_Req, CG_GetOpenServerInfo and
 * GC_GetOpenServerInfo, ResetAndRecycle clears state and then releases the instance to a
 * GameManager pool. OpenServerRankList entries are not pooled; the reply resets them and clears
 * its lists.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
namespace Proto
{
	#region ProtocolTransfer
	/// <summary>
	/// Request with two required uint fields. TransferOp is a plain uint, and nothing here checks
	/// it against eTransferOptType's values 1 and 2.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class CG_Transfer:PacketDistributed {
		public enum eTransferOptType
		{
			/// <summary>
			/// 转职
			/// </summary>
			transprofession = 1, 

			/// <summary>
			/// 转性
			/// </summary>
			transsex = 2, 
		}

		/// <summary>
		/// Field 1 goes on the wire as tag 8, and field 2 below as tag 16.
		/// </summary>
		public const int professionFieldNumber = 1;
		private bool hasProfession;
		private uint profession_ = 0;
		public const int transferOpFieldNumber = 2;
		private bool hasTransferOp;
		private uint transferOp_ = 0;
		private int memoizedSerializedSize = -1;
		public CG_Transfer() {
		}
		
		
		public bool HasProfession {
			get { return hasProfession; }
		}
		public uint Profession {
			get { return profession_; }
			set { SetProfession(value); }
		}
		public void SetProfession(uint value) {
			hasProfession = true;
			profession_ = value;
		}
		
		
		public bool HasTransferOp {
			get { return hasTransferOp; }
		}
		public uint TransferOp {
			get { return transferOp_; }
			set { SetTransferOp(value); }
		}
		public void SetTransferOp(uint value) {
			hasTransferOp = true;
			transferOp_ = value;
		}
		
		/// <summary>
		/// With both fields set to values under 128, each costs 1 tag byte plus 1 varint byte, for
		/// a total of 4.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasProfession) {
				size += CodedOutputStream.ComputeUInt32Size(1, Profession);
			}
			if (hasTransferOp) {
				size += CodedOutputStream.ComputeUInt32Size(2, TransferOp);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasProfession) {
				output.WriteUInt32(1, Profession);
			}
			if (hasTransferOp) {
				output.WriteUInt32(2, TransferOp);
			}
		}


		/// <summary>
		/// Assigns through the properties so the presence flags get set, and returns the instance
		/// once ReadTag yields 0.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (CG_Transfer)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.Profession = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.TransferOp = input.ReadUInt32();
						break;
					}
				}
			}
		}


		/// <summary>
		/// Both the profession and the operation must be set.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasProfession) return false;
			if (!hasTransferOp) return false;
			return true;
		}


		
		/// <summary>
		/// Flags and the cache are reset before the instance goes back to
		/// GameManager.CG_TransferPool.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			hasProfession = false;
			hasTransferOp = false;
			memoizedSerializedSize = -1;
			GameManager.CG_TransferPool.Release(this);
		}
	}
	#endregion
	#region TongLeague
	/// <summary>
	/// Has no fields, so it serializes to zero bytes and IsInitialized is always true.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class CG_SRS_TongLeagueApply_Req:PacketDistributed {
		private int memoizedSerializedSize = -1;
		public CG_SRS_TongLeagueApply_Req() {
		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
		}


		/// <summary>
		/// An empty stream gives tag 0 at once, so the instance comes back unchanged.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (CG_SRS_TongLeagueApply_Req)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
				}
			}
		}


		public override bool IsInitialized() {
			return true;
		}


		
		/// <summary>
		/// Only the size cache needs resetting before the instance returns to its pool.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			memoizedSerializedSize = -1;
			GameManager.CG_SRS_TongLeagueApply_ReqPool.Release(this);
		}
	}
	#endregion
	#region GetOpenServerInfo
	/// <summary>
	/// Query with one required field, NType. Nothing ties its value to the nested GetType enum,
	/// whose values run 1 to 3.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class CG_GetOpenServerInfo : PacketDistributed {
		public enum GetType
		{
			/// <summary>
			/// 获取玩家战力
			/// </summary>
			PlayerPower = 1, 
			/// <summary>
			/// 获取血盟战力
			/// </summary>
			TongPower = 2, 
			/// <summary>
			/// 全服都获取
			/// </summary>
			All = 3, 
		}

		public const int nTypeFieldNumber = 1;
		private bool hasNType;
		private uint nType_ = 0;
		private int memoizedSerializedSize = -1;
		public CG_GetOpenServerInfo() {
		}
		
		
		public bool HasNType {
			get { return hasNType; }
		}
		public uint NType {
			get { return nType_; }
			set { SetNType(value); }
		}
		public void SetNType(uint value) {
			hasNType = true;
			nType_ = value;
		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasNType) {
				size += CodedOutputStream.ComputeUInt32Size(1, NType);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasNType) {
				output.WriteUInt32(1, NType);
			}
		}


		/// <summary>
		/// Tag 8 is field 1 as a varint.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (CG_GetOpenServerInfo)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.NType = input.ReadUInt32();
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			if (!hasNType) return false;
			return true;
		}


		
		public override void  ResetAndRecycle()
		{
			hasNType = false;
			memoizedSerializedSize = -1;
			GameManager.CG_GetOpenServerInfoPool.Release(this);
		}
	}

	/// <summary>
	/// One ranking entry: a 64-bit ID and a name in raw bytes. IsInitialized always returns true,
	/// so neither field is required. ResetAndRecycle does not return the entry to a pool;
	/// GC_GetOpenServerInfo resets each entry it holds.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class OpenServerRankList:PacketDistributed {
		public const int OnlyIDFieldNumber = 1;
		private bool hasOnlyID;
		private ulong OnlyID_ = 0;
		public const int szNameFieldNumber = 2;
		private bool hasSzName;
		private ByteString szName_ = ByteString.Empty;
		private int memoizedSerializedSize = -1;
		public OpenServerRankList() {
		}
		
		
		public bool HasOnlyID {
			get { return hasOnlyID; }
		}
		public ulong OnlyID {
			get { return OnlyID_; }
			set { SetOnlyID(value); }
		}
		public void SetOnlyID(ulong value) {
			hasOnlyID = true;
			OnlyID_ = value;
		}
		
		
		public bool HasSzName {
			get { return hasSzName; }
		}
		public ByteString SzName {
			get { return szName_; }
			set { SetSzName(value); }
		}
		public void SetSzName(ByteString value) {
			hasSzName = true;
			szName_ = value;
		}
		
		/// <summary>
		/// The ID is a 64-bit varint that can take up to 10 bytes, so a large ID costs up to 11
		/// bytes with its tag.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasOnlyID) {
				size += CodedOutputStream.ComputeUInt64Size(1, OnlyID);
			}
			if (hasSzName) {
				size += CodedOutputStream.ComputeBytesSize(2, SzName);
			}
			memoizedSerializedSize = size;
			return size;
		}
		/// <summary>
		/// WriteUInt64 matches the ComputeUInt64Size call used when sizing.
		/// </summary>
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasOnlyID) {
				output.WriteUInt64(1, OnlyID);
			}
			if (hasSzName) {
				output.WriteBytes(2, SzName);
			}
		}


		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (OpenServerRankList)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.OnlyID = input.ReadUInt64();
						break;
					}
					// Tag 18 is field 2 × 8 + 2, length-delimited bytes for the name.
					case 18: {
						builder.SzName = input.ReadBytes();
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			return true;
		}


		
		public override void  ResetAndRecycle()
		{
			hasOnlyID = false;
			hasSzName = false;
			memoizedSerializedSize = -1;
		}
	}
	/// <summary>
	/// Reply holding the query type plus two repeated OpenServerRankList fields: field 2 for the
	/// player list and field 3 for the tong list.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class GC_GetOpenServerInfo : PacketDistributed {
		public enum GetType
		{
			/// <summary>
			/// 获取玩家战力
			/// </summary>
			PlayerPower = 1, 
			/// <summary>
			/// 获取血盟战力
			/// </summary>
			TongPower = 2, 
			/// <summary>
			/// 全服都获取
			/// </summary>
			All = 3, 
		}

		public const int nTypeFieldNumber = 1;
		private bool hasNType;
		private uint nType_ = 0;
		public const int playerRankListFieldNumber = 2;
		/// <summary>
		/// Both lists hold the same entry type, so on the wire only the field number, 2 or 3, tells
		/// which list an entry belongs to.
		/// </summary>
		private PopsicleList<global::Proto.OpenServerRankList> playerRankList_ = new PopsicleList<global::Proto.OpenServerRankList>();
		public const int tongRankListFieldNumber = 3;
		private PopsicleList<global::Proto.OpenServerRankList> tongRankList_ = new PopsicleList<global::Proto.OpenServerRankList>();
		private int memoizedSerializedSize = -1;
		public GC_GetOpenServerInfo() {
		}
		
		
		public bool HasNType {
			get { return hasNType; }
		}
		public uint NType {
			get { return nType_; }
			set { SetNType(value); }
		}
		public void SetNType(uint value) {
			hasNType = true;
			nType_ = value;
		}
		
		/// <summary>
		/// Live list: edits change what is serialized, but not a size that is already cached.
		/// </summary>
		public IList<global::Proto.OpenServerRankList> playerRankListList {
			get { return playerRankList_; }
		}
		public int playerRankListCount {
			get { return playerRankList_.Count; }
		}
		/// <summary>
		/// No range check is done here; the list's indexer handles a bad index.
		/// </summary>
		public global::Proto.OpenServerRankList GetPlayerRankList(int index)
		{
			return playerRankList_[index];
		}
		public void AddPlayerRankList (global::Proto.OpenServerRankList value)
		{
			playerRankList_.Add(value);
		}
		
		public IList<global::Proto.OpenServerRankList> tongRankListList {
			get { return tongRankList_; }
		}
		public int tongRankListCount {
			get { return tongRankList_.Count; }
		}
		public global::Proto.OpenServerRankList GetTongRankList(int index)
		{
			return tongRankList_[index];
		}
		public void AddTongRankList (global::Proto.OpenServerRankList value)
		{
			tongRankList_.Add(value);
		}
		
		
		/// <summary>
		/// Entries in both lists cost tag plus length varint plus entry size. For example, NType 1
		/// (2 bytes), one 5-byte player entry (1 + 1 + 5) and an empty tong list total 9.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasNType) {
				size += CodedOutputStream.ComputeUInt32Size(1, NType);
			}
			foreach (global::Proto.OpenServerRankList element in playerRankListList) {
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			foreach (global::Proto.OpenServerRankList element in tongRankListList) {
				int messageSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(3) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		/// <summary>
		/// Writes NType, then every player entry, then every tong entry. Each entry is framed with
		/// its field number, the length-delimited type and its cached size.
		/// </summary>
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (hasNType) {
				output.WriteUInt32(1, NType);
			}
			foreach (global::Proto.OpenServerRankList element in playerRankListList) {
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (global::Proto.OpenServerRankList element in tongRankListList) {
				output.WriteTag(3, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}


		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
			var builder = (GC_GetOpenServerInfo)_base;
			while (true)
			{
				switch (input.ReadTag()) {
					case 0:
						{
							return builder;
						}
					case 8: {
						builder.NType = input.ReadUInt32();
						break;
					}
					// Tag 18, field 2, goes to the player list and tag 26, field 3, to the tong
					// list. Each occurrence creates a new entry appended in arrival order.
					case 18: {
						global::Proto.OpenServerRankList subBuilder = new global::Proto.OpenServerRankList();
						input.ReadMessage(subBuilder);
						builder.AddPlayerRankList(subBuilder);
						break;
					}
					case 26: {
						global::Proto.OpenServerRankList subBuilder = new global::Proto.OpenServerRankList();
						input.ReadMessage(subBuilder);
						builder.AddTongRankList(subBuilder);
						break;
					}
				}
			}
		}


		/// <summary>
		/// NType is required. Entries always pass, because OpenServerRankList.IsInitialized returns
		/// true, so empty or partly filled lists are accepted.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasNType) return false;
			foreach (var item in playerRankListList) {
				if(!item.IsInitialized()) {
					return false;
				}
			}
			foreach (var item in tongRankListList) {
				if(!item.IsInitialized()) {
					return false;
				}
			}
			return true;
		}


		
		/// <summary>
		/// Resets the entries in each list and clears both lists, then clears the size cache, and
		/// only then releases to GameManager.GC_GetOpenServerInfoPool.
		/// </summary>
		public override void  ResetAndRecycle()
		{
			hasNType = false;
			foreach (global::Proto.OpenServerRankList item in playerRankListList) {
				if (item != null) {
					item.ResetAndRecycle();
				}
			}
			playerRankListList.Clear();
			foreach (global::Proto.OpenServerRankList item in tongRankListList) {
				if (item != null) {
					item.ResetAndRecycle();
				}
			}
			tongRankListList.Clear();
			memoizedSerializedSize = -1;
			GameManager.GC_GetOpenServerInfoPool.Release(this);
		}
	}
	#endregion
}
