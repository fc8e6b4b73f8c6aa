[System.Serializable]
public class GC_ObjPKMode : PacketDistributed 
{
  #region Fields
  public const int wIDFieldNumber = 1;
  private bool hasWID;
  private int wID_;
  public const int pkModeFieldNumber = 2;
  private bool hasPkMode;
  private int pkMode_;
  /// <summary>
  /// -1 is the "not yet computed" marker for the cached size.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public GC_ObjPKMode() {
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

  public bool HasPkMode {
    get {
      return hasPkMode;
    }
  }
  public int PkMode {
    get {
      return pkMode_;
    }
    set {
      SetPkMode(value);
    }
  }
  public void SetPkMode(int value) {
    hasPkMode = true;
    pkMode_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasWID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, WID);
    }
    if (HasPkMode) {
      // A negative int32 is sign-extended to 10 varint bytes, so PkMode = -1 costs 1 + 10 = 11
      // bytes, while PkMode = 2 costs 2.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, PkMode);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasWID) {
      output.WriteInt32(1, WID);
    }
    if (HasPkMode) {
      output.WriteInt32(2, PkMode);
    }
  }

  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      GC_ObjPKMode _this = (GC_ObjPKMode)_base;
      uint num;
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
                      // Tag 16 is field 2 with varint wire type, (2 << 3) | 0.
                      if (num == 16u)
                      {
                          _this.PkMode = input.ReadInt32();
                          break;
                      }
                      break;
                  }
          }
      }
      return _this;
  }

  public override bool IsInitialized() {
    // A stream that carried only one of the two fields leaves this false after MergeFrom.
    if (!hasWID) return false;
    if (!hasPkMode) return false;
    return true;
  }

  public override void ResetAndRecycle()
  {
      // Values are left in place; only the flags and the size cache are reset before the pool
      // takes the object back.
      this.hasWID = false;
      this.hasPkMode = false;
      this.memoizedSerializedSize = -1;
      GameManager.GC_ObjPKModePool.Release(this);
  }
  #endregion
}
