/*
 * Wraps a repeated list of GrowData records as nested messages under field 1, the only field.
 * Sizing and writing walk the list and rely on each GrowData to report its own size and write its
 * own bytes, while parsing creates one GrowData per entry and appends it. Recycling also recycles
 * each element before it empties the list and returns the wrapper to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_GrowList : PacketDistributed {

	public const int growsFieldNumber = 1;
	private pbc::PopsicleList<global::GrowData> grows_ = new pbc::PopsicleList<global::GrowData>();
	private int memoizedSerializedSize = -1;

	public GC_GrowList() {
	}
    public scg::IList<global::GrowData> growsList {
		get { return grows_; }
	}
	public int growsCount {
		get { return grows_.Count; }
	}
	public global::GrowData GetGrows(int index) {
		return grows_[index];
	}
	public void AddGrows(global::GrowData value) {
		grows_.Add(value);
	}

	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		
		// Each entry costs a one-byte tag, a varint length and the element's bytes; an element of
		// 200 bytes needs a 2-byte length, so 1 + 2 + 200 = 203.
		foreach (global::GrowData element in growsList)
		{	
            int growsSize = element.SerializedSize();      	
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) growsSize) + growsSize;
		}
		memoizedSerializedSize = size;
		return size;
	}
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		foreach (global::GrowData element in growsList)
		{
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			// The prefix repeats element.SerializedSize so that it matches the bytes WriteTo emits
			// next.
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
	}

	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        GC_GrowList _self = (GC_GrowList)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				return _self;
			case 10: {// add grows
                global::GrowData element = new global::GrowData();
				input.ReadMessage(element);
				_self.AddGrows(element);
				break;
			}
			}
		}
	}

	/// <summary>
	/// The list is valid only if every element is; an empty list counts as valid.
	/// </summary>
	public override bool IsInitialized() {
		foreach (global::GrowData element in growsList) 
		{			
			if (!element.IsInitialized()) {
				return false;
			}
		}

        return true;
	}

    public override void ResetAndRecycle()
    {
        foreach (global::GrowData element in growsList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }

        growsList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_GrowListPool.Release(this);
    }
}
