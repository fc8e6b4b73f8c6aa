/*
 * Holds a uint32 NCount and a repeated list of nested GC_MarrySceneinfo messages, field 2, each
 * framed on the wire as tag, length and payload. SerializedSize and WriteTo both walk the list in
 * order, asking each element for its own size. MergeFrom appends one newly created element per
 * field-2 tag. IsInitialized requires NCount and checks every element. ResetAndRecycle recycles
 * each element into its own pool, empties the list and releases the list object to GameManager's
 * pool, so elements share the list's lifetime.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
    
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace proto
{
  
  [global::System.Serializable]
  public class GC_MarrySceneList : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// Cached total including nested elements. Adding elements after the first SerializedSize call
    /// leaves it stale until ResetAndRecycle sets it to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_MarrySceneList() {
    }

    #endregion
    

    #region Properties
    public const int nCountFieldNumber = 1;
    private bool hasNCount;
    private uint nCount_;
    public bool HasNCount {
      get { return hasNCount; }
    }
    public uint NCount {
      get { return nCount_; }
      set { SetNCount(value); }
    }
    public void SetNCount(uint value) {
        hasNCount = true;
        nCount_ = value;
    }
    
    public const int nMarrySceneinfoFieldNumber = 2;
    /// <summary>
    /// The list owns its elements: ResetAndRecycle recycles every one of them. Code that must keep
    /// an element past that point needs its own copy of the data.
    /// </summary>
    private pbc::PopsicleList<global::proto.GC_MarrySceneinfo> nMarrySceneinfo_ = new pbc::PopsicleList<global::proto.GC_MarrySceneinfo>();
    public scg::IList<global::proto.GC_MarrySceneinfo> nMarrySceneinfoList {
      get { return nMarrySceneinfo_; }
    }
    public int nMarrySceneinfoCount {
      get { return nMarrySceneinfo_.Count; }
    }
    /// <summary>
    /// The index runs from 0 to nMarrySceneinfoCount - 1.
    /// </summary>
    public global::proto.GC_MarrySceneinfo GetNMarrySceneinfo(int index) {
      return nMarrySceneinfo_[index];
    }
    public void AddNMarrySceneinfo(global::proto.GC_MarrySceneinfo value) {
        nMarrySceneinfo_.Add(value);
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // NCount is encoded independently of the list length, and nothing here keeps the two equal.
      if (HasNCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, NCount);
      }
      foreach (global::proto.GC_MarrySceneinfo element in nMarrySceneinfoList) {
        int tmp = element.SerializedSize();
        // Each element costs its tag (1 byte for field 2), a varint length prefix and its payload.
        // A 20-byte element adds 1 + 1 + 20 = 22, and a 200-byte one adds 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) tmp) + tmp;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNCount) {
        output.WriteUInt32(1, NCount);
      }
      foreach (global::proto.GC_MarrySceneinfo element in nMarrySceneinfoList) {
        // Wire type 2 framing: tag, then payload length, then the element's own fields, matching
        // the per-element sum in SerializedSize.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      proto.GC_MarrySceneList _this = (proto.GC_MarrySceneList)_base;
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
            _this.NCount = input.ReadUInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed nested message.
          // Each occurrence appends a new element rather than replacing earlier ones.
          case 18: {
            
            // A separate instance is created for every element and filled from that element's
            // embedded bytes.
            var temp = (proto.GC_MarrySceneinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MARRYSCENEINFO);
            input.ReadMessage(temp);
             _this.AddNMarrySceneinfo(temp);

            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      if (!hasNCount) return false;
      // One incomplete element makes the whole list report false.
      foreach (GC_MarrySceneinfo element in nMarrySceneinfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }

    public override void ResetAndRecycle() {
      this.hasNCount = false;
      // Children are recycled before the list is cleared, and the ?. skips null entries. Clearing
      // afterwards stops a reused list from handing out elements that already went back to their
      // pools.
      foreach(var item in this.nMarrySceneinfoList)
      {
          item?.ResetAndRecycle();
      }
      this.nMarrySceneinfoList.Clear();
      this.memoizedSerializedSize = -1;

      GameManager.GC_MarrySceneListPool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
