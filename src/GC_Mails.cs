/*
 * Carries a list of mail sub-messages as field 1 and an optional int32 as field 2. The list is
 * encoded as length-delimited records using each mail's own SerializedSize, followed by field 2 if
 * it is set. MergeFrom builds each mail through PacketDistributed.CreatePacket, appends it, and
 * reads the int from tag 16. IsInitialized defers to every mail, and ResetAndRecycle recycles each
 * mail, clears the list and the flag, and pools the container.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GC_Mails : PacketDistributed
{
	public  const int mailsFieldNumber = 1;
	private Google.ProtocolBuffers.Collections.PopsicleList<GC_Mail> mails_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Mail>();
	public  const int nActionTypeFieldNumber = 2;
	private bool hasNActionType;
	private int nActionType_ = 0;
	
	private int memoizedSerializedSize = -1;

	public GC_Mails()
	{
	}
	
	public System.Collections.Generic.IList<GC_Mail> mailsList 
	{
		get { return mails_; }
	}
	
	public int mailsCount 
	{
		get { return mails_.Count; }
	}
	
	public GC_Mail GetMails(int index) 
	{
		return mails_[index];
	}
	
	public void AddMails(GC_Mail value) 
	{
		mails_.Add(value);
	}

	public bool HasNActionType 
	{
		get { return hasNActionType; }
	}
	
	public int NActionType 
	{
		get { return nActionType_; }
		set { SetNActionType(value); }
	}
	
	public void SetNActionType(int value)
	{
		hasNActionType = true;
		nActionType_ = value;
	}
	
	
	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1)
		{
			return size;
		}
		
		size = 0;
		for (int i = 0; i < mailsList.Count; i++) 
		{
			int subMessageSize = mailsList[i].SerializedSize();
			// Example: two mails of 20 and 130 bytes cost (1 + 1 + 20) + (1 + 2 + 130) = 155
			// bytes, because a length of 128 or more needs a 2-byte varint.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)subMessageSize) + subMessageSize;
	
		}
		if (HasNActionType)
		{
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NActionType);
		}
		memoizedSerializedSize = size;
		return size;
	}

	public override void  WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int _ = SerializedSize();
		for (int i = 0; i < mailsList.Count; i++) 
		{
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)mailsList[i].SerializedSize());
	
			mailsList[i].WriteTo(output);
	
		}
		if (HasNActionType)
		{
			output.WriteInt32(2, NActionType);
		}
	}
	
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_Mails _base_GC_Mails = (GC_Mails)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
			case 0:
			{
				return _base_GC_Mails;
			}
			case 10:
				{
					// The mail comes from CreatePacket keyed by its message ID, so the packet
					// created for that ID must be a GC_Mail for the cast to succeed.
					GC_Mail subBuilder = (GC_Mail)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MAIL);
					
					input.ReadMessage(subBuilder);
					_base_GC_Mails.AddMails(subBuilder);
					break;
				}
			case 16:
				{
					_base_GC_Mails.NActionType = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool  IsInitialized()
	{
		for (int i = 0; i < mailsList.Count; i++) 
		{
			if (!mailsList[i].IsInitialized()) return false;
		}
		return true;
	}

	public override void ResetAndRecycle()
	{
		// Each mail is recycled before the list is cleared, and null entries are skipped.
		for (int i = 0; i < mailsList.Count; i++)
		{
			if (mailsList[i] != null)
			{
				mailsList[i].ResetAndRecycle();
			}
		}
		mailsList.Clear();
		// Only the flag is cleared; the stored NActionType value remains.
		hasNActionType = false;

        memoizedSerializedSize = -1;
		
		GameManager.GC_MailsPool.Release(this);
	}
}
