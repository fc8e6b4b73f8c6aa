/*
 * Carries one integer choice as field 1 of a protobuf-style message. The setter raises a presence
 * flag, SerializedSize caches the encoded length, WriteTo writes the field only when it is set,
 * and MergeFrom fills a supplied instance from a stream. ResetAndRecycle clears the flag and the
 * cache before handing the object to a pool on GameManager.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CG_DSYWChallenge : PacketDistributed
{
	/// <summary>
	/// Named values for SelectChallenge; the field itself is a plain int, so nothing here limits it
	/// to these three.
	/// </summary>
	public  enum SelectChallengeType
	{
		Continue = 1,
		Cancel =2,
		GoSceneChallenge =3	
	}
	public  const int SelectChallengeFieldNumber = 1;
	private bool hasSelectChallenge;
	private int SelectChallenge_ = 0;
	
	/// <summary>
	/// -1 means not yet computed; any other value is returned as is until ResetAndRecycle sets it
	/// back to -1.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public CG_DSYWChallenge()
	{
	}
	
	public bool HasSelectChallenge 
	{
		get { return hasSelectChallenge; }
	}
	
	public int SelectChallenge 
	{
		get { return SelectChallenge_; }
		set { SetSelectChallenge(value); }
	}
	
	public void SetSelectChallenge(int value)
	{
		hasSelectChallenge = true;
		SelectChallenge_ = value;
	}
	
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		if (HasSelectChallenge)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SelectChallenge);
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		if (HasSelectChallenge)
		{
			output.WriteInt32(1, SelectChallenge);
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		CG_DSYWChallenge _base_CG_DSYWChallenge = (CG_DSYWChallenge)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_CG_DSYWChallenge;
			}
			// Tag 8 is field 1 with varint wire type (1 << 3 | 0); tag 0 marks the end of input
			// and returns the filled instance.
			case 8:
				{
					_base_CG_DSYWChallenge.SelectChallenge = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		if (!hasSelectChallenge) return false;
		return true;
	}

	public override void ResetAndRecycle()
	{
		hasSelectChallenge = false;
		memoizedSerializedSize = -1;
		
		GameManager.CG_DSYWChallengePool.Release(this);
	}
}
