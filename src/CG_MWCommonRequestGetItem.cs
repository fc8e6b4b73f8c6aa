/*
 * Holds three integer fields numbered 1 to 3, each with a presence flag raised by its setter.
 * SerializedSize sums the encoded size of each present field and caches the total, WriteTo writes
 * the present fields in field order, and MergeFrom reads them back into a supplied instance until
 * the end tag. IsInitialized requires only the first field, and ResetAndRecycle clears all three
 * flags before pooling the object.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CG_MWCommonRequestGetItem : PacketDistributed
{
	/// <summary>
	/// Named values for Type; the stored field is an int and accepts any value.
	/// </summary>
	public  enum RequestType
	{
		OpenBoxResult = 1,
		DiceResult =2,
		FateResult =3	
	}
	public  const int typeFieldNumber = 1;
	private bool hasType;
	private int type_ = 0;
	public  const int KeyTypeFieldNumber = 2;
	private bool hasKeyType;
	private int KeyType_ = 0;
	public  const int KeyNumFieldNumber = 3;
	private bool hasKeyNum;
	private int KeyNum_ = 0;
	
	private int memoizedSerializedSize = -1;

	public CG_MWCommonRequestGetItem()
	{
	}
	
	public bool HasType 
	{
		get { return hasType; }
	}
	
	public int Type 
	{
		get { return type_; }
		set { SetType(value); }
	}
	
	public void SetType(int value)
	{
		hasType = true;
		type_ = value;
	}

	public bool HasKeyType 
	{
		get { return hasKeyType; }
	}
	
	public int KeyType 
	{
		get { return KeyType_; }
		set { SetKeyType(value); }
	}
	
	public void SetKeyType(int value)
	{
		hasKeyType = true;
		KeyType_ = value;
	}

	public bool HasKeyNum 
	{
		get { return hasKeyNum; }
	}
	
	public int KeyNum 
	{
		get { return KeyNum_; }
		set { SetKeyNum(value); }
	}
	
	public void SetKeyNum(int value)
	{
		hasKeyNum = true;
		KeyNum_ = value;
	}
	
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		if (HasType)
		{
			// Each int32 field costs one tag byte plus its varint. For example, Type = 2 gives 1 +
			// 1 = 2 bytes, KeyNum = 300 gives 1 + 2 = 3, and a negative value takes 10 varint
			// bytes.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
		}
		if (HasKeyType)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, KeyType);
		}
		if (HasKeyNum)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, KeyNum);
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		if (HasType)
		{
			output.WriteInt32(1, Type);
		}
		if (HasKeyType)
		{
			output.WriteInt32(2, KeyType);
		}
		if (HasKeyNum)
		{
			output.WriteInt32(3, KeyNum);
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		CG_MWCommonRequestGetItem _base_CG_MWCommonRequestGetItem = (CG_MWCommonRequestGetItem)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_CG_MWCommonRequestGetItem;
			}
			case 8:
				{
					_base_CG_MWCommonRequestGetItem.Type = input.ReadInt32();
					break;
				}
			// 16 and 24 are fields 2 and 3 with varint wire type (field << 3).
			case 16:
				{
					_base_CG_MWCommonRequestGetItem.KeyType = input.ReadInt32();
					break;
				}
			case 24:
				{
					_base_CG_MWCommonRequestGetItem.KeyNum = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		if (!hasType) return false;
		return true;
	}

	public override void ResetAndRecycle()
	{
		// Only the presence flags are cleared; the stored values remain, so the getters still
		// return them until they are set again.
		hasType = false;
		hasKeyType = false;
		hasKeyNum = false;
		memoizedSerializedSize = -1;
		
		GameManager.CG_MWCommonRequestGetItemPool.Release(this);
	}
}
