/*
 * Encodes and decodes a protocol-buffer message with two required int32 fields, IsSkipOrFinish and
 * CutSceneId. Setters record presence, SerializedSize sums and caches the encoded length, and
 * WriteTo emits only the fields that are present. MergeFrom reads tags into the object passed as
 * _base until it reads a zero tag. ResetAndRecycle clears the flags and the cache, then returns
 * the object to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class CG_CutSceneSkipOrFinish : PacketDistributed {
  public CG_CutSceneSkipOrFinish() {
}

  #region isSkipOrFinish 
  public const int isSkipOrFinishFieldNumber = 1;
  private bool hasIsSkipOrFinish;
  private int isSkipOrFinish_;
  public bool HasIsSkipOrFinish {
    get { return hasIsSkipOrFinish; }
  }
  public int IsSkipOrFinish {
    get { return isSkipOrFinish_; }
    set { SetIsSkipOrFinish(value); }
  }

  public void SetIsSkipOrFinish(int value) {
    // Presence, not the value, decides encoding, so an explicit 0 is still written and counted.
    hasIsSkipOrFinish = true;
    isSkipOrFinish_ = value;
  }

  #endregion
  #region cutSceneId 
  public const int cutSceneIdFieldNumber = 2;
  private bool hasCutSceneId;
  private int cutSceneId_;
  public bool HasCutSceneId {
    get { return hasCutSceneId; }
  }
  public int CutSceneId {
    get { return cutSceneId_; }
    set { SetCutSceneId(value); }
  }

  public void SetCutSceneId(int value) {
    hasCutSceneId = true;
    cutSceneId_ = value;
  }

  #endregion
  
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    // -1 means not yet computed; the setters never reset it, and only ResetAndRecycle sets it back
    // to -1.
    if (size != -1) return size;
    
    size = 0;
    if (HasIsSkipOrFinish) {
      // Example: IsSkipOrFinish = 1 costs one tag byte plus one varint byte, 2 in all; a negative
      // int32 is a 10-byte varint, so 11.
      size += CodedOutputStream.ComputeInt32Size(1, IsSkipOrFinish);
    }
    if (HasCutSceneId) {
      size += CodedOutputStream.ComputeInt32Size(2, CutSceneId);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (HasIsSkipOrFinish) {
      output.WriteInt32(1, IsSkipOrFinish);
    }
    if (HasCutSceneId) {
      output.WriteInt32(2, CutSceneId);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  var _target__ = (CG_CutSceneSkipOrFinish)_base;
  while (true) {
    switch (input.ReadTag()) {
    case 0: //该值为0代表内部处理错误，非协议字段
      {		
        return _target__;
      }
    default: {
      break;
    }
    // 8 is (1 << 3) | 0, field 1 with varint wire type; 16 below is field 2 the same way.
    case 8: {
      _target__.IsSkipOrFinish = input.ReadInt32();
      break;
    }
    case 16: {
      _target__.CutSceneId = input.ReadInt32();
      break;
    }
  }
}
}
  public override bool IsInitialized(){
    // Both fields are required, so a message with only one of them set fails here.
    if(!hasIsSkipOrFinish) {
    	return false;
    }
    if(!hasCutSceneId) {
    	return false;
    }
    return true;
  }
  public override void ResetAndRecycle() {
    	hasIsSkipOrFinish = false;
    	hasCutSceneId = false;
    	memoizedSerializedSize = -1;
    	// The int values stay in the fields, but every Has flag now reads false.
    	GameManager.CG_CutSceneSkipOrFinishPool.Release(this);
    }
}
