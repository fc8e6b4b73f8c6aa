/*
 * Carries a chat packet with five scalar fields: an int32 type (field 1, the only required one), a
 * raw byte string (field 2), an int32 (field 3), an int64 (field 4) and a uint32 (field 5). Each
 * setter marks its field present. SerializedSize sums the present fields and caches the total,
 * WriteTo emits the same fields in the same order, and MergeFrom maps each tag back to its setter
 * on the instance passed as _base. ResetAndRecycle clears every presence flag and the cache, then
 * releases the object to its pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_addLocalChat : PacketDistributed 
{
	#region Fields
	
	public const int chatTypeFieldNumber = 1;
	private bool hasChatType;
	private global::System.Int32 chatType_ = 0;

	public const int chatInfoFieldNumber = 2;
	private bool hasChatInfo;
	/// <summary>
	/// The field defaults to ByteString.Empty. Because HasChatInfo stays false until a value is
	/// set, this default is never written.
	/// </summary>
	private global::Google.ProtocolBuffers.ByteString chatInfo_ = global::Google.ProtocolBuffers.ByteString.Empty;

	public const int nNoticeIDFieldNumber = 3;
	private bool hasNNoticeID;
	private global::System.Int32 nNoticeID_ = 0;

	public const int SendercharIDFieldNumber = 4;
	private bool hasSendercharID;
	private global::System.Int64 SendercharID_ = 0L;

	public const int isMessageFieldNumber = 5;
	private bool hasIsMessage;
	/// <summary>
	/// This field is unsigned, so its varint takes 1 to 5 bytes. It never takes the 10 bytes a
	/// negative int32 needs.
	/// </summary>
	private uint isMessage_ = 0;

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public GC_addLocalChat() 
	{
	}

	#endregion


	#region Properties

	public bool HasChatType {
		get { return hasChatType; }
	}

	public global::System.Int32 ChatType {
		get { return chatType_; }
		set { SetChatType(value); }
	}


	public void SetChatType(global::System.Int32 value) {
		hasChatType = true;
		chatType_ = value;
	}

	public bool HasChatInfo {
		get { return hasChatInfo; }
	}

	public global::Google.ProtocolBuffers.ByteString ChatInfo {
		get { return chatInfo_; }
		set { SetChatInfo(value); }
	}


	public void SetChatInfo(global::Google.ProtocolBuffers.ByteString value) {
		hasChatInfo = true;
		chatInfo_ = value;
	}

	public bool HasNNoticeID {
		get { return hasNNoticeID; }
	}

	public global::System.Int32 NNoticeID {
		get { return nNoticeID_; }
		set { SetNNoticeID(value); }
	}


	public void SetNNoticeID(global::System.Int32 value) {
		hasNNoticeID = true;
		nNoticeID_ = value;
	}

	public bool HasSendercharID {
		get { return hasSendercharID; }
	}

	public global::System.Int64 SendercharID {
		get { return SendercharID_; }
		set { SetSendercharID(value); }
	}


	public void SetSendercharID(global::System.Int64 value) {
		hasSendercharID = true;
		SendercharID_ = value;
	}

	public bool HasIsMessage {
		get { return hasIsMessage; }
	}

	public uint IsMessage {
		get { return isMessage_; }
		set { SetIsMessage(value); }
	}


	public void SetIsMessage(uint value) {
		hasIsMessage = true;
		isMessage_ = value;
	}

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasChatType) {
			// For example, ChatType 2 gives 1 + 1 = 2 bytes, while a negative ChatType gives 1 +
			// 10 = 11.
			size += pb::CodedOutputStream.ComputeInt32Size(1, ChatType);
		}
		if (HasChatInfo) {
			// The bytes size is tag + length varint + bytes. For example, 40 bytes of chat data
			// cost 1 + 1 + 40 = 42.
			size += pb::CodedOutputStream.ComputeBytesSize(2, ChatInfo);
		}
		if (HasNNoticeID) {
			size += pb::CodedOutputStream.ComputeInt32Size(3, NNoticeID);
		}
		if (HasSendercharID) {
			// An int64 uses the same varint as int32. For example, SendercharID 1 costs 2 bytes,
			// and a negative value costs 11.
			size += pb::CodedOutputStream.ComputeInt64Size(4, SendercharID);
		}
		if (HasIsMessage) {
			// For example, IsMessage 200 gives 1 tag byte + 2 varint bytes = 3.
			size += pb::CodedOutputStream.ComputeUInt32Size(5, IsMessage);
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		// The size is cached here before the present fields are written in ascending field order.
		int size = this.SerializedSize();
		
		
		if (HasChatType) {
			output.WriteInt32(1, ChatType);
		}
		if (HasChatInfo) {
			output.WriteBytes(2, ChatInfo);
		}
		if (HasNNoticeID) {
			output.WriteInt32(3, NNoticeID);
		}
		if (HasSendercharID) {
			output.WriteInt64(4, SendercharID);
		}
		if (HasIsMessage) {
			output.WriteUInt32(5, IsMessage);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        // _base must be a GC_addLocalChat or the cast throws. The filled _base is what gets
        // returned.
        GC_addLocalChat _this = (GC_addLocalChat)_base;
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
					_this.ChatType = input.ReadInt32();
					break;
				}
				case 18: {
					_this.ChatInfo = input.ReadBytes();
					break;
				}
				case 24: {
					_this.NNoticeID = input.ReadInt32();
					break;
				}
				// Tag 32 is field 4 as a varint, read as a 64-bit value.
				case 32: {
					_this.SendercharID = input.ReadInt64();
					break;
				}
				// Tag 40 is field 5 as a varint, read as unsigned so that it matches WriteUInt32.
				case 40: {
					_this.IsMessage = input.ReadUInt32();
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// An absent chat body, notice ID, sender ID or message value still passes this check.
		if (!hasChatType) return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		// Only the presence flags are cleared. The old values stay in their fields but are not
		// written until they are set again.
		hasChatType = false;
		hasChatInfo = false;
		hasNNoticeID = false;
		hasSendercharID = false;
		hasIsMessage = false;
		memoizedSerializedSize = -1;
        GameManager.GC_addLocalChatPool.Release(this);
	}

	#endregion


}
