/*
 * Carries NTongID as int32 field 1, a repeated int32 list nApplyList as field 2, and NParam as
 * int32 field 3 of a PacketDistributed message. The two scalar fields have presence flags. The
 * list grows through AddNApplyList and during decoding. SerializedSize and WriteTo emit each list
 * element as a separately tagged entry between the two scalars. ResetAndRecycle lowers the flags,
 * empties the list and resets the size cache before pooling the object on GameManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

/// <summary>
/// 公会管理申请列表
/// </summary>
[global::System.Serializable]
public class GC_Tong_ApplyIDList : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nTongIDFieldNumber = 1;
  public const int nApplyListFieldNumber = 2;
  public const int nParamFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasNTongID;
  private int nTongID_;
  /// <summary>
  /// One list per instance, cleared on recycle rather than reallocated, so nApplyListList always
  /// returns this same object.
  /// </summary>
  private PopsicleList<int> nApplyList_ = new PopsicleList<int>();
  private bool hasNParam;
  /// <summary>
  /// Reads 0 before any set. HasNParam alone decides whether field 3 is sent, so an explicit 0 is
  /// still written.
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
// 申请的人列表
  public IList<int> nApplyListList
  {
    get { return nApplyList_; }
  }
  public int nApplyListCount
  {
    get { return nApplyList_.Count; }
  }
  public int GetNApplyList(int index)
  {
    return nApplyList_[index];
  }
  public void AddNApplyList(int value)
  {
    nApplyList_.Add(value);
  }
// 操作码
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
  
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNTongID) {
      size += CodedOutputStream.ComputeInt32Size(1, NTongID);
    }
    {
      // Each list element costs one tag byte plus its own varint length. For example, [100, 200,
      // 5] gives dataSize 1 + 2 + 1 = 4, plus 3 tag bytes, for 7.
      int dataSize = 0;
      for (int i = 0; i < nApplyListList.Count; i++)
      {
        dataSize += CodedOutputStream.ComputeInt32SizeNoTag(nApplyListList[i]);
      }
      size += dataSize;
      // The field-2 varint tag is 16, which needs only one byte, so the cost is one byte per
      // element.
      size += 1 * nApplyList_.Count;
    }
    if (HasNParam) {
      size += CodedOutputStream.ComputeInt32Size(3, NParam);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasNTongID)
      output.WriteInt32(1, NTongID);
    // Writes one tagged field-2 entry per element in list order, and nothing when the list is
    // empty.
    if (nApplyList_.Count > 0) {
      for (int i = 0; i < nApplyList_.Count; i++) {
        output.WriteInt32(2, nApplyList_[i]);
      }
    }
    if (HasNParam)
      output.WriteInt32(3, NParam);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	GC_Tong_ApplyIDList _thisBase = (GC_Tong_ApplyIDList)_base;	    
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
        case 8: 
		{
  	      _thisBase.NTongID = input.ReadInt32();
	      break;
		}
        // Tag 16 appends rather than replaces, so each repeated field-2 entry in the stream
        // becomes one more list element.
        case 16: 
		{
	      _thisBase.AddNApplyList(input.ReadInt32());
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
        // Only NTongID is required. An empty applicant list or a missing NParam still counts as
        // initialized.
        if (!HasNTongID) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNTongID = false;
 // Empties the list so the pooled instance does not carry applicants over into its next decode.
 nApplyList_.Clear();
 hasNParam = false;
 memoizedSerializedSize = -1;
           
        GameManager.GC_Tong_ApplyIDListPool.Release(this);
    }
}
