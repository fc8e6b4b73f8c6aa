/*
 * Carries Num and SelectID as int32 fields 1 and 2 plus a repeated int32 list, titleID, as field 3
 * of a PacketDistributed message. The scalar fields have presence flags raised by their setters.
 * The list is appended to by AddTitleID and during decoding. SerializedSize and WriteTo emit each
 * list element as its own tagged entry. ResetAndRecycle clears the flags, empties the list and
 * resets the size cache before pooling the object on GameManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//发送当前所有的称号1
[global::System.Serializable]
public class GC_IssuedAllTitle : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int numFieldNumber = 1;
  public const int SelectIDFieldNumber = 2;
  public const int titleIDFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasNum;
  private int num_;
  private bool hasSelectID;
  private int SelectID_;
  /// <summary>
  /// The list is created once per instance and reused across recycles, because ResetAndRecycle
  /// clears it instead of replacing it.
  /// </summary>
  private PopsicleList<int> titleID_ = new PopsicleList<int>();
#endregion

#region Variable Accessors
  public bool HasNum
  {
    get { return hasNum; }
  }
  public int Num
  {
    get { return num_; }
    set { SetNum(value); }
  }
  public void SetNum(int value)
  {
    hasNum = true;
    num_ = value;
  }
// 当前选择ID
  public bool HasSelectID
  {
    get { return hasSelectID; }
  }
  public int SelectID
  {
    get { return SelectID_; }
    set { SetSelectID(value); }
  }
  public void SetSelectID(int value)
  {
    hasSelectID = true;
    SelectID_ = value;
  }
// 当前称号列表id
  public IList<int> titleIDList
  {
    // Returns the live list itself, so changes made through it are seen by sizing and writing.
    get { return titleID_; }
  }
  public int titleIDCount
  {
    get { return titleID_.Count; }
  }
  public int GetTitleID(int index)
  {
    return titleID_[index];
  }
  public void AddTitleID(int value)
  {
    titleID_.Add(value);
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNum) {
      size += CodedOutputStream.ComputeInt32Size(1, Num);
    }
    if (HasSelectID) {
      size += CodedOutputStream.ComputeInt32Size(2, SelectID);
    }
    {
      // For the list, each element adds its own varint length plus one tag byte. For example, [5,
      // 300] gives dataSize 1 + 2 = 3, plus 2 tag bytes, for 5 in total.
      int dataSize = 0;
      for (int i = 0; i < titleIDList.Count; i++)
      {
        dataSize += CodedOutputStream.ComputeInt32SizeNoTag(titleIDList[i]);
      }
      size += dataSize;
      // Field 3 with the varint wire type has tag 24, which fits in one byte, hence 1 per element.
      size += 1 * titleID_.Count;
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasNum)
      output.WriteInt32(1, Num);
    if (HasSelectID)
      output.WriteInt32(2, SelectID);
    // Elements are written unpacked, each with its own field-3 tag and in list order. An empty
    // list writes nothing.
    if (titleID_.Count > 0) {
      for (int i = 0; i < titleID_.Count; i++) {
        output.WriteInt32(3, titleID_[i]);
      }
    }

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	GC_IssuedAllTitle _thisBase = (GC_IssuedAllTitle)_base;	    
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
  	      _thisBase.Num = input.ReadInt32();
	      break;
		}
        case 16: 
		{
  	      _thisBase.SelectID = input.ReadInt32();
	      break;
		}
        case 24:
        {
  	      // Each tag-24 entry appends one element, so merging into an instance that was not
  	      // cleared adds to any ids already held.
  	      _thisBase.AddTitleID(input.ReadInt32());
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        // The title list may be empty; only Num and SelectID are required.
        if (!HasNum) return false;
        if (!HasSelectID) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNum = false;
 hasSelectID = false;
   // Empties the reused list so a recycled instance does not carry ids into its next use.
   titleID_.Clear();
 memoizedSerializedSize = -1;
           
        GameManager.GC_IssuedAllTitlePool.Release(this);
    }
}
