/*
 * Carries one required int, the boss ID, between the wire and a pooled packet object; the setter
 * raises its presence flag, SerializedSize caches the byte count, WriteTo emits the field only
 * when flagged, MergeFrom reads tags until tag 0, and ResetAndRecycle clears flag and cache before
 * releasing to the GameManager pool.
 */
using UnityEngine;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[Serializable]
public class GC_WorldBossOpenMessage : PacketDistributed
{
  public GC_WorldBossOpenMessage() { }
  
  public const int bossIDFieldNumber = 1;
  private bool hasBossID;
  private int bossID_;
  public bool HasBossID {
    get { return hasBossID; }
  }
  public int BossID {
    get { return bossID_; }
    set {
      SetBossID (value);
    }
  }

  public void SetBossID (int value) {
    hasBossID = true;
    bossID_ = value;
  }

  /// <summary>
  /// -1 marks the cache empty; the computed total is reused until ResetAndRecycle puts -1 back.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasBossID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, BossID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int _ /*size*/ = SerializedSize();
    if (HasBossID) {
      output.WriteInt32(1, BossID);
    }
  }
  
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_WorldBossOpenMessage ths = (GC_WorldBossOpenMessage)_base;
    {
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return ths;
          // Tag 8 is field 1 shifted left three bits with varint wire type 0: 1 << 3 | 0 = 8.
          case 8: {
            ths.BossID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public override bool IsInitialized() {
    if (!hasBossID) {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Only the flag is lowered; the stored value stays but is invisible to serialization because
  /// every path checks the flag.
  /// </summary>
  public override void ResetAndRecycle() {
    hasBossID = false;
    memoizedSerializedSize = -1;
    GameManager.GC_WorldBossOpenMessagePool.Release (this);
  }
}
