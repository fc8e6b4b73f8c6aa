/*
 * Describes one fashion weapon entry as three unsigned fields and converts it to and from protocol
 * buffers form; IsInitialized requires all three. Setters raise a has-flag for each field, and
 * SerializedSize and WriteTo cover only flagged fields. The size is cached until ResetAndRecycle
 * clears the flags, and this ResetAndRecycle hands nothing to a pool.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class SFashionWeapon : PacketDistributed {

		public const int bIndexFieldNumber = 1;
		private bool hasBIndex;
		private uint bIndex_;

		public const int nFashionIDFieldNumber = 2;
		private bool hasNFashionID;
		private uint nFashionID_;

		public const int nLastTimeFieldNumber = 3;
		private bool hasNLastTime;
		private uint nLastTime_;

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			// A flagged field with value 0 still counts, at a tag byte plus one value byte, so
			// three zero fields give 6.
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
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			SFashionWeapon _thisBase=(SFashionWeapon)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				// Tags 8, 16 and 24 are fields 1 to 3 as varints; setting a field through its
				// property also raises its has-flag.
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
				}
			}
		}

		public override bool IsInitialized() {
			// All three fields are required, and any one missing makes the message incomplete.
			if (!hasBIndex) return false;
			if (!hasNFashionID) return false;
			if (!hasNLastTime) return false;
			return true;
		}
		/// <summary>
		/// Only the flags and the size cache are reset; the values stay readable until they are
		/// overwritten.
		/// </summary>
		public override void ResetAndRecycle() {
			hasBIndex = false;
			hasNFashionID = false;
			hasNLastTime = false;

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

}
