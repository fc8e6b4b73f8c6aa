/*
 * Carries TitleID and NState as int32 fields 1 and 2 and StrText as raw bytes in field 3 of a
 * PacketDistributed message. Each setter raises a presence flag. SerializedSize and WriteTo
 * include only the flagged fields, with the bytes field length-prefixed. MergeFrom fills a
 * supplied instance from a CodedInputStream, and ResetAndRecycle lowers the flags and size cache
 * before pooling the object on GameManager.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//服务器返回重新佩戴称号返回
[global::System.Serializable]
public class GC_ChangeTitle : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int titleIDFieldNumber = 1;
  public const int nStateFieldNumber = 2;
  public const int StrTextFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasTitleID;
  private int titleID_;
  private bool hasNState;
  private int nState_;
  private bool hasStrText;
  /// <summary>
  /// StrText starts as the empty ByteString, so reading it before a set returns zero bytes rather
  /// than null. HasStrText stays false until a set occurs.
  /// </summary>
  private ByteString StrText_ = ByteString.Empty;
#endregion

#region Variable Accessors
  public bool HasTitleID
  {
    get { return hasTitleID; }
  }
  public int TitleID
  {
    get { return titleID_; }
    set { SetTitleID(value); }
  }
  public void SetTitleID(int value)
  {
    hasTitleID = true;
    titleID_ = value;
  }
//0 重新佩戴  1 脱掉
  public bool HasNState
  {
    get { return hasNState; }
  }
  public int NState
  {
    get { return nState_; }
    set { SetNState(value); }
  }
  public void SetNState(int value)
  {
    hasNState = true;
    nState_ = value;
  }
//自动显示文字
  public bool HasStrText
  {
    get { return hasStrText; }
  }
  public ByteString StrText
  {
    get { return StrText_; }
    set { SetStrText(value); }
  }
  public void SetStrText(ByteString value)
  {
    hasStrText = true;
    StrText_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// Sums the present fields and caches the total. For example, TitleID 3 (2 bytes), NState 0 (2
  /// bytes) and a 5-byte StrText (1 tag + 1 length + 5 = 7) give 11.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasTitleID) {
      size += CodedOutputStream.ComputeInt32Size(1, TitleID);
    }
    if (HasNState) {
      size += CodedOutputStream.ComputeInt32Size(2, NState);
    }
    if (HasStrText) {
      // A bytes field costs its tag, a varint holding the byte length, and the bytes themselves,
      // so a 200-byte text needs 1 + 2 + 200 = 203.
      size += CodedOutputStream.ComputeBytesSize(3, StrText);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasTitleID)
      output.WriteInt32(1, TitleID);
    if (HasNState)
      output.WriteInt32(2, NState);
    if (HasStrText)
      output.WriteBytes(3, StrText);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Decoded values go into _base, and a _base of another packet type makes the cast throw.
	GC_ChangeTitle _thisBase = (GC_ChangeTitle)_base;	    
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
  	      _thisBase.TitleID = input.ReadInt32();
	      break;
		}
        case 16: 
		{
  	      _thisBase.NState = input.ReadInt32();
	      break;
		}
        // Tag 26 is field 3 with the length-delimited wire type (3 << 3 | 2). ReadBytes consumes
        // the length prefix and then the data.
        case 26:
        {
  	      _thisBase.StrText = input.ReadBytes();
          break;
        }
      }
    }
  }
  
    /// <summary>
    /// All three fields, including the text, must be present for true.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!HasTitleID) return false;
        if (!HasNState) return false;
        if (!HasStrText) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasTitleID = false;
 hasNState = false;
 hasStrText = false;
 // Only the flags and cache are reset here; StrText_ keeps its old reference until the next
 // SetStrText.
 memoizedSerializedSize = -1;
           
        GameManager.GC_ChangeTitlePool.Release(this);
    }
}
