/*
 * Carries an ordered list of 64-bit character IDs as repeated field 1 and reads and writes it in
 * protocol buffers form. Each ID is written under its own tag rather than packed together. The
 * size is cached until ResetAndRecycle empties the list and hands the instance back to its pool.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_JieYiConfirmLeaderSortInfo : PacketDistributed {

		public const int CharListFieldNumber = 1;
		private Google.ProtocolBuffers.Collections.PopsicleList<ulong> CharList_ = new Google.ProtocolBuffers.Collections.PopsicleList<ulong>();
		public System.Collections.Generic.IList<ulong> CharListList {
			get { return CharList_; }
		}
		public int CharListCount {
			get { return CharList_.Count; }
		}
		public ulong GetCharList(int index) {
			return CharList_[index];
		}
		public void AddCharList(ulong value) {
			CharList_.Add(value);
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			{
				int dataSize = 0;
				foreach (ulong element in CharListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64SizeNoTag(element);
				}
				size += dataSize;
				// Adds one tag byte per element, because the field 1 varint tag, 8, fits in one
				// byte: IDs 1 and 300 give 1 + 2 + 2 = 5.
				size += CharList_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			// An empty list writes nothing, which matches the size of 0.
			if (CharList_.Count > 0) {
				for (int i = 0; i < CharList_.Count; i++) {
					output.WriteUInt64(1, CharList_[i]);
				}
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			CG_JieYiConfirmLeaderSortInfo _thisBase=(CG_JieYiConfirmLeaderSortInfo)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				case 8: {
					// Each occurrence appends, so merging into a list that already has IDs keeps
					// the earlier IDs ahead of the new ones.
					_thisBase.AddCharList(input.ReadUInt64());
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}
		public override void ResetAndRecycle() {

			CharList_.Clear();
			memoizedSerializedSize = -1;
			
			GameManager.CG_JieYiConfirmLeaderSortInfoPool.Release (this);
		}

}
