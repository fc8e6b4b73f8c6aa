/*
 * Packs one int32 type and up to three nested messages, fields 2 to 4, into a protocol buffer
 * message. Each nested message is written as a length-delimited entry: a tag, a varint length,
 * then its own bytes, with the length taken from its own SerializedSize. MergeFrom gets a fresh
 * nested instance from PacketDistributed.CreatePacket for each length-delimited tag, fills it with
 * ReadMessage and stores it through the setter. IsInitialized and ResetAndRecycle both walk the
 * nested messages, and ResetAndRecycle recycles each one before recycling this object.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
[System.Serializable]
public class GC_RANKINGLIST : PacketDistributed {

    #region Real Class
    #region type
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    #endregion
    #region tong
    public const int tongFieldNumber = 2;
    private bool hasTong;
    /// <summary>
    /// Field 2, held by reference: SetTong stores the given object as is.
    /// </summary>
    private GC_RANKINGLIST_TONG tong_;
    public bool HasTong {
      get { return hasTong; }
    }
    public GC_RANKINGLIST_TONG Tong {
      get { return tong_; }
      set { SetTong(value); }
    }
    public void SetTong(GC_RANKINGLIST_TONG value) {
      hasTong = true;
      tong_ = value;
    }
    #endregion
    #region player
    public const int playerFieldNumber = 3;
    private bool hasPlayer;
    private GC_RANKINGLIST_PLAYER player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public GC_RANKINGLIST_PLAYER Player {
      get { return player_; }
      set { SetPlayer(value); }
    }
    public void SetPlayer(GC_RANKINGLIST_PLAYER value) {
      hasPlayer = true;
      player_ = value;
    }
    #endregion
    #region default
    public const int defaultFieldNumber = 4;
    private bool hasDefault;
    private GC_RANKINGLIST_DEFAULT default_;
    public bool HasDefault {
      get { return hasDefault; }
    }
    public GC_RANKINGLIST_DEFAULT Default {
      get { return default_; }
      set { SetDefault(value); }
    }
    public void SetDefault(GC_RANKINGLIST_DEFAULT value) {
      hasDefault = true;
      default_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      // Like the type field, each nested entry is sized and written only when its Has flag is set.
      if (HasTong) {
      // For example, a 10-byte Tong adds 1 tag byte + 1 length byte + 10 = 12.
      int Tong_MessageSize = Tong.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) +
      pb::CodedOutputStream.ComputeRawVarint32Size((uint)Tong_MessageSize)+
      Tong_MessageSize;
      }
      if (HasPlayer) {
      int Player_MessageSize = Player.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) +
      pb::CodedOutputStream.ComputeRawVarint32Size((uint)Player_MessageSize)+
      Player_MessageSize;
      }
      if (HasDefault) {
      int Default_MessageSize = Default.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(4) +
      pb::CodedOutputStream.ComputeRawVarint32Size((uint)Default_MessageSize)+
      Default_MessageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is unused. It fills this object's cache and, along the way, calls
      // SerializedSize on each nested message that is set.
      int _ = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasTong) {
        // The length prefix must come before the body and must equal what Tong.WriteTo then
        // writes, or a reader would misplace the fields that follow.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)Tong.SerializedSize());
        Tong.WriteTo(output);
      }
      if (HasPlayer) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)Player.SerializedSize());
        Player.WriteTo(output);
      }
      if (HasDefault) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)Default.SerializedSize());
        Default.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_RANKINGLIST, or the cast throws.
      GC_RANKINGLIST _this = (GC_RANKINGLIST)_base;
      while (true) {
        // 18, 26 and 34 are fields 2, 3 and 4 with wire type 2 (length-delimited); for example, (2
        // << 3) | 2 = 18.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 18: {
            // A fresh instance for each entry. A later tag 18 in the same input replaces the
            // stored Tong through the setter.
            GC_RANKINGLIST_TONG _value = (GC_RANKINGLIST_TONG)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_TONG);
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(_value);
            _this.Tong = _value;
            break;
          }
          case 26: {
            GC_RANKINGLIST_PLAYER _value = (GC_RANKINGLIST_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_PLAYER);
            input.ReadMessage(_value);
            _this.Player = _value;
            break;
          }
          case 34: {
            GC_RANKINGLIST_DEFAULT _value = (GC_RANKINGLIST_DEFAULT)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKINGLIST_DEFAULT);
            input.ReadMessage(_value);
            _this.Default = _value;
            break;
          }
        }
      }
    }

    /// <summary>
    /// A nested entry counts only when its Has flag is set, as in serialization.
    /// </summary>
    public override bool IsInitialized() {
        // Type is never checked, so a message with no fields set passes.
        if (HasTong && !Tong.IsInitialized())
          return false;
        if (HasPlayer && !Player.IsInitialized())
          return false;
        if (HasDefault && !Default.IsInitialized())
          return false;
      return true;
    }
    public override void ResetAndRecycle() {
      hasType = false;
      // Each child's ResetAndRecycle runs before its reference is dropped. The null check covers
      // slots that were never set.
      if (tong_ != null)
        tong_.ResetAndRecycle();
      tong_ = null;
      hasTong = false;
      if (player_ != null)
        player_.ResetAndRecycle();
      player_ = null;
      hasPlayer = false;
      if (default_ != null)
        default_.ResetAndRecycle();
      default_ = null;
      hasDefault = false;
      // The cache resets so a reused instance recomputes its size, including fresh sizes for new
      // children.
      memoizedSerializedSize = -1;
      // Released only after every child has been handled.
      GameManager.GC_RANKINGLISTPool.Release(this);
    }
    #endregion
  }
