/*
 * Encodes and decodes one protobuf message made of a sub-type code, five generic int fields and a
 * repeated list of GroupInfo sub-messages. Setters raise has-flags that SerializedSize, WriteTo
 * and IsInitialized test, so only set scalars reach the wire. Every list element is written, each
 * with its own length prefix. MergeFrom fills the instance passed in and appends a new GroupInfo
 * for each field-7 entry. ResetAndRecycle zeroes the scalars, resets and drops the list entries,
 * clears the size cache and returns the instance to GameManager's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

/// <summary>
/// 匹配信息 存储 匹配类型 及匹配大小
/// </summary>
[System.Serializable]
public class GC_GroupPlatform : PacketDistributed
{
  /// <summary>
  /// msgSubType stores a plain int, so a member must be cast; for example,
  /// (int)GCGPSubMsgType.MatchSuccess is 6. INVALID equals 0, the value an unset or recycled
  /// msgSubType reads as.
  /// </summary>
  public enum GCGPSubMsgType
    {
        INVALID=0,
        ChangeGoal = 1,

        StartMatch = 2,		//开始匹配

        CancelMatch = 3,	//取消匹配

        GroupList = 4,	//匹配列表

        CurMatchPlayerNum = 5,

        MatchSuccess = 6,		//匹配成功

        TimeTooLong = 7,		//匹配超时

        CaptainChangeGoal = 8,  //队长修改 匹配信息
    }
    /// <summary>
    /// Fields 1 to 6 are varints with tags 8 to 48 in steps of 8. Field 7 is the length-delimited
    /// list with tag 58.
    /// </summary>
    public const int msgSubTypeFieldNumber = 1;
    private bool hasMsgSubType;
    private int msgSubType_;
    public const int nData1FieldNumber = 2;
    private bool hasNData1;
    private int nData1_ ;
    public const int nData2FieldNumber = 3;
    private bool hasNData2;
    private int nData2_ ;
    public const int nData3FieldNumber = 4;
    private bool hasNData3;
    private int nData3_ ;
    public const int nData4FieldNumber = 5;
    private bool hasNData4;
    private int nData4_ ;
    public const int nData5FieldNumber = 6;
    private bool hasNData5;
    private int nData5_ ;
    public const int MatchedGroupListFieldNumber = 7;
    /// <summary>
    /// The list is created once with the instance and emptied, never replaced, by ResetAndRecycle.
    /// </summary>
    private pbc::PopsicleList<global::GroupInfo> MatchedGroupList_ = new pbc::PopsicleList<global::GroupInfo>();

    public GC_GroupPlatform() {
    }
    public bool HasMsgSubType {
      get { return hasMsgSubType; }
    }


    public int MsgSubType {
      get { return msgSubType_; }
      set { SetMsgSubType(value); }
    }
    /// <summary>
    /// Any value, 0 included, raises the flag, so the field is then written and counts as present.
    /// </summary>
    public void SetMsgSubType(int value) {
      hasMsgSubType = true;
      msgSubType_ = value;
      
    }

    public bool HasNData1 {
      get { return hasNData1; }
    }

    public int NData1 {
      get { return nData1_; }
      set { SetNData1(value); }
    }
    public void SetNData1(int value) {
      hasNData1 = true;
      nData1_ = value;
      
    }

    public bool HasNData2 {
      get { return hasNData2; }
    }

    public int NData2 {
      get { return nData2_; }
      set { SetNData2(value); }
    }
    public void SetNData2(int value) {
      hasNData2 = true;
      nData2_ = value;
      
    }

    public bool HasNData3 {
      get { return hasNData3; }
    }

    public int NData3 {
      get { return nData3_; }
      set { SetNData3(value); }
    }
    public void SetNData3(int value) {
      hasNData3 = true;
      nData3_ = value;  
    }

    public bool HasNData4 {
      get { return hasNData4; }
    }

    public int NData4 {
      get { return nData4_; }
      set { SetNData4(value); }
    }
    public void SetNData4(int value) {
      hasNData4 = true;
      nData4_ = value;
    
    }

    public bool HasNData5 {
      get { return hasNData5; }
    }

    public int NData5 {
      get { return nData5_; }
      set { SetNData5(value); }
    }
    public void SetNData5(int value) {
      hasNData5 = true;
      nData5_ = value;
      
    }

    public IList<global::GroupInfo> MatchedGroupListList {
      get { return MatchedGroupList_; }
    }
    public int MatchedGroupListCount {
      get { return MatchedGroupList_.Count; }
    }
    public global::GroupInfo GetMatchedGroupList(int index) {
      return MatchedGroupList_[index];
    }
    public void AddMatchedGroupList(global::GroupInfo value) {
      MatchedGroupList_.Add(value);
    }

        /// <summary>
        /// Caches the encoded length, with -1 meaning not computed. Setters and AddMatchedGroupList
        /// leave it alone, so the message must be complete before the first size or write call.
        /// </summary>
        private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds a one-byte tag plus the varint length for each present scalar. For example, MsgSubType
    /// = 2 and NData1 = 1000 add 2 + 3 = 5 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasMsgSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MsgSubType);
      }
      if (HasNData1) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, NData1);
      }
      if (HasNData2) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NData2);
      }
      if (HasNData3) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, NData3);
      }
      if (HasNData4) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, NData4);
      }
      if (HasNData5) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, NData5);
      }
      {
        for (int i = 0; i < MatchedGroupListList.Count; i++) {
          int messageSize = MatchedGroupListList[i].SerializedSize();
          // Field 7 still takes a one-byte tag, as field numbers up to 15 do. For example, a
          // 20-byte GroupInfo adds 1 + 1 + 20 = 22.
          size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
      }
      memoizedSerializedSize = size;
      return size;
    }
    

    /// <summary>
    /// Writes scalars and then list elements in the same order and under the same tests as
    /// SerializedSize. Each element's length prefix comes from that element's own cached size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasMsgSubType) {
        output.WriteInt32(1, MsgSubType);
      }
      if (HasNData1) {
        output.WriteInt32(2, NData1);
      }
      if (HasNData2) {
        output.WriteInt32(3, NData2);
      }
      if (HasNData3) {
        output.WriteInt32(4, NData3);
      }
      if (HasNData4) {
        output.WriteInt32(5, NData4);
      }
      if (HasNData5) {
        output.WriteInt32(6, NData5);
      }
      {
        for (int i = 0; i < MatchedGroupListList.Count; i++) {
          output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) MatchedGroupListList[i].SerializedSize());
          MatchedGroupListList[i].WriteTo(output);
        }
      }
    }


    public override PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base)
    {
      global::GC_GroupPlatform _result = (global::GC_GroupPlatform)_base;

      while (true)
      {
        switch (input.ReadTag()) {
          case 0:
            return _result;
          case 8: {
            _result.MsgSubType = input.ReadInt32();
            break;
          }
          case 16: {
            _result.NData1 = input.ReadInt32();
            break;
          }
          case 24: {
            _result.NData2 = input.ReadInt32();
            break;
          }
          case 32: {
            _result.NData3 = input.ReadInt32();
            break;
          }
          case 40: {
            _result.NData4 = input.ReadInt32();
            break;
          }
          case 48: {
            _result.NData5 = input.ReadInt32();
            break;
          }
          // 58 is (7 << 3) | 2, which is field 7 as length-delimited. Each occurrence appends a
          // freshly allocated GroupInfo, so merging grows the list rather than replacing it.
          case 58: {
            global::GroupInfo subBuilder = new global::GroupInfo();
            input.ReadMessage(subBuilder);
            _result.AddMatchedGroupList(subBuilder);
            break;
          }
        }
      }
    }


        public override bool IsInitialized() {
      // msgSubType is the only required scalar. Every list element must also report itself
      // initialized, and an empty list passes.
      if (!hasMsgSubType) return false;
      foreach (global::GroupInfo element in MatchedGroupListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }

    /// <summary>
    /// Flags are cleared and values set back to 0, so a reused instance reads 0 for absent fields.
    /// </summary>
    public override void ResetAndRecycle()
    {
      GC_GroupPlatform messageToClear = this;
      messageToClear.hasMsgSubType = false;
      messageToClear.msgSubType_ = 0;
      messageToClear.hasNData1 = false;
      messageToClear.nData1_ = 0;
      messageToClear.hasNData2 = false;
      messageToClear.nData2_ = 0;
      messageToClear.hasNData3 = false;
      messageToClear.nData3_ = 0;
      messageToClear.hasNData4 = false;
      messageToClear.nData4_ = 0;
      messageToClear.hasNData5 = false;
      messageToClear.nData5_ = 0;
      // Each entry is reset before Clear drops the references. Null entries are skipped.
      foreach (global::GroupInfo element in messageToClear.MatchedGroupListList) {
        if (element != null)
        {
          element.ResetAndRecycle();
        }
      }
      messageToClear.MatchedGroupListList.Clear();
      // Restoring -1 makes the next SerializedSize recount the fields from scratch.
      messageToClear.memoizedSerializedSize = -1;


      // Release is the last step, so the instance reaches the pool with the flags, values, list
      // and cache all cleared.
      GameManager.GC_GroupPlatformPool.Release(this);
        }
  }
