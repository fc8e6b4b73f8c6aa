/*
 * Reports an outcome code and a layer count as int32 fields 1 and 2, each with a presence flag
 * raised by its setter. The size is computed once from the present fields and cached. WriteTo
 * makes that call before writing field 1 and then field 2, and MergeFrom fills a supplied instance
 * from tags 8 and 16 until it reads tag 0. Only the outcome is required, and ResetAndRecycle
 * clears both flags before pooling.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GC_DSYWChallengeResult : PacketDistributed
{
	/// <summary>
	/// Named codes for ChallengeResult; the field is a plain int and is not checked against them.
	/// </summary>
	public  enum ChallengeResultType
	{
		Success = 1,
		Failure =2	
	}
	public  const int ChallengeResultFieldNumber = 1;
	private bool hasChallengeResult;
	private int ChallengeResult_ = 0;
	public  const int ChallengeLayerNumFieldNumber = 2;
	private bool hasChallengeLayerNum;
	private int ChallengeLayerNum_ = 0;
	
	private int memoizedSerializedSize = -1;

	public GC_DSYWChallengeResult()
	{
	}
	
	public bool HasChallengeResult 
	{
		get { return hasChallengeResult; }
	}
	
	public int ChallengeResult 
	{
		get { return ChallengeResult_; }
		set { SetChallengeResult(value); }
	}
	
	public void SetChallengeResult(int value)
	{
		hasChallengeResult = true;
		ChallengeResult_ = value;
	}

	public bool HasChallengeLayerNum 
	{
		get { return hasChallengeLayerNum; }
	}
	
	public int ChallengeLayerNum 
	{
		get { return ChallengeLayerNum_; }
		set { SetChallengeLayerNum(value); }
	}
	
	public void SetChallengeLayerNum(int value)
	{
		hasChallengeLayerNum = true;
		ChallengeLayerNum_ = value;
	}
	
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		if (HasChallengeResult)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ChallengeResult);
		}
		if (HasChallengeLayerNum)
		{
			// Example: ChallengeResult 1 and ChallengeLayerNum 150 give (1 + 1) + (1 + 2) = 5
			// bytes; without the layer field the total is 2.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ChallengeLayerNum);
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		if (HasChallengeResult)
		{
			output.WriteInt32(1, ChallengeResult);
		}
		if (HasChallengeLayerNum)
		{
			output.WriteInt32(2, ChallengeLayerNum);
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_DSYWChallengeResult _base_GC_DSYWChallengeResult = (GC_DSYWChallengeResult)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_GC_DSYWChallengeResult;
			}
			case 8:
				{
					_base_GC_DSYWChallengeResult.ChallengeResult = input.ReadInt32();
					break;
				}
			case 16:
				{
					_base_GC_DSYWChallengeResult.ChallengeLayerNum = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		// A message missing ChallengeLayerNum still passes, because only the result is required.
		if (!hasChallengeResult) return false;
		return true;
	}

	public override void ResetAndRecycle()
	{
		hasChallengeResult = false;
		hasChallengeLayerNum = false;
		memoizedSerializedSize = -1;
		
		GameManager.GC_DSYWChallengeResultPool.Release(this);
	}
}
