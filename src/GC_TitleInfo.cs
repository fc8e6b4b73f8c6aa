/*
 * Carries NAchievementPoint as an int64 in field 1, and CuttentTitleID and Type as int32 fields 2
 * and 3, in a PacketDistributed message. Each setter stores its value and raises a presence flag.
 * SerializedSize and WriteTo process only flagged fields, in field order, with the total size
 * cached. MergeFrom decodes a stream into the supplied instance, and ResetAndRecycle clears all
 * flags and the cache before returning the object to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

/// <summary>
/// 称号称号升级
/// </summary>
[global::System.Serializable]
public class GC_TitleInfo : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nAchievementPointFieldNumber = 1;
  public const int CuttentTitleIDFieldNumber = 2;
  public const int typeFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasNAchievementPoint;
  /// <summary>
  /// A 64-bit point total, sized and written with the Int64 calls while the other two fields use
  /// Int32.
  /// </summary>
  private long nAchievementPoint_;
  private bool hasCuttentTitleID;
  private int CuttentTitleID_;
  private bool hasType;
  private int type_;
#endregion

#region Variable Accessors
  public bool HasNAchievementPoint
  {
    get { return hasNAchievementPoint; }
  }
  public long NAchievementPoint
  {
    get { return nAchievementPoint_; }
    set { SetNAchievementPoint(value); }
  }
  public void SetNAchievementPoint(long value)
  {
    hasNAchievementPoint = true;
    nAchievementPoint_ = value;
  }
//当前佩戴称号
  public bool HasCuttentTitleID
  {
    get { return hasCuttentTitleID; }
  }
  public int CuttentTitleID
  {
    get { return CuttentTitleID_; }
    set { SetCuttentTitleID(value); }
  }
  public void SetCuttentTitleID(int value)
  {
    hasCuttentTitleID = true;
    CuttentTitleID_ = value;
  }
// 1 称号升级
  public bool HasType
  {
    get { return hasType; }
  }
  public int Type
  {
    get { return type_; }
    set { SetType(value); }
  }
  public void SetType(int value)
  {
    hasType = true;
    type_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// Each present field adds a tag byte plus its varint length. For example, NAchievementPoint 1000
  /// (3 bytes), CuttentTitleID 12 (2 bytes) and Type 1 (2 bytes) give 7, which stays cached until
  /// ResetAndRecycle.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNAchievementPoint) {
      size += CodedOutputStream.ComputeInt64Size(1, NAchievementPoint);
    }
    if (HasCuttentTitleID) {
      size += CodedOutputStream.ComputeInt32Size(2, CuttentTitleID);
    }
    if (HasType) {
      size += CodedOutputStream.ComputeInt32Size(3, Type);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    // Computes and caches the size ahead of writing.
    int size = SerializedSize();
    
    if (HasNAchievementPoint)
      output.WriteInt64(1, NAchievementPoint);
    if (HasCuttentTitleID)
      output.WriteInt32(2, CuttentTitleID);
    if (HasType)
      output.WriteInt32(3, Type);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Merges into _base, and a _base of another type makes the cast throw.
	GC_TitleInfo _thisBase = (GC_TitleInfo)_base;	    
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
        // Tag 8 (field 1, varint) is read as int64 here, matching the WriteInt64 used for this
        // field.
        case 8: 
		{
  	      _thisBase.NAchievementPoint = input.ReadInt64();
	      break;
		}
        case 16: 
		{
  	      _thisBase.CuttentTitleID = input.ReadInt32();
	      break;
		}
        // Tag 24 is field 3 with the varint wire type, and the last occurrence wins.
        case 24:
        {
  	      _thisBase.Type = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        // Every one of the three fields must be set for true.
        if (!HasNAchievementPoint) return false;
        if (!HasCuttentTitleID) return false;
        if (!HasType) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNAchievementPoint = false;
 hasCuttentTitleID = false;
 hasType = false;
 memoizedSerializedSize = -1;
           
        GameManager.GC_TitleInfoPool.Release(this);
    }
}
