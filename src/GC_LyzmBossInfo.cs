/*
 * Holds a repeated list of unsigned integers as field 1, written unpacked so that each value
 * carries its own tag. SerializedSize adds the varint size of every value plus one tag byte per
 * value, and WriteTo writes the values in list order. MergeFrom appends one value per tag 8, so
 * reading adds to whatever the instance already holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GC_LyzmBossInfo : PacketDistributed
{
	public  const int nBossAllDeadFieldNumber = 1;
	private Google.ProtocolBuffers.Collections.PopsicleList<uint> nBossAllDead_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
	
	private int memoizedSerializedSize = -1;

	public GC_LyzmBossInfo()
	{
	}
	
	public System.Collections.Generic.IList<uint> nBossAllDeadList 
	{
		get { return nBossAllDead_; }
	}
	
	public int nBossAllDeadCount 
	{
		get { return nBossAllDead_.Count; }
	}
	
	public uint GetNBossAllDead(int index) 
	{
		return nBossAllDead_[index];
	}
	
	public void AddNBossAllDead(uint value) 
	{
		nBossAllDead_.Add(value);
	}
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		{
			int dataSize = 0;
			for (int i = 0; i < nBossAllDeadList.Count; i++) 
			{
				dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(nBossAllDeadList[i]);
			}
			size += dataSize;
			// Field 1 with varint type is tag 8, which takes one byte. Example: values 5 and 200
			// give 1 + 2 = 3 data bytes plus 2 tag bytes, 5 in all.
			size += 1 * nBossAllDead_.Count;
	
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _= SerializedSize();
		if (nBossAllDead_.Count > 0) 
		{
			for (int i = 0; i < nBossAllDead_.Count; i++) 
			{
				output.WriteUInt32(1, nBossAllDead_[i]);
			}
		}
		
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_LyzmBossInfo _base_GC_LyzmBossInfo = (GC_LyzmBossInfo)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_GC_LyzmBossInfo;
			}
			case 8:
				{
					_base_GC_LyzmBossInfo.AddNBossAllDead(input.ReadUInt32());
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		// No field is required, and an empty list is valid.
		return true;
	}
	
	public override void ResetAndRecycle()
	{
		nBossAllDeadList.Clear();
		memoizedSerializedSize = -1;
		
		GameManager.GC_LyzmBossInfoPool.Release(this);
	}
}
