/*
 * Carries one repeated int32 field, missionState, as a protocol buffer message. MergeFrom appends
 * each tag-8 value to the list until the input ends. SerializedSize caches the byte count, WriteTo
 * writes one tagged varint per element, and ResetAndRecycle clears the list and cache before
 * passing the object to a GameManager pool.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
[System.Serializable]
public class GC_AllMissionState : PacketDistributed {

    #region Real Class
    #region missionState
    public const int missionStateFieldNumber = 1;
    private pbc::PopsicleList<int> missionState_ = new pbc::PopsicleList<int>();
    public scg::IList<int> missionStateList {
      get { return missionState_; }
    }

    public int missionStateCount {
      get { return missionState_.Count; }
    }
    public int GetMissionState(int index) {
      return missionState_[index];
    }
    public void AddMissionState(int value) {
      missionState_.Add(value);
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
	  {
        int dataSize = 0;
        for (int i=0; i<missionStateList.Count; i++){ 
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(missionStateList[i]);
        }
        size += dataSize;
        // One tag byte per element for field 1: states {3, 0, 150} give 1 + 1 + 2 data bytes plus
        // 3 tag bytes = 7.
        size += missionState_.Count;
	  }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is unused; it only fills the cache before writing.
      int _ = SerializedSize();
      if (missionState_.Count > 0) {
      for (int i = 0; i < missionState_.Count; i++) {
        output.WriteInt32(1, missionState_[i]);
      }
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_AllMissionState _this = (GC_AllMissionState)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            // Appends, so values merged earlier stay in front.
            _this.AddMissionState(input.ReadInt32());
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // There is no required field, so an empty list still passes.
      return true;
    }
    public override void ResetAndRecycle() {
      missionState_.Clear();
      // The cache returns to -1 so a reused instance computes its size again.
      memoizedSerializedSize = -1;
      GameManager.GC_AllMissionStatePool.Release(this);
    }
    #endregion
  }
