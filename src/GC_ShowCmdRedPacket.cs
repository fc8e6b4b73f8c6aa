/*
 * Carries two lists of HotfixCore.RedPacketInfo, worldlist as field 1 and tonglist as field 2, and
 * serializes each entry as a length-delimited nested message. Every method handles the lists in
 * the same order, worldlist first, so the output holds all field 1 entries before any field 2
 * entry. MergeFrom sends each entry into the list that matches its tag, and IsInitialized needs
 * every entry in both lists to pass. ResetAndRecycle resets the entries, empties both lists and
 * returns the packet to its GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_ShowCmdRedPacket : PacketDistributed {

		public const int worldlistFieldNumber = 1;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::HotfixCore.RedPacketInfo> worldlist_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::HotfixCore.RedPacketInfo>();
		public System.Collections.Generic.IList<global::HotfixCore.RedPacketInfo> worldlistList {
			get { return worldlist_; }
		}
		public int worldlistCount {
			get { return worldlist_.Count; }
		}
		public global::HotfixCore.RedPacketInfo GetWorldlist(int index) {
			return worldlist_[index];
		}
		public void AddWorldlist(global::HotfixCore.RedPacketInfo value) {
			worldlist_.Add(value);
		}

		public const int tonglistFieldNumber = 2;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::HotfixCore.RedPacketInfo> tonglist_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::HotfixCore.RedPacketInfo>();
		public System.Collections.Generic.IList<global::HotfixCore.RedPacketInfo> tonglistList {
			get { return tonglist_; }
		}
		public int tonglistCount {
			get { return tonglist_.Count; }
		}
		public global::HotfixCore.RedPacketInfo GetTonglist(int index) {
			return tonglist_[index];
		}
		public void AddTonglist(global::HotfixCore.RedPacketInfo value) {
			tonglist_.Add(value);
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			foreach (global::HotfixCore.RedPacketInfo element in worldlistList) {
				int messageSize = element.SerializedSize();
				// Each entry adds a tag byte, its varint length and its body, so a 30-byte entry
				// adds 1 + 1 + 30 = 32, and an empty list adds nothing.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			foreach (global::HotfixCore.RedPacketInfo element in tonglistList) {
				int messageSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			foreach (global::HotfixCore.RedPacketInfo element in worldlistList) {
				output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
				// The length written here must match the bytes that element.WriteTo emits next, or
				// a reader loses its place in the stream.
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (global::HotfixCore.RedPacketInfo element in tonglistList) {
				output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}
		
		public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
			GC_ShowCmdRedPacket _thisBase=(GC_ShowCmdRedPacket)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _thisBase;
				}
				// Tag 10 is field 1 with wire type 2, and tag 18 is field 2 with wire type 2; each
				// occurrence appends one new entry, so the order within each list follows the
				// stream.
				case 10: {
					global::HotfixCore.RedPacketInfo subBuilder = new global::HotfixCore.RedPacketInfo();
					input.ReadMessage(subBuilder);
					_thisBase.AddWorldlist(subBuilder);
					break;
				}
				case 18: {
					global::HotfixCore.RedPacketInfo subBuilder = new global::HotfixCore.RedPacketInfo();
					input.ReadMessage(subBuilder);
					_thisBase.AddTonglist(subBuilder);
					break;
				}
				}
			}
		}
		
		public override bool IsInitialized() {
			foreach (global::HotfixCore.RedPacketInfo element in worldlistList) {
				// Returns at the first failing entry, so tonglist is checked only if every
				// worldlist entry passes.
				if (!element.IsInitialized()) return false;
			}
			foreach (global::HotfixCore.RedPacketInfo element in tonglistList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
		
		public override void ResetAndRecycle()
		{
			// Each list's entries are reset before that list is cleared, since they can't be
			// reached afterwards; null entries are skipped.
			foreach (global::HotfixCore.RedPacketInfo element in worldlistList) 
			{
				if(null != element) 
				{
					element.ResetAndRecycle();
				}
			}
			worldlist_.Clear();
			
			foreach (global::HotfixCore.RedPacketInfo element in tonglistList) 
			{
				if(null != element) 
				{
					element.ResetAndRecycle();
				}
			}
			tonglist_.Clear();
			
			memoizedSerializedSize = -1;
			
			// Release comes last, after both lists and the size cache are reset.
			GameManager.GC_ShowCmdRedPacketPool.Release (this);
		}

}
