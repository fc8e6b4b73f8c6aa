/*
 * Holds one message whose field 1 is an int32 type code. It carries four repeated fields (a byte
 * string list and three int32 lists) and three optional scalars. The repeated fields are written
 * unpacked, with every element under its own tag. For that reason SerializedSize adds one tag byte
 * per element, and MergeFrom appends one entry per tag it reads. ResetAndRecycle clears the
 * presence flags, empties all four lists and resets the size cache before releasing the object to
 * its pool. Without that, a reused instance would keep the earlier entries.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Server message for several meeting sub-kinds; MsgType selects which fields are meaningful, as
/// listed in ePelreraMeetingMsgType.
/// </summary>
[global::System.Serializable]
public class GC_PelreraMeeting : PacketDistributed 
{
	#region Fields
	
	/// <summary>
	/// MsgType is stored as a plain int32. Nothing in this class converts it to this enum or checks
	/// it against these values, so any int32 is stored and written unchanged.
	/// </summary>
	public enum ePelreraMeetingMsgType {
	    BaseMeetingInfo = 1,
	    MeetingLog = 2,
	    MeetingRankList = 3,
	    MeetingClearing = 4,
	    PelreraMeeting_RespMatch = 5,
	    PelreraMeeting_RespGetReward = 6,
	    PelreraMeeting_RespBaseInfo = 7,
	}

	public const int msgTypeFieldNumber = 1;
	private bool hasMsgType;
	private global::System.Int32 msgType_ = 0;

	public const int playerNameFieldNumber = 2;
	/// <summary>
	/// Each entry is sent as a separate field-2 record. The lists start empty and are emptied again
	/// on recycle.
	/// </summary>
	private PopsicleList<global::Google.ProtocolBuffers.ByteString> playerName_ = new PopsicleList<global::Google.ProtocolBuffers.ByteString>();

	public const int totalTimesFieldNumber = 3;
	private PopsicleList<int> totalTimes_ = new PopsicleList<int>();

	public const int winTimesFieldNumber = 4;
	private PopsicleList<int> winTimes_ = new PopsicleList<int>();

	public const int rankValueFieldNumber = 5;
	private PopsicleList<int> rankValue_ = new PopsicleList<int>();

	public const int fightTokenFieldNumber = 6;
	private bool hasFightToken;
	private global::System.Int32 fightToken_ = 0;

	public const int winningStreakFieldNumber = 7;
	private bool hasWinningStreak;
	private global::System.Int32 winningStreak_ = 0;

	public const int fightlogFieldNumber = 8;
	private bool hasFightlog;
	private global::Google.ProtocolBuffers.ByteString fightlog_ = global::Google.ProtocolBuffers.ByteString.Empty;

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public GC_PelreraMeeting() 
	{
	}

	#endregion


	#region Properties

	public bool HasMsgType {
		get { return hasMsgType; }
	}

	public global::System.Int32 MsgType {
		get { return msgType_; }
		set { SetMsgType(value); }
	}


	public void SetMsgType(global::System.Int32 value) {
		hasMsgType = true;
		msgType_ = value;
	}

	public IList<global::Google.ProtocolBuffers.ByteString> playerNameList {
		get { return playerName_; }
	}

	public int playerNameCount {
		get { return playerName_.Count; }
	}

	public global::Google.ProtocolBuffers.ByteString GetPlayerName(int index) {
		return playerName_[index];
	}

	public void AddPlayerName(global::Google.ProtocolBuffers.ByteString value) {
		playerName_.Add(value);
	}

	public IList<int> totalTimesList {
		get { return totalTimes_; }
	}

	public int totalTimesCount {
		get { return totalTimes_.Count; }
	}

	public int GetTotalTimes(int index) {
		return totalTimes_[index];
	}

	public void AddTotalTimes(int value) {
		totalTimes_.Add(value);
	}

	public IList<int> winTimesList {
		get { return winTimes_; }
	}

	public int winTimesCount {
		get { return winTimes_.Count; }
	}

	public int GetWinTimes(int index) {
		return winTimes_[index];
	}

	public void AddWinTimes(int value) {
		winTimes_.Add(value);
	}

	public IList<int> rankValueList {
		get { return rankValue_; }
	}

	public int rankValueCount {
		get { return rankValue_.Count; }
	}

	public int GetRankValue(int index) {
		return rankValue_[index];
	}

	public void AddRankValue(int value) {
		rankValue_.Add(value);
	}

	public bool HasFightToken {
		get { return hasFightToken; }
	}

	public global::System.Int32 FightToken {
		get { return fightToken_; }
		set { SetFightToken(value); }
	}


	public void SetFightToken(global::System.Int32 value) {
		hasFightToken = true;
		fightToken_ = value;
	}

	public bool HasWinningStreak {
		get { return hasWinningStreak; }
	}

	public global::System.Int32 WinningStreak {
		get { return winningStreak_; }
		set { SetWinningStreak(value); }
	}


	public void SetWinningStreak(global::System.Int32 value) {
		hasWinningStreak = true;
		winningStreak_ = value;
	}

	public bool HasFightlog {
		get { return hasFightlog; }
	}

	public global::Google.ProtocolBuffers.ByteString Fightlog {
		get { return fightlog_; }
		set { SetFightlog(value); }
	}


	public void SetFightlog(global::Google.ProtocolBuffers.ByteString value) {
		hasFightlog = true;
		fightlog_ = value;
	}

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasMsgType) {
			size += pb::CodedOutputStream.ComputeInt32Size(1, MsgType);
		}
		{
		  // playerName bytes: each element counts its length prefix plus its bytes.
		  int dataSize = 0;
		  foreach (global::Google.ProtocolBuffers.ByteString element in playerNameList) {
		    dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(element);
		  }
		  size += dataSize;
		  // One tag byte is added per element, because the tags for fields 2 to 5 are below 128.
		  // For example, names of 2 and 3 bytes give (1+2)+(1+3) = 7, plus 2 tag bytes, for 9.
		  size += playerName_.Count;
		}
		{
		  int dataSize = 0;
		  foreach (int element in totalTimesList) {
		    // Each value is a varint of 1 to 10 bytes. For example, totalTimes {5, 300} gives 1 +
		    // 2 = 3 data bytes, plus 2 tag bytes, for 5.
		    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
		  }
		  size += dataSize;
		  size += totalTimes_.Count;
		}
		{
		  int dataSize = 0;
		  foreach (int element in winTimesList) {
		    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
		  }
		  size += dataSize;
		  size += winTimes_.Count;
		}
		{
		  int dataSize = 0;
		  foreach (int element in rankValueList) {
		    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
		  }
		  size += dataSize;
		  size += rankValue_.Count;
		}
		// The three optional scalars at fields 6 to 8 follow the same presence rule as MsgType.
		if (HasFightToken) {
			size += pb::CodedOutputStream.ComputeInt32Size(6, FightToken);
		}
		if (HasWinningStreak) {
			size += pb::CodedOutputStream.ComputeInt32Size(7, WinningStreak);
		}
		if (HasFightlog) {
			size += pb::CodedOutputStream.ComputeBytesSize(8, Fightlog);
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		// The size is computed and cached here before anything is written.
		int size = this.SerializedSize();
		
		
		if (HasMsgType) {
			output.WriteInt32(1, MsgType);
		}
		if (playerName_.Count > 0) {
		  foreach (global::Google.ProtocolBuffers.ByteString element in playerNameList) {
		    // Each name is written with its own tag 2 and length prefix, which matches the one tag
		    // byte per element counted in SerializedSize.
		    output.WriteBytes(2, element);
        }
		}
		if (totalTimes_.Count > 0) {
		  foreach (int element in totalTimesList) {
		    // Every int32 element gets its own tag 3, so the values are not packed into one
		    // length-delimited block.
		    output.WriteInt32(3, element);
		  }
		}
		if (winTimes_.Count > 0) {
		  foreach (int element in winTimesList) {
		    output.WriteInt32(4, element);
		  }
		}
		if (rankValue_.Count > 0) {
		  foreach (int element in rankValueList) {
		    output.WriteInt32(5, element);
		  }
		}
		if (HasFightToken) {
			output.WriteInt32(6, FightToken);
		}
		if (HasWinningStreak) {
			output.WriteInt32(7, WinningStreak);
		}
		if (HasFightlog) {
			output.WriteBytes(8, Fightlog);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        GC_PelreraMeeting _this = (GC_PelreraMeeting)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
  					return _this;
				}
				default: {
					break;
				}
				case 8: {
					_this.MsgType = input.ReadInt32();
					break;
				}
				// Tag 18 is field 2 length-delimited. Each occurrence appends one name, so the
				// list keeps the order of the wire.
				case 18: {
					_this.AddPlayerName(input.ReadBytes());
					break;
				}
				// Tags 24, 32 and 40 are fields 3, 4 and 5 as varints. Each occurrence appends one
				// value to its list.
				case 24: {
					_this.AddTotalTimes(input.ReadInt32());
					break;
				}
				case 32: {
					_this.AddWinTimes(input.ReadInt32());
					break;
				}
				case 40: {
					_this.AddRankValue(input.ReadInt32());
					break;
				}
				// Tags 48 and 56 are fields 6 and 7 as varints, and tag 66 is field 8
				// length-delimited (8 << 3 | 2).
				case 48: {
					_this.FightToken = input.ReadInt32();
					break;
				}
				case 56: {
					_this.WinningStreak = input.ReadInt32();
					break;
				}
				case 66: {
					_this.Fightlog = input.ReadBytes();
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// Only MsgType is required, so empty lists and absent scalars still pass.
		if (!hasMsgType) return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasMsgType = false;
		// The lists must be emptied here because MergeFrom only ever adds to them.
		playerNameList.Clear();
		totalTimesList.Clear();
		winTimesList.Clear();
		rankValueList.Clear();
		hasFightToken = false;
		hasWinningStreak = false;
        hasFightlog = false;
        memoizedSerializedSize = -1;
        GameManager.GC_PelreraMeetingPool.Release(this); 
	}

	#endregion


}
