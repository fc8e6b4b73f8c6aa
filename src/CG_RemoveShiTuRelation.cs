/*
 * Carries a student and a teacher character ID (signed 64-bit) plus an unsigned operation code,
 * and encodes or decodes them in protobuf wire format. Setters mark fields present; SerializedSize
 * and WriteTo cover only those fields. MergeFrom reads a stream into a given instance, and
 * ResetAndRecycle clears the flags before the instance goes back to its GameManager pool. The
 * nested OPType enum lists codes 1 and 2.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class CG_RemoveShiTuRelation : PacketDistributed {
  #region "Properties"
    public const int StudentCharIDFieldNumber = 1;
    private bool hasStudentCharID;
    private long StudentCharID_ = default(long);
    public bool HasStudentCharID {
      get { return hasStudentCharID; }
    }
    public long StudentCharID {
      get { return StudentCharID_; }
      set { SetStudentCharID(value); }
    }
    public void SetStudentCharID(long value) {
      hasStudentCharID = true;
      StudentCharID_ = value;
    }
    public const int TeacherCharIDFieldNumber = 2;
    private bool hasTeacherCharID;
    private long TeacherCharID_ = default(long);
    public bool HasTeacherCharID {
      get { return hasTeacherCharID; }
    }
    public long TeacherCharID {
      get { return TeacherCharID_; }
      set { SetTeacherCharID(value); }
    }
    public void SetTeacherCharID(long value) {
      hasTeacherCharID = true;
      TeacherCharID_ = value;
    }
    public const int nOpTypeFieldNumber = 3;
    private bool hasNOpType;
    /// <summary>
    /// The code is stored as a raw uint rather than as OPType, so any number is accepted and sent,
    /// including 0 and values outside the enum.
    /// </summary>
    private uint nOpType_ = default(uint);
    public bool HasNOpType {
      get { return hasNOpType; }
    }
    public uint NOpType {
      get { return nOpType_; }
      set { SetNOpType(value); }
    }
    public void SetNOpType(uint value) {
      hasNOpType = true;
      nOpType_ = value;
    }
    /// <summary>
    /// Caches the encoded byte count, with -1 meaning not yet computed. SerializedSize fills it in
    /// and ResetAndRecycle clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasStudentCharID) {
      size += pb::CodedOutputStream.ComputeInt64Size(1, StudentCharID);
    }
    if (HasTeacherCharID) {
      size += pb::CodedOutputStream.ComputeInt64Size(2, TeacherCharID);
    }
    if (HasNOpType) {
      // A uint32 is a plain varint. NOpType = 2 costs 1 tag byte + 1 value byte = 2 bytes, and
      // values of 128 or more need a second value byte.
      size += pb::CodedOutputStream.ComputeUInt32Size(3, NOpType);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Calling SerializedSize here fills the cache before any field is written.
    int size = SerializedSize();
    if (HasStudentCharID) {
      output.WriteInt64(1, StudentCharID);
    }
    if (HasTeacherCharID) {
      output.WriteInt64(2, TeacherCharID);
    }
    if (HasNOpType) {
      output.WriteUInt32(3, NOpType);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_RemoveShiTuRelation thisMessage = (CG_RemoveShiTuRelation)_base;
      uint tag;
      // Tags 8 and 16 are the two int64 IDs (fields 1 and 2), and 24 is the uint32 field 3, all as
      // varints. The loop stops when ReadTag returns 0 at end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.StudentCharID = input.ReadInt64();
          break;
         case 16:
          thisMessage.TeacherCharID = input.ReadInt64();
          break;
         case 24:
          thisMessage.NOpType = input.ReadUInt32();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // No field is required, so even an empty message passes.
      return true;
    }
    
    /// <summary>
    /// The flags and cache are reset but the ID values remain, hidden behind false presence flags
    /// until set again.
    /// </summary>
    public override void ResetAndRecycle() {
      hasStudentCharID = false;
      hasTeacherCharID = false;
      hasNOpType = false;
      memoizedSerializedSize = -1;
      GameManager.CG_RemoveShiTuRelationPool.Release(this);
    }
  #endregion
  
  #region "Nested types"
    #region "Enums"
    /// <summary>
    /// The values start at 1, so an unset NOpType (0) matches neither member.
    /// </summary>
    public enum OPType {
      ForceGrasuation = 1,
      RemoveRelation = 2,
    }
    #endregion
    
  #endregion
}
