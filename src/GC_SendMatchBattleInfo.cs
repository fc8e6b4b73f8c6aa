/*
 * Carries a repeated list of GC_MatchPlayerInfo sub-messages under field 1 and encodes each one as
 * a length-delimited entry. SerializedSize and WriteTo both ask every element for its own
 * SerializedSize, so the length prefix they use is the same value the element reports. MergeFrom
 * creates a new element for each tag 10 and appends it in wire order. IsInitialized delegates to
 * the elements, and ResetAndRecycle recycles them before clearing the list and releasing the
 * parent.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_SendMatchBattleInfo : PacketDistributed {
  public GC_SendMatchBattleInfo() {
    }

  #region nMatchBattleInfo
  public const int nMatchBattleInfoFieldNumber = 1;
  private PopsicleList<GC_MatchPlayerInfo> nMatchBattleInfo_ = new PopsicleList<GC_MatchPlayerInfo>();
  /// <summary>
  /// Returns the live list, so adding through it has the same effect as AddNMatchBattleInfo.
  /// </summary>
  public IList<GC_MatchPlayerInfo> nMatchBattleInfoList {
    get { return nMatchBattleInfo_; }
  }
  public int nMatchBattleInfoCount {
    get { return nMatchBattleInfo_.Count; }
  }
  public GC_MatchPlayerInfo GetNMatchBattleInfo(int index) {
    return nMatchBattleInfo_[index];
  }
  public void AddNMatchBattleInfo(GC_MatchPlayerInfo value) {
    nMatchBattleInfo_.Add(value);
  }
  #endregion
  
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    for (int i = 0; i < nMatchBattleInfoList.Count; i++) {
    int messageSize = nMatchBattleInfoList[i].SerializedSize();
    // Per element: tag byte + length varint + body. A 5-byte element costs 1 + 1 + 5 = 7 bytes; a
    // 200-byte one costs 1 + 2 + 200 = 203.
    size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    for (int i = 0; i < nMatchBattleInfoList.Count; i++) {
      output.WriteTag(1, WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) nMatchBattleInfoList[i].SerializedSize());
      nMatchBattleInfoList[i].WriteTo(output);
    }
  }
   
public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
{
  var _target__ = (GC_SendMatchBattleInfo)_base;
  while (true) {
    switch (input.ReadTag()) {
    case 0: //该值为0代表内部处理错误，非协议字段
      {		
        return _target__;
      }
    default: {
      break;
    }
    // 10 is (1 << 3) | 2, field 1 with length-delimited wire type.
    case 10: {
      // ReadMessage fills the new element before it is appended.
      GC_MatchPlayerInfo subBuilder = (GC_MatchPlayerInfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_MATCHPLAYERINFO);
      input.ReadMessage(subBuilder);
      _target__.AddNMatchBattleInfo(subBuilder);
      break;
    }
  }
}
}
  public override bool IsInitialized(){
    	// An empty list passes, because this message has no required scalar fields.
    	for(int i__ = 0; i__ < nMatchBattleInfoList.Count; i__ ++){
    		if(!nMatchBattleInfoList[i__].IsInitialized()) {
    			return false;
    		}
    	}
    return true;
  }
  public override void ResetAndRecycle() {
    	// Each non-null child is handed back to its own pool first; Clear then drops every
    	// reference, so the recycled parent keeps none.
    	for( int i__ = 0; i__ < nMatchBattleInfoList.Count; i__ ++){
    		if(nMatchBattleInfoList[i__] != null){
    			nMatchBattleInfoList[i__].ResetAndRecycle();
    		}
    	}
    	nMatchBattleInfoList.Clear();
    	memoizedSerializedSize = -1;
    	GameManager.GC_SendMatchBattleInfoPool.Release(this);
    }
}
