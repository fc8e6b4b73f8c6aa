/*
 * Defines pooled protocol-buffer packet classes, each deriving from PacketDistributed and holding
 * its fields as a value plus a presence flag that only the setter raises. SerializedSize, WriteTo
 * and IsInitialized act only on fields whose flag is set. SerializedSize caches its result, and
 * WriteTo calls it before emitting the fields in field-number order. MergeFrom fills an existing
 * instance by reading tags until the stream yields 0. ResetAndRecycle clears the flags and the
 * size cache, then releases the object to a matching pool on GameManager. The one class with
 * nested messages also recycles its CG_SetApply_Info entries, which MergeFrom obtains from
 * PacketDistributed.CreatePacket.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

#region APPLY
/// <summary>
/// Three-field message: a 64-bit integer in field 1, a raw byte string in field 2 and a 32-bit
/// integer in field 3. IsInitialized requires only field 1.
/// </summary>
[System.Serializable]
public class CG_SetTongNote_Data :PacketDistributed 
{
 /// <summary>
 /// Each field number forms the wire tag as (number &lt;&lt; 3) | wire type. For field 1 as a
 /// varint that gives 8, the value MergeFrom matches.
 /// </summary>
 public const int nCharIDFieldNumber = 1;
    /// <summary>
    /// Set true only by SetNCharID, which the NCharID property setter also calls, and cleared only
    /// by ResetAndRecycle.
    /// </summary>
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID {
      get { return hasNCharID; }
    }
    public long NCharID {
      get { return nCharID_; }
      set { SetNCharID(value); }
    }
    /// <summary>
    /// Every assignment marks the field present, even of 0, so a zero value is still sized and
    /// written rather than treated as absent.
    /// </summary>
    public void SetNCharID(long value) {
      hasNCharID = true;
      nCharID_ = value;
    }

    public const int szNoteFieldNumber = 2;
    private bool hasSzNote;
    /// <summary>
    /// Starts as ByteString.Empty, so reading SzNote before any assignment yields an empty byte
    /// string instead of null.
    /// </summary>
    private pb::ByteString szNote_ = pb::ByteString.Empty;
    public bool HasSzNote {
      get { return hasSzNote; }
    }
    public pb::ByteString SzNote {
      get { return szNote_; }
      set { SetSzNote(value); }
    }
    public void SetSzNote(pb::ByteString value) {
      hasSzNote = true;
      szNote_ = value;
    }

    public const int nTypeFieldNumber = 3;
    private bool hasNType;
    private int nType_;
    public bool HasNType {
      get { return hasNType; }
    }
    public int NType {
      get { return nType_; }
      set { SetNType(value); }
    }
    public void SetNType(int value) {
      hasNType = true;
      nType_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet. SerializedSize replaces it and ResetAndRecycle
    /// restores -1. The setters never touch it, so all fields should be set before the first
    /// SerializedSize or WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() 
    {
    // Example: NCharID = 300, a 5-byte SzNote and NType unset. The int64 takes 1 tag byte plus a
    // 2-byte varint (3), the bytes field takes 1 tag + 1 length + 5 data bytes (7), so the result
    // is 10.
    int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasNCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
      }
      if (HasSzNote) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, SzNote);
      }
      if (HasNType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    // Called to fill the size cache before writing; the returned value itself is not used in this
    // method.
    int size = SerializedSize();
      if (HasNCharID) {
        output.WriteInt64(1, NCharID);
      }
      if (HasSzNote) {
        output.WriteBytes(2, SzNote);
      }
      if (HasNType) {
        output.WriteInt32(3, NType);
      }
    }

    /// <summary>
    /// Decodes into the passed instance, not a new one, so _base must already be a
    /// CG_SetTongNote_Data or the cast throws. A tag seen twice overwrites the earlier value,
    /// because every case goes through the setter.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
       CG_SetTongNote_Data _result = (CG_SetTongNote_Data)_base; 
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 once the input is exhausted, which is the loop's only return path.
          case 0: {
              return _result;
          }
          default: {
            	
              break;
          }
          case 8: {
            _result.NCharID = input.ReadInt64();
            break;
          }
          // 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2.
          case 18: {
            _result.SzNote = input.ReadBytes();
            break;
          }
          // 24 is field 3 as a varint: (3 << 3) | 0.
          case 24: {
            _result.NType = input.ReadInt32();
            break;
          }
        }
      }
    }
/// <summary>
/// Only NCharID is required; SzNote and NType may be absent and the message still passes.
/// </summary>
public override bool IsInitialized() 
{
if (!hasNCharID) return false;
      return true;
}

/// <summary>
/// Clears only the presence flags and the size cache; the backing values stay but are no longer
/// sized or written. It then hands the object to GameManager.CG_SetTongNote_DataPool.
/// </summary>
public override void ResetAndRecycle()
{
hasNCharID = false;
      hasSzNote = false;
      hasNType = false;
      memoizedSerializedSize = -1;
		GameManager.CG_SetTongNote_DataPool.Release (this);
}
}

/// <summary>
/// Two-field entry: a required 64-bit integer and an optional byte string. It is also the element
/// type of CG_AcceptALL_Apply_SortList's repeated field 2.
/// </summary>
[System.Serializable]
public class CG_SetApply_Info :PacketDistributed 
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID {
      get { return hasNCharID; }
    }
    public long NCharID {
      get { return nCharID_; }
      set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
      hasNCharID = true;
      nCharID_ = value;
    }

    public const int szNameFieldNumber = 2;
    private bool hasSzName;
    private pb::ByteString szName_ = pb::ByteString.Empty;
    public bool HasSzName {
      get { return hasSzName; }
    }
    public pb::ByteString SzName {
      get { return szName_; }
      set { SetSzName(value); }
    }
    public void SetSzName(pb::ByteString value) {
      hasSzName = true;
      szName_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: NCharID = 7 and a 3-byte SzName give (1 + 1) + (1 + 1 + 3) = 7. The cached value is
    /// what the enclosing list uses as this entry's length prefix.
    /// </summary>
    public override int SerializedSize() 
    {
    int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasNCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
      }
      if (HasSzName) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, SzName);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
      if (HasNCharID) {
        output.WriteInt64(1, NCharID);
      }
      if (HasSzName) {
        output.WriteBytes(2, SzName);
      }
    }

    /// <summary>
    /// When this entry is nested, the outer ReadMessage limits the stream to the entry's length.
    /// Reaching that limit makes ReadTag return 0, which ends just this entry.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
       CG_SetApply_Info _result = (CG_SetApply_Info)_base; 
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _result;
          }
          default: {
            	
              break;
          }
          case 8: {
            _result.NCharID = input.ReadInt64();
            break;
          }
          case 18: {
            _result.SzName = input.ReadBytes();
            break;
          }
        }
      }
    }
public override bool IsInitialized() 
{
if (!hasNCharID) return false;
      return true;
}

/// <summary>
/// Runs both for standalone packets and when the owning CG_AcceptALL_Apply_SortList recycles its
/// entries.
/// </summary>
public override void ResetAndRecycle()
{
hasNCharID = false;
      hasSzName = false;
      memoizedSerializedSize = -1;
		GameManager.CG_SetApply_InfoPool.Release (this);
}
}

/// <summary>
/// Carries a required 64-bit integer, a repeated list of CG_SetApply_Info entries in field 2 and an
/// optional int in field 3. The entries belong to this packet and are recycled together with it.
/// </summary>
[System.Serializable]
public class CG_AcceptALL_Apply_SortList :PacketDistributed 
{
 public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID {
      get { return hasNCharID; }
    }
    public long NCharID {
      get { return nCharID_; }
      set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
      hasNCharID = true;
      nCharID_ = value;
    }

    public const int nApplyInfoFieldNumber = 2;
    /// <summary>
    /// Created with the instance and only cleared afterward, never replaced, so nApplyInfoList is
    /// never null. Adding entries does not clear the cached size.
    /// </summary>
    private pbc::PopsicleList<CG_SetApply_Info> nApplyInfo_ = new pbc::PopsicleList<CG_SetApply_Info>();
    public scg::IList<CG_SetApply_Info> nApplyInfoList {
      get {return nApplyInfo_; }
    }
    public int nApplyInfoCount {
      get { return nApplyInfo_.Count; }
    }
    /// <summary>
    /// The index must lie in 0 to nApplyInfoCount - 1; other values make the list indexer throw.
    /// </summary>
    public CG_SetApply_Info GetNApplyInfo(int index) {
      return nApplyInfo_[index];
    }
    /// <summary>
    /// Appends at the end, and WriteTo emits entries in this same order.
    /// </summary>
    public void AddNApplyInfo(CG_SetApply_Info value) {
      nApplyInfo_.Add(value);
    }
    public const int nTypeFieldNumber = 3;
    private bool hasNType;
    private int nType_;
    public bool HasNType {
      get { return hasNType; }
    }
    public int NType {
      get { return nType_; }
      set { SetNType(value); }
    }
    public void SetNType(int value) {
      hasNType = true;
      nType_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() 
    { 
    int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasNCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
      }
      // Each entry costs its tag (1 byte for field 2), a varint length prefix and its body.
      // Example: an entry with only NCharID = 5 has a 2-byte body, so it adds 1 + 1 + 2 = 4.
      foreach(CG_SetApply_Info element in nApplyInfoList)
      {
        // Asking the child for its size also fills the child's own cache, which WriteTo later
        // reads for the length prefix.
        int messageSize = element.SerializedSize ();
        size += pb::CodedOutputStream.ComputeTagSize (2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      if (HasNType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
      if (HasNCharID) {
        output.WriteInt64(1, NCharID);
      }
      // The length prefix written here must equal the bytes element.WriteTo then emits. Both come
      // from the child's cached SerializedSize, so entries should not be changed between sizing
      // and writing.
      foreach (CG_SetApply_Info element in nApplyInfoList) {
        // Embedded messages use the length-delimited wire type, giving tag byte 18 for field 2,
        // the value MergeFrom matches.
        output.WriteTag (2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize ());
        element.WriteTo(output);
      }
      if (HasNType) {
        output.WriteInt32(3, NType);
      }
    }
        
    /// <summary>
    /// Entries read here are appended to whatever the instance already holds. Merging into a
    /// non-empty instance therefore extends the list rather than replacing it.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
       CG_AcceptALL_Apply_SortList _result = (CG_AcceptALL_Apply_SortList)_base; 
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _result;
          }
          default: {
          	break;
          }
          case 8: {
            _result.NCharID = input.ReadInt64();
            break;
          }
          case 18: {
            // Each entry comes from PacketDistributed.CreatePacket with the apply-info message id
            // and is cast. That factory must return a CG_SetApply_Info for this id or the cast
            // throws.
            CG_SetApply_Info subBuilder = (CG_SetApply_Info) PacketDistributed.CreatePacket(MessageID.PACKET_CG_SETAPPLY_INFO) ;
            // ReadMessage reads the length prefix and confines the child's MergeFrom to that many
            // bytes, so the child stops at the entry's end.
            input.ReadMessage(subBuilder);
            _result.AddNApplyInfo(subBuilder);
            break;
          }
          case 24: {
            _result.NType = input.ReadInt32();
            break;
          }
        }
      }
    }
/// <summary>
/// Fails when the id is missing or when any entry lacks its own required id. An empty entry list
/// passes.
/// </summary>
public override bool IsInitialized() 
{
if (!hasNCharID) return false;
 foreach (CG_SetApply_Info element in nApplyInfoList) 
 { if (!element.IsInitialized()) return false;}
      return true;
}

/// <summary>
/// Recycles each non-null child first so the children return to their own pool. The list is cleared
/// afterward, dropping the references.
/// </summary>
public override void ResetAndRecycle()
{
hasNCharID = false;
for (int i =0;i<this.nApplyInfoList.Count;++i)

{
if(nApplyInfoList[i]!=null) nApplyInfoList[i].ResetAndRecycle();
}
// Must come after the loop: clearing first would discard the children without recycling them.
nApplyInfoList.Clear();
      hasNType = false;
      memoizedSerializedSize = -1;
		GameManager.CG_AcceptALL_Apply_SortListPool.Release (this);
}
}
#endregion

#region SysPathWay
/// <summary>
/// Path update: a required int in field 1, a required int in field 2, and two repeated int32 lists
/// in fields 3 and 4. The lists are written unpacked, one tag per element.
/// </summary>
[System.Serializable]
public class GC_WayPoint_Update :PacketDistributed 
{
 public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_;
    public bool HasWID {
      get { return hasWID; }
    }
    public int WID {
      get { return wID_; }
      set { SetWID(value); }
    }
    public void SetWID(int value) {
      hasWID = true;
      wID_ = value;
    }

    public const int IsNewPathFieldNumber = 2;
    private bool hasIsNewPath;
    private int IsNewPath_;
    public bool HasIsNewPath {
      get { return hasIsNewPath; }
    }
    public int IsNewPath {
      get { return IsNewPath_; }
      set { SetIsNewPath(value); }
    }
    public void SetIsNewPath(int value) {
      hasIsNewPath = true;
      IsNewPath_ = value;
    }

    public const int xFieldNumber = 3;
    /// <summary>
    /// Kept separately from z_. The two lists are sized, written and parsed independently, and
    /// their lengths are not checked against each other.
    /// </summary>
    private pbc::PopsicleList<int> x_ = new pbc::PopsicleList<int>();
    public scg::IList<int> xList {
      get {return x_; }
    }
    public int xCount {
      get { return x_.Count; }
    }
    /// <summary>
    /// The index must lie in 0 to xCount - 1; other values make the indexer throw.
    /// </summary>
    public int GetX(int index) {
      return x_[index];
    }
    public void AddX(int value) {
      x_.Add(value);
    }
    public const int zFieldNumber = 4;
    private pbc::PopsicleList<int> z_ = new pbc::PopsicleList<int>();
    public scg::IList<int> zList {
      get {return z_; }
    }
    public int zCount {
      get { return z_.Count; }
    }
    public int GetZ(int index) {
      return z_[index];
    }
    public void AddZ(int value) {
      z_.Add(value);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasWID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, WID);
      }
      if (HasIsNewPath) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, IsNewPath);
      }
      {
      // Unpacked repeated field: sum each value's varint size, then add one tag byte per element,
      // since tags 24 and 32 fit in one byte. Example: x = [10, -1] gives 1 + 10 value bytes (a
      // negative int32 is sign-extended to a 10-byte varint) plus 2 tag bytes = 13.
      int dataSize = 0;
        for (int i = 0; i < xList.Count; i++) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(xList[i]);
        }
        size += dataSize;
        size += 1 * x_.Count;
      }
      {
      // Same calculation as the x block, using field 4's one-byte tag 32.
      int dataSize = 0;
        for (int i = 0; i < zList.Count; i++) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(zList[i]);
        }
        size += dataSize;
        size += 1 * z_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
      if (HasWID) {
        output.WriteInt32(1, WID);
      }
      if (HasIsNewPath) {
        output.WriteInt32(2, IsNewPath);
      }
      // An empty list writes nothing, which matches its zero contribution in SerializedSize.
      if (x_.Count > 0) {
        for (int i = 0; i < x_.Count; i++) {
          output.WriteInt32(3, x_[i]);
        }
      }
      if (z_.Count > 0) {
        for (int i = 0; i < z_.Count; i++) {
          output.WriteInt32(4, z_[i]);
        }
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
       GC_WayPoint_Update _result = (GC_WayPoint_Update)_base; 
      while (true) 
      {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _result;
          }
          default: {
            break;
          }
          case 8: {
            _result.WID = input.ReadInt32();
            break;
          }
          case 16: {
            _result.IsNewPath = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 24 appends one value, so list order follows wire order. Values
          // arriving in packed form would carry a different tag.
          case 24: {
            _result.AddX(input.ReadInt32());
            break;
          }
          case 32: {
            _result.AddZ(input.ReadInt32());
            break;
          }
        }
      }
    }
/// <summary>
/// WID and IsNewPath are both required; the coordinate lists may be empty.
/// </summary>
public override bool IsInitialized() 
{
if (!hasWID) return false;
      if (!hasIsNewPath) return false;
      return true;
}



/// <summary>
/// Empties both lists in place. Their elements are plain ints, so nothing else needs recycling
/// before the pool release.
/// </summary>
public override void ResetAndRecycle()
{
hasWID = false;
      hasIsNewPath = false;
      x_.Clear();
      z_.Clear();
      memoizedSerializedSize = -1;
	GameManager.GC_WayPoint_UpdatePool.Release (this);
}
}
#endregion

#region Attribute
    /// <summary>
    /// Four scalar fields: a required 64-bit integer at field 1 and three optional int32 values at
    /// fields 2 to 4.
    /// </summary>
    [System.Serializable]
    public class GC_MemberAtt_Change : PacketDistributed {
        public const int nCharIDFieldNumber = 1;
        private bool hasNCharID;
        private long nCharID_;
        public bool HasNCharID {
            get { return hasNCharID; }
        }
        public long NCharID {
            get { return nCharID_; }
            set { SetNCharID(value); }
        }
        public void SetNCharID(long value) {
            hasNCharID = true;
            nCharID_ = value;
        }

        public const int nTypeFieldNumber = 2;
        private bool hasNType;
        private int nType_;
        public bool HasNType {
            get { return hasNType; }
        }
        public int NType {
            get { return nType_; }
            set { SetNType(value); }
        }
        public void SetNType(int value) {
            hasNType = true;
            nType_ = value;
        }

        public const int nValue1FieldNumber = 3;
        private bool hasNValue1;
        private int nValue1_;
        public bool HasNValue1 {
            get { return hasNValue1; }
        }
        public int NValue1 {
            get { return nValue1_; }
            set { SetNValue1(value); }
        }
        public void SetNValue1(int value) {
            hasNValue1 = true;
            nValue1_ = value;
        }

        public const int nValue2FieldNumber = 4;
        private bool hasNValue2;
        private int nValue2_;
        public bool HasNValue2 {
            get { return hasNValue2; }
        }
        public int NValue2 {
            get { return nValue2_; }
            set { SetNValue2(value); }
        }
        public void SetNValue2(int value) {
            hasNValue2 = true;
            nValue2_ = value;
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Example: NCharID = 1 and NType = 2 with both values unset gives (1 + 1) + (1 + 1) = 4
        /// bytes.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasNCharID) {
                size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
            }
            if (HasNType) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, NType);
            }
            if (HasNValue1) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, NValue1);
            }
            if (HasNValue2) {
                size += pb::CodedOutputStream.ComputeInt32Size(4, NValue2);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNCharID) {
                output.WriteInt64(1, NCharID);
            }
            if (HasNType) {
                output.WriteInt32(2, NType);
            }
            if (HasNValue1) {
                output.WriteInt32(3, NValue1);
            }
            if (HasNValue2) {
                output.WriteInt32(4, NValue2);
            }
        }

        /// <summary>
        /// Reads tags 8, 16, 24 and 32, which are fields 1 to 4 all as varints. A repeated tag
        /// overwrites the earlier value through the setter.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GC_MemberAtt_Change _result = (GC_MemberAtt_Change)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        {
                            return _result;
                        }
                    default:
                        {

                            break;
                        }
                    case 8:
                        {
                            _result.NCharID = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            _result.NType = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _result.NValue1 = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            _result.NValue2 = input.ReadInt32();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Only NCharID is required; the type and both values may be absent.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNCharID) return false;
            return true;
        }

        /// <summary>
        /// Clears every presence flag and the cache before returning the instance to
        /// GameManager.GC_MemberAtt_ChangePool.
        /// </summary>
        public override void ResetAndRecycle() {
            hasNCharID = false;
            hasNType = false;
            hasNValue1 = false;
            hasNValue2 = false;
            memoizedSerializedSize = -1;
            GameManager.GC_MemberAtt_ChangePool.Release(this);
        }
    }
#endregion

#region MissionCS
   /// <summary>
   /// Three-field message whose fields are all required by IsInitialized: an unsigned integer, a
   /// signed int and an unsigned Type.
   /// </summary>
   [System.Serializable]
 public class  CG_Misssion_Update : PacketDistributed 
    {
        /// <summary>
        /// Members carry explicit values, so reordering them keeps their numbers. The numbering
        /// skips 2: Complete_Mission is 1 and Abandon_Mission is 3.
        /// </summary>
        public enum Msg_type
            {
            Accept_Mission = 0,
            Complete_Mission = 1,
            Abandon_Mission = 3,
            Story_Mission = 4,
            Explore_Mission = 5,
            ClientProtect_Mission = 6,
            Talk_Mission = 7,
            Letter_Mission = 8,
            CutScene_Mission = 9, //播放动画
            OpenUI_Mission = 10,
            Account_Mission = 11,
            PlayPiano_Mission = 12,
            Finish_LocalFuBen = 13,
            Finish_2DPicShow = 14,
            Finish_Debate = 15,
            Finish_BlackScreenText = 16,
                                 }
        public const int missionIDFieldNumber = 1;
        private bool hasMissionID;
        private uint missionID_;
        public bool HasMissionID {
            get { return hasMissionID; }
        }
        public uint MissionID {
            get { return missionID_; }
            set { SetMissionID(value); }
        }
        public void SetMissionID(uint value) {
            hasMissionID = true;
            missionID_ = value;
        }

        public const int wIDFieldNumber = 2;
        private bool hasWID;
        private int wID_;
        public bool HasWID {
            get { return hasWID; }
        }
        public int WID {
            get { return wID_; }
            set { SetWID(value); }
        }
        public void SetWID(int value) {
            hasWID = true;
            wID_ = value;
        }

        public const int typeFieldNumber = 3;
        private bool hasType;
        /// <summary>
        /// Stored as uint, not Msg_type, so an enum member needs an explicit cast to uint before it
        /// can be assigned to Type.
        /// </summary>
        private uint type_;
        public bool HasType {
            get { return hasType; }
        }
        public uint Type {
            get { return type_; }
            set { SetType(value); }
        }
        public void SetType(uint value) {
            hasType = true;
            type_ = value;
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// uint32 fields encode as unsigned varints. Example: MissionID = 200 needs 2 varint bytes
        /// plus 1 tag byte, so 3.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasMissionID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, MissionID);
            }
            if (HasWID) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, WID);
            }
            if (HasType) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, Type);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();

            if (HasMissionID) {
                output.WriteUInt32(1, MissionID);
            }

            if (HasWID) {
                output.WriteInt32(2, WID);
            }
            if (HasType) {
                output.WriteUInt32(3, Type);
            }
        }

        /// <summary>
        /// Reads tags 8, 16 and 24 for fields 1 to 3. Both 8 and 24 are read as unsigned values,
        /// while 16 is read as a signed int32.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            CG_Misssion_Update _result = (CG_Misssion_Update)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        {

                            return _result;
                        }
                    default:
                        {

                            break;
                        }
                    case 8:
                        {
                            _result.MissionID = input.ReadUInt32();
                            break;
                        }
                    case 16:
                        {
                            _result.WID = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _result.Type = input.ReadUInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// A packet missing any one of the three fields fails this check.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasMissionID) return false;
            if (!hasWID) return false;
            if (!hasType) return false;
            return true;
        }

        /// <summary>
        /// Clears all three flags and the cache, then releases the instance to
        /// GameManager.CG_Misssion_UpdatePool.
        /// </summary>
        public override void ResetAndRecycle() {
            hasMissionID = false;
            hasWID = false;
            hasType = false;
            memoizedSerializedSize = -1;
            GameManager.CG_Misssion_UpdatePool.Release(this);
        }

    }

    /// <summary>
    /// Eleven presence-flagged fields, ten unsigned integers and one byte string at field 9.
    /// IsInitialized requires only the first three.
    /// </summary>
    [System.Serializable]
    public class GC_Mission_Update : PacketDistributed 
    {
        /// <summary>
        /// State is carried as a raw uint, so a value outside 0 to 4 still decodes without error
        /// and just matches no named member.
        /// </summary>
        public enum STATE
        {
                INVALID = 0,
                CANACCEPT = 1,
                DOING = 2,
                COMPLETE = 3,
                SUBMIT = 4,
        }
        public const int missionIDFieldNumber = 1;
        private bool hasMissionID;
        private uint missionID_;
        public bool HasMissionID {
            get { return hasMissionID; }
        }
        public uint MissionID {
            get { return missionID_; }
            set { SetMissionID(value); }
        }
        public void SetMissionID(uint value) {
            hasMissionID = true;
            missionID_ = value;
        }

        public const int stateFieldNumber = 2;
        private bool hasState;
        private uint state_;
        public bool HasState {
            get { return hasState; }
        }
        public uint State {
            get { return state_; }
            set { SetState(value); }
        }
        public void SetState(uint value) {
            hasState = true;
            state_ = value;
        }

        public const int numFieldNumber = 3;
        private bool hasNum;
        private uint num_;
        public bool HasNum {
            get { return hasNum; }
        }
        public uint Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(uint value) {
            hasNum = true;
            num_ = value;
        }

        public const int loopcountFieldNumber = 4;
        private bool hasLoopcount;
        private uint loopcount_;
        public bool HasLoopcount {
            get { return hasLoopcount; }
        }
        public uint Loopcount {
            get { return loopcount_; }
            set { SetLoopcount(value); }
        }
        public void SetLoopcount(uint value) {
            hasLoopcount = true;
            loopcount_ = value;
        }

        public const int randomidFieldNumber = 5;
        private bool hasRandomid;
        private uint randomid_;
        public bool HasRandomid {
            get { return hasRandomid; }
        }
        public uint Randomid {
            get { return randomid_; }
            set { SetRandomid(value); }
        }
        public void SetRandomid(uint value) {
            hasRandomid = true;
            randomid_ = value;
        }

        public const int scnidFieldNumber = 6;
        private bool hasScnid;
        private uint scnid_;
        public bool HasScnid {
            get { return hasScnid; }
        }
        public uint Scnid {
            get { return scnid_; }
            set { SetScnid(value); }
        }
        public void SetScnid(uint value) {
            hasScnid = true;
            scnid_ = value;
        }

        public const int roleattridFieldNumber = 7;
        private bool hasRoleattrid;
        private uint roleattrid_;
        public bool HasRoleattrid {
            get { return hasRoleattrid; }
        }
        public uint Roleattrid {
            get { return roleattrid_; }
            set { SetRoleattrid(value); }
        }
        public void SetRoleattrid(uint value) {
            hasRoleattrid = true;
            roleattrid_ = value;
        }

        public const int talkidFieldNumber = 8;
        private bool hasTalkid;
        private uint talkid_;
        public bool HasTalkid {
            get { return hasTalkid; }
        }
        public uint Talkid {
            get { return talkid_; }
            set { SetTalkid(value); }
        }
        public void SetTalkid(uint value) {
            hasTalkid = true;
            talkid_ = value;
        }

        public const int nameFieldNumber = 9;
        private bool hasName;
        /// <summary>
        /// Starts as ByteString.Empty, so Name reads as empty, not null, when the field never
        /// arrived.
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

        public const int posxFieldNumber = 10;
        private bool hasPosx;
        private uint posx_;
        public bool HasPosx {
            get { return hasPosx; }
        }
        public uint Posx {
            get { return posx_; }
            set { SetPosx(value); }
        }
        public void SetPosx(uint value) {
            hasPosx = true;
            posx_ = value;
        }

        public const int posyFieldNumber = 11;
        private bool hasPosy;
        private uint posy_;
        public bool HasPosy {
            get { return hasPosy; }
        }
        public uint Posy {
            get { return posy_; }
            set { SetPosy(value); }
        }
        public void SetPosy(uint value) {
            hasPosy = true;
            posy_ = value;
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Fields 10 and 11 are passed by their constants rather than literals; both still give
        /// one-byte tags. Example: MissionID = 1, State = 2, Num = 3 with the rest unset gives 2 +
        /// 2 + 2 = 6 bytes.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasMissionID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, MissionID);
            }
            if (HasState) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, State);
            }
            if (HasNum) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, Num);
            }
            if (HasLoopcount) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, Loopcount);
            }
            if (HasRandomid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, Randomid);
            }
            if (HasScnid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(6, Scnid);
            }
            if (HasRoleattrid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(7, Roleattrid);
            }
            if (HasTalkid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(8, Talkid);
            }
            if (HasName) {
                size += pb::CodedOutputStream.ComputeBytesSize(9, Name);
            }
            if (HasPosx) {
                size += pb::CodedOutputStream.ComputeUInt32Size(posxFieldNumber, Posx);
            }
            if (HasPosy) {
                size += pb::CodedOutputStream.ComputeUInt32Size(posyFieldNumber, Posy);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            // Fills the size cache before writing; fields are emitted in ascending field-number
            // order, as in SerializedSize.
            int size = SerializedSize();
            if (HasMissionID) {
                output.WriteUInt32(1, MissionID);
            }

            if (HasState) {
                output.WriteUInt32(2, State);
            }
            if (HasNum) {
                output.WriteUInt32(3, Num);
            }
            if (HasLoopcount) {
                output.WriteUInt32(4, Loopcount);
            }
            if (HasRandomid) {
                output.WriteUInt32(5, Randomid);
            }
            if (HasScnid) {
                output.WriteUInt32(6, Scnid);
            }
            if (HasRoleattrid) {
                output.WriteUInt32(7, Roleattrid);
            }
            if (HasTalkid) {
                output.WriteUInt32(8, Talkid);
            }
            if (HasName) {
                output.WriteBytes(9, Name);
            }
            if (HasPosx) {
                output.WriteUInt32(posxFieldNumber, Posx);
            }
            if (HasPosy) {
                output.WriteUInt32(posyFieldNumber, Posy);
            }
        }

        /// <summary>
        /// Tags follow (field &lt;&lt; 3) | wire type: varint fields give 8 through 88 in steps of
        /// 8, except field 9. Name is length-delimited, so its tag is (9 &lt;&lt; 3) | 2 = 74.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GC_Mission_Update _result = (GC_Mission_Update)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        {

                            return _result;
                        }
                    default:
                        {

                            break;
                        }
                    case 8:
                        {
                            _result.MissionID = input.ReadUInt32();
                            break;
                        }
                    case 16:
                        {
                            _result.State = input.ReadUInt32();
                            break;
                        }
                    case 24:
                        {
                            _result.Num = input.ReadUInt32();
                            break;
                        }
                    case 32:
                        {
                            _result.Loopcount = input.ReadUInt32();
                            break;
                        }
                    case 40:
                        {
                            _result.Randomid = input.ReadUInt32();
                            break;
                        }
                    case 48:
                        {
                            _result.Scnid = input.ReadUInt32();
                            break;
                        }
                    case 56:
                        {
                            _result.Roleattrid = input.ReadUInt32();
                            break;
                        }
                    case 64:
                        {
                            _result.Talkid = input.ReadUInt32();
                            break;
                        }
                    case 74:
                        {
                            _result.Name = input.ReadBytes();
                            break;
                        }
                    // 80 and 88 are fields 10 and 11 as varints, matching posxFieldNumber and
                    // posyFieldNumber.
                    case 80:
                        {
                            _result.Posx = input.ReadUInt32();
                            break;
                        }
                    case 88:
                        {
                            _result.Posy = input.ReadUInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// MissionID, State and Num are required; the other eight fields may be absent.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasMissionID) return false;
            if (!hasState) return false;
            if (!hasNum) return false;
            return true;
        }

        /// <summary>
        /// Clears all eleven presence flags but leaves the backing values in place. A reused
        /// instance therefore reports, for example, HasPosx as false until SetPosx is called again,
        /// so stale values are neither sized nor written.
        /// </summary>
        public override void ResetAndRecycle() {
            hasMissionID = false;
            hasState = false;
            hasNum = false;
            hasLoopcount = false;
            hasRandomid = false;
            hasScnid = false;
            hasRoleattrid = false;
            hasTalkid = false;
            hasName = false;
            hasPosx = false;
            hasPosy = false;
            memoizedSerializedSize = -1;
            GameManager.GC_Mission_UpdatePool.Release(this);
        }

    }
#endregion
