/*
 * Defines the wire messages for a handful of unrelated game exchanges, each a PacketDistributed
 * subclass that encodes and decodes its fields in the protocol buffers wire format. Every scalar
 * field has a presence flag beside it. Setters raise the flag, and only flagged fields are sized
 * and written; IsInitialized then checks that the flags a message requires are up. SerializedSize
 * computes the size once and caches it, WriteTo calls it before writing present fields in
 * field-number order, and MergeFrom reads tags until the input ends and fills the instance it is
 * given. ResetAndRecycle clears the flags and the cache, then returns the instance to a matching
 * pool on GameManager for reuse.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using Google;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_Sync_ServerValue : PacketDistributed {
	/// <summary>
	/// Named values for NType; the field itself is a plain uint, so the setter accepts any number.
	/// </summary>
	public enum ServerValueTypeEnum
	{
		ServerValueTypeEnum_ServerLv = 1,
		ServerValueTypeEnum_ServerWorldFlag = 2,
	}
	
	
    /// <summary>
    /// A field number fixes its protocol buffers tag as (field number &lt;&lt; 3) | wire type.
    /// Field 1 as a varint is therefore 8, field 2 is 16 and field 3 is 24, which are the case
    /// labels in MergeFrom.
    /// </summary>
    public const int nTypeFieldNumber = 1;
    /// <summary>
    /// Raised by SetNType and by the NType setter, and cleared only by ResetAndRecycle. While it is
    /// false, NType is skipped when sizing and writing even if nType_ still holds a value.
    /// </summary>
    private bool hasNType;
    private uint nType_ = 0;
    public bool HasNType {
      get { return hasNType; }
    }
    public uint NType {
      get { return nType_; }
	  set { SetNType(value); }
    }
    /// <summary>
    /// The NType property setter routes here, so both ways of assigning raise the flag; a single
    /// flag can be lowered only through ResetAndRecycle.
    /// </summary>
    public void SetNType(uint value) {
      hasNType = true;
      nType_ = value;
    }
	
    public const int nValue1FieldNumber = 2;
    private bool hasNValue1;
    private uint nValue1_ = 0;
    public bool HasNValue1 {
      get { return hasNValue1; }
    }
    public uint NValue1 {
      get { return nValue1_; }
	  set { SetNValue1(value); }
    }
    public void SetNValue1(uint value) {
      hasNValue1 = true;
      nValue1_ = value;
    }
	
    public const int nValue2FieldNumber = 3;
    private bool hasNValue2;
    private uint nValue2_ = 0;
    public bool HasNValue2 {
      get { return hasNValue2; }
    }
    public uint NValue2 {
      get { return nValue2_; }
	  set { SetNValue2(value); }
    }
    public void SetNValue2(uint value) {
      hasNValue2 = true;
      nValue2_ = value;
    }
	
    /// <summary>
    /// Cache for SerializedSize, where -1 means not yet computed. Only ResetAndRecycle puts it back
    /// to -1 and the setters leave it alone, so every field should be set before the first
    /// SerializedSize or WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_Sync_ServerValue()
    {
    }

    /// <summary>
    /// Sums the encoded length of each present field. A uint32 costs one tag byte plus the varint
    /// length of its value, so NType = 1 adds 2 bytes and NValue1 = 300 adds 3, because 300 needs
    /// two 7-bit groups. With no field present the result is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Repeat calls return the cached value without reading the fields again.
      if (size != -1) return size;
	  
	  size = 0;
      if (HasNType) {
        size += CodedOutputStream.ComputeUInt32Size(1, NType);
      }
	  
      if (HasNValue1) {
        size += CodedOutputStream.ComputeUInt32Size(2, NValue1);
      }
	  
      if (HasNValue2) {
        size += CodedOutputStream.ComputeUInt32Size(3, NValue2);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes present fields in ascending field number, the same set SerializedSize counted. A
    /// field whose flag is down is left out entirely rather than written as zero.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size here leaves memoizedSerializedSize filled for any later caller.
      int size = SerializedSize();
      if (HasNType) {
        output.WriteUInt32(1, NType);
      }
	  
      if (HasNValue1) {
        output.WriteUInt32(2, NValue1);
      }
	  
      if (HasNValue2) {
        output.WriteUInt32(3, NValue2);
      }
	  
    }

    /// <summary>
    /// Decodes into _base, cast to this type, rather than into this instance, and returns that same
    /// object. A repeated tag overwrites the earlier value, so the last occurrence of a field wins.
    /// </summary>
    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_Sync_ServerValue _packet = _base as GC_Sync_ServerValue;
        while (true) {
          // ReadTag yields 0 once the input is exhausted, and case 0 then ends the loop.
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.NType = input.ReadUInt32();
					break;
				}
				
			case 16:
				{
					_packet.NValue1 = input.ReadUInt32();
					break;
				}
				
			case 24:
				{
					_packet.NValue2 = input.ReadUInt32();
					break;
				}
				
			}
        }
	}

    /// <summary>
    /// NType is the only field this message requires; NValue1 and NValue2 may be absent and the
    /// check still passes.
    /// </summary>
    public override bool IsInitialized() {
	  if (!hasNType) return false;
	  
      return true;
    }

    /// <summary>
    /// Clears only the presence flags and the size cache. The old values stay in the backing fields
    /// but are ignored by sizing and writing until a setter raises the flag again.
    /// </summary>
    public override void ResetAndRecycle()
	{
		hasNType = false;
		hasNValue1 = false;
		hasNValue2 = false;
		
		memoizedSerializedSize = -1;
		
		// Hands the instance back to its GameManager pool, from which it may be given out again.
		GameManager.GC_Sync_ServerValuePool.Release(this);
	}

}



/// <summary>
/// Carries one required byte-string field, Name; the bytes are sent exactly as given, with no text
/// encoding applied here.
/// </summary>
[Serializable]
public class CG_ReName : PacketDistributed {
	
    public const int nameFieldNumber = 1;
    private bool hasName;
    /// <summary>
    /// Defaults to ByteString.Empty, so Name is not null on a fresh instance; HasName, not an empty
    /// value, tells whether it was set.
    /// </summary>
    private pb::ByteString name_ = pb::ByteString.Empty;
    public bool HasName {
      get { return hasName; }
    }
    public pb::ByteString Name {
      get { return name_; }
	  set { SetName(value); }
    }
    public void SetName(pb::ByteString value) {
      hasName = true;
      name_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public CG_ReName()
    {
    }

    /// <summary>
    /// A bytes field costs one tag byte, the varint length, then the raw bytes, so a 6-byte name
    /// gives 1 + 1 + 6 = 8.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasName) {
        size += CodedOutputStream.ComputeBytesSize(1, Name);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasName) {
        output.WriteBytes(1, Name);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		CG_ReName _packet = _base as CG_ReName;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			// 10 is field 1 with wire type 2 (length-delimited), the tag protocol buffers uses for
			// bytes.
			case 10:
				{
					_packet.Name = input.ReadBytes();
					break;
				}
				
			}
        }
	}

    /// <summary>
    /// Name is required, but an empty ByteString still passes once its flag is set.
    /// </summary>
    public override bool IsInitialized() {
	  if (!hasName) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasName = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.CG_ReNamePool.Release(this);
	}

}



/// <summary>
/// Pairs a byte-string Name with a 64-bit Charid; IsInitialized requires both to be present.
/// </summary>
[Serializable]
public class GC_ReName : PacketDistributed {
	
    public const int nameFieldNumber = 1;
    private bool hasName;
    private pb::ByteString name_ = pb::ByteString.Empty;
    public bool HasName {
      get { return hasName; }
    }
    public pb::ByteString Name {
      get { return name_; }
	  set { SetName(value); }
    }
    public void SetName(pb::ByteString value) {
      hasName = true;
      name_ = value;
    }
	
    public const int charidFieldNumber = 2;
    private bool hasCharid;
    /// <summary>
    /// Sent as an int64 varint: a negative value is sign-extended and takes 10 bytes, while a small
    /// positive one takes a single byte.
    /// </summary>
    private long charid_ = 0L;
    public bool HasCharid {
      get { return hasCharid; }
    }
    public long Charid {
      get { return charid_; }
	  set { SetCharid(value); }
    }
    public void SetCharid(long value) {
      hasCharid = true;
      charid_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_ReName()
    {
    }

    /// <summary>
    /// A 4-byte name with Charid = 1000 gives (1 + 1 + 4) + (1 + 2) = 9 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasName) {
        size += CodedOutputStream.ComputeBytesSize(1, Name);
      }
	  
      if (HasCharid) {
        size += CodedOutputStream.ComputeInt64Size(2, Charid);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasName) {
        output.WriteBytes(1, Name);
      }
	  
      if (HasCharid) {
        output.WriteInt64(2, Charid);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_ReName _packet = _base as GC_ReName;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 10:
				{
					_packet.Name = input.ReadBytes();
					break;
				}
				
			// 16 is field 2 with wire type 0, read back as a signed 64-bit varint.
			case 16:
				{
					_packet.Charid = input.ReadInt64();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasName) return false;
	  if (!hasCharid) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasName = false;
		hasCharid = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_ReNamePool.Release(this);
	}

}



/// <summary>
/// Holds two required uint32 values, ObjID and SpeechID, each written as a varint under tags 8 and
/// 16.
/// </summary>
[Serializable]
public class GC_Speech_Bubble : PacketDistributed {
	
    public const int objIDFieldNumber = 1;
    private bool hasObjID;
    private uint objID_ = 0;
    public bool HasObjID {
      get { return hasObjID; }
    }
    public uint ObjID {
      get { return objID_; }
	  set { SetObjID(value); }
    }
    public void SetObjID(uint value) {
      hasObjID = true;
      objID_ = value;
    }
	
    public const int speechIDFieldNumber = 2;
    private bool hasSpeechID;
    private uint speechID_ = 0;
    public bool HasSpeechID {
      get { return hasSpeechID; }
    }
    public uint SpeechID {
      get { return speechID_; }
	  set { SetSpeechID(value); }
    }
    public void SetSpeechID(uint value) {
      hasSpeechID = true;
      speechID_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_Speech_Bubble()
    {
    }

    /// <summary>
    /// With ObjID = 5 and SpeechID = 200 the size is (1 + 1) + (1 + 2) = 5, since 200 exceeds the
    /// 127 that fits in one varint byte.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasObjID) {
        size += CodedOutputStream.ComputeUInt32Size(1, ObjID);
      }
	  
      if (HasSpeechID) {
        size += CodedOutputStream.ComputeUInt32Size(2, SpeechID);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjID) {
        output.WriteUInt32(1, ObjID);
      }
	  
      if (HasSpeechID) {
        output.WriteUInt32(2, SpeechID);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_Speech_Bubble _packet = _base as GC_Speech_Bubble;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.ObjID = input.ReadUInt32();
					break;
				}
				
			case 16:
				{
					_packet.SpeechID = input.ReadUInt32();
					break;
				}
				
			}
        }
	}

    /// <summary>
    /// Both fields are required, and a value of 0 counts as present once its setter has run.
    /// </summary>
    public override bool IsInitialized() {
	  if (!hasObjID) return false;
	  if (!hasSpeechID) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasObjID = false;
		hasSpeechID = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_Speech_BubblePool.Release(this);
	}

}



/// <summary>
/// A single required int64 Charid under field 1, so its tag is 8 rather than the 16 that GC_ReName
/// uses for its Charid.
/// </summary>
[Serializable]
public class CG_TongSign : PacketDistributed {
	
    public const int charidFieldNumber = 1;
    private bool hasCharid;
    private long charid_ = 0L;
    public bool HasCharid {
      get { return hasCharid; }
    }
    public long Charid {
      get { return charid_; }
	  set { SetCharid(value); }
    }
    public void SetCharid(long value) {
      hasCharid = true;
      charid_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public CG_TongSign()
    {
    }

    /// <summary>
    /// The size is 0 until Charid is set, and 1 plus the varint length afterwards, for example 1 +
    /// 1 = 2 for Charid = 7.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasCharid) {
        size += CodedOutputStream.ComputeInt64Size(1, Charid);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCharid) {
        output.WriteInt64(1, Charid);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		CG_TongSign _packet = _base as CG_TongSign;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.Charid = input.ReadInt64();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasCharid) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasCharid = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.CG_TongSignPool.Release(this);
	}

}



/// <summary>
/// Combines two optional byte strings with a repeated list of nested ClearingRewardItemInfo
/// messages. It is the only message here that holds child packets and recycles them.
/// </summary>
[Serializable]
public class GC_ShowRewardItem : PacketDistributed {
	
    public const int titleFieldNumber = 1;
    private bool hasTitle;
    private pb::ByteString title_ = pb::ByteString.Empty;
    public bool HasTitle {
      get { return hasTitle; }
    }
    public pb::ByteString Title {
      get { return title_; }
	  set { SetTitle(value); }
    }
    public void SetTitle(pb::ByteString value) {
      hasTitle = true;
      title_ = value;
    }
	
    public const int descFieldNumber = 2;
    private bool hasDesc;
    private pb::ByteString desc_ = pb::ByteString.Empty;
    public bool HasDesc {
      get { return hasDesc; }
    }
    public pb::ByteString Desc {
      get { return desc_; }
	  set { SetDesc(value); }
    }
    public void SetDesc(pb::ByteString value) {
      hasDesc = true;
      desc_ = value;
    }
	
    public const int itemsFieldNumber = 3;
    /// <summary>
    /// A PopsicleList from the protocol buffers collections. Items arrive through AddItems or
    /// MergeFrom and carry no presence flag, so an empty list simply writes nothing.
    /// </summary>
    private PopsicleList<ClearingRewardItemInfo> items_ = new PopsicleList<ClearingRewardItemInfo>();
    /// <summary>
    /// Returns the live list itself, not a copy, and ResetAndRecycle clears it through this
    /// property.
    /// </summary>
    public IList<ClearingRewardItemInfo> itemsList {
      get { return items_; }
    }
    public int itemsCount {
      get { return items_.Count; }
    }
    /// <summary>
    /// The index must lie in 0 to itemsCount - 1; outside that range the list indexer decides what
    /// happens.
    /// </summary>
    public ClearingRewardItemInfo GetItems(int index) {
      return items_[index];
    }
    public void AddItems(ClearingRewardItemInfo value) {
      items_.Add(value);
    }
	
    private int memoizedSerializedSize = -1;

    public GC_ShowRewardItem()
    {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasTitle) {
        size += CodedOutputStream.ComputeBytesSize(1, Title);
      }
	  
      if (HasDesc) {
        size += CodedOutputStream.ComputeBytesSize(2, Desc);
      }
	  
      // Each element is framed as tag, length, then body. Tag 26 takes 1 byte and the length
      // varint takes 1 byte while the body is at most 127 bytes, so a 10-byte element adds 1 + 1 +
      // 10 = 12.
      foreach (ClearingRewardItemInfo element in itemsList) {
        int elementSize = element.SerializedSize();
        size += CodedOutputStream.ComputeTagSize(3) + 
            CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTitle) {
        output.WriteBytes(1, Title);
      }
	  
      if (HasDesc) {
        output.WriteBytes(2, Desc);
      }
	  
      // The length prefix must precede the body so a reader knows where the child ends. These two
      // calls reproduce the framing SerializedSize counted, and the element then writes only its
      // own fields.
      foreach (ClearingRewardItemInfo element in itemsList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_ShowRewardItem _packet = _base as GC_ShowRewardItem;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 10:
				{
					_packet.Title = input.ReadBytes();
					break;
				}
				
			case 18:
				{
					_packet.Desc = input.ReadBytes();
					break;
				}
				
			// 26 is field 3 with wire type 2. ReadMessage reads the length prefix and fills a
			// child created with new rather than taken from a pool, then the child is appended, so
			// list order follows wire order.
			case 26:
				{
					ClearingRewardItemInfo subBuilder = new ClearingRewardItemInfo();
					input.ReadMessage(subBuilder);
					_packet.AddItems(subBuilder);
					break;
				}
				
			}
        }
	}

    /// <summary>
    /// Neither Title nor Desc is required. The message is complete when every child reports itself
    /// complete, and an empty list counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      foreach (ClearingRewardItemInfo element in itemsList) {
        if (!element.IsInitialized()) return false;
      }
	  
      return true;
    }

    /// <summary>
    /// Each non-null child runs its own ResetAndRecycle before the list drops its references,
    /// leaving the list empty for the next use.
    /// </summary>
    public override void ResetAndRecycle()
	{
		hasTitle = false;
		hasDesc = false;
		foreach (ClearingRewardItemInfo element in itemsList) {
			if (element != null)
			element.ResetAndRecycle();
		}
		itemsList.Clear();
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_ShowRewardItemPool.Release(this);
	}

}



/// <summary>
/// Two required uint32 fields, ObjID and VipLevel, sent under tags 8 and 16.
/// </summary>
[Serializable]
public class GC_RefreshVIP : PacketDistributed {
	
    public const int objIDFieldNumber = 1;
    private bool hasObjID;
    private uint objID_ = 0;
    public bool HasObjID {
      get { return hasObjID; }
    }
    public uint ObjID {
      get { return objID_; }
	  set { SetObjID(value); }
    }
    public void SetObjID(uint value) {
      hasObjID = true;
      objID_ = value;
    }
	
    public const int vipLevelFieldNumber = 2;
    private bool hasVipLevel;
    private uint vipLevel_ = 0;
    public bool HasVipLevel {
      get { return hasVipLevel; }
    }
    public uint VipLevel {
      get { return vipLevel_; }
	  set { SetVipLevel(value); }
    }
    public void SetVipLevel(uint value) {
      hasVipLevel = true;
      vipLevel_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_RefreshVIP()
    {
    }

    /// <summary>
    /// VipLevel = 10 costs 1 + 1 = 2 bytes, and any value up to 127 keeps to one value byte.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasObjID) {
        size += CodedOutputStream.ComputeUInt32Size(1, ObjID);
      }
	  
      if (HasVipLevel) {
        size += CodedOutputStream.ComputeUInt32Size(2, VipLevel);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjID) {
        output.WriteUInt32(1, ObjID);
      }
	  
      if (HasVipLevel) {
        output.WriteUInt32(2, VipLevel);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_RefreshVIP _packet = _base as GC_RefreshVIP;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.ObjID = input.ReadUInt32();
					break;
				}
				
			case 16:
				{
					_packet.VipLevel = input.ReadUInt32();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasObjID) return false;
	  if (!hasVipLevel) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasObjID = false;
		hasVipLevel = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_RefreshVIPPool.Release(this);
	}

}



/// <summary>
/// Two required uint32 fields, MusicID and Score, both of which IsInitialized demands.
/// </summary>
[Serializable]
public class CG_SendMusicScore : PacketDistributed {
	
    public const int musicIDFieldNumber = 1;
    private bool hasMusicID;
    private uint musicID_ = 0;
    public bool HasMusicID {
      get { return hasMusicID; }
    }
    public uint MusicID {
      get { return musicID_; }
	  set { SetMusicID(value); }
    }
    public void SetMusicID(uint value) {
      hasMusicID = true;
      musicID_ = value;
    }
	
    public const int scoreFieldNumber = 2;
    private bool hasScore;
    private uint score_ = 0;
    public bool HasScore {
      get { return hasScore; }
    }
    public uint Score {
      get { return score_; }
	  set { SetScore(value); }
    }
    public void SetScore(uint value) {
      hasScore = true;
      score_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public CG_SendMusicScore()
    {
    }

    /// <summary>
    /// Score = 100000 has 17 significant bits and needs three 7-bit varint bytes, so that field
    /// adds 1 + 3 = 4 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasMusicID) {
        size += CodedOutputStream.ComputeUInt32Size(1, MusicID);
      }
	  
      if (HasScore) {
        size += CodedOutputStream.ComputeUInt32Size(2, Score);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasMusicID) {
        output.WriteUInt32(1, MusicID);
      }
	  
      if (HasScore) {
        output.WriteUInt32(2, Score);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		CG_SendMusicScore _packet = _base as CG_SendMusicScore;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.MusicID = input.ReadUInt32();
					break;
				}
				
			case 16:
				{
					_packet.Score = input.ReadUInt32();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasMusicID) return false;
	  if (!hasScore) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasMusicID = false;
		hasScore = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.CG_SendMusicScorePool.Release(this);
	}

}



/// <summary>
/// One required signed int32, BonusIndex, sent under tag 8.
/// </summary>
[Serializable]
public class CG_GetUnlockGreenWeaponBonus : PacketDistributed {
	
    public const int BonusIndexFieldNumber = 1;
    private bool hasBonusIndex;
    /// <summary>
    /// Signed, unlike the uint32 fields in the earlier messages. GC_GetUnlockGreenWeaponBonus_Rst
    /// uses the same name with the same field number.
    /// </summary>
    private int BonusIndex_ = 0;
    public bool HasBonusIndex {
      get { return hasBonusIndex; }
    }
    public int BonusIndex {
      get { return BonusIndex_; }
	  set { SetBonusIndex(value); }
    }
    public void SetBonusIndex(int value) {
      hasBonusIndex = true;
      BonusIndex_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public CG_GetUnlockGreenWeaponBonus()
    {
    }

    /// <summary>
    /// ComputeInt32Size gives 1 + 1 = 2 for BonusIndex = 3, but a negative index is sign-extended
    /// to 10 varint bytes, giving 11.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasBonusIndex) {
        size += CodedOutputStream.ComputeInt32Size(1, BonusIndex);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBonusIndex) {
        output.WriteInt32(1, BonusIndex);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		CG_GetUnlockGreenWeaponBonus _packet = _base as CG_GetUnlockGreenWeaponBonus;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.BonusIndex = input.ReadInt32();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasBonusIndex) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasBonusIndex = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.CG_GetUnlockGreenWeaponBonusPool.Release(this);
	}

}



/// <summary>
/// Carries BonusIndex in field 1, as the message above does, and adds a signed int32 State in field
/// 2; both are required.
/// </summary>
[Serializable]
public class GC_GetUnlockGreenWeaponBonus_Rst : PacketDistributed {
	
    public const int BonusIndexFieldNumber = 1;
    private bool hasBonusIndex;
    private int BonusIndex_ = 0;
    public bool HasBonusIndex {
      get { return hasBonusIndex; }
    }
    public int BonusIndex {
      get { return BonusIndex_; }
	  set { SetBonusIndex(value); }
    }
    public void SetBonusIndex(int value) {
      hasBonusIndex = true;
      BonusIndex_ = value;
    }
	
    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_ = 0;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
	  set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_GetUnlockGreenWeaponBonus_Rst()
    {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasBonusIndex) {
        size += CodedOutputStream.ComputeInt32Size(1, BonusIndex);
      }
	  
      if (HasState) {
        size += CodedOutputStream.ComputeInt32Size(2, this.State);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBonusIndex) {
        output.WriteInt32(1, BonusIndex);
      }
	  
      if (HasState) {
        output.WriteInt32(2, this.State);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_GetUnlockGreenWeaponBonus_Rst _packet = _base as GC_GetUnlockGreenWeaponBonus_Rst;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 8:
				{
					_packet.BonusIndex = input.ReadInt32();
					break;
				}
				
			// 16 is field 2 as a varint. State is read as an int32, so a value sent as negative
			// comes back negative.
			case 16:
				{
					_packet.State = input.ReadInt32();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasBonusIndex) return false;
	  if (!hasState) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasBonusIndex = false;
		hasState = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_GetUnlockGreenWeaponBonus_RstPool.Release(this);
	}

}



/// <summary>
/// One required byte-string ProjectId under tag 10. GC_IDiaoyan_Rst and CG_IDiaoyan_Req share this
/// exact layout, so the encoded bytes alone do not tell the three apart.
/// </summary>
[Serializable]
public class GC_IDiaoyanNotice : PacketDistributed {
	
    public const int projectIdFieldNumber = 1;
    private bool hasProjectId;
    private pb::ByteString projectId_ = pb::ByteString.Empty;
    public bool HasProjectId {
      get { return hasProjectId; }
    }
    public pb::ByteString ProjectId {
      get { return projectId_; }
	  set { SetProjectId(value); }
    }
    public void SetProjectId(pb::ByteString value) {
      hasProjectId = true;
      projectId_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_IDiaoyanNotice()
    {
    }

    /// <summary>
    /// A 20-byte ProjectId encodes as 1 + 1 + 20 = 22 bytes; from 128 bytes upward the length
    /// varint grows to 2 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasProjectId) {
        size += CodedOutputStream.ComputeBytesSize(1, ProjectId);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasProjectId) {
        output.WriteBytes(1, ProjectId);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_IDiaoyanNotice _packet = _base as GC_IDiaoyanNotice;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 10:
				{
					_packet.ProjectId = input.ReadBytes();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasProjectId) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasProjectId = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_IDiaoyanNoticePool.Release(this);
	}

}



/// <summary>
/// Same single-field layout as GC_IDiaoyanNotice, released to its own pool on GameManager.
/// </summary>
[Serializable]
public class GC_IDiaoyan_Rst : PacketDistributed {
	
    public const int projectIdFieldNumber = 1;
    private bool hasProjectId;
    private pb::ByteString projectId_ = pb::ByteString.Empty;
    public bool HasProjectId {
      get { return hasProjectId; }
    }
    public pb::ByteString ProjectId {
      get { return projectId_; }
	  set { SetProjectId(value); }
    }
    public void SetProjectId(pb::ByteString value) {
      hasProjectId = true;
      projectId_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public GC_IDiaoyan_Rst()
    {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasProjectId) {
        size += CodedOutputStream.ComputeBytesSize(1, ProjectId);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasProjectId) {
        output.WriteBytes(1, ProjectId);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		GC_IDiaoyan_Rst _packet = _base as GC_IDiaoyan_Rst;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 10:
				{
					_packet.ProjectId = input.ReadBytes();
					break;
				}
				
			}
        }
	}

    /// <summary>
    /// An empty ProjectId is accepted as long as it was set.
    /// </summary>
    public override bool IsInitialized() {
	  if (!hasProjectId) return false;
	  
      return true;
    }

    public override void ResetAndRecycle()
	{
		hasProjectId = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.GC_IDiaoyan_RstPool.Release(this);
	}

}



/// <summary>
/// Same layout again, again with its own pool on GameManager.
/// </summary>
[Serializable]
public class CG_IDiaoyan_Req : PacketDistributed {
	
    public const int projectIdFieldNumber = 1;
    private bool hasProjectId;
    private pb::ByteString projectId_ = pb::ByteString.Empty;
    public bool HasProjectId {
      get { return hasProjectId; }
    }
    public pb::ByteString ProjectId {
      get { return projectId_; }
	  set { SetProjectId(value); }
    }
    public void SetProjectId(pb::ByteString value) {
      hasProjectId = true;
      projectId_ = value;
    }
	
    private int memoizedSerializedSize = -1;

    public CG_IDiaoyan_Req()
    {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
	  
	  size = 0;
      if (HasProjectId) {
        size += CodedOutputStream.ComputeBytesSize(1, ProjectId);
      }
	  
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasProjectId) {
        output.WriteBytes(1, ProjectId);
      }
	  
    }

    public override PacketDistributed MergeFrom(
        pb::CodedInputStream input, PacketDistributed _base) {
		CG_IDiaoyan_Req _packet = _base as CG_IDiaoyan_Req;
        while (true) {
          uint tag = input.ReadTag();

		  switch (tag) { 
		  	case 0:  return _packet;
			default:
				{
					break;
				}
				
			case 10:
				{
					_packet.ProjectId = input.ReadBytes();
					break;
				}
				
			}
        }
	}

    public override bool IsInitialized() {
	  if (!hasProjectId) return false;
	  
      return true;
    }

    /// <summary>
    /// Only hasProjectId and the cache are reset. The old ByteString stays referenced until the
    /// next SetProjectId replaces it.
    /// </summary>
    public override void ResetAndRecycle()
	{
		hasProjectId = false;
		
		memoizedSerializedSize = -1;
		
		GameManager.CG_IDiaoyan_ReqPool.Release(this);
	}

}
