/*
 * Packs a player report into protobuf wire format and back. The report has an ID, a VIP level, raw
 * contents bytes, name bytes, a level and a channel. Each of the six fields has a presence flag
 * set by its setter, and SerializedSize and WriteTo process the present fields in field-number
 * order. MergeFrom decodes a stream into a supplied instance. ResetAndRecycle clears the flags and
 * size cache before the instance returns to its GameManager pool. Text travels as ByteString, so
 * its character encoding is left to the code that builds or reads it.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class CG_ReportPlayerInformation : PacketDistributed {
  #region "Properties"
    public const int charIDFieldNumber = 1;
    private bool hasCharID;
    private long charID_ = default(long);
    public bool HasCharID {
      get { return hasCharID; }
    }
    public long CharID {
      get { return charID_; }
      set { SetCharID(value); }
    }
    public void SetCharID(long value) {
      hasCharID = true;
      charID_ = value;
    }
    public const int viplevelFieldNumber = 2;
    private bool hasViplevel;
    private uint viplevel_ = default(uint);
    public bool HasViplevel {
      get { return hasViplevel; }
    }
    public uint Viplevel {
      get { return viplevel_; }
      set { SetViplevel(value); }
    }
    public void SetViplevel(uint value) {
      hasViplevel = true;
      viplevel_ = value;
    }
    public const int contentsFieldNumber = 3;
    private bool hasContents;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so Contents can be read before anything is set.
    /// </summary>
    private pb::ByteString contents_ = pb::ByteString.Empty;
    public bool HasContents {
      get { return hasContents; }
    }
    public pb::ByteString Contents {
      get { return contents_; }
      set { SetContents(value); }
    }
    public void SetContents(pb::ByteString value) {
      // Setting an empty ByteString still marks the field present, so it is written as a tag byte
      // and a zero length, 2 bytes in all.
      hasContents = true;
      contents_ = value;
    }
    public const int charNameFieldNumber = 4;
    private bool hasCharName;
    private pb::ByteString charName_ = pb::ByteString.Empty;
    public bool HasCharName {
      get { return hasCharName; }
    }
    public pb::ByteString CharName {
      get { return charName_; }
      set { SetCharName(value); }
    }
    public void SetCharName(pb::ByteString value) {
      hasCharName = true;
      charName_ = value;
    }
    public const int levelFieldNumber = 5;
    private bool hasLevel;
    private uint level_ = default(uint);
    public bool HasLevel {
      get { return hasLevel; }
    }
    public uint Level {
      get { return level_; }
      set { SetLevel(value); }
    }
    public void SetLevel(uint value) {
      hasLevel = true;
      level_ = value;
    }
    public const int channelFieldNumber = 6;
    private bool hasChannel;
    private uint channel_ = default(uint);
    public bool HasChannel {
      get { return hasChannel; }
    }
    public uint Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(uint value) {
      hasChannel = true;
      channel_ = value;
    }
    /// <summary>
    /// Caches the encoded byte count, with -1 meaning not computed. It is filled in by
    /// SerializedSize and cleared by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasCharID) {
      // The int64 ID is a varint: one tag byte plus 1 to 10 value bytes. Negative IDs always take
      // the full 10.
      size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
    }
    if (HasViplevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, Viplevel);
    }
    if (HasContents) {
      // A length-delimited field costs a tag byte, a varint length, then the bytes. A 3-byte value
      // in field 3 costs 1 + 1 + 3 = 5 bytes, and a 200-byte value costs 1 + 2 + 200 = 203.
      size += pb::CodedOutputStream.ComputeBytesSize(3, Contents);
    }
    if (HasCharName) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, CharName);
    }
    if (HasLevel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, Level);
    }
    if (HasChannel) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, Channel);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Sizing first fills the cache. The writes then follow the same checks and order as the size
    // calculation.
    int size = SerializedSize();
    if (HasCharID) {
      output.WriteInt64(1, CharID);
    }
    if (HasViplevel) {
      output.WriteUInt32(2, Viplevel);
    }
    if (HasContents) {
      output.WriteBytes(3, Contents);
    }
    if (HasCharName) {
      output.WriteBytes(4, CharName);
    }
    if (HasLevel) {
      output.WriteUInt32(5, Level);
    }
    if (HasChannel) {
      output.WriteUInt32(6, Channel);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Fields missing from the stream keep the values already in the supplied instance, and a
      // _base of another type makes the cast throw.
      CG_ReportPlayerInformation thisMessage = (CG_ReportPlayerInformation)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags 26 and 34 are fields 3 and 4 with wire type 2 (length-delimited). Tags 8, 16, 40
        // and 48 are varint fields 1, 2, 5 and 6. A repeated tag overwrites the earlier value.
        switch(tag) {
         case 8:
          thisMessage.CharID = input.ReadInt64();
          break;
         case 16:
          thisMessage.Viplevel = input.ReadUInt32();
          break;
         case 26:
          thisMessage.Contents = input.ReadBytes();
          break;
         case 34:
          thisMessage.CharName = input.ReadBytes();
          break;
         case 40:
          thisMessage.Level = input.ReadUInt32();
          break;
         case 48:
          thisMessage.Channel = input.ReadUInt32();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // All six fields are optional, so any combination, including none, passes.
      return true;
    }
    
    /// <summary>
    /// Only the flags and cache are cleared. The ByteString values stay referenced by the instance
    /// until new ones are set.
    /// </summary>
    public override void ResetAndRecycle() {
      hasCharID = false;
      hasViplevel = false;
      hasContents = false;
      hasCharName = false;
      hasLevel = false;
      hasChannel = false;
      memoizedSerializedSize = -1;
      GameManager.CG_ReportPlayerInformationPool.Release(this);
    }
  #endregion
}
