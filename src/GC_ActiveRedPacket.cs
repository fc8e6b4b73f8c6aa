/*
 * Wraps a single optional RedPacketInfo message as field 1 and converts it to and from the
 * protocol buffer wire format as a length-delimited embedded message. SerializedSize and WriteTo
 * both use Info's own SerializedSize for the length prefix. MergeFrom builds a fresh RedPacketInfo
 * for each field-1 record it reads. ResetAndRecycle recycles the nested Info first, then releases
 * this wrapper to its pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;
using HotfixCore;

[Serializable]
public class GC_ActiveRedPacket : PacketDistributed {
  #region Constructors
  public GC_ActiveRedPacket() {}
  #endregion
	
  #region Fields
				
  #region Info

  public const int infoFieldNumber = 1;
  private bool hasInfo;
  private RedPacketInfo info_;
  public bool HasInfo {
    get { return hasInfo; }
  }
  public RedPacketInfo Info {
    get { return info_; }
    set { SetInfo (value); }
  }
				
  public void SetInfo (RedPacketInfo value) {
    hasInfo = true;
    info_ = value;
  }
  #endregion
				
			
								
	#endregion
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    // The size counts Info only when HasInfo is set; a missing Info adds nothing.
    size = 0;
    if (HasInfo) {
      int msgSize = Info.SerializedSize ();
      // An embedded message costs a tag, a length varint and its body: a 20-byte Info gives 1 + 1
      // + 20 = 22, and a 200-byte Info gives 1 + 2 + 200 = 203.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)msgSize) + msgSize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasInfo) {
      output.WriteTag (1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Info.SerializedSize());
      Info.WriteTo (output);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    GC_ActiveRedPacket	_this = (GC_ActiveRedPacket)	_base;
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
        // 10 = (1 << 3) | 2. A second field-1 record replaces Info with a new object rather than
        // merging into the first.
        case 10: {
            RedPacketInfo item = new RedPacketInfo ();
            input.ReadMessage(item);
            _this.Info = item;
            break;
          }
      }
    }
  }

	public override bool IsInitialized ()
	{
		// A missing Info is allowed; only an Info that is present must itself be initialized.
		if (HasInfo)
			if (!Info.IsInitialized ())
				return false;
		return true;
	}

	public override void ResetAndRecycle ()
	{
		// The nested Info is recycled through its own ResetAndRecycle before the reference is
		// dropped, so it is not left attached to the pooled wrapper.
		if(info_ != null)
        {
            info_.ResetAndRecycle();
        }
        info_ = null;
		hasInfo = false;
		memoizedSerializedSize = -1;
		GameManager.GC_ActiveRedPacketPool.Release(this);
	}
}
