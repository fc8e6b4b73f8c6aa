/*
 * Holds a list of JieYiSortUIInfo entries under field 2 and serializes each entry as a
 * length-delimited nested message. SerializedSize and WriteTo rely on each entry's own size and
 * bytes, and IsInitialized fails if any entry fails its own check. MergeFrom builds a new entry
 * for each occurrence of tag 18. ResetAndRecycle resets every entry, empties the list and returns
 * the packet to its pool.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_JieYiSortUIInfo : PacketDistributed {

		public const int InfoFieldNumber = 2;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiSortUIInfo> Info_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::JieYiSortUIInfo>();
		public System.Collections.Generic.IList<global::JieYiSortUIInfo> InfoList {
			get { return Info_; }
		}
		public int InfoCount {
			get { return Info_.Count; }
		}
		public global::JieYiSortUIInfo GetInfo(int index) {
			return Info_[index];
		}
		public void AddInfo(global::JieYiSortUIInfo value) {
			Info_.Add(value);
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			foreach (global::JieYiSortUIInfo element in InfoList) {
				int messageSize = element.SerializedSize();
				// Each entry adds one tag byte, its varint length and its body, so a 20-byte entry
				// adds 1 + 1 + 20 = 22.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			foreach (global::JieYiSortUIInfo element in InfoList) {
				output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
				// The length prefix must equal the number of bytes that element.WriteTo emits
				// next, or a reader misparses everything that follows.
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			GC_JieYiSortUIInfo _thisBase=(GC_JieYiSortUIInfo)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				// 18 is field 2 with wire type 2 (2 × 8 + 2); each occurrence appends a freshly
				// read entry.
				case 18: {
					global::JieYiSortUIInfo subBuilder = new global::JieYiSortUIInfo();
					input.ReadMessage(subBuilder);
					_thisBase.AddInfo(subBuilder);
					break;
				}
				}
			}
		}
		
		public override bool IsInitialized() {
			foreach (global::JieYiSortUIInfo element in InfoList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
		
		public override void ResetAndRecycle()
		{
			// Entries are reset before Clear, since after clearing they can no longer be reached
			// from here; null entries are skipped.
			foreach (global::JieYiSortUIInfo element in InfoList) 
			{
				if(null != element) 
				{
					element.ResetAndRecycle();
				}
			}
			Info_.Clear();
			
			memoizedSerializedSize = -1;
			
			GameManager.GC_JieYiSortUIInfoPool.Release (this);
		}

}
