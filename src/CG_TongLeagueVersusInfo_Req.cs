/*
 * Carries a single required unsigned Type in field 1, reads and writes it in protocol buffer wire
 * format, and returns to GameManager's pool on ResetAndRecycle.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;

[Serializable]
public class CG_TongLeagueVersusInfo_Req : PacketDistributed
{
	public CG_TongLeagueVersusInfo_Req() {}

	/// <summary>
	/// Named values 1 to 3. Type is a plain uint, and nothing in this class checks it against them.
	/// </summary>
	public enum RequestType {
		VersusData = 1,
		HistoryData = 2,
		ScoreData = 3,
	}

	public const int typeFieldNumber = 1;
	private bool hasType;
	private uint type_ = 0u;
	public  bool HasType  
	{
		get { return hasType; }
	}
	public  uint Type  
	{
		get { return type_; }
		set { SetType(value); }
	}   
	public void SetType (uint value) 
	{
		hasType = true;
		type_ = value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasType)
		{
			// Costs a tag byte plus the varint value: a Type of 3 gives 1 + 1 = 2 bytes, and an
			// unset Type adds nothing.
			size += CodedOutputStream.ComputeUInt32Size(1, Type);
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasType)
		{
			output.WriteUInt32(1, Type);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		CG_TongLeagueVersusInfo_Req _temp = (CG_TongLeagueVersusInfo_Req)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				// ReadTag yields 0 at the end of the input, which ends the merge and returns the
				// filled instance.
				case 0:
				{
					return _temp;
				}
				case 8:
				{
					_temp.Type = input.ReadUInt32();
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		if (hasType == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasType = false;
		memoizedSerializedSize = -1;
		GameManager.CG_TongLeagueVersusInfo_ReqPool.Release(this);
	}
}
