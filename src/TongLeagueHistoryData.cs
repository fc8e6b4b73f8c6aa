/*
 * Describes one history record as five required fields: an unsigned versus time, two byte-string
 * names, and unsigned win and score values, all in protocol buffer wire format. Setters mark each
 * field present, and the size, write and completeness checks look only at those flags. MergeFrom
 * sends each tag to its setter, so fields may arrive in any order, and a later copy of a field
 * replaces an earlier one. ResetAndRecycle clears the flags and cached size but hands the instance
 * to no pool.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;

[Serializable]
public class TongLeagueHistoryData : PacketDistributed
{
	public TongLeagueHistoryData() {}

	public const int versusTimeFieldNumber = 1;
	private bool hasVersusTime;
	private uint versusTime_ = 0u;
	public  bool HasVersusTime  
	{
		get { return hasVersusTime; }
	}
	public  uint VersusTime  
	{
		get { return versusTime_; }
		set { SetVersusTime(value); }
	}   
	public void SetVersusTime (uint value) 
	{
		hasVersusTime = true;
		versusTime_ = value;
	}

	public const int targetServerNameFieldNumber = 2;
	private bool hasTargetServerName;
	/// <summary>
	/// Starts as ByteString.Empty and holds raw bytes; this class does no text decoding.
	/// </summary>
	private ByteString targetServerName_ = ByteString.Empty;
	public  bool HasTargetServerName  
	{
		get { return hasTargetServerName; }
	}
	public  ByteString TargetServerName  
	{
		get { return targetServerName_; }
		set { SetTargetServerName(value); }
	}   
	public void SetTargetServerName (ByteString value) 
	{
		hasTargetServerName = true;
		targetServerName_ = value;
	}

	public const int targetTongNameFieldNumber = 3;
	private bool hasTargetTongName;
	private ByteString targetTongName_ = ByteString.Empty;
	public  bool HasTargetTongName  
	{
		get { return hasTargetTongName; }
	}
	public  ByteString TargetTongName  
	{
		get { return targetTongName_; }
		set { SetTargetTongName(value); }
	}   
	public void SetTargetTongName (ByteString value) 
	{
		hasTargetTongName = true;
		targetTongName_ = value;
	}

	public const int nWinFieldNumber = 4;
	private bool hasNWin;
	private uint nWin_ = 0u;
	public  bool HasNWin  
	{
		get { return hasNWin; }
	}
	public  uint NWin  
	{
		get { return nWin_; }
		set { SetNWin(value); }
	}   
	public void SetNWin (uint value) 
	{
		hasNWin = true;
		nWin_ = value;
	}

	public const int nScoreFieldNumber = 5;
	private bool hasNScore;
	private uint nScore_ = 0u;
	public  bool HasNScore  
	{
		get { return hasNScore; }
	}
	public  uint NScore  
	{
		get { return nScore_; }
		set { SetNScore(value); }
	}   
	public void SetNScore (uint value) 
	{
		hasNScore = true;
		nScore_ = value;
	}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasVersusTime)
		{
			// A varint field costs one tag byte plus the value's varint length, so a VersusTime of
			// 300 adds 1 + 2 = 3.
			size += CodedOutputStream.ComputeUInt32Size(1, VersusTime);
		}
		if (HasTargetServerName)
		{
			// A byte-string field costs its tag, a length varint and the bytes, so a 10-byte name
			// adds 1 + 1 + 10 = 12.
			size += CodedOutputStream.ComputeBytesSize(2, TargetServerName);
		}
		if (HasTargetTongName)
		{
			size += CodedOutputStream.ComputeBytesSize(3, TargetTongName);
		}
		if (HasNWin)
		{
			size += CodedOutputStream.ComputeUInt32Size(4, NWin);
		}
		if (HasNScore)
		{
			size += CodedOutputStream.ComputeUInt32Size(5, NScore);
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasVersusTime)
		{
			output.WriteUInt32(1, VersusTime);
		}
		if (HasTargetServerName)
		{
			output.WriteBytes(2, TargetServerName);
		}
		if (HasTargetTongName)
		{
			output.WriteBytes(3, TargetTongName);
		}
		if (HasNWin)
		{
			output.WriteUInt32(4, NWin);
		}
		if (HasNScore)
		{
			output.WriteUInt32(5, NScore);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		TongLeagueHistoryData _temp = (TongLeagueHistoryData)_base;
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
					_temp.VersusTime = input.ReadUInt32();
					break;
				}
				// Tags 18 and 26 are fields 2 and 3 with the length-delimited wire type. Tags 32
				// and 40 are fields 4 and 5 as varints.
				case 18:
				{
					_temp.TargetServerName = input.ReadBytes();
					break;
				}
				case 26:
				{
					_temp.TargetTongName = input.ReadBytes();
					break;
				}
				case 32:
				{
					_temp.NWin = input.ReadUInt32();
					break;
				}
				case 40:
				{
					_temp.NScore = input.ReadUInt32();
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		// All five fields must be present, and an empty name or a zero score that was explicitly
		// set counts as present.
		if (hasVersusTime == false)
		return false;

		if (hasTargetServerName == false)
		return false;

		if (hasTargetTongName == false)
		return false;

		if (hasNWin == false)
		return false;

		if (hasNScore == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasVersusTime = false;
		hasTargetServerName = false;
		hasTargetTongName = false;
		hasNWin = false;
		hasNScore = false;
		// Values stay in the fields after this. Only the flags hide them from WriteTo,
		// SerializedSize and IsInitialized; the getters still return them.
		memoizedSerializedSize = -1;
	}
}
