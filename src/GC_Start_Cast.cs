[System.Serializable]
public class GC_Start_Cast : PacketDistributed 
{
  #region Fields
  /// <summary>
  /// These field numbers also appear hardcoded in SerializedSize and WriteTo, and as field * 8 in
  /// MergeFrom's tags; changing one means changing every place.
  /// </summary>
  public const int wIDFieldNumber = 1;
  private bool hasWID;
  private int wID_;
  public const int castTypeIDFieldNumber = 2;
  private bool hasCastTypeID;
  private int castTypeID_;
  public const int castTotalTimeFieldNumber = 3;
  private bool hasCastTotalTime;
  private int castTotalTime_;
  public const int castCurrTimeFieldNumber = 4;
  private bool hasCastCurrTime;
  private int castCurrTime_;
  public const int castTargetIDFieldNumber = 5;
  private bool hasCastTargetID;
  private int castTargetID_;
  public const int castLoopFieldNumber = 6;
  private bool hasCastLoop;
  private int castLoop_;
  /// <summary>
  /// -1 means unknown; SerializedSize fills it on first call and ResetAndRecycle restores -1.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public GC_Start_Cast() {
  }
  #region Properties
  public bool HasWID {
    get {
      return hasWID;
    }
  }
  public int WID {
    get {
      return wID_;
    }
    set {
      SetWID(value);
    }
  }
  public void SetWID(int value) {
    hasWID = true;
    wID_ = value;
  }
  
  public bool HasCastTypeID {
    get {
      return hasCastTypeID;
    }
  }
  public int CastTypeID {
    get {
      return castTypeID_;
    }
    set {
      SetCastTypeID(value);
    }
  }
  public void SetCastTypeID(int value) {
    hasCastTypeID = true;
    castTypeID_ = value;
  }
  
  public bool HasCastTotalTime {
    get {
      return hasCastTotalTime;
    }
  }
  public int CastTotalTime {
    get {
      return castTotalTime_;
    }
    set {
      SetCastTotalTime(value);
    }
  }
  public void SetCastTotalTime(int value) {
    hasCastTotalTime = true;
    castTotalTime_ = value;
  }
  
  public bool HasCastCurrTime {
    get {
      return hasCastCurrTime;
    }
  }
  public int CastCurrTime {
    get {
      return castCurrTime_;
    }
    set {
      SetCastCurrTime(value);
    }
  }
  public void SetCastCurrTime(int value) {
    hasCastCurrTime = true;
    castCurrTime_ = value;
  }
  
  public bool HasCastTargetID {
    get {
      return hasCastTargetID;
    }
  }
  public int CastTargetID {
    get {
      return castTargetID_;
    }
    set {
      SetCastTargetID(value);
    }
  }
  public void SetCastTargetID(int value) {
    hasCastTargetID = true;
    castTargetID_ = value;
  }
  
  public bool HasCastLoop {
    get {
      return hasCastLoop;
    }
  }
  public int CastLoop {
    get {
      return castLoop_;
    }
    set {
      SetCastLoop(value);
    }
  }
  public void SetCastLoop(int value) {
    hasCastLoop = true;
    castLoop_ = value;
  }
  #endregion
  #region Methods
  /// <summary>
  /// Each set field costs one tag byte, since every field number is below 16, plus its varint.
  /// Example: WID = 5, CastTypeID = 2, CastTotalTime = 1500, CastCurrTime = 0, CastTargetID = 7,
  /// CastLoop = 1 gives 2 + 2 + 3 + 2 + 2 + 2 = 13 bytes, because 1500 needs two varint bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasWID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, WID);
    }
    if (HasCastTypeID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, CastTypeID);
    }
    if (HasCastTotalTime) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, CastTotalTime);
    }
    if (HasCastCurrTime) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, CastCurrTime);
    }
    if (HasCastTargetID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, CastTargetID);
    }
    if (HasCastLoop) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, CastLoop);
    }
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// SerializedSize runs first, which fills the size cache. The fields are then written in
  /// ascending field number, the same order in which they were counted.
  /// </summary>
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasWID) {
      output.WriteInt32(1, WID);
    }
    if (HasCastTypeID) {
      output.WriteInt32(2, CastTypeID);
    }
    if (HasCastTotalTime) {
      output.WriteInt32(3, CastTotalTime);
    }
    if (HasCastCurrTime) {
      output.WriteInt32(4, CastCurrTime);
    }
    if (HasCastTargetID) {
      output.WriteInt32(5, CastTargetID);
    }
    if (HasCastLoop) {
      output.WriteInt32(6, CastLoop);
    }
  }

  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      GC_Start_Cast _this = (GC_Start_Cast)_base;
      uint num;
      // Each tag is field number times 8 with wire type 0, so 8 is field 1 and 48 is field 6.
      while ((num = input.ReadTag()) != 0)
      {
          switch (num)
          {
              case 0u:
                  return _this;
              default:
                  {
                      if (num == 8u)
                      {
                          _this.WID = input.ReadInt32();
                          break;
                      }
                      if (num == 16u)
                      {
                          _this.CastTypeID = input.ReadInt32();
                          break;
                      }
                      if (num == 24u)
                      {
                          _this.CastTotalTime = input.ReadInt32();
                          break;
                      }
                      // 32 is (4 << 3) | 0, field 4.
                      if (num == 32u)
                      {
                          _this.CastCurrTime = input.ReadInt32();
                          break;
                      }
                      if (num == 40u)
                      {
                          _this.CastTargetID = input.ReadInt32();
                          break;
                      }
                      if (num == 48u)
                      {
                          _this.CastLoop = input.ReadInt32();
                          break;
                      }
                      break;
                  }
          }
      }
      return _this;
  }

  /// <summary>
  /// Every one of the six fields must have arrived or been set; missing any one gives false.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasWID) return false;
    if (!hasCastTypeID) return false;
    if (!hasCastTotalTime) return false;
    if (!hasCastCurrTime) return false;
    if (!hasCastTargetID) return false;
    if (!hasCastLoop) return false;
    return true;
  }

  public override void ResetAndRecycle()
  {
      // Flags only: the backing values remain, but each Has property reports false until its
      // setter runs.
      this.hasWID = false;
      this.hasCastTypeID = false;
      this.hasCastTotalTime = false;
      this.hasCastCurrTime = false;
      this.hasCastTargetID = false;
      this.hasCastLoop = false;
      this.memoizedSerializedSize = -1;
      GameManager.GC_Start_CastPool.Release(this);
  }
  #endregion
}
