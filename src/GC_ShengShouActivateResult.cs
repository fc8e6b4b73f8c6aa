/*
 * Wraps a single required unsigned result code as field 1 of a protocol buffer message, with size
 * caching, writing, tag-driven merging and return to GameManager's pool on reset.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;

[Serializable]
public class GC_ShengShouActivateResult : PacketDistributed
{
	public GC_ShengShouActivateResult() {}

	public const int nResultFieldNumber = 1;
	private bool hasNResult;
	private uint nResult_ = 0u;
	public  bool HasNResult  
	{
		get { return hasNResult; }
	}
	public  uint NResult  
	{
		get { return nResult_; }
		set { SetNResult(value); }
	}   
	public void SetNResult (uint value) 
	{
		hasNResult = true;
		nResult_ = value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasNResult)
		{
			// Costs one tag byte plus the varint: an NResult of 0 gives 2 bytes, and 128 gives 3.
			size += CodedOutputStream.ComputeUInt32Size(1, NResult);
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasNResult)
		{
			output.WriteUInt32(1, NResult);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_ShengShouActivateResult _temp = (GC_ShengShouActivateResult)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
				{
					return _temp;
				}
				case 8:
				{
					_temp.NResult = input.ReadUInt32();
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		// The message stays incomplete until NResult has been set, either by the setter or by
		// MergeFrom reading tag 8.
		if (hasNResult == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasNResult = false;
		memoizedSerializedSize = -1;
		GameManager.GC_ShengShouActivateResultPool.Release(this);
	}
}
