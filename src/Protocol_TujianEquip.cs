/*
 * Defines a request and a reply that share fields 1 to 4 as optional uint32 values with has-flags,
 * encoded directly with Google.ProtocolBuffers coded streams; the request adds field 5, a repeated
 * uint32 written one tag per element. Each class sums and caches its size, writes set fields in
 * field-number order, and reads tags back into a passed-in instance until tag 0. Both require wID
 * and nOptType. ResetAndRecycle clears flags, the list and the cache before passing the instance
 * to its GameManager pool.
 */
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System;
using System.Collections;

[System.Serializable]
public class CG_GreenWeapon_Operate_Req :PacketDistributed 
{
		/// <summary>
		/// Numbered 1 to 8; NOptType is a plain uint, so it is not limited to these values.
		/// </summary>
		public enum gwReqType {
			ActiveFire = 1,
			CancelFire = 2,
			TryAdvance = 3,
			PolishTrait = 4,
			SavePolishTrait = 5,
			RecastTrait = 6,
			SaveRecastTrait = 7,
			LeftActiveTime = 8,
		}
		
		public const int wIDFieldNumber = 1;
		private bool hasWID;
		private uint wID_;
		public const int nOptTypeFieldNumber = 2;
		private bool hasNOptType;
		private uint nOptType_;
		public const int nData1FieldNumber = 3;
		private bool hasNData1;
		private uint nData1_;
		public const int nData2FieldNumber = 4;
		private bool hasNData2;
		private uint nData2_;
		public const int uExtData1FieldNumber = 5;
		/// <summary>
		/// Not packed: each entry gets its own field-5 tag, which is one byte because the field
		/// number is below 16.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<uint> uExtData1_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
		/// <summary>
		/// -1 means not yet sized; the value is kept until ResetAndRecycle, even if fields change
		/// afterwards.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public CG_GreenWeapon_Operate_Req() {
		}
		
		public bool HasWID {
			get { return hasWID; }
		}

		public uint WID
		{
			get { return wID_; }
			set { SetWID(value); }
		}
		public void SetWID(uint value) {
			hasWID = true;
			wID_ = value;
		}
		
		public bool HasNOptType {
			get { return hasNOptType; }
		}

		public uint NOptType
		{
			get { return nOptType_; }
			set { SetNOptType(value); }
		}
		public void SetNOptType(uint value) {
			hasNOptType = true;
			nOptType_ = value;
		}
		
		public bool HasNData1 {
			get { return hasNData1; }
		}

		public uint NData1
		{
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

		public uint NData2
		{
			get { return nData2_; }
			set { SetNData2(value); }
		}
		public void SetNData2(uint value) {
			hasNData2 = true;
			nData2_ = value;
		}
		
		public IList<uint> uExtData1List {
			get { return uExtData1_; }
		}
		public int uExtData1Count {
			get { return uExtData1_.Count; }
		}
		public uint GetUExtData1(int index)
		{
			return uExtData1_[index];
		}
		public void AddUExtData1(uint value)
		{
			uExtData1_.Add(value);
		}
		
		/// <summary>
		/// A set field counts even when its value is 0. WID = 1001, NOptType = 3, NData1 = 0 and
		/// uExtData1 = {1, 200} give (1 + 2) + 2 + 2 + ((1 + 2) + 2) = 12.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasWID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, WID);
			}
			if (HasNOptType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NOptType);
			}
			if (HasNData1) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NData1);
			}
			if (HasNData2) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NData2);
			}
			{
				int dataSize = 0;
				foreach (uint element in uExtData1List) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * uExtData1_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasWID) {
				output.WriteUInt32(1, WID);
			}
			if (HasNOptType) {
				output.WriteUInt32(2, NOptType);
			}
			if (HasNData1) {
				output.WriteUInt32(3, NData1);
			}
			if (HasNData2) {
				output.WriteUInt32(4, NData2);
			}
			// An empty list writes nothing for field 5.
			if (uExtData1_.Count > 0) {
				foreach (uint element in uExtData1_) {
					output.WriteUInt32(5, element);
				}
			}
			}
		/// <summary>
		/// Tags 8, 16, 24 and 32 are varint fields 1 to 4 and overwrite on repeat, while each tag
		/// 40 appends one entry to uExtData1. The cast throws unless _base is a
		/// CG_GreenWeapon_Operate_Req.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			CG_GreenWeapon_Operate_Req builder = (CG_GreenWeapon_Operate_Req)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.WID = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.NOptType = input.ReadUInt32();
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
					case 40: {
						builder.AddUExtData1(input.ReadUInt32());
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// Only wID and nOptType are required; fields 3 to 5 may be absent.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasWID) return false;
			if (!hasNOptType) return false;
			return true;
		}

		
		/// <summary>
		/// Values stay in their fields with their flags off; the list is emptied and the cache
		/// reset before Release.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasWID = false;
			hasNOptType = false;
			hasNData1 = false;
			hasNData2 = false;
			uExtData1List.Clear();
			memoizedSerializedSize = -1;
			GameManager.CG_GreenWeapon_Operate_ReqPool.Release(this);
		}
}

