/*
 * Holds one request packet with a required score level and a repeated list of unsigned IDs, and
 * converts it to and from protocol buffer wire format. A sender sets NScoreLevel and adds IDs;
 * SerializedSize and WriteTo then emit field 1 once and field 2 once per ID. MergeFrom rebuilds
 * the same fields from incoming tags, and ResetAndRecycle clears the state and returns the
 * instance to GameManager's pool.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;
using System.Collections.Generic;

[Serializable]
public class CG_Item_Lianhua_Req : PacketDistributed
{
	public CG_Item_Lianhua_Req() {}

	public const int nScoreLevelFieldNumber = 1;
	/// <summary>
	/// Presence flag set by SetNScoreLevel. WriteTo and IsInitialized look at this flag, not at the
	/// value, so a level of 0 that was set is still written.
	/// </summary>
	private bool hasNScoreLevel;
	private uint nScoreLevel_ = 0u;
	public  bool HasNScoreLevel  
	{
		get { return hasNScoreLevel; }
	}
	public  uint NScoreLevel  
	{
		get { return nScoreLevel_; }
		set { SetNScoreLevel(value); }
	}   
	public void SetNScoreLevel (uint value) 
	{
		hasNScoreLevel = true;
		nScoreLevel_ = value;
	}

	public const int wNeedIDFieldNumber = 2;
	private PopsicleList<uint> wNeedID_ = new PopsicleList<uint>();
	public  System.Collections.Generic.IList<uint> wNeedIDList
	{
		get { return wNeedID_; }
	}
	public  int wNeedIDCount
	{
		get { return wNeedID_.Count; }
	}
	public  uint GetWNeedID (int index)
	{
		return wNeedID_ [index];
	}
	public void AddWNeedID (uint value) 
	{
		wNeedID_.Add(value);
	}



	/// <summary>
	/// -1 means not yet computed. The first SerializedSize call caches the total, and only
	/// ResetAndRecycle sets it back.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasNScoreLevel)
		{
			size += CodedOutputStream.ComputeUInt32Size(1, NScoreLevel);
		}
		{
			int dataSize = 0;
			for (int i = 0; i < wNeedIDList.Count; i++) 
			{
				dataSize += CodedOutputStream.ComputeUInt32SizeNoTag(wNeedIDList[i]);
			}
			size += dataSize;
			// Adds one tag byte per ID, because the tag for field 2 (16) fits in a single byte.
			// For IDs 5 and 200 the total is 1 + 2 data bytes plus 2 tag bytes, which makes 5.
			size += wNeedID_.Count;
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasNScoreLevel)
		{
			output.WriteUInt32(1, NScoreLevel);
		}
		if (wNeedID_.Count > 0)
		{
			for (int i = 0; i < wNeedID_.Count; i++)
			{
				output.WriteUInt32(2, wNeedID_[i]);
			}
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_Item_Lianhua_Req _temp = (CG_Item_Lianhua_Req)_base;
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
					_temp.NScoreLevel = input.ReadUInt32();
					break;
				}
				case 16:
				{
					// IDs are appended, so merging into an instance that already holds IDs keeps
					// the old ones.
					_temp.AddWNeedID(input.ReadUInt32());
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		if (hasNScoreLevel == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasNScoreLevel = false;
		wNeedID_.Clear();
		memoizedSerializedSize = -1;
		GameManager.CG_Item_Lianhua_ReqPool.Release(this);
	}
}
