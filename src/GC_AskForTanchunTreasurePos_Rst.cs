/*
 * Carries a position answer of an unsigned position type and a signed position ID, and encodes or
 * decodes them in protobuf wire format. Setters mark fields present, SerializedSize and WriteTo
 * handle only those fields, and MergeFrom reads a stream into a given instance. IsInitialized
 * needs both fields, ResetAndRecycle returns the cleared instance to a GameManager pool, and the
 * nested PosType enum lists codes 1 and 2.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class GC_AskForTanchunTreasurePos_Rst : PacketDistributed {
  #region "Properties"
    public const int nPosTypeFieldNumber = 1;
    private bool hasNPosType;
    private uint nPosType_ = default(uint);
    public bool HasNPosType {
      get { return hasNPosType; }
    }
    public uint NPosType {
      get { return nPosType_; }
      set { SetNPosType(value); }
    }
    public void SetNPosType(uint value) {
      hasNPosType = true;
      nPosType_ = value;
    }
    public const int nPosIDFieldNumber = 2;
    private bool hasNPosID;
    /// <summary>
    /// Signed, unlike NPosType, so negative IDs can be carried.
    /// </summary>
    private int nPosID_ = default(int);
    public bool HasNPosID {
      get { return hasNPosID; }
    }
    public int NPosID {
      get { return nPosID_; }
      set { SetNPosID(value); }
    }
    public void SetNPosID(int value) {
      hasNPosID = true;
      nPosID_ = value;
    }
    /// <summary>
    /// Caches the encoded byte count, with -1 meaning not computed. It is reset by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNPosType) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NPosType);
    }
    if (HasNPosID) {
      // An int32 is sign-extended on the wire. NPosID = 7 costs 2 bytes, but -1 takes a 10-byte
      // varint, 11 bytes with its tag.
      size += pb::CodedOutputStream.ComputeInt32Size(2, NPosID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNPosType) {
      output.WriteUInt32(1, NPosType);
    }
    if (HasNPosID) {
      output.WriteInt32(2, NPosID);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_AskForTanchunTreasurePos_Rst thisMessage = (GC_AskForTanchunTreasurePos_Rst)_base;
      uint tag;
      // Tags 8 and 16 are varint fields 1 and 2. Reading stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.NPosType = input.ReadUInt32();
          break;
         case 16:
          thisMessage.NPosID = input.ReadInt32();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // Both fields are required, so a message with only one of them set fails.
      if (!hasNPosType) return false;
      if (!hasNPosID) return false;
      
      return true;
    }
    
    /// <summary>
    /// Clearing the flags makes a reused instance fail IsInitialized until both setters run again.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNPosType = false;
      hasNPosID = false;
      memoizedSerializedSize = -1;
      GameManager.GC_AskForTanchunTreasurePos_RstPool.Release(this);
    }
  #endregion
  
  #region "Nested types"
    #region "Enums"
    /// <summary>
    /// The values start at 1, so the unset default of 0 for NPosType matches neither member.
    /// </summary>
    public enum PosType {
      InRange = 1,
      NotInRange = 2,
    }
    #endregion
    
  #endregion
}
