/*
 * Carries two byte-string names, two repeated lists of SCityWarRankItem messages and an int32
 * winner id, and converts them to and from the protocol buffer wire format. The scalar fields use
 * has-flags raised by their setters. The lists have no flag and are serialized element by element,
 * each element as its own length-delimited record under field 3 or field 4. MergeFrom appends
 * decoded items to the lists until it reads tag 0. IsInitialized requires both names, the winner
 * id and initialized list items. ResetAndRecycle recycles each non-null item, empties both lists
 * and clears the flags and the cache before releasing the packet to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;

[Serializable]
public class GC_TongMatchWar_Rank : PacketDistributed {
  #region Constructors
  public GC_TongMatchWar_Rank() {}
  #endregion
	
  #region Fields
				
  #region SzLeftTongName

  public const int szLeftTongNameFieldNumber = 1;
  private bool hasSzLeftTongName;
  public bool HasSzLeftTongName {
    get { return hasSzLeftTongName; }
  }
  private Google.ProtocolBuffers.ByteString szLeftTongName_ = Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzLeftTongName {
    get { return szLeftTongName_; }
    set { SetSzLeftTongName (value); }
  }
				
  public void SetSzLeftTongName (Google.ProtocolBuffers.ByteString value) {
    hasSzLeftTongName = true;
    szLeftTongName_ = value;
  }
  #endregion
				
			
								
  #region SzRightTongName

  public const int szRightTongNameFieldNumber = 2;
  private bool hasSzRightTongName;
  public bool HasSzRightTongName {
    get { return hasSzRightTongName; }
  }
  private Google.ProtocolBuffers.ByteString szRightTongName_ = Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzRightTongName {
    get { return szRightTongName_; }
    set { SetSzRightTongName (value); }
  }
				
  public void SetSzRightTongName (Google.ProtocolBuffers.ByteString value) {
    hasSzRightTongName = true;
    szRightTongName_ = value;
  }
  #endregion
				
			
								
  #region ALeftRankList
  public const int aLeftRankListFieldNumber = 3;
  /// <summary>
  /// Repeated field 3. The list order is the order in which items are written and, when reading,
  /// the order in which their records arrive.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<SCityWarRankItem> aLeftRankList_ = new Google.ProtocolBuffers.Collections.PopsicleList<SCityWarRankItem>();
  /// <summary>
  /// Returns the live list itself, so adding through it has the same effect as calling
  /// AddALeftRankList.
  /// </summary>
  public IList<SCityWarRankItem> aLeftRankListList {
    get { return aLeftRankList_; }
  }
  public int aLeftRankListCount {
    get { return aLeftRankList_.Count; }
  }
  public SCityWarRankItem GetALeftRankList(int index) {
    return aLeftRankList_ [index];
  }
  public void AddALeftRankList (SCityWarRankItem value) {
	 aLeftRankList_.Add (value);
  }
  #endregion
				
			
								
  #region ARightRankList
  public const int aRightRankListFieldNumber = 4;
  private Google.ProtocolBuffers.Collections.PopsicleList<SCityWarRankItem> aRightRankList_ = new Google.ProtocolBuffers.Collections.PopsicleList<SCityWarRankItem>();
  public IList<SCityWarRankItem> aRightRankListList {
    get { return aRightRankList_; }
  }
  public int aRightRankListCount {
    get { return aRightRankList_.Count; }
  }
  public SCityWarRankItem GetARightRankList(int index) {
    return aRightRankList_ [index];
  }
  public void AddARightRankList (SCityWarRankItem value) {
	 aRightRankList_.Add (value);
  }
  #endregion
				
			
								
  #region NWinnerTongID

  public const int nWinnerTongIDFieldNumber = 5;
  private bool hasNWinnerTongID;
  private int nWinnerTongID_;
  public bool HasNWinnerTongID {
    get { return hasNWinnerTongID; }
  }
  public int NWinnerTongID {
    get { return nWinnerTongID_; }
    set { SetNWinnerTongID (value); }
  }
				
  public void SetNWinnerTongID (int value) {
    hasNWinnerTongID = true;
    nWinnerTongID_ = value;
  }
  #endregion
				
			
								
	#endregion
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasSzLeftTongName) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(1, SzLeftTongName);
    }
    if (HasSzRightTongName) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, SzRightTongName);
    }
    // Each list element costs its own tag, length varint and body: two items of 10 and 12 bytes
    // add (1 + 1 + 10) + (1 + 1 + 12) = 26. An empty list adds nothing.
    foreach (SCityWarRankItem element in aLeftRankListList) {
      int msgSize = element.SerializedSize ();
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)msgSize) + msgSize;
    }
    foreach (SCityWarRankItem element in aRightRankListList) {
      int msgSize = element.SerializedSize ();
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)msgSize) + msgSize;
    }
    if (HasNWinnerTongID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, NWinnerTongID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasSzLeftTongName) {
      output.WriteBytes (1, SzLeftTongName);
    }
    if (HasSzRightTongName) {
      output.WriteBytes (2, SzRightTongName);
    }
    // Each element gets its own tag-3 record. element.SerializedSize() is called again here and
    // must return the same length counted in SerializedSize, or the length prefix and the body
    // will disagree.
    foreach (SCityWarRankItem element in aLeftRankListList) {
      output.WriteTag (3, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo (output);
    }
    foreach (SCityWarRankItem element in aRightRankListList) {
      output.WriteTag (4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo (output);
    }
    if (HasNWinnerTongID) {
      output.WriteInt32 (5, NWinnerTongID);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    GC_TongMatchWar_Rank	_this = (GC_TongMatchWar_Rank)	_base;
    while (true) {
      uint tag = input.ReadTag ();
			
      switch (tag) {
        case 0:
          {
            return _this;
          }
        default: {
            break;
          }
        case 10: {
            // 10 = (1 << 3) | 2 is the tag for the left name; 18 is the tag for the right name.
            _this.SzLeftTongName = input.ReadBytes ();
            break;
          }
        case 18: {
            _this.SzRightTongName = input.ReadBytes ();
            break;
          }
        // 26 = (3 << 3) | 2. Each record becomes one new item appended to the left list, so
        // merging into a packet whose lists are not empty adds to them rather than replacing them.
        case 26: {
            SCityWarRankItem item = new SCityWarRankItem ();
            input.ReadMessage(item);
            _this.AddALeftRankList (item);
            break;
          }
        // 34 = (4 << 3) | 2 fills the right list the same way.
        case 34: {
            SCityWarRankItem item = new SCityWarRankItem ();
            input.ReadMessage(item);
            _this.AddARightRankList (item);
            break;
          }
        // 40 = (5 << 3) | 0, the varint tag for the winner id.
        case 40: {
            _this.NWinnerTongID = input.ReadInt32 ();
            break;
          }
      }
    }
  }

	public override bool IsInitialized ()
	{
		// Checks run in declaration order and return false at the first failure. Empty lists pass,
		// but one uninitialized item fails the whole packet.
		if (!hasSzLeftTongName)
			return false;
		if (!hasSzRightTongName)
			return false;
		foreach(SCityWarRankItem element in aLeftRankListList)
		{
			if (!element.IsInitialized ())
				return false;
		}
		foreach(SCityWarRankItem element in aRightRankListList)
		{
			if (!element.IsInitialized ())
				return false;
		}
		// The winner id is required as well, so a packet decoded without field 5 reports false.
		if (!hasNWinnerTongID)
			return false;
		return true;
	}

	public override void ResetAndRecycle ()
	{
		// The name byte strings stay in their fields; only the flags are cleared.
		hasSzLeftTongName = false;
		hasSzRightTongName = false;
        // Items are recycled before the list is cleared, so each item goes back through its own
        // ResetAndRecycle; null entries are skipped.
        for (int i = 0; i < aLeftRankListList.Count; i++)
        {
            if (aLeftRankListList[i] != null)
            {
                aLeftRankListList[i].ResetAndRecycle();
            }
        }
        // Clearing after the loop leaves the list empty for the pooled instance, so a later
        // MergeFrom starts with no items.
        aLeftRankListList.Clear();
        for (int i = 0; i < aRightRankListList.Count; i++)
        {
            if (aRightRankListList[i] != null)
            {
                aRightRankListList[i].ResetAndRecycle();
            }
        }
        aRightRankListList.Clear();
		hasNWinnerTongID = false;
		memoizedSerializedSize = -1;
		GameManager.GC_TongMatchWar_RankPool.Release(this);
	}
}