[System.Serializable]
public class GC_GreenWeapon :PacketDistributed 
{
		/// <summary>
		/// Same names and numbers as the request's gwReqType.
		/// </summary>
		public enum gwReqType {
			ActiveFire = 1,
			CancelFire = 2,
			TryAdvance = 3,
			PolishTrait = 4,
			SavePolishTrait = 5,
			RecastTrait = 6,
			SaveRecastTrait = 7,
			LeftActiveTime = 8,
		}
		
		public const int wIDFieldNumber = 1;
		private bool hasWID;
		private uint wID_;
		public const int nOptTypeFieldNumber = 2;
		private bool hasNOptType;
		private uint nOptType_;
		public const int nData1FieldNumber = 3;
		private bool hasNData1;
		private uint nData1_;
		public const int nData2FieldNumber = 4;
		private bool hasNData2;
		private uint nData2_;
		/// <summary>
		/// -1 means not yet sized; the value is kept until ResetAndRecycle, even if fields change
		/// afterwards.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public GC_GreenWeapon() {
		}
		
		public bool HasWID {
			get { return hasWID; }
		}

		public uint WID
		{
			get { return wID_; }
			set { SetWID(value); }
		}
		public void SetWID(uint value) {
			hasWID = true;
			wID_ = value;
		}
		
		public bool HasNOptType {
			get { return hasNOptType; }
		}

		public uint NOptType
		{
			get { return nOptType_; }
			set { SetNOptType(value); }
		}
		public void SetNOptType(uint value) {
			hasNOptType = true;
			nOptType_ = value;
		}
		
		public bool HasNData1 {
			get { return hasNData1; }
		}

		public uint NData1
		{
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

		public uint NData2
		{
			get { return nData2_; }
			set { SetNData2(value); }
		}
		public void SetNData2(uint value) {
			hasNData2 = true;
			nData2_ = value;
		}
		
		/// <summary>
		/// Same layout as the request without field 5, so WID = 1001 and NOptType = 3 alone give 3
		/// + 2 = 5.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasWID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, WID);
			}
			if (HasNOptType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NOptType);
			}
			if (HasNData1) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NData1);
			}
			if (HasNData2) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NData2);
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			// Sizes first so the cache is filled, then writes fields 1 to 4 in order.
			int size = SerializedSize();
			if (HasWID) {
				output.WriteUInt32(1, WID);
			}
			if (HasNOptType) {
				output.WriteUInt32(2, NOptType);
			}
			if (HasNData1) {
				output.WriteUInt32(3, NData1);
			}
			if (HasNData2) {
				output.WriteUInt32(4, NData2);
			}
			}
		/// <summary>
		/// Tags 8, 16, 24 and 32 carry fields 1 to 4; the instance passed as _base is filled and
		/// returned at tag 0.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			GC_GreenWeapon builder = (GC_GreenWeapon)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.WID = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.NOptType = input.ReadUInt32();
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
				}
			}
		}
		

		/// <summary>
		/// wID and nOptType must be set; the two data fields are optional.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasWID) return false;
			if (!hasNOptType) return false;
			return true;
		}

		
		/// <summary>
		/// All four flags and the cache are cleared before the instance goes to GameManager's pool.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasWID = false;
			hasNOptType = false;
			hasNData1 = false;
			hasNData2 = false;
			memoizedSerializedSize = -1;
			GameManager.GC_GreenWeaponPool.Release(this);
		}
}
