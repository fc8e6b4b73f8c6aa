/*
 * Declares two classes, CG_CopySceneMessage and GC_CopySceneMessage, which share the same six int
 * fields on field numbers 1 to 6 and so the same wire layout. Only the scene type is required; the
 * message type and four generic arguments are optional and written only when set. Both follow the
 * presence-flag pattern: setters raise a flag, SerializedSize caches the byte count of flagged
 * fields, WriteTo and MergeFrom walk them in field order, and ResetAndRecycle clears flags and
 * cache before releasing to the class's own GameManager pool.
 */
using UnityEngine;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class CG_CopySceneMessage : PacketDistributed {
  public CG_CopySceneMessage() { }
  
  /// <summary>
  /// The fields hold plain ints and nothing in this class checks them against these enums, so any
  /// int is stored and sent.
  /// </summary>
  public enum eCopyScnType {
    WuWeiScn = 1,
  }

  public enum eMsgType {
    MissionResult = 1,
    WuWeiMsg_TieGu = 2,
    WuWeiMsg_PoJun = 3,
    WuWeiMsg_JinGang = 4,
  }

  public const int copyScnTypeFieldNumber = 1;
  private bool hasCopyScnType;
  private int copyScnType_;
  public bool HasCopyScnType {
    get { return hasCopyScnType; }
  }
  public int CopyScnType {
    get { return copyScnType_; }
    set {
      SetCopyScnType (value);
    }
  }

  /// <summary>
  /// Any assignment, 0 included, raises the flag, so a field set to 0 is still written: CopyScnType
  /// 0 costs 2 bytes on the wire.
  /// </summary>
  public void SetCopyScnType (int value) {
    hasCopyScnType = true;
    copyScnType_ = value;
  }

  public const int msgTypeFieldNumber = 2;
  private bool hasMsgType;
  private int msgType_;
  public bool HasMsgType {
    get { return hasMsgType; }
  }
  public int MsgType {
    get { return msgType_; }
    set {
      SetMsgType (value);
    }
  }

  public void SetMsgType (int value) {
    hasMsgType = true;
    msgType_ = value;
  }

  public const int arg1FieldNumber = 3;
  private bool hasArg1;
  private int arg1_;
  public bool HasArg1 {
    get { return hasArg1; }
  }
  public int Arg1 {
    get { return arg1_; }
    set {
      SetArg1 (value);
    }
  }

  public void SetArg1 (int value) {
    hasArg1 = true;
    arg1_ = value;
  }

  public const int arg2FieldNumber = 4;
  private bool hasArg2;
  private int arg2_;
  public bool HasArg2 {
    get { return hasArg2; }
  }
  public int Arg2 {
    get { return arg2_; }
    set {
      SetArg2 (value);
    }
  }

  public void SetArg2 (int value) {
    hasArg2 = true;
    arg2_ = value;
  }

  public const int arg3FieldNumber = 5;
  private bool hasArg3;
  private int arg3_;
  public bool HasArg3 {
    get { return hasArg3; }
  }
  public int Arg3 {
    get { return arg3_; }
    set {
      SetArg3 (value);
    }
  }

  public void SetArg3 (int value) {
    hasArg3 = true;
    arg3_ = value;
  }

  public const int arg4FieldNumber = 6;
  private bool hasArg4;
  private int arg4_;
  public bool HasArg4 {
    get { return hasArg4; }
  }
  public int Arg4 {
    get { return arg4_; }
    set {
      SetArg4 (value);
    }
  }

  public void SetArg4 (int value) {
    hasArg4 = true;
    arg4_ = value;
  }

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    // Each present field adds one tag byte (fields 1 to 6 are under 16) plus its varint:
    // CopyScnType 1 and MsgType 4 give 2 + 2 = 4 bytes, while Arg1 of -1 alone takes 1 + 10 = 11.
    size = 0;
    if (HasCopyScnType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, CopyScnType);
    }
    if (HasMsgType) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, MsgType);
    }
    if (HasArg1) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Arg1);
    }
    if (HasArg2) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Arg2);
    }
    if (HasArg3) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Arg3);
    }
    if (HasArg4) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, Arg4);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // The result is discarded; the call only primes the cache.
    int _ /*size*/ = SerializedSize();
    if (HasCopyScnType) {
      output.WriteInt32(1, CopyScnType);
    }
    if (HasMsgType) {
      output.WriteInt32(2, MsgType);
    }
    if (HasArg1) {
      output.WriteInt32(3, Arg1);
    }
    if (HasArg2) {
      output.WriteInt32(4, Arg2);
    }
    if (HasArg3) {
      output.WriteInt32(5, Arg3);
    }
    if (HasArg4) {
      output.WriteInt32(6, Arg4);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_CopySceneMessage ths = (CG_CopySceneMessage)_base;
    {
      while (true) {
        uint tag = input.ReadTag();
        // Tags are field << 3 with varint wire type 0, so 8 through 48 map to fields 1 through 6;
        // the loop returns on tag 0 when input is exhausted, and a later occurrence of a field
        // replaces the earlier value.
        switch (tag) {
          case 0:
            return ths;
          case 8: {
            ths.CopyScnType = input.ReadInt32();
            break;
          }
          case 16: {
            ths.MsgType = input.ReadInt32();
            break;
          }
          case 24: {
            ths.Arg1 = input.ReadInt32();
            break;
          }
          case 32: {
            ths.Arg2 = input.ReadInt32();
            break;
          }
          case 40: {
            ths.Arg3 = input.ReadInt32();
            break;
          }
          case 48: {
            ths.Arg4 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The message counts as complete once the scene type is set; MsgType and Arg1 to Arg4 may all be
  /// absent.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasCopyScnType) {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Values are left in place and only the flags are lowered, so the next user sees every field as
  /// absent; the cache goes back to -1 so the next SerializedSize recomputes from the new field
  /// set.
  /// </summary>
  public override void ResetAndRecycle() {
    hasCopyScnType = false;
    hasMsgType = false;
    hasArg1 = false;
    hasArg2 = false;
    hasArg3 = false;
    hasArg4 = false;
    memoizedSerializedSize = -1;
    GameManager.CG_CopySceneMessagePool.Release (this);
  }
}
#region gen
/// <summary>
/// Mirrors CG_CopySceneMessage field for field, so bytes written by one decode into the other; it
/// differs only in the pool it returns to.
/// </summary>
[Serializable]
public class GC_CopySceneMessage : PacketDistributed {
  public GC_CopySceneMessage() { }
  
  public const int copyScnTypeFieldNumber = 1;
  private bool hasCopyScnType;
  private int copyScnType_;
  public bool HasCopyScnType {
    get { return hasCopyScnType; }
  }
  public int CopyScnType {
    get { return copyScnType_; }
    set {
      SetCopyScnType (value);
    }
  }

  /// <summary>
  /// As in the other class, the setter raises the flag, so any assigned value, zero included, is
  /// serialized.
  /// </summary>
  public void SetCopyScnType (int value) {
    hasCopyScnType = true;
    copyScnType_ = value;
  }

  public const int msgTypeFieldNumber = 2;
  private bool hasMsgType;
  private int msgType_;
  public bool HasMsgType {
    get { return hasMsgType; }
  }
  public int MsgType {
    get { return msgType_; }
    set {
      SetMsgType (value);
    }
  }

  public void SetMsgType (int value) {
    hasMsgType = true;
    msgType_ = value;
  }

  public const int arg1FieldNumber = 3;
  private bool hasArg1;
  private int arg1_;
  public bool HasArg1 {
    get { return hasArg1; }
  }
  public int Arg1 {
    get { return arg1_; }
    set {
      SetArg1 (value);
    }
  }

  public void SetArg1 (int value) {
    hasArg1 = true;
    arg1_ = value;
  }

  public const int arg2FieldNumber = 4;
  private bool hasArg2;
  private int arg2_;
  public bool HasArg2 {
    get { return hasArg2; }
  }
  public int Arg2 {
    get { return arg2_; }
    set {
      SetArg2 (value);
    }
  }

  public void SetArg2 (int value) {
    hasArg2 = true;
    arg2_ = value;
  }

  public const int arg3FieldNumber = 5;
  private bool hasArg3;
  private int arg3_;
  public bool HasArg3 {
    get { return hasArg3; }
  }
  public int Arg3 {
    get { return arg3_; }
    set {
      SetArg3 (value);
    }
  }

  public void SetArg3 (int value) {
    hasArg3 = true;
    arg3_ = value;
  }

  public const int arg4FieldNumber = 6;
  private bool hasArg4;
  private int arg4_;
  public bool HasArg4 {
    get { return hasArg4; }
  }
  public int Arg4 {
    get { return arg4_; }
    set {
      SetArg4 (value);
    }
  }

  public void SetArg4 (int value) {
    hasArg4 = true;
    arg4_ = value;
  }

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    // -1 marks the cache empty; the first call sums present fields, and that total then stands
    // until ResetAndRecycle restores -1.
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasCopyScnType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, CopyScnType);
    }
    if (HasMsgType) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, MsgType);
    }
    if (HasArg1) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Arg1);
    }
    if (HasArg2) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Arg2);
    }
    if (HasArg3) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Arg3);
    }
    if (HasArg4) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, Arg4);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int _ /*size*/ = SerializedSize();
    if (HasCopyScnType) {
      output.WriteInt32(1, CopyScnType);
    }
    if (HasMsgType) {
      output.WriteInt32(2, MsgType);
    }
    if (HasArg1) {
      output.WriteInt32(3, Arg1);
    }
    if (HasArg2) {
      output.WriteInt32(4, Arg2);
    }
    if (HasArg3) {
      output.WriteInt32(5, Arg3);
    }
    if (HasArg4) {
      output.WriteInt32(6, Arg4);
    }
  }
  
  /// <summary>
  /// The cast requires _base to be a GC_CopySceneMessage; fields absent from the input keep the
  /// state _base already had, so a reset instance yields only what the stream carries.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_CopySceneMessage ths = (GC_CopySceneMessage)_base;
    {
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return ths;
          case 8: {
            ths.CopyScnType = input.ReadInt32();
            break;
          }
          case 16: {
            ths.MsgType = input.ReadInt32();
            break;
          }
          case 24: {
            ths.Arg1 = input.ReadInt32();
            break;
          }
          case 32: {
            ths.Arg2 = input.ReadInt32();
            break;
          }
          case 40: {
            ths.Arg3 = input.ReadInt32();
            break;
          }
          case 48: {
            ths.Arg4 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same rule as the other class: only the scene type is required.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasCopyScnType) {
      return false;
    }
    return true;
  }

  public override void ResetAndRecycle() {
    // Flags and cache are cleared before Release, so the instance enters the pool already empty.
    hasCopyScnType = false;
    hasMsgType = false;
    hasArg1 = false;
    hasArg2 = false;
    hasArg3 = false;
    hasArg4 = false;
    memoizedSerializedSize = -1;
    GameManager.GC_CopySceneMessagePool.Release (this);
  }
}
#endregion
