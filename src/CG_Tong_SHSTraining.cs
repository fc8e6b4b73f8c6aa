/*
 * Carries up to three int32 values, NTongID, NSHSID and NParam, as protobuf fields 1 to 3 of a
 * PacketDistributed message. Each value has a presence flag that its setter raises. Sizing and
 * writing skip unflagged fields, decoding fills a caller-supplied instance, and ResetAndRecycle
 * clears all three flags and the size cache before returning the object to a GameManager pool.
 * Only NTongID is checked by IsInitialized.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_Tong_SHSTraining : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nTongIDFieldNumber = 1;
  public const int nSHSIDFieldNumber = 2;
  public const int nParamFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasNTongID;
  private int nTongID_;
  private bool hasNSHSID;
  private int nSHSID_;
  private bool hasNParam;
  /// <summary>
  /// NParam reads 0 until it is set. HasNParam, not the value, decides whether field 3 is written,
  /// so an explicit SetNParam(0) is still sent.
  /// </summary>
  private int nParam_ = 0;
#endregion

#region Variable Accessors
  public bool HasNTongID
  {
    get { return hasNTongID; }
  }
  public int NTongID
  {
    get { return nTongID_; }
    set { SetNTongID(value); }
  }
  public void SetNTongID(int value)
  {
    hasNTongID = true;
    nTongID_ = value;
  }
  public bool HasNSHSID
  {
    get { return hasNSHSID; }
  }
  public int NSHSID
  {
    get { return nSHSID_; }
    set { SetNSHSID(value); }
  }
  public void SetNSHSID(int value)
  {
    hasNSHSID = true;
    nSHSID_ = value;
  }
  public bool HasNParam
  {
    get { return hasNParam; }
  }
  public int NParam
  {
    get { return nParam_; }
    set { SetNParam(value); }
  }
  public void SetNParam(int value)
  {
    hasNParam = true;
    nParam_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// The sum covers only flagged fields. For example, with NTongID 7 and NParam 200 set and NSHSID
  /// unset, the total is 2 + 3 = 5, and it is cached in memoizedSerializedSize.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNTongID) {
      size += CodedOutputStream.ComputeInt32Size(1, NTongID);
    }
    if (HasNSHSID) {
      size += CodedOutputStream.ComputeInt32Size(2, NSHSID);
    }
    if (HasNParam) {
      size += CodedOutputStream.ComputeInt32Size(3, NParam);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    // Calling SerializedSize here fills the size cache before writing.
    int size = SerializedSize();
    
    if (HasNTongID)
      output.WriteInt32(1, NTongID);
    if (HasNSHSID)
      output.WriteInt32(2, NSHSID);
    if (HasNParam)
      output.WriteInt32(3, NParam);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Merges into _base, which must be a CG_Tong_SHSTraining or the cast throws.
	CG_Tong_SHSTraining _thisBase = (CG_Tong_SHSTraining)_base;	    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
		{
	      return _thisBase;
		}
        default: 
		{
	      break;
		}
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type, computed as field <<
        // 3.
        case 8: 
		{
  	      _thisBase.NTongID = input.ReadInt32();
	      break;
		}
        case 16: 
		{
  	      _thisBase.NSHSID = input.ReadInt32();
	      break;
		}
        case 24:
        {
  	      _thisBase.NParam = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        // NSHSID and NParam are optional here, so a message with only NTongID set counts as
        // initialized.
        if (!HasNTongID) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNTongID = false;
 hasNSHSID = false;
 hasNParam = false;
 memoizedSerializedSize = -1;
           
        GameManager.CG_Tong_SHSTrainingPool.Release(this);
    }
}
