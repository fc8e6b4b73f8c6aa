/*
 * Encodes one record of four required fields as protobuf fields 1 to 4: an unsigned 64-bit CharID,
 * a byte-string Name, an unsigned PicID and a byte-string WishText. GC_SRS_WishInfos creates these
 * records through PacketDistributed.CreatePacket and reads them through input.ReadMessage. It also
 * asks each record for its SerializedSize to write the length prefix, so that size and WriteTo
 * must agree. ResetAndRecycle clears presence and the size cache and hands the object back to its
 * pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class   GC_WishRepinfo: PacketDistributed {
  public GC_WishRepinfo() { }
  public const int CharIDFieldNumber = 1;
  private bool hasCharID;
  /// <summary>
  /// Encoded as a UInt64 varint: a value below 128 costs one byte, and the largest values take 10.
  /// </summary>
  private UInt64 CharID_;
  public bool HasCharID {
    get { return hasCharID; }
  }
  public UInt64 CharID {
    get { return CharID_; }
    set { SetCharID(value); }
  }
  public void SetCharID(UInt64 value) {
    hasCharID = true;
    CharID_ = value;
  }
 
  public const int NameFieldNumber = 2;
  private bool hasName;
  private pb::ByteString Name_ = pb::ByteString.Empty;
  public bool HasName {
    get { return hasName; }
  }
  public pb::ByteString Name {
    get { return Name_; }
    set { SetName(value); }
  }
  public void SetName(pb::ByteString value) {
    hasName = true;
    Name_ = value;
  }
 
  public const int PicIDFieldNumber = 3;
  private bool hasPicID;
  private uint PicID_;
  public bool HasPicID {
    get { return hasPicID; }
  }
  public uint PicID {
    get { return PicID_; }
    set { SetPicID(value); }
  }
  public void SetPicID(uint value) {
    hasPicID = true;
    PicID_ = value;
  }
 
  public const int WishTextFieldNumber = 4;
  private bool hasWishText;
  /// <summary>
  /// Like Name_, this starts as ByteString.Empty, so reading an unset WishText gives an empty value
  /// rather than null.
  /// </summary>
  private pb::ByteString WishText_ = pb::ByteString.Empty;
  public bool HasWishText {
    get { return hasWishText; }
  }
  public pb::ByteString WishText {
    get { return WishText_; }
    set { SetWishText(value); }
  }
  public void SetWishText(pb::ByteString value) {
    hasWishText = true;
    WishText_ = value;
  }
 

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    // Example: CharID 1, a 4-byte Name, PicID 7 and a 20-byte WishText give 2 + (1 + 1 + 4) + 2 +
    // (1 + 1 + 20) = 32 bytes.
    size = 0;
    if (HasCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(1, CharID);
    }
    if (HasName) {
      size += pb::CodedOutputStream.ComputeBytesSize(2, Name);
    }
    if (HasPicID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, PicID);
    }
    if (HasWishText) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, WishText);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCharID) {
      output.WriteUInt64(1, CharID);
    }
    if (HasName) {
      output.WriteBytes(2, Name);
    }
    if (HasPicID) {
      output.WriteUInt32(3, PicID);
    }
    if (HasWishText) {
      output.WriteBytes(4, WishText);
    } 
  }
 public    override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
      {
        GC_WishRepinfo builder = (GC_WishRepinfo )_base;
      
    uint tag;
    // Tags 8 and 24 are varint fields 1 and 3; 18 and 34 are length-delimited fields 2 and 4,
    // which hold the byte strings.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          builder.CharID = input.ReadUInt64();
          break;
        }
          
        case 18: {
          builder.Name = input.ReadBytes();
          break;
        }
           
        case 24: {
          builder.PicID = input.ReadUInt32();
          break;
        }
           
        case 34: {
          builder.WishText = input.ReadBytes();
          break;
        }
      }
    }
    
   return builder;
  }
  
  /// <summary>
  /// GC_SRS_WishInfos.IsInitialized calls this for each list element, so one incomplete record
  /// fails the whole message.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasCharID) return false;
    if (!hasName) return false;
    if (!hasPicID) return false;
    if (!hasWishText) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // GC_SRS_WishInfos calls this for each element it holds when that message is recycled.
	 hasCharID = false; 
	 hasName = false; 
	 hasPicID = false; 
	 hasWishText = false; 
	  memoizedSerializedSize = -1;
	  GameManager.GC_WishRepinfoPool.Release(this);
  }
}
