/*
 * Encodes a message made of an Int64 CharID and two repeated lists of embedded messages:
 * GC_WishPlayerinfo entries as field 2 and GC_WishRepinfo entries as field 3. SerializedSize and
 * WriteTo walk both lists in order, asking each element for its own size so that it can be written
 * with a length prefix. MergeFrom builds a fresh element for each embedded record it reads and
 * appends it. IsInitialized needs CharID and every element to be initialized. ResetAndRecycle
 * recycles every element before clearing the lists and returning this object to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class       GC_SRS_WishInfos:  PacketDistributed{
  public GC_SRS_WishInfos() { }
  public const int CharIDFieldNumber = 1;
  private bool hasCharID;
  private Int64 CharID_;
  public bool HasCharID {
    get { return hasCharID; }
  }
  public Int64 CharID {
    get { return CharID_; }
    set { SetCharID(value); }
  }
  public void SetCharID(Int64 value) {
    hasCharID = true;
    CharID_ = value;
  }
 
  public const int wishplayerinfoFieldNumber = 2;
  /// <summary>
  /// The list is created once with the object and is only cleared, never replaced, on recycle;
  /// wishplayerinfoList exposes this same list, so adding through it also changes what is
  /// serialized.
  /// </summary>
  private PopsicleList<GC_WishPlayerinfo> wishplayerinfo_ = new PopsicleList<GC_WishPlayerinfo>();
  public IList<GC_WishPlayerinfo> wishplayerinfoList {
    get { return wishplayerinfo_; }
  }
  public int wishplayerinfoCount {
    get { return wishplayerinfo_.Count; }
  }
  
  public GC_WishPlayerinfo GetWishplayerinfo(int index) {
    return wishplayerinfo_[index];
  }
  public void AddWishplayerinfo(GC_WishPlayerinfo value) {
    wishplayerinfo_.Add(value);
  }
 
  public const int wishRepinfoFieldNumber = 3;
  private PopsicleList<GC_WishRepinfo> wishRepinfo_ = new PopsicleList<GC_WishRepinfo>();
  public IList<GC_WishRepinfo> wishRepinfoList {
    get { return wishRepinfo_; }
  }
  public int wishRepinfoCount {
    get { return wishRepinfo_.Count; }
  }
  
  public GC_WishRepinfo GetWishRepinfo(int index) {
    return wishRepinfo_[index];
  }
  public void AddWishRepinfo(GC_WishRepinfo value) {
    wishRepinfo_.Add(value);
  }
 

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    size = 0;
    if (HasCharID) {
      // An Int64 is encoded as a varint of its 64-bit pattern, so a negative CharID such as -1
      // costs 1 tag byte plus 10 value bytes, 11 in total.
      size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
    }
    foreach (GC_WishPlayerinfo element in wishplayerinfoList) {
      int subsize = element.SerializedSize();
      // Each element costs its tag, a varint length and its body: field 2's tag is 1 byte, so a
      // 10-byte element adds 12 and a 200-byte element adds 1 + 2 + 200 = 203.
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
    }
    foreach (GC_WishRepinfo element in wishRepinfoList) {
      int subsize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasCharID) {
      output.WriteInt64(1, CharID);
    }
    foreach (GC_WishPlayerinfo element in wishplayerinfoList) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      // The length written here must equal the body that WriteTo emits next, which is why the
      // element's own SerializedSize supplies the prefix.
      output.WriteRawVarint32((uint)element.SerializedSize());
      element.WriteTo(output);
    }
    foreach (GC_WishRepinfo element in wishRepinfoList) {
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)element.SerializedSize());
      element.WriteTo(output);
    } 
  }
   public   override  PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        GC_SRS_WishInfos builder = (GC_SRS_WishInfos) _base;

    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          builder.CharID = input.ReadInt64();
          break;
        }
          
        // Tag 18 is field 2 with wire type 2 (length-delimited), and 26 is field 3 built the same
        // way; each occurrence appends one element, so records keep their input order.
        case 18: {
          // A new element comes from PacketDistributed.CreatePacket for every record, because each
          // one is kept in the list; input.ReadMessage then reads the embedded record into it.
          GC_WishPlayerinfo subBuilder = (GC_WishPlayerinfo  )PacketDistributed.CreatePacket(MessageID.PACKET_GC_WISHPLAYERINFO);
          input.ReadMessage(subBuilder);
          builder.AddWishplayerinfo(subBuilder);
          break;
        }
          
        case 26: {
          GC_WishRepinfo subBuilder = (GC_WishRepinfo  )PacketDistributed.CreatePacket(MessageID.PACKET_GC_WISHREPINFO);
          input.ReadMessage(subBuilder);
          builder.AddWishRepinfo(subBuilder);
          break;
        }
      }
    }
    
    return builder;
  }
  
  public override bool IsInitialized() {
    if (!hasCharID) return false;
    // Empty lists pass; a single uninitialized element makes the whole message uninitialized.
    foreach (GC_WishPlayerinfo element in wishplayerinfoList) {
      if (!element.IsInitialized()) return false;
    }
    foreach (GC_WishRepinfo element in wishRepinfoList) {
      if (!element.IsInitialized()) return false;
    }
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 hasCharID = false; 
	 // Elements are recycled before the list is cleared, since after Clear they could no longer be
	 // reached; null entries are skipped.
	 foreach (GC_WishPlayerinfo i in wishplayerinfoList)
        {
            if (i != null)
                i.ResetAndRecycle();
        }
        wishplayerinfoList.Clear(); 
	 foreach (GC_WishRepinfo i in wishRepinfoList)
        {
            if (i != null)
                i.ResetAndRecycle();
        }
        wishRepinfoList.Clear(); 
	  memoizedSerializedSize = -1;
	  GameManager.GC_SRS_WishInfosPool.Release(this);
  }
}
