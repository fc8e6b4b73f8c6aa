/*
 * Describes one equipped fashion item as five unsigned fields and converts it to and from protocol
 * buffers form. Each field has a has-flag that its setter raises, and only flagged fields count
 * toward the cached size and get written. IsInitialized requires the first three fields, while the
 * hair and equip color fields are optional. ResetAndRecycle clears the flags and the size cache
 * but returns nothing to a pool.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class SFashionEquip : PacketDistributed {

		public const int bIndexFieldNumber = 1;
		private bool hasBIndex;
		private uint bIndex_;

		public const int nFashionIDFieldNumber = 2;
		private bool hasNFashionID;
		private uint nFashionID_;

		public const int nLastTimeFieldNumber = 3;
		private bool hasNLastTime;
		private uint nLastTime_;

		public const int nHairColorFieldNumber = 4;
		private bool hasNHairColor;
		private uint nHairColor_;

		public const int nEquipColorFieldNumber = 5;
		private bool hasNEquipColor;
		private uint nEquipColor_;

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			// Each flagged field costs its tag byte plus the varint length of its value; values
			// under 128 take 2 bytes each, so five small values give 10.
			size = 0;
			if (HasBIndex) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, BIndex);
			}
			if (HasNFashionID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NFashionID);
			}
			if (HasNLastTime) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NLastTime);
			}
			if (HasNHairColor) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NHairColor);
			}
			if (HasNEquipColor) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, NEquipColor);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasBIndex) {
				output.WriteUInt32(1, BIndex);
			}
			if (HasNFashionID) {
				output.WriteUInt32(2, NFashionID);
			}
			if (HasNLastTime) {
				output.WriteUInt32(3, NLastTime);
			}
			if (HasNHairColor) {
				output.WriteUInt32(4, NHairColor);
			}
			if (HasNEquipColor) {
				output.WriteUInt32(5, NEquipColor);
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			SFashionEquip _thisBase=(SFashionEquip)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				// Tags 8 through 40 are fields 1 to 5 with wire type 0 (field × 8); if a field
				// repeats in the stream, the later value overwrites the earlier one.
				case 8: {
					_thisBase.BIndex = input.ReadUInt32();
					break;
				}
				case 16: {
					_thisBase.NFashionID = input.ReadUInt32();
					break;
				}
				case 24: {
					_thisBase.NLastTime = input.ReadUInt32();
					break;
				}
				case 32: {
					_thisBase.NHairColor = input.ReadUInt32();
					break;
				}
				case 40: {
					_thisBase.NEquipColor = input.ReadUInt32();
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			// Returns false at the first missing required field; NHairColor and NEquipColor don't
			// affect the result.
			if (!hasBIndex) return false;
			if (!hasNFashionID) return false;
			if (!hasNLastTime) return false;
			return true;
		}
		/// <summary>
		/// The flags are cleared but the values remain in the backing fields, so getters return the
		/// old values while the Has properties report false.
		/// </summary>
		public override void ResetAndRecycle() {
			hasBIndex = false;
			hasNFashionID = false;
			hasNLastTime = false;
			hasNHairColor = false;
			hasNEquipColor = false;

			// Resetting the cache makes the next SerializedSize call recompute the total instead
			// of returning the old one.
			memoizedSerializedSize = -1;
		}

		public bool HasBIndex {
			get { return hasBIndex; }
		}
		public uint BIndex {
			get { return bIndex_; }
			set { SetBIndex(value); }
		}
		public void SetBIndex(uint value) {
			hasBIndex = true;
			bIndex_ = value;
		}
		public bool HasNFashionID {
			get { return hasNFashionID; }
		}
		public uint NFashionID {
			get { return nFashionID_; }
			set { SetNFashionID(value); }
		}
		public void SetNFashionID(uint value) {
			hasNFashionID = true;
			nFashionID_ = value;
		}
		public bool HasNLastTime {
			get { return hasNLastTime; }
		}
		public uint NLastTime {
			get { return nLastTime_; }
			set { SetNLastTime(value); }
		}
		public void SetNLastTime(uint value) {
			hasNLastTime = true;
			nLastTime_ = value;
		}
		public bool HasNHairColor {
			get { return hasNHairColor; }
		}
		public uint NHairColor {
			get { return nHairColor_; }
			set { SetNHairColor(value); }
		}
		public void SetNHairColor(uint value) {
			hasNHairColor = true;
			nHairColor_ = value;
		}
		public bool HasNEquipColor {
			get { return hasNEquipColor; }
		}
		public uint NEquipColor {
			get { return nEquipColor_; }
			set { SetNEquipColor(value); }
		}
		public void SetNEquipColor(uint value) {
			hasNEquipColor = true;
			nEquipColor_ = value;
		}

}
