/*
 * Holds an int32 version and three repeated lists of nested messages, fields 2 to 4, and converts
 * them to and from protocol buffer wire format. Every list element becomes its own
 * length-delimited entry, in list order: first the tong list, then player, then default. MergeFrom
 * creates each element through PacketDistributed.CreatePacket, fills it with ReadMessage and
 * appends it, so the lists grow across merges. IsInitialized checks each element, and
 * ResetAndRecycle recycles each element before clearing its list and returning this object to its
 * GameManager pool.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
[System.Serializable]
public class GC_RANKINGLISTS_STORE : PacketDistributed {

    #region Real Class
    #region version
    public const int versionFieldNumber = 1;
    private bool hasVersion;
    private int version_;
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
      set { SetVersion(value); }
    }
    public void SetVersion(int value) {
      hasVersion = true;
      version_ = value;
    }
    #endregion
    #region tong
    public const int tongFieldNumber = 2;
    /// <summary>
    /// Field 2 as a list of nested messages. AddTong appends the given reference as is, and
    /// ResetAndRecycle recycles every element still in the list.
    /// </summary>
    private pbc::PopsicleList<GC_RANKINGLIST_TONG> tong_ = new pbc::PopsicleList<GC_RANKINGLIST_TONG>();
    public scg::IList<GC_RANKINGLIST_TONG> tongList {
      get { return tong_; }
    }

    public int tongCount {
      get { return tong_.Count; }
    }
    public GC_RANKINGLIST_TONG GetTong(int index) {
      return tong_[index];
    }
    public void AddTong(GC_RANKINGLIST_TONG value) {
      tong_.Add(value);
    }
    #endregion
    #region player
    public const int playerFieldNumber = 3;
    /// <summary>
    /// Field 3, handled exactly like the tong list but with tag 26.
    /// </summary>
    private pbc::PopsicleList<GC_RANKINGLIST_PLAYER> player_ = new pbc::PopsicleList<GC_RANKINGLIST_PLAYER>();
    public scg::IList<GC_RANKINGLIST_PLAYER> playerList {
      get { return player_; }
    }
    
    public int playerCount {
      get { return player_.Count; }
    }
    public GC_RANKINGLIST_PLAYER GetPlayer(int index) {
      return player_[index];
    }
    public void AddPlayer(GC_RANKINGLIST_PLAYER value) {
      player_.Add(value);
    }
    #endregion
    #region default
    public const int defaultFieldNumber = 4;
    private pbc::PopsicleList<GC_RANKINGLIST_DEFAULT> default_ = new pbc::PopsicleList<GC_RANKINGLIST_DEFAULT>();
    public scg::IList<GC_RANKINGLIST_DEFAULT> defaultList {
      get { return default_; }
    }

    public int defaultCount {
      get { return default_.Count; }
    }
    public GC_RANKINGLIST_DEFAULT GetDefault(int index) {
      return default_[index];
    }
    public void AddDefault(GC_RANKINGLIST_DEFAULT value) {
      default_.Add(value);
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      // Version is optional; when absent it adds no bytes.
      if (HasVersion) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
      }
      for(int i=0; i< tongList.Count; i++){
        // Each element is sized on its own and carries its own tag and length: two Tong elements
        // of 5 and 200 bytes add (1 + 1 + 5) + (1 + 2 + 200) = 210, since 200 needs a two-byte
        // length varint.
        int MessageSize = tongList[i].SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) +
        pb::CodedOutputStream.ComputeRawVarint32Size((uint)MessageSize)+
        MessageSize;
      }
      for(int i=0; i< playerList.Count; i++){
        int MessageSize = playerList[i].SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) +
        pb::CodedOutputStream.ComputeRawVarint32Size((uint)MessageSize)+
        MessageSize;
      }
      for(int i=0; i< defaultList.Count; i++){
        int MessageSize = defaultList[i].SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) +
        pb::CodedOutputStream.ComputeRawVarint32Size((uint)MessageSize)+
        MessageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is unused. It fills this object's cache and calls SerializedSize on every
      // element.
      int _ = SerializedSize();
      if (HasVersion) {
        output.WriteInt32(1, Version);
      }
      for(int i=0; i< tongList.Count; i++){
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // Each element gets its own length prefix from its own SerializedSize, matching what the
        // size loop counted for it.
        output.WriteRawVarint32((uint)tongList[i].SerializedSize());
        tongList[i].WriteTo(output);
      }
      for(int i=0; i< playerList.Count; i++){
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)playerList[i].SerializedSize());
        playerList[i].WriteTo(output);
      }
      for(int i=0; i< defaultList.Count; i++){
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)defaultList[i].SerializedSize());
        defaultList[i].WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_RANKINGLISTS_STORE, or the cast throws.
      GC_RANKINGLISTS_STORE _this = (GC_RANKINGLISTS_STORE)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // 0 ends the loop when the input runs out; 18, 26 and 34 are the length-delimited fields
          // 2, 3 and 4.
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.Version = input.ReadInt32();
            break;
          }
          case 18: {
            GC_RANKINGLIST_TONG _value = (GC_RANKINGLIST_TONG)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_TONG);
            input.ReadMessage(_value);
            // Appends, so repeated tag-18 entries keep their wire order and add to any elements
            // already present.
            _this.AddTong(_value);
            break;
          }
          case 26: {
            GC_RANKINGLIST_PLAYER _value = (GC_RANKINGLIST_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_PLAYER);
            input.ReadMessage(_value);
            _this.AddPlayer(_value);
            break;
          }
          case 34: {
            GC_RANKINGLIST_DEFAULT _value = (GC_RANKINGLIST_DEFAULT)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_DEFAULT);
            input.ReadMessage(_value);
            _this.AddDefault(_value);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Version is not required, so an empty store passes; one failing element fails the whole
      // message.
      for (int i=0; i< tongList.Count; i++){
        if (!tongList[i].IsInitialized())
          return false;
      }
      for (int i=0; i< playerList.Count; i++){
        if (!playerList[i].IsInitialized())
          return false;
      }
      for (int i=0; i< defaultList.Count; i++){
        if (!defaultList[i].IsInitialized())
          return false;
      }
      return true;
    }
    public override void ResetAndRecycle() {
      hasVersion = false;
      // Each element's ResetAndRecycle runs while it is still in the list, and Clear then drops
      // all references. Null entries are skipped.
      for(int i=0; i< tongList.Count; i++){
        if (tongList[i] != null)
          tongList[i].ResetAndRecycle();
      }
      tongList.Clear();
      for(int i=0; i< playerList.Count; i++){
        if (playerList[i] != null)
          playerList[i].ResetAndRecycle();
      }
      playerList.Clear();
      for(int i=0; i< defaultList.Count; i++){
        if (defaultList[i] != null)
          defaultList[i].ResetAndRecycle();
      }
      defaultList.Clear();
      // The cache resets so the next use computes its size from the emptied lists.
      memoizedSerializedSize = -1;
      // Released only after all three lists are recycled and cleared.
      GameManager.GC_RANKINGLISTS_STOREPool.Release(this);
    }
    #endregion
  }
