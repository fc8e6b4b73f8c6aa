/*
 * Describes one entry with a 64-bit character ID, two 32-bit numbers and a name held as raw bytes,
 * and converts it to and from protocol buffers form. It has no required fields, so IsInitialized
 * always returns true. GC_JieYiSortUIInfo nests it as a length-delimited entry and calls its
 * ResetAndRecycle. Unlike the packets in this document, its ResetAndRecycle returns nothing to a
 * pool and only clears the flags and the size cache.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class JieYiSortUIInfo : PacketDistributed {

		public const int CharIDFieldNumber = 1;
		private bool hasCharID;
		private ulong CharID_;

		public const int modleIDFieldNumber = 2;
		private bool hasModleID;
		private uint modleID_;

		public const int gIDFieldNumber = 3;
		private bool hasGID;
		private uint gID_;

		public const int nameFieldNumber = 4;
		private bool hasName;
		/// <summary>
		/// Starts as the empty byte string, so Name is not null before the first set; the setter
		/// stores whatever it is given without checking it.
		/// </summary>
		private pb::ByteString name_ = pb::ByteString.Empty;

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasCharID) {
				// CharID uses 64-bit varint sizing: a tag byte plus 1 to 10 value bytes.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, CharID);
			}
			if (HasModleID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, ModleID);
			}
			if (HasGID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, GID);
			}
			if (HasName) {
				// A tag byte, a varint length, then the raw bytes, so a 5-byte name costs 1 + 1 +
				// 5 = 7.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, Name);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasCharID) {
				output.WriteUInt64(1, CharID);
			}
			if (HasModleID) {
				output.WriteUInt32(2, ModleID);
			}
			if (HasGID) {
				output.WriteUInt32(3, GID);
			}
			if (HasName) {
				output.WriteBytes(4, Name);
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			JieYiSortUIInfo _thisBase=(JieYiSortUIInfo)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				case 8: {
					_thisBase.CharID = input.ReadUInt64();
					break;
				}
				case 16: {
					_thisBase.ModleID = input.ReadUInt32();
					break;
				}
				case 24: {
					_thisBase.GID = input.ReadUInt32();
					break;
				}
				// 34 is field 4 with wire type 2 (4 × 8 + 2), the length-delimited form that
				// carries the name bytes.
				case 34: {
					_thisBase.Name = input.ReadBytes();
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}
		/// <summary>
		/// Only the has-flags are cleared, so the values, including name_, stay in place and are no
		/// longer serialized until set again.
		/// </summary>
		public override void ResetAndRecycle() {
			hasCharID = false;
			hasModleID = false;
			hasGID = false;
			hasName = false;

			memoizedSerializedSize = -1;
		}

		public bool HasCharID {
			get { return hasCharID; }
		}
		public ulong CharID {
			get { return CharID_; }
			set { SetCharID(value); }
		}
		public void SetCharID(ulong value) {
			hasCharID = true;
			CharID_ = value;
		}
		public bool HasModleID {
			get { return hasModleID; }
		}
		public uint ModleID {
			get { return modleID_; }
			set { SetModleID(value); }
		}
		public void SetModleID(uint value) {
			hasModleID = true;
			modleID_ = value;
		}
		public bool HasGID {
			get { return hasGID; }
		}
		public uint GID {
			get { return gID_; }
			set { SetGID(value); }
		}
		public void SetGID(uint value) {
			hasGID = true;
			gID_ = value;
		}
		public bool HasName {
			get { return hasName; }
		}
		public pb::ByteString Name {
			get { return name_; }
			set { SetName(value); }
		}
		public void SetName(pb::ByteString value) {
			hasName = true;
			name_ = value;
		}

}
