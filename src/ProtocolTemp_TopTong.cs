/*
 * Defines two protobuf messages encoded directly with Google.ProtocolBuffers coded streams:
 * TopTong_BossPosData holds x, y and a byte-string name, and GC_TopTong_BossPos carries a list of
 * them as embedded messages under field 1. Setters raise a has-flag, SerializedSize sums and
 * caches the bytes of the set fields, WriteTo emits them in field order, and MergeFrom fills a
 * passed-in instance tag by tag. ResetAndRecycle clears the flags and the cache so the instance
 * can be filled again.
 */
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System;
using System.Collections;

[System.Serializable]
public class TopTong_BossPosData :PacketDistributed 
{
		public const int xFieldNumber = 1;
		private bool hasX;
		private uint x_;
		public const int yFieldNumber = 2;
		private bool hasY;
		private uint y_;
		public const int szNameFieldNumber = 3;
		private bool hasSzName;
		private Google.ProtocolBuffers.ByteString szName_ = Google.ProtocolBuffers.ByteString.Empty;
		/// <summary>
		/// -1 means not computed; a stored size stays until ResetAndRecycle sets -1 again, even if
		/// a field is set afterwards.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public TopTong_BossPosData() {
		}
		
		public bool HasX {
			get { return hasX; }
		}

		public uint X
		{
			get { return x_; }
			set { SetX(value); }
		}
		public void SetX(uint value) {
			hasX = true;
			x_ = value;
		}
		
		public bool HasY {
			get { return hasY; }
		}

		public uint Y
		{
			get { return y_; }
			set { SetY(value); }
		}
		public void SetY(uint value) {
			hasY = true;
			y_ = value;
		}
		
		public bool HasSzName {
			get { return hasSzName; }
		}

		public Google.ProtocolBuffers.ByteString SzName
		{
			get { return szName_; }
			set { SetSzName(value); }
		}
		public void SetSzName(Google.ProtocolBuffers.ByteString value) {
			hasSzName = true;
			szName_ = value;
		}
		
		/// <summary>
		/// Each set field costs a tag byte plus its value, so X = 300, Y = 5 and a 4-byte name give
		/// (1 + 2) + (1 + 1) + (1 + 1 + 4) = 11.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasX) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, X);
			}
			if (HasY) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, Y);
			}
			if (HasSzName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzName);
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasX) {
				output.WriteUInt32(1, X);
			}
			if (HasY) {
				output.WriteUInt32(2, Y);
			}
			if (HasSzName) {
				output.WriteBytes(3, SzName);
			}
			}
		/// <summary>
		/// Fills the instance passed as _base, so it must be a TopTong_BossPosData or the cast
		/// throws. A tag is the field number times 8 plus the wire type: 8 and 16 are varint fields
		/// 1 and 2, and 26 is length-delimited field 3. Tag 0, which ReadTag gives at end of input,
		/// returns the instance.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			TopTong_BossPosData builder = (TopTong_BossPosData)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 8: {
						builder.X = input.ReadUInt32();
						break;
					}
					case 16: {
						builder.Y = input.ReadUInt32();
						break;
					}
					case 26: {
						builder.SzName = input.ReadBytes();
						break;
					}
				}
			}
		}
		

		public override bool IsInitialized() {
			if (!hasX) return false;
			if (!hasY) return false;
			if (!hasSzName) return false;
			return true;
		}

		/// <summary>
		/// Values stay in the backing fields with their flags off, and this message is not handed
		/// to a pool.
		/// </summary>
		public override void ResetAndRecycle()
		{
			hasX = false;
			hasY = false;
			hasSzName = false;
			memoizedSerializedSize = -1;
		}
}

[System.Serializable]
public class GC_TopTong_BossPos :PacketDistributed 
{
		public const int bossPosListFieldNumber = 1;
		private Google.ProtocolBuffers.Collections.PopsicleList<TopTong_BossPosData> bossPosList_ = new Google.ProtocolBuffers.Collections.PopsicleList<TopTong_BossPosData>();
		private int memoizedSerializedSize = -1;
		public GC_TopTong_BossPos() {
		}
		
		public IList<TopTong_BossPosData> bossPosListList {
			get { return bossPosList_; }
		}
		public int bossPosListCount {
			get { return bossPosList_.Count; }
		}
		public TopTong_BossPosData GetBossPosList(int index)
		{
			return bossPosList_[index];
		}
		public void AddBossPosList(TopTong_BossPosData value)
		{
			bossPosList_.Add(value);
		}
		
		/// <summary>
		/// Each element costs one tag byte, a varint length and its own size, so a 10-byte element
		/// adds 1 + 1 + 10 = 12. An empty list gives 0.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			foreach (TopTong_BossPosData element in bossPosListList) {
				int elementSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
			
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			// Sizing first fills each element's cache, which the length prefix below reads.
			int size = SerializedSize();
			foreach (TopTong_BossPosData element in bossPosListList) {
				output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
			}
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,PacketDistributed _base)
		{
			GC_TopTong_BossPos builder = (GC_TopTong_BossPos)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return builder;
					}
					case 10: {
						// Each tag 10 (field 1, length-delimited) builds a fresh element, fills it
						// through ReadMessage and appends it.
						TopTong_BossPosData subBuilder = new TopTong_BossPosData();
						input.ReadMessage(subBuilder);
						builder.AddBossPosList(subBuilder);
						break;
					}
				}
			}
		}
		

		/// <summary>
		/// An empty list passes; otherwise every element needs x, y and name set.
		/// </summary>
		public override bool IsInitialized() {
			foreach (TopTong_BossPosData element in bossPosListList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}

		
		/// <summary>
		/// Non-null elements are reset before the list is cleared, and the release to GameManager's
		/// pool comes last.
		/// </summary>
		public override void ResetAndRecycle()
		{
			foreach(TopTong_BossPosData element in bossPosListList)
				if(element!=null)
					element.ResetAndRecycle();
			bossPosListList.Clear();
			memoizedSerializedSize = -1;
			GameManager.GC_TopTong_BossPosPool.Release(this);
		}
}
