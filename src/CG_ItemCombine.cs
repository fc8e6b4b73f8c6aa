/*
 * Holds an item-combine message with up to six protocol buffer fields and converts it to and from
 * the wire format. Each singular int field has a Has flag that its setter raises, and only flagged
 * fields are sized and written. The two int lists are written as one tagged entry per element.
 * SerializedSize caches its total, WriteTo fills that cache before writing, and MergeFrom reads
 * tags into a supplied instance until the input ends. ResetAndRecycle clears the flags, the lists
 * and the cache, then hands the object to a pool in GameManager.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
[System.Serializable]
public class CG_ItemCombine : PacketDistributed {

	/// <summary>
	/// CombineOption below is a plain int, and nothing in this class checks it against these
	/// values.
	/// </summary>
	public enum eCombineOption {
		Option_None = 1,
		Option_CombineAllGem = 2,
	}

    #region Real Class
    #region combineID
    public const int combineIDFieldNumber = 1;
    /// <summary>
    /// Raised only through SetCombineID, which both the property setter and MergeFrom use. It
    /// controls sizing, writing and the IsInitialized check.
    /// </summary>
    private bool hasCombineID;
    private int combineID_;
    public bool HasCombineID {
      get { return hasCombineID; }
    }
    public int CombineID {
      get { return combineID_; }
      set { SetCombineID(value); }
    }
    public void SetCombineID(int value) {
      hasCombineID = true;
      combineID_ = value;
    }
    #endregion
    #region combineOption
    public const int combineOptionFieldNumber = 2;
    private bool hasCombineOption;
    private int combineOption_;
    public bool HasCombineOption {
      get { return hasCombineOption; }
    }
    public int CombineOption {
      get { return combineOption_; }
      set { SetCombineOption(value); }
    }
    public void SetCombineOption(int value) {
      hasCombineOption = true;
      combineOption_ = value;
    }
    #endregion
    #region rawMaterialIDs
    public const int rawMaterialIDsFieldNumber = 3;
    /// <summary>
    /// Repeated field 3. Nothing here ties its length to rawMaterialNums, and each Add appends, so
    /// the list keeps elements in the order they arrive.
    /// </summary>
    private pbc::PopsicleList<int> rawMaterialIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> rawMaterialIDsList {
      get { return rawMaterialIDs_; }
    }

    public int rawMaterialIDsCount {
      get { return rawMaterialIDs_.Count; }
    }
    public int GetRawMaterialIDs(int index) {
      return rawMaterialIDs_[index];
    }
    public void AddRawMaterialIDs(int value) {
      rawMaterialIDs_.Add(value);
    }
    #endregion
    #region rawMaterialNums
    public const int rawMaterialNumsFieldNumber = 4;
    private pbc::PopsicleList<int> rawMaterialNums_ = new pbc::PopsicleList<int>();
    public scg::IList<int> rawMaterialNumsList {
      get { return rawMaterialNums_; }
    }

    public int rawMaterialNumsCount {
      get { return rawMaterialNums_.Count; }
    }
    public int GetRawMaterialNums(int index) {
      return rawMaterialNums_[index];
    }
    public void AddRawMaterialNums(int value) {
      rawMaterialNums_.Add(value);
    }
    #endregion
    #region rateItemID
    public const int rateItemIDFieldNumber = 5;
    private bool hasRateItemID;
    private int rateItemID_;
    public bool HasRateItemID {
      get { return hasRateItemID; }
    }
    public int RateItemID {
      get { return rateItemID_; }
      set { SetRateItemID(value); }
    }
    public void SetRateItemID(int value) {
      hasRateItemID = true;
      rateItemID_ = value;
    }
    #endregion
    #region rateItemCount
    public const int rateItemCountFieldNumber = 6;
    private bool hasRateItemCount;
    private int rateItemCount_;
    public bool HasRateItemCount {
      get { return hasRateItemCount; }
    }
    public int RateItemCount {
      get { return rateItemCount_; }
      set { SetRateItemCount(value); }
    }
    public void SetRateItemCount(int value) {
      hasRateItemCount = true;
      rateItemCount_ = value;
    }
    #endregion

    /// <summary>
    /// -1 means not yet computed. Setters and Add methods leave this cache as it is; only
    /// ResetAndRecycle sets it back, so a size taken before later changes is returned unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasCombineID) {
        // A tag byte plus a varint: CombineID 300 gives 1 + 2 = 3 bytes, while a negative int32
        // takes a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, CombineID);
      }
      if (HasCombineOption) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CombineOption);
      }
	  {
        int dataSize = 0;
        for (int i=0; i<rawMaterialIDsList.Count; i++){ 
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(rawMaterialIDsList[i]);
        }
        size += dataSize;
        // Each element is written with its own one-byte tag, since field numbers up to 15 fit in
        // one byte, so one byte per element is added here. For example, IDs {5, 200} give 1 + 2
        // data bytes plus 2 tag bytes = 5.
        size += rawMaterialIDs_.Count;
	  }
	  {
        int dataSize = 0;
        for (int i=0; i<rawMaterialNumsList.Count; i++){ 
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(rawMaterialNumsList[i]);
        }
        size += dataSize;
        size += rawMaterialNums_.Count;
	  }
      if (HasRateItemID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RateItemID);
      }
      if (HasRateItemCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, RateItemCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is unused; the call fills memoizedSerializedSize before any field is written.
      int _ = SerializedSize();
      if (HasCombineID) {
        output.WriteInt32(1, CombineID);
      }
      if (HasCombineOption) {
        output.WriteInt32(2, CombineOption);
      }
      // An empty list writes nothing, matching the zero bytes counted for it in SerializedSize.
      if (rawMaterialIDs_.Count > 0) {
      for (int i = 0; i < rawMaterialIDs_.Count; i++) {
        output.WriteInt32(3, rawMaterialIDs_[i]);
      }
      }
      if (rawMaterialNums_.Count > 0) {
      for (int i = 0; i < rawMaterialNums_.Count; i++) {
        output.WriteInt32(4, rawMaterialNums_[i]);
      }
      }
      if (HasRateItemID) {
        output.WriteInt32(5, RateItemID);
      }
      if (HasRateItemCount) {
        output.WriteInt32(6, RateItemCount);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a CG_ItemCombine or the cast throws. Fields are merged into that object, not
      // into a new one.
      CG_ItemCombine _this = (CG_ItemCombine)_base;
      while (true) {
        // A tag is the field number shifted left by 3, OR-ed with the wire type, so 8, 16, 24, 32,
        // 40 and 48 are fields 1 to 6 as varints. 0 marks the end of input and returns the filled
        // instance.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.CombineID = input.ReadInt32();
            break;
          }
          case 16: {
            _this.CombineOption = input.ReadInt32();
            break;
          }
          case 24: {
            // Repeated fields append, so list contents present before the merge are kept and new
            // values follow them.
            _this.AddRawMaterialIDs(input.ReadInt32());
            break;
          }
          case 32: {
            _this.AddRawMaterialNums(input.ReadInt32());
            break;
          }
          case 40: {
            // Singular fields overwrite, so if a tag appears twice the last value wins.
            _this.RateItemID = input.ReadInt32();
            break;
          }
          case 48: {
            _this.RateItemCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Only combineID is required; every other field may be absent.
      if (!hasCombineID) return false;
      return true;
    }
    public override void ResetAndRecycle() {
      // Singular values stay in their fields. Clearing the Has flags is what keeps them out of
      // sizing, writing and IsInitialized.
      hasCombineID = false;
      hasCombineOption = false;
      rawMaterialIDs_.Clear();
      rawMaterialNums_.Clear();
      hasRateItemID = false;
      hasRateItemCount = false;
      memoizedSerializedSize = -1;
      // Runs last, after every flag, list and the cache are cleared.
      GameManager.CG_ItemCombinePool.Release(this);
    }
    #endregion
  }
