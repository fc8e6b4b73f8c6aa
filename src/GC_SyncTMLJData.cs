/*
 * Holds four int32 values, CurPhase, EndTime, PlayerNum and KillRank, as a protocol-buffer message
 * in which only CurPhase is required. Each setter marks its field present, and the size, write and
 * initialized checks test those flags field by field. SerializedSize caches its total until
 * ResetAndRecycle clears it. MergeFrom maps the varint tags 8, 16, 24 and 32 back to fields 1 to 4
 * on the object passed as _base. ResetAndRecycle clears every flag and returns the instance to
 * GameManager.GC_SyncTMLJDataPool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_SyncTMLJData : PacketDistributed {
  public GC_SyncTMLJData() {
}

  #region CurPhase 
  public const int CurPhaseFieldNumber = 1;
  private bool hasCurPhase;
  private int CurPhase_;
  public bool HasCurPhase {
    get { return hasCurPhase; }
  }
  public int CurPhase {
    get { return CurPhase_; }
    set { SetCurPhase(value); }
  }

  public void SetCurPhase(int value) {
    // Setting a field more than once keeps only the last value; the flag is simply true again.
    hasCurPhase = true;
    CurPhase_ = value;
  }

  #endregion
  #region EndTime 
  public const int EndTimeFieldNumber = 2;
  private bool hasEndTime;
  private int EndTime_;
  public bool HasEndTime {
    get { return hasEndTime; }
  }
  public int EndTime {
    get { return EndTime_; }
    set { SetEndTime(value); }
  }

  public void SetEndTime(int value) {
    hasEndTime = true;
    EndTime_ = value;
  }

  #endregion
  #region PlayerNum 
  public const int PlayerNumFieldNumber = 3;
  private bool hasPlayerNum;
  private int PlayerNum_;
  public bool HasPlayerNum {
    get { return hasPlayerNum; }
  }
  public int PlayerNum {
    get { return PlayerNum_; }
    set { SetPlayerNum(value); }
  }

  public void SetPlayerNum(int value) {
    hasPlayerNum = true;
    PlayerNum_ = value;
  }

  #endregion
  #region KillRank 
  public const int KillRankFieldNumber = 4;
  private bool hasKillRank;
  private int KillRank_;
  public bool HasKillRank {
    get { return hasKillRank; }
  }
  public int KillRank {
    get { return KillRank_; }
    set { SetKillRank(value); }
  }

  public void SetKillRank(int value) {
    hasKillRank = true;
    KillRank_ = value;
  }

  #endregion
  
  /// <summary>
  /// -1 is the empty marker; a computed size is never negative, so the two cannot collide.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasCurPhase) {
      // Example: CurPhase = 2 and EndTime = 300 give (1 + 1) + (1 + 2) = 5 bytes, because 300
      // needs two varint bytes.
      size += CodedOutputStream.ComputeInt32Size(1, CurPhase);
    }
    if (HasEndTime) {
      size += CodedOutputStream.ComputeInt32Size(2, EndTime);
    }
    if (HasPlayerNum) {
      size += CodedOutputStream.ComputeInt32Size(3, PlayerNum);
    }
    if (HasKillRank) {
      size += CodedOutputStream.ComputeInt32Size(4, KillRank);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    // Fields are written in number order, the same order SerializedSize counts them.
    if (HasCurPhase) {
      output.WriteInt32(1, CurPhase);
    }
    if (HasEndTime) {
      output.WriteInt32(2, EndTime);
    }
    if (HasPlayerNum) {
      output.WriteInt32(3, PlayerNum);
    }
    if (HasKillRank) {
      output.WriteInt32(4, KillRank);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  // The cast requires _base to be a GC_SyncTMLJData; the same object is returned when the loop
  // ends.
  var _target__ = (GC_SyncTMLJData)_base;
  while (true) {
    switch (input.ReadTag()) {
    case 0: //该值为0代表内部处理错误，非协议字段
      {		
        return _target__;
      }
    default: {
      break;
    }
    case 8: {
      _target__.CurPhase = input.ReadInt32();
      break;
    }
    case 16: {
      _target__.EndTime = input.ReadInt32();
      break;
    }
    // 24 and 32 are fields 3 and 4 as varints: (3 << 3) and (4 << 3).
    case 24: {
      _target__.PlayerNum = input.ReadInt32();
      break;
    }
    case 32: {
      _target__.KillRank = input.ReadInt32();
      break;
    }
  }
}
}
  public override bool IsInitialized(){
    // EndTime, PlayerNum and KillRank may all be absent; only a missing CurPhase fails.
    if(!hasCurPhase) {
    	return false;
    }
    return true;
  }
  public override void ResetAndRecycle() {
    	// Only the flags are cleared; the int fields keep their old values, hidden behind false
    	// Has flags.
    	hasCurPhase = false;
    	hasEndTime = false;
    	hasPlayerNum = false;
    	hasKillRank = false;
    	memoizedSerializedSize = -1;
    	GameManager.GC_SyncTMLJDataPool.Release(this);
    }
}
