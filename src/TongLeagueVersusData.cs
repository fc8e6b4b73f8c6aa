/*
 * Describes one pairing record with four byte-string names and an unsigned match number as
 * required fields 1 to 5 of a protocol buffer message. GC_TongLeagueAllVersusData_Result uses it
 * as the element of its nested lists. Presence flags set by the setters decide what SerializedSize
 * counts and what WriteTo emits, in field order, so an enclosing message's length prefix equals
 * the bytes written here. MergeFrom sends each tag to its setter until ReadTag returns 0.
 * ResetAndRecycle clears the flags and cached size without pooling the instance.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;

[Serializable]
public class TongLeagueVersusData : PacketDistributed
{
	public TongLeagueVersusData() {}

	public const int serverNameFieldNumber = 1;
	private bool hasServerName;
	private ByteString serverName_ = ByteString.Empty;
	public  bool HasServerName  
	{
		get { return hasServerName; }
	}
	public  ByteString ServerName  
	{
		get { return serverName_; }
		set { SetServerName(value); }
	}   
	public void SetServerName (ByteString value) 
	{
		hasServerName = true;
		serverName_ = value;
	}

	public const int tongNameFieldNumber = 2;
	private bool hasTongName;
	private ByteString tongName_ = ByteString.Empty;
	public  bool HasTongName  
	{
		get { return hasTongName; }
	}
	public  ByteString TongName  
	{
		get { return tongName_; }
		set { SetTongName(value); }
	}   
	public void SetTongName (ByteString value) 
	{
		hasTongName = true;
		tongName_ = value;
	}

	public const int targetServerNameFieldNumber = 3;
	private bool hasTargetServerName;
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

	public const int targetTongNameFieldNumber = 4;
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

	public const int matchNumFieldNumber = 5;
	private bool hasMatchNum;
	private uint matchNum_ = 0u;
	public  bool HasMatchNum  
	{
		get { return hasMatchNum; }
	}
	public  uint MatchNum  
	{
		get { return matchNum_; }
		set { SetMatchNum(value); }
	}   
	public void SetMatchNum (uint value) 
	{
		hasMatchNum = true;
		matchNum_ = value;
	}

	/// <summary>
	/// Cached total. An enclosing list message reads it twice per write, once for the length prefix
	/// and once inside WriteTo, and both calls get the same value.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		if (HasServerName)
		{
			// A 6-byte server name adds 1 tag byte, 1 length byte and 6 data bytes, 8 in all.
			// Names of 128 bytes or more need a 2-byte length.
			size += CodedOutputStream.ComputeBytesSize(1, ServerName);
		}
		if (HasTongName)
		{
			size += CodedOutputStream.ComputeBytesSize(2, TongName);
		}
		if (HasTargetServerName)
		{
			size += CodedOutputStream.ComputeBytesSize(3, TargetServerName);
		}
		if (HasTargetTongName)
		{
			size += CodedOutputStream.ComputeBytesSize(4, TargetTongName);
		}
		if (HasMatchNum)
		{
			// A MatchNum of 5 adds 1 + 1 = 2 bytes; only values of 128 and up need more varint
			// bytes.
			size += CodedOutputStream.ComputeUInt32Size(5, MatchNum);
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasServerName)
		{
			output.WriteBytes(1, ServerName);
		}
		if (HasTongName)
		{
			output.WriteBytes(2, TongName);
		}
		if (HasTargetServerName)
		{
			output.WriteBytes(3, TargetServerName);
		}
		if (HasTargetTongName)
		{
			output.WriteBytes(4, TargetTongName);
		}
		if (HasMatchNum)
		{
			output.WriteUInt32(5, MatchNum);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		TongLeagueVersusData _temp = (TongLeagueVersusData)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
				{
					return _temp;
				}
				// Tags 10, 18, 26 and 34 select fields 1 to 4 as length-delimited bytes, and tag
				// 40 is field 5 as a varint.
				case 10:
				{
					_temp.ServerName = input.ReadBytes();
					break;
				}
				case 18:
				{
					_temp.TongName = input.ReadBytes();
					break;
				}
				case 26:
				{
					_temp.TargetServerName = input.ReadBytes();
					break;
				}
				case 34:
				{
					_temp.TargetTongName = input.ReadBytes();
					break;
				}
				case 40:
				{
					_temp.MatchNum = input.ReadUInt32();
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		// Completeness needs all five flags. The enclosing result's IsInitialized fails if any
		// element fails here.
		if (hasServerName == false)
		return false;

		if (hasTongName == false)
		return false;

		if (hasTargetServerName == false)
		return false;

		if (hasTargetTongName == false)
		return false;

		if (hasMatchNum == false)
		return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		// Clears presence only, so the old names and number stay in the fields until overwritten.
		// The enclosing result calls this for each element before emptying its lists.
		hasServerName = false;
		hasTongName = false;
		hasTargetServerName = false;
		hasTargetTongName = false;
		hasMatchNum = false;
		memoizedSerializedSize = -1;
	}
}
