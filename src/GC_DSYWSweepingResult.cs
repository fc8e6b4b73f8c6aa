/*
 * Holds a repeated list of reward sub-messages as field 1. SerializedSize and WriteTo walk the
 * list in order and encode each element as a length-delimited record, taking its length from the
 * element's own cached SerializedSize. MergeFrom creates a new element for each tag 10 and appends
 * it. ResetAndRecycle recycles each non-null element, empties the list, clears the cache and pools
 * this object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GC_DSYWSweepingResult : PacketDistributed
{
	public  const int SweepRewardListFieldNumber = 1;
	/// <summary>
	/// The elements are owned by this message, since ResetAndRecycle resets every one of them.
	/// </summary>
	private Google.ProtocolBuffers.Collections.PopsicleList<DSYWSweepingReward> SweepRewardList_ = new Google.ProtocolBuffers.Collections.PopsicleList<DSYWSweepingReward>();
	
	private int memoizedSerializedSize = -1;

	public GC_DSYWSweepingResult()
	{
	}
	
	public System.Collections.Generic.IList<DSYWSweepingReward> SweepRewardListList 
	{
		get { return SweepRewardList_; }
	}
	
	public int SweepRewardListCount 
	{
		get { return SweepRewardList_.Count; }
	}
	
	public DSYWSweepingReward GetSweepRewardList(int index) 
	{
		return SweepRewardList_[index];
	}
	
	public void AddSweepRewardList(DSYWSweepingReward value) 
	{
		SweepRewardList_.Add(value);
	}

	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		for (int i = 0; i < SweepRewardListList.Count; i++) 
		{
			int subMessageSize = SweepRewardListList[i].SerializedSize();
			// Each element costs a tag byte, a varint length and then the body. A 5-byte reward
			// takes 1 + 1 + 5 = 7 bytes, and an empty list gives 0.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)subMessageSize) + subMessageSize;
	
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		for (int i = 0; i < SweepRewardListList.Count; i++) 
		{
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			// The prefix must equal the number of bytes the child writes next, which holds because
			// both come from the same cached size.
			output.WriteRawVarint32((uint)SweepRewardListList[i].SerializedSize());
	
			SweepRewardListList[i].WriteTo(output);
	
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_DSYWSweepingResult _base_GC_DSYWSweepingResult = (GC_DSYWSweepingResult)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_GC_DSYWSweepingResult;
			}
			case 10:
				{
					// A fresh element is built for each record, so repeated records append and
					// never overwrite.
					DSYWSweepingReward subBuilder = new DSYWSweepingReward();
					
					input.ReadMessage(subBuilder);
					_base_GC_DSYWSweepingResult.AddSweepRewardList(subBuilder);
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		for (int i = 0; i < SweepRewardListList.Count; i++) 
		{
			if (!SweepRewardListList[i].IsInitialized()) return false;
		}
		return true;
	}

	public override void ResetAndRecycle()
	{
		for (int i = 0; i < SweepRewardListList.Count; i++)
		{
			if (SweepRewardListList[i] != null)
			{
				SweepRewardListList[i].ResetAndRecycle();
			}
		}
		SweepRewardListList.Clear();
		memoizedSerializedSize = -1;
		
		GameManager.GC_DSYWSweepingResultPool.Release(this);
	}
}
