/*
 * Holds three required unsigned values, an item id, a count and a bind type, as fields 1 to 3 of a
 * protocol buffer message. Each setter marks its field present. SerializedSize, WriteTo and
 * IsInitialized consult only those flags, so a field that was never set is not counted, not
 * written and not accepted as complete. MergeFrom sends each tag to the matching setter, and
 * ResetAndRecycle clears the flags and cached size before handing the instance to GameManager's
 * pool.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;

[Serializable]
public class GC_Item_Lianhua_Result : PacketDistributed
{
	public GC_Item_Lianhua_Result() {}

	public const int nItemIdFieldNumber = 1;
	private bool hasNItemId;
	private uint nItemId_ = 0u;
	public  bool HasNItemId  
	{
		get { return hasNItemId; }
	}
	public  uint NItemId  
	{
		get { return nItemId_; }
		set { SetNItemId(value); }
	}   
	public void SetNItemId (uint value) 
	{
		hasNItemId = true;
		nItemId_ = value;
	}

	public const int nItemNumFieldNumber = 2;
	private bool hasNItemNum;
	private uint nItemNum_ = 0u;
	public  bool HasNItemNum  
	{
		get { return hasNItemNum; }
	}
	public  uint NItemNum  
	{
		get { return nItemNum_; }
		set { SetNItemNum(value); }
	}   
	public void SetNItemNum (uint value) 
	{
		hasNItemNum = true;
		nItemNum_ = value;
	}

	public const int nBindTypeFieldNumber = 3;
	private bool hasNBindType;
	private uint nBindType_ = 0u;
	public  bool HasNBindType  
	{
		get { return hasNBindType; }
	}
	public  uint NBindType  
	{
		get { return nBindType_; }
		set { SetNBindType(value); }
	}   
	public void SetNBindType (uint value) 
	{
		hasNBindType = true;
		nBindType_ = value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasNItemId)
		{
			// Each present field costs one tag byte plus its varint. Id 1001, count 1 and bind
			// type 0 give 3 + 2 + 2 = 7 bytes.
			size += CodedOutputStream.ComputeUInt32Size(1, NItemId);
		}
		if (HasNItemNum)
		{
			size += CodedOutputStream.ComputeUInt32Size(2, NItemNum);
		}
		if (HasNBindType)
		{
			size += CodedOutputStream.ComputeUInt32Size(3, NBindType);
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasNItemId)
		{
			output.WriteUInt32(1, NItemId);
		}
		if (HasNItemNum)
		{
			output.WriteUInt32(2, NItemNum);
		}
		if (HasNBindType)
		{
			output.WriteUInt32(3, NBindType);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_Item_Lianhua_Result _temp = (GC_Item_Lianhua_Result)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			// Each tag is the field number times 8 plus wire type 0, so 8, 16 and 24 select fields
			// 1, 2 and 3. A repeated tag overwrites the earlier value.
			switch (tag)
			{
				case 0:
				{
					return _temp;
				}
				case 8:
				{
					_temp.NItemId = input.ReadUInt32();
					break;
				}
				case 16:
				{
					_temp.NItemNum = input.ReadUInt32();
					break;
				}
				case 24:
				{
					_temp.NBindType = input.ReadUInt32();
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		// All three fields are required; if any one is missing, the message is incomplete.
		if (hasNItemId == false)
		return false;

		if (hasNItemNum == false)
		return false;

		if (hasNBindType == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		// Only the flags are cleared. The old values stay in the fields until the next set, but
		// they are no longer written or counted.
		hasNItemId = false;
		hasNItemNum = false;
		hasNBindType = false;
		memoizedSerializedSize = -1;
		GameManager.GC_Item_Lianhua_ResultPool.Release(this);
	}
}
