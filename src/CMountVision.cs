/*
 * Defines three protobuf messages: a record of four int fields, a request holding an operation
 * type and an id, and a reply holding a repeated list of the records. All three share one pattern:
 * setters raise has-flags, the encoded size is cached, fields are written one by one, and
 * MergeFrom runs a tag loop. GC_Mount_Vision nests each record as a length-delimited sub-message.
 * Its ResetAndRecycle resets each record before emptying the list, then returns itself to
 * GameManager's pool. CG_Mount_Vision also returns itself to a pool, while the record only clears
 * its own state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

/// <summary>
/// 坐骑 
/// </summary>
[System.Serializable]
public class Mount_Vision_Data : PacketDistributed {
    /// <summary>
    /// Field numbers 1 to 4 appear in MergeFrom as varint tags 8, 16, 24 and 32, each the field
    /// number times 8.
    /// </summary>
    public const int mountIDFieldNumber = 1;
    private bool hasMountID;
    private int mountID_;
    public const int bActiveFieldNumber = 2;
    private bool hasBActive;
    private int bActive_;
    public const int timeFieldNumber = 3;
    private bool hasTime;
    private int time_;
    public const int startFieldNumber = 4;
    private bool hasStart;
    private int start_;

    public Mount_Vision_Data() {
    }
    public bool HasMountID {
      get { return hasMountID; }
    }

    public int MountID {
      get { return mountID_; }
      set { SetMountID(value); }
    }
    /// <summary>
    /// Setting any value, 0 included, raises the flag, so the field is then written and counts
    /// toward IsInitialized.
    /// </summary>
    public void SetMountID(int value) {
      hasMountID = true;
      mountID_ = value;
    }
    
    
    public bool HasBActive {
      get { return hasBActive; }
    }

    public int BActive {
      get { return bActive_; }
      set { SetBActive(value); }
    }
    public void SetBActive(int value) {
      hasBActive = true;
      bActive_ = value;
    }
    

    public bool HasTime {
      get { return hasTime; }
    }

    public int Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(int value) {
      hasTime = true;
      time_ = value;
    }
    
    
    public bool HasStart {
      get { return hasStart; }
    }

    public int Start {
      get { return start_; }
      set { SetStart(value); }
    }
    public void SetStart(int value) {
      hasStart = true;
      start_ = value;
    }
    


        /// <summary>
        /// Caches the encoded length, with -1 meaning not computed. Setters do not reset it, so
        /// fields must be set before the first size or write call.
        /// </summary>
        private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds a one-byte tag plus the value's varint length for each present field. For example, with
    /// MountID = 5 and BActive = 1 set and the others absent, the total is 2 + 2 = 4.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMountID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MountID);
      }
      if (HasBActive) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BActive);
      }
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Time);
      }
      if (HasStart) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Start);
      }
      memoizedSerializedSize = size;
      return size;
    }
    

    /// <summary>
    /// Writes under the same flag tests and in the same order as SerializedSize. The bytes written
    /// therefore equal the length that GC_Mount_Vision writes as a prefix before this record.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      

      if (HasMountID) {
        output.WriteInt32(1, MountID);
      }
      if (HasBActive) {
        output.WriteInt32(2, BActive);
      }
      if (HasTime) {
        output.WriteInt32(3, Time);
      }
      if (HasStart) {
        output.WriteInt32(4, Start);
      }
    }


    /// <summary>
    /// When reached through the parent's ReadMessage, ReadTag returns 0 at the end of this record's
    /// length prefix. The loop therefore stops without consuming the parent's following fields.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base)
    {
      global::Mount_Vision_Data _result = (global::Mount_Vision_Data)_base;
      while (true)
      {
        switch (input.ReadTag()) {
          case 0:
            return _result;
          case 8: {
            _result.MountID = input.ReadInt32();
            break;
          }
          case 16: {
            _result.BActive = input.ReadInt32();
            break;
          }
          case 24: {
            _result.Time = input.ReadInt32();
            break;
          }
          case 32: {
            _result.Start = input.ReadInt32();
            break;
          }
        }
      }
    }


        /// <summary>
        /// All four fields are required. If any record in a GC_Mount_Vision list lacks one, that
        /// list fails its own IsInitialized.
        /// </summary>
        public override bool IsInitialized() {
      if (!hasMountID) return false;
      if (!hasBActive) return false;
      if (!hasTime) return false;
      if (!hasStart) return false;
      return true;
    }

    /// <summary>
    /// Clears the flags and the size cache but releases the record to no pool. GC_Mount_Vision
    /// calls this on each element just before emptying its list.
    /// </summary>
    public override void ResetAndRecycle()
    {
      Mount_Vision_Data messageToClear = this;
      messageToClear.hasMountID = false;
      messageToClear.hasBActive = false;
      messageToClear.hasTime = false;
      messageToClear.hasStart = false;
      messageToClear.memoizedSerializedSize = -1;

    }
  }


/// <summary>
/// CG_Mount_Vision
/// </summary>
[System.Serializable]
public class CG_Mount_Vision : PacketDistributed
{
  /// <summary>
  /// Type holds a plain int, so an OPERATE_TYPE value must be cast before storing it; for example,
  /// (int)OPERATE_TYPE.ACTIVE stores 2. Nothing here rejects other numbers.
  /// </summary>
  public enum OPERATE_TYPE
    {
        REQUEST = 1,
        ACTIVE = 2,
    }

    public const int typeFieldNumber = 1;
    /// <summary>
    /// Type is field 1 (tag 8) and Id is field 2 (tag 16).
    /// </summary>
    private bool hasType;
    private int type_;
    public const int idFieldNumber = 2;
    private bool hasId;
    private int id_;

    public CG_Mount_Vision() {
    }
    public bool HasType {
      get { return hasType; }
    }

    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    

    public bool HasId {
      get { return hasId; }
    }

    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    

        /// <summary>
        /// Size cache with the same rule as the record's: -1 means not yet computed, and only
        /// ResetAndRecycle restores it.
        /// </summary>
        private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasId) {
        output.WriteInt32(2, Id);
      }
    }


    /// <summary>
    /// Recognises tag 8 for Type and tag 16 for Id and overwrites any earlier value. It stops when
    /// ReadTag yields 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base)
    {
      global::CG_Mount_Vision _result = (global::CG_Mount_Vision)_base;

      while (true)
      {
        switch (input.ReadTag()) {
          case 0:
            return _result;
          case 8: {
            _result.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _result.Id = input.ReadInt32();
            break;
          }
        }
      }
    }


        /// <summary>
        /// Only Type is required, so a message with Id unset still reports itself as initialized.
        /// </summary>
        public override bool IsInitialized() {
      if (!hasType) return false;
      return true;
    }

    public override void ResetAndRecycle()
    {
      CG_Mount_Vision messageToClear = this;
      messageToClear.hasType = false;
      messageToClear.hasId = false;
      messageToClear.memoizedSerializedSize = -1;

      // The flags and cache are cleared first, so the pooled instance reads as empty to its next
      // user.
      GameManager.CG_Mount_VisionPool.Release(this);
        }
  }


/// <summary>
/// GC_Mount_Vision
/// </summary>
[System.Serializable]
public class GC_Mount_Vision : PacketDistributed
{
  public const int listFieldNumber = 1;
    /// <summary>
    /// The list is created once per instance and kept across pool cycles. ResetAndRecycle empties
    /// it rather than replacing it.
    /// </summary>
    private pbc::PopsicleList<global::Mount_Vision_Data> list_ = new pbc::PopsicleList<global::Mount_Vision_Data>();

    public GC_Mount_Vision() {
    }

    public IList<global::Mount_Vision_Data> listList {
      get { return list_; }
    }
    public int listCount {
      get { return list_.Count; }
    }
    public global::Mount_Vision_Data GetList(int index) {
      return list_[index];
    }
    public void AddList(global::Mount_Vision_Data value) {
      list_.Add(value);
    }

        private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each element costs a one-byte tag for field 1, a varint holding its length, and its own
    /// bytes. For example, a 4-byte record adds 1 + 1 + 4 = 6. Element sizes are cached too, so
    /// changing a record after this runs leaves both totals stale.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
        return size;
      size = 0;
      {
        for (int i = 0; i < listList.Count; i++) {
          int messageSize = listList[i].SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
      }
      memoizedSerializedSize = size;
      return size;
    }
    

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      {
        for (int i = 0; i < listList.Count; i++) {
          // Field 1 with the LengthDelimited wire type gives tag byte 10, which MergeFrom matches.
          // The length has to come before the record bytes so that ReadMessage knows where the
          // record ends.
          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) listList[i].SerializedSize());
          listList[i].WriteTo(output);
        }
      }
    }


    public override PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base)
    {
      global::GC_Mount_Vision _result = (global::GC_Mount_Vision)_base;
      while (true)
      {
        switch (input.ReadTag()) {
          case 0:
            return _result;
          case 10: {
            // Each record is allocated with new rather than taken from a pool and then appended.
            // Merging twice into the same instance therefore accumulates records.
            global::Mount_Vision_Data subBuilder = new global::Mount_Vision_Data();
            input.ReadMessage(subBuilder);
            _result.AddList(subBuilder);

            break;
          }
        }
      }
    }


        /// <summary>
        /// An empty list passes, and each record must carry all four of its required fields.
        /// </summary>
        public override bool IsInitialized() {
      foreach (global::Mount_Vision_Data element in listList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }

    public override void ResetAndRecycle()
    {
      GC_Mount_Vision messageToClear = this;
      // Elements are reset before Clear because Clear drops the references. Null entries are
      // skipped.
      foreach (global::Mount_Vision_Data element in messageToClear.listList) {
        if (element != null)
        {
          element.ResetAndRecycle();
        }
      }
      messageToClear.listList.Clear();
      messageToClear.memoizedSerializedSize = -1;

      // Release follows clearing, so the pooled instance holds no records and no cached size.
      GameManager.GC_Mount_VisionPool.Release(this);
        }
  }
