/*
 * Holds one fashion-operation request as a type code plus four optional unsigned parameters, and
 * converts it to and from the protocol buffers wire format. Each field pairs a value with a
 * has-flag that its setter raises. SerializedSize and WriteTo include only flagged fields,
 * IsInitialized checks the type code's flag, and MergeFrom sets fields, and so their flags, from a
 * stream. The computed size is cached until ResetAndRecycle clears the flags and the cache, then
 * returns the instance to its pool on GameManager, so the instance must not be used after that
 * call.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_Fashion_Operate : PacketDistributed {
#region Enums
			  	public enum FashionOperateType {
			    Copy = 1,
			    Wear = 2,
			    Buy = 3,
			    Coloration = 4,
// 复制
// 穿戴
// 购买
// 颜色
} 
			  
#endregion

		/// <summary>
		/// Field numbers fix the wire tags that MergeFrom matches: tag = field number × 8 + wire
		/// type 0 for varints, so field 1 gives 8 and field 5 gives 40.
		/// </summary>
		public const int nTypeFieldNumber = 1;
		private bool hasNType;
		private uint nType_;

		public const int nParam1FieldNumber = 2;
		private bool hasNParam1;
		private uint nParam1_;

		public const int nParam2FieldNumber = 3;
		private bool hasNParam2;
		private uint nParam2_;

		public const int nParam3FieldNumber = 4;
		private bool hasNParam3;
		private uint nParam3_;

		public const int nParam4FieldNumber = 5;
		private bool hasNParam4;
		private uint nParam4_;

		/// <summary>
		/// -1 means not yet computed, and ResetAndRecycle is the only place in this class that sets
		/// it back.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasNType) {
				// A tag byte plus the varint value, so an NType of 2 costs 2 bytes and an NParam
				// of 300 costs 1 + 2 = 3.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NType);
			}
			if (HasNParam1) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NParam1);
			}
			if (HasNParam2) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NParam2);
			}
			if (HasNParam3) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NParam3);
			}
			if (HasNParam4) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, NParam4);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasNType) {
				output.WriteUInt32(1, NType);
			}
			if (HasNParam1) {
				output.WriteUInt32(2, NParam1);
			}
			if (HasNParam2) {
				output.WriteUInt32(3, NParam2);
			}
			if (HasNParam3) {
				output.WriteUInt32(4, NParam3);
			}
			if (HasNParam4) {
				output.WriteUInt32(5, NParam4);
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			CG_Fashion_Operate _thisBase=(CG_Fashion_Operate)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				// ReadTag yields 0 at the end of the input, which ends the loop and returns the
				// filled message.
				case 0: {
					return _thisBase;
				}
				case 8: {
					// Going through the property also raises the has-flag; if a field number
					// appears twice, the later value overwrites the earlier one.
					_thisBase.NType = input.ReadUInt32();
					break;
				}
				case 16: {
					_thisBase.NParam1 = input.ReadUInt32();
					break;
				}
				case 24: {
					_thisBase.NParam2 = input.ReadUInt32();
					break;
				}
				case 32: {
					_thisBase.NParam3 = input.ReadUInt32();
					break;
				}
				case 40: {
					_thisBase.NParam4 = input.ReadUInt32();
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			// Only NType is required, so a message with just its parameters set fails this check.
			if (!hasNType) return false;
			return true;
		}
		/// <summary>
		/// Only the has-flags are cleared, so the old values stay in the fields and the getters
		/// still return them until a setter runs again.
		/// </summary>
		public override void ResetAndRecycle() {
			hasNType = false;
			hasNParam1 = false;
			hasNParam2 = false;
			hasNParam3 = false;
			hasNParam4 = false;

			memoizedSerializedSize = -1;
			
			// Release comes last, so the instance enters the pool with its state already reset.
			GameManager.CG_Fashion_OperatePool.Release (this);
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
		public bool HasNParam1 {
			get { return hasNParam1; }
		}
		public uint NParam1 {
			get { return nParam1_; }
			set { SetNParam1(value); }
		}
		public void SetNParam1(uint value) {
			hasNParam1 = true;
			nParam1_ = value;
		}
		public bool HasNParam2 {
			get { return hasNParam2; }
		}
		public uint NParam2 {
			get { return nParam2_; }
			set { SetNParam2(value); }
		}
		public void SetNParam2(uint value) {
			hasNParam2 = true;
			nParam2_ = value;
		}
		public bool HasNParam3 {
			get { return hasNParam3; }
		}
		public uint NParam3 {
			get { return nParam3_; }
			set { SetNParam3(value); }
		}
		public void SetNParam3(uint value) {
			hasNParam3 = true;
			nParam3_ = value;
		}
		public bool HasNParam4 {
			get { return hasNParam4; }
		}
		public uint NParam4 {
			get { return nParam4_; }
			set { SetNParam4(value); }
		}
		public void SetNParam4(uint value) {
			hasNParam4 = true;
			nParam4_ = value;
		}

}
