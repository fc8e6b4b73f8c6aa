/*
 * Carries a kill notice made of an int32 at field 1, a raw byte string at field 2, and two further
 * int32 fields at 3 and 4. Only field 1 is required by IsInitialized. The byte string stays a
 * ByteString and is never decoded to text here. Each setter marks its field present, and WriteTo
 * and SerializedSize skip any field whose flag is clear. ResetAndRecycle clears those flags and
 * the size cache but leaves the stored values, then releases the object to its pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_BattleKillNotice : PacketDistributed 
{
	#region Fields
	
	public const int iconIdFieldNumber = 1;
	private bool hasIconId;
	private global::System.Int32 iconId_ = 0;

	public const int playerNameFieldNumber = 2;
	private bool hasPlayerName;
	/// <summary>
	/// The field defaults to ByteString.Empty. Because HasPlayerName stays false until a value is
	/// set, this default is never written.
	/// </summary>
	private global::Google.ProtocolBuffers.ByteString playerName_ = global::Google.ProtocolBuffers.ByteString.Empty;

	public const int comboNumberFieldNumber = 3;
	private bool hasComboNumber;
	private global::System.Int32 comboNumber_ = 0;

	public const int killOverFieldNumber = 4;
	private bool hasKillOver;
	private global::System.Int32 killOver_ = 0;

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public GC_BattleKillNotice() 
	{
	}

	#endregion


	#region Properties

	public bool HasIconId {
		get { return hasIconId; }
	}

	public global::System.Int32 IconId {
		get { return iconId_; }
		set { SetIconId(value); }
	}


	public void SetIconId(global::System.Int32 value) {
		hasIconId = true;
		iconId_ = value;
	}

	public bool HasPlayerName {
		get { return hasPlayerName; }
	}

	public global::Google.ProtocolBuffers.ByteString PlayerName {
		get { return playerName_; }
		set { SetPlayerName(value); }
	}


	public void SetPlayerName(global::Google.ProtocolBuffers.ByteString value) {
		hasPlayerName = true;
		playerName_ = value;
	}

	public bool HasComboNumber {
		get { return hasComboNumber; }
	}

	public global::System.Int32 ComboNumber {
		get { return comboNumber_; }
		set { SetComboNumber(value); }
	}


	public void SetComboNumber(global::System.Int32 value) {
		hasComboNumber = true;
		comboNumber_ = value;
	}

	public bool HasKillOver {
		get { return hasKillOver; }
	}

	public global::System.Int32 KillOver {
		get { return killOver_; }
		set { SetKillOver(value); }
	}


	public void SetKillOver(global::System.Int32 value) {
		hasKillOver = true;
		killOver_ = value;
	}
	#endregion
	
	
	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasIconId) {
			size += pb::CodedOutputStream.ComputeInt32Size(1, IconId);
		}
		if (HasPlayerName) {
			// The bytes size is tag + length varint + raw bytes. For example, a 5-byte name costs
			// 1 + 1 + 5 = 7.
			size += pb::CodedOutputStream.ComputeBytesSize(2, PlayerName);
		}
		if (HasComboNumber) {
			size += pb::CodedOutputStream.ComputeInt32Size(3, ComboNumber);
		}
		if (HasKillOver) {
			size += pb::CodedOutputStream.ComputeInt32Size(4, KillOver);
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		int size = this.SerializedSize();
		
		
		if (HasIconId) {
			output.WriteInt32(1, IconId);
		}
		if (HasPlayerName) {
			// WriteBytes emits the tag, the length prefix, and then the bytes, which matches the
			// size counted above.
			output.WriteBytes(2, PlayerName);
		}
		if (HasComboNumber) {
			output.WriteInt32(3, ComboNumber);
		}
		if (HasKillOver) {
			output.WriteInt32(4, KillOver);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        GC_BattleKillNotice _this = (GC_BattleKillNotice)_base;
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
					_this.IconId = input.ReadInt32();
					break;
				}
				// Tag 18 is field 2 length-delimited. ReadBytes consumes the length prefix and
				// then that many bytes.
				case 18: {
					_this.PlayerName = input.ReadBytes();
					break;
				}
				// Tags 24 and 32 are fields 3 and 4 as varints (3 << 3 and 4 << 3).
				case 24: {
					_this.ComboNumber = input.ReadInt32();
					break;
				}
				case 32: {
					_this.KillOver = input.ReadInt32();
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// A notice without a name, combo or kill-over value still passes this check.
		if (!hasIconId) return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		// Only presence is cleared; the old values remain in the fields but are not written until
		// set again.
		hasIconId = false;
		hasPlayerName = false;
		hasComboNumber = false;
		hasKillOver = false;
        memoizedSerializedSize = -1;
        GameManager.GC_BattleKillNoticePool.Release(this);
	}

	#endregion


}
