/*
 * Empty message with no fields: its encoded size is always 0, WriteTo writes nothing, and
 * MergeFrom returns the given instance once ReadTag yields 0. ResetAndRecycle clears the size
 * cache and hands the object back to a pool on GameManager.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CG_DSYWSweeping : PacketDistributed
{
	
	
	private int memoizedSerializedSize = -1;

	public CG_DSYWSweeping()
	{
	}
	
	
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _= SerializedSize();
		
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		CG_DSYWSweeping _base_CG_DSYWSweeping = (CG_DSYWSweeping)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_CG_DSYWSweeping;
			}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		// Nothing is required, so any instance reports itself ready.
		return true;
	}
	
	public override void ResetAndRecycle()
	{
		memoizedSerializedSize = -1;
		
		GameManager.CG_DSYWSweepingPool.Release(this);
	}
}
