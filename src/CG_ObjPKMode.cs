/// <summary>
/// Holds one int value, PkMode, as protobuf field 1 of a PacketDistributed packet. Assigning PkMode
/// goes through SetPkMode, which raises the has-flag that SerializedSize, WriteTo and IsInitialized
/// all test, so an unset field is neither counted nor written and leaves the packet uninitialized.
/// MergeFrom fills an instance from a coded stream by assigning through the property.
/// ResetAndRecycle clears the flag and the size cache before handing the object back to its pool in
/// GameManager.
/// </summary>
[System.Serializable]
public class CG_ObjPKMode : PacketDistributed 
{
  #region Fields
  public const int pkModeFieldNumber = 1;
  private bool hasPkMode;
  private int pkMode_;
  /// <summary>
  /// -1 means the size has not been computed yet; SerializedSize stores its result here and returns
  /// it on later calls.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public CG_ObjPKMode() {
  }
  #region Properties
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
    if (HasPkMode) {
      // Tag byte plus varint value: PkMode = 3 gives 1 + 1 = 2 bytes, and PkMode = 300 gives 1 + 2
      // = 3.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, PkMode);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasPkMode) {
      output.WriteInt32(1, PkMode);
    }
  }

  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      CG_ObjPKMode _this = (CG_ObjPKMode)_base;
      uint num;
      while ((num = input.ReadTag()) != 0)
      {
          switch (num)
          {
              case 0u:
                  return _this;
              default:
                  {
                      // Tag 8 is (1 << 3) | 0, field 1 with varint wire type.
                      if (num == 8u)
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
    if (!hasPkMode) return false;
    return true;
  }

  public override void ResetAndRecycle()
  {
      this.hasPkMode = false;
      this.memoizedSerializedSize = -1;
      GameManager.CG_ObjPKModePool.Release(this);
  }
  #endregion
}
