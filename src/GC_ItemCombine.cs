/*
 * Encodes and decodes a two-field combine reply: a required combineResult and an optional param,
 * each an int32 with a Has flag raised by its setter. MergeFrom reads tags 8 and 16 into a
 * supplied instance until the input ends. SerializedSize caches the byte count, which WriteTo
 * computes first. ResetAndRecycle drops both flags and the cache and returns the object to its
 * GameManager pool.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
[System.Serializable]
public class GC_ItemCombine : PacketDistributed {

	/// <summary>
	/// CombineResult is stored as a plain int, and these values are not checked against it here.
	/// </summary>
	public enum eCombineResult {
		Combine_Succees = 1,
		Combine_Failed = 2,
		Combine_MoneyNotEnough = 3,
		Combine_BindConform = 4,
	}

    #region Real Class
    #region combineResult
    public const int combineResultFieldNumber = 1;
    private bool hasCombineResult;
    private int combineResult_;
    public bool HasCombineResult {
      get { return hasCombineResult; }
    }
    public int CombineResult {
      get { return combineResult_; }
      set { SetCombineResult(value); }
    }
    public void SetCombineResult(int value) {
      hasCombineResult = true;
      combineResult_ = value;
    }
    #endregion
    #region param
    public const int paramFieldNumber = 2;
    private bool hasParam;
    private int param_;
    public bool HasParam {
      get { return hasParam; }
    }
    public int Param {
      get { return param_; }
      set { SetParam(value); }
    }
    public void SetParam(int value) {
      hasParam = true;
      param_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasCombineResult) {
        // A tag byte plus a varint: result 3 costs 2 bytes, so result 3 with Param 1000 totals 2 +
        // 3 = 5.
        size += pb::CodedOutputStream.ComputeInt32Size(1, CombineResult);
      }
      if (HasParam) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Param);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is unused; the call fills the cache before writing.
      int _ = SerializedSize();
      if (HasCombineResult) {
        output.WriteInt32(1, CombineResult);
      }
      if (HasParam) {
        output.WriteInt32(2, Param);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_ItemCombine, or the cast throws.
      GC_ItemCombine _this = (GC_ItemCombine)_base;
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
            _this.CombineResult = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Param = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // A reply without combineResult fails this check even when param is set.
      if (!hasCombineResult) return false;
      return true;
    }
    public override void ResetAndRecycle() {
      hasCombineResult = false;
      // Values stay in their fields; with the flags cleared they are neither sized nor written.
      hasParam = false;
      memoizedSerializedSize = -1;
      GameManager.GC_ItemCombinePool.Release(this);
    }
    #endregion
  }
