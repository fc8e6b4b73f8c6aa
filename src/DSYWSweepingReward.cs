/*
 * Describes one item and its count as two required int32 fields, 1 and 2. When it is an element of
 * a repeated field, its SerializedSize supplies the length prefix the parent writes before calling
 * its WriteTo, so the two must agree byte for byte.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DSYWSweepingReward : PacketDistributed
{
	public  const int ItemIDFieldNumber = 1;
	private bool hasItemID;
	private int ItemID_ = 0;
	public  const int ItemNumFieldNumber = 2;
	private bool hasItemNum;
	private int ItemNum_ = 0;
	
	private int memoizedSerializedSize = -1;

	public DSYWSweepingReward()
	{
	}
	
	public bool HasItemID 
	{
		get { return hasItemID; }
	}
	
	public int ItemID 
	{
		get { return ItemID_; }
		set { SetItemID(value); }
	}
	
	public void SetItemID(int value)
	{
		hasItemID = true;
		ItemID_ = value;
	}

	public bool HasItemNum 
	{
		get { return hasItemNum; }
	}
	
	public int ItemNum 
	{
		get { return ItemNum_; }
		set { SetItemNum(value); }
	}
	
	public void SetItemNum(int value)
	{
		hasItemNum = true;
		ItemNum_ = value;
	}
	
	
	/// <summary>
	/// Example: ItemID 1001 and ItemNum 5 give (1 + 2) + (1 + 1) = 5 bytes, which a parent list
	/// then prefixes with its own tag and length.
	/// </summary>
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		if (HasItemID)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ItemID);
		}
		if (HasItemNum)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ItemNum);
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		if (HasItemID)
		{
			output.WriteInt32(1, ItemID);
		}
		if (HasItemNum)
		{
			output.WriteInt32(2, ItemNum);
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		DSYWSweepingReward _base_DSYWSweepingReward = (DSYWSweepingReward)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_DSYWSweepingReward;
			}
			case 8:
				{
					_base_DSYWSweepingReward.ItemID = input.ReadInt32();
					break;
				}
			case 16:
				{
					_base_DSYWSweepingReward.ItemNum = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Both fields must be set; a parent that checks its elements reports itself uninitialized if
	/// any element fails this.
	/// </summary>
	public override bool  IsInitialized()
	{
		if (!hasItemID) return false;
		if (!hasItemNum) return false;
		return true;
	}

	/// <summary>
	/// Clears the flags and the cache so the instance encodes as empty; stored values stay and the
	/// getters still return them.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasItemID = false;
		hasItemNum = false;
		memoizedSerializedSize = -1;
		
	}
}
