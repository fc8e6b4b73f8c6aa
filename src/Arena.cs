/*
 * Defines the arena packets and their protobuf wire encoding. CG_Arena carries a message type and
 * two integer parameters. GC_Arena carries a message type, three integer parameters, and repeated
 * embedded ArenaPKHistory_Client and ArenaCharacterData_Client records, and GC_ClearChatCd carries
 * no data. Each optional field has a has-flag that only its Set method turns on, and WriteTo emits
 * the flagged fields and every list element in field-number order. SerializedSize caches its
 * total, and GC_Arena builds its total from each child's cached size. MergeFrom decodes tags until
 * ReadTag returns 0, and ResetAndRecycle clears flags, lists and the cached size, with CG_Arena,
 * GC_Arena and GC_ClearChatCd then releasing themselves to their GameManager pools.
 */
using System.Collections.Generic;
using System.Collections;

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

// @@protoc_insertion_point(usings)
[System.Serializable]
public class CG_Arena : PacketDistributed {
    #region Nested types
    #endregion
    #region Static variables
    #endregion
    #region Constructors and field initializers
    public CG_Arena() {
    }
    #endregion

    #region Properties
    #region 战魂消息类型，类型重用，发送者身份不同含义不同
    
    // 战魂消息类型，类型重用，发送者身份不同含义不同
    public const int MessageTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1. It turns true only in SetMessageType, which the property setter
    /// calls, and false only in ResetAndRecycle. This flag alone decides whether MessageType is
    /// sized, written and accepted by IsInitialized.
    /// </summary>
    private bool hasMessageType;
    /// <summary>
    /// Has no initializer, so a new instance reads 0. A 0 that was explicitly set is still encoded
    /// because the flag, not the value, controls output.
    /// </summary>
    private int MessageType_;
    public bool HasMessageType {
        get { return hasMessageType; }
    }
    public int MessageType {
        get { return MessageType_; }
        set { SetMessageType(value); }
    }
    #endregion
    #region 参数0
    
    // 参数0
    public const int Param1FieldNumber = 2;
    private bool hasParam1;
    /// <summary>
    /// The getter returns this value even when HasParam1 is false, so only HasParam1 distinguishes
    /// an absent parameter from a sent 0.
    /// </summary>
    private int Param1_ = 0;
    public bool HasParam1 {
        get { return hasParam1; }
    }
    public int Param1 {
        get { return Param1_; }
        set { SetParam1(value); }
    }
    #endregion
    #region 参数1
    
    // 参数1
    public const int Param2FieldNumber = 3;
    private bool hasParam2;
    private int Param2_ = 0;
    public bool HasParam2 {
        get { return hasParam2; }
    }
    public int Param2 {
        get { return Param2_; }
        set { SetParam2(value); }
    }
    #endregion
    #endregion
    #region Methods
    /// <summary>
    /// Each setter stores the value and raises its flag together, and assigning the property does
    /// the same. memoizedSerializedSize is not touched here, so all fields should be set before the
    /// first SerializedSize or WriteTo call, because the cached total reflects the fields as they
    /// were at that first call.
    /// </summary>
    public void SetMessageType(int value) {
        hasMessageType = true;
        MessageType_ = value;
    }
    public void SetParam1(int value) {
        hasParam1 = true;
        Param1_ = value;
    }
    public void SetParam2(int value) {
        hasParam2 = true;
        Param2_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed. Real sizes are zero or more, so the sentinel cannot
    /// clash with a result; only ResetAndRecycle puts it back.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds, for each flagged field, a one-byte tag (fields 1 to 15) plus the varint value: 1 to 5
    /// bytes when non-negative, 10 bytes when negative because the library sign-extends int32.
    /// Example: MessageType 4 and Param1 300 give (1+1) + (1+2) = 5 bytes, which is stored and
    /// returned on later calls.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (HasMessageType) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, MessageType);
        }
        if (HasParam1) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Param1);
        }
        if (HasParam2) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Param2);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Emits tag then varint for each flagged field in ascending field number. The bytes written
    /// match SerializedSize because both methods test the same three flags.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasMessageType) {
            output.WriteInt32(1, MessageType);
        }
        if (HasParam1) {
            output.WriteInt32(2, Param1);
        }
        if (HasParam2) {
            output.WriteInt32(3, Param2);
        }
    }

    /// <summary>
    /// Decodes into _base, not into this, and returns it; _base must be a CG_Arena or the cast
    /// throws. Each tag is field number times 8 plus the wire type, so 8, 16 and 24 are fields 1, 2
    /// and 3 as varints. A field that appears twice overwrites the earlier value, and the loop
    /// exits when ReadTag returns 0 at the end of input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_Arena _this = (CG_Arena)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: return _this;
            case 8: {
                _this.MessageType = input.ReadInt32();
                break;
			}
            case 16: {
                _this.Param1 = input.ReadInt32();
                break;
			}
            case 24: {
                _this.Param2 = input.ReadInt32();
                break;
			}
            }
        }
    }

    /// <summary>
    /// Only MessageType is required, so a packet that carries neither parameter still counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasMessageType) return false;
        return true;
    }

    /// <summary>
    /// Clears the three flags and the cached size, then releases the object to
    /// GameManager.CG_ArenaPool. The backing values are not zeroed, so the getters still return the
    /// old numbers, but nothing is encoded until a setter raises a flag again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasMessageType = false;
        hasParam1 = false;
        hasParam2 = false;
        memoizedSerializedSize = -1;
        GameManager.CG_ArenaPool.Release(this);
    }
    #endregion
    #region Nested types
    /// <summary>
    /// The MessageType property is a plain int, and nothing in this class converts it to or from
    /// these enum values.
    /// </summary>
    public enum MsgType {
        RequestOpponent = 1,
        BuyChallengeTimes = 2,
        RestChallengeInterval = 3,
        ChallengeOneOpponent = 4,
        RequestRecordList = 5,
    }
    #endregion
}

[System.Serializable]
public class ArenaPKHistory_Client : PacketDistributed {
    #region Nested types
    #endregion

    #region Static variables
    #endregion
    #region Constructors and field initializers
    public ArenaPKHistory_Client() {
    }
    #endregion

    #region Properties
    #region 发生时间
    
    // 发生时间
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private int time_ = 0;
    public bool HasTime {
        get { return hasTime; }
    }
    public int Time {
        get { return time_; }
        set { SetTime(value); }
    }
    #endregion
    #region 被挑战者cid
    
    // 被挑战者cid
    public const int cidFieldNumber = 2;
    private bool hasCid;
    /// <summary>
    /// A 64-bit id, sized with ComputeInt64Size and written with WriteInt64 as field 2 (tag 16).
    /// Unlike the int fields, it keeps its full range on the wire.
    /// </summary>
    private long cid_ = 0;
    public bool HasCid {
        get { return hasCid; }
    }
    public long Cid {
        get { return cid_; }
        set { SetCid(value); }
    }
    #endregion
    #region 被挑战者名字
    
    // 被挑战者名字
    public const int nameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so reading Name before it is set yields zero
    /// bytes. The text encoding of these bytes is left to the caller.
    /// </summary>
    private pb::ByteString name_ = pb::ByteString.Empty;
    public bool HasName {
        get { return hasName; }
    }
    public pb::ByteString Name {
        get { return name_; }
        set { SetName(value); }
    }
    #endregion
    #region 挑战者名字
    
    // 挑战者名字
    public const int enemy_nameFieldNumber = 4;
    private bool hasEnemy_name;
    private pb::ByteString enemy_name_ = pb::ByteString.Empty;
    public bool HasEnemy_name {
        get { return hasEnemy_name; }
    }
    public pb::ByteString Enemy_name {
        get { return enemy_name_; }
        set { SetEnemy_name(value); }
    }
    #endregion
    #region 挑战者cid
    
    // 挑战者cid
    public const int enemy_cidFieldNumber = 5;
    private bool hasEnemy_cid;
    private long enemy_cid_ = 0;
    public bool HasEnemy_cid {
        get { return hasEnemy_cid; }
    }
    public long Enemy_cid {
        get { return enemy_cid_; }
        set { SetEnemy_cid(value); }
    }
    #endregion
    #region 结果 1 胜 2 输 3 和
    
    // 结果 1 胜 2 输 3 和
    public const int resaultFieldNumber = 6;
    private bool hasResault;
    /// <summary>
    /// Has no initializer, so an unset result reads 0, which is none of the codes 1, 2 or 3 named
    /// in the comment above.
    /// </summary>
    private int resault_;
    public bool HasResault {
        get { return hasResault; }
    }
    public int Resault {
        get { return resault_; }
        set { SetResault(value); }
    }
    #endregion
    #region 奖励
    
    // 奖励
    public const int AwardListFieldNumber = 7;
    /// <summary>
    /// A repeated field with no presence flag: the list length alone decides what is sized and
    /// written. AwardListList returns the list itself, so adding through it has the same effect as
    /// AddAwardList.
    /// </summary>
    private pbc::PopsicleList<int> AwardList_ = new pbc::PopsicleList<int>();
    public IList<int> AwardListList {
        get { return AwardList_; }
    }
    public int AwardListCount {
        get { return AwardList_.Count; }
    }
    public int GetAwardList(int index) {
        return AwardList_[index];
    }
    public void AddAwardList(int value) {
        AwardList_.Add(value);
    }
    #endregion
    #region 旧的名次
    
    // 旧的名次
    public const int oldRankFieldNumber = 8;
    private bool hasOldRank;
    private int oldRank_ = 0;
    public bool HasOldRank {
        get { return hasOldRank; }
    }
    public int OldRank {
        get { return oldRank_; }
        set { SetOldRank(value); }
    }
    #endregion
    #region 挑战后的名次
    
    // 挑战后的名次
    public const int newRankFieldNumber = 9;
    private bool hasNewRank;
    private int newRank_ = 0;
    public bool HasNewRank {
        get { return hasNewRank; }
    }
    public int NewRank {
        get { return newRank_; }
        set { SetNewRank(value); }
    }
    #endregion
    /// <summary>
    /// Field 10 has tag 80, which still fits in one byte. IsInitialized requires it, unlike Cid,
    /// Enemy_cid, AwardList and Icon.
    /// </summary>
    public const int IsRequestPlayerFieldNumber = 10;
    private bool hasIsRequestPlayer;
    private int IsRequestPlayer_ = 0;
    public bool HasIsRequestPlayer {
        get { return hasIsRequestPlayer; }
    }
    public int IsRequestPlayer {
        get { return IsRequestPlayer_; }
        set { SetIsRequestPlayer(value); }
    }

    #region 头像染色
    
    // 头像染色
    public const int iconFieldNumber = 11;
    /// <summary>
    /// Field 11 (tag 88) is optional and is neither required by IsInitialized nor written unless
    /// SetIcon has run.
    /// </summary>
    private bool hasIcon;
    private int icon_ = 0;
    public bool HasIcon {
        get { return hasIcon; }
    }
    public int Icon {
        get { return icon_; }
        set { SetIcon(value); }
    }
    #endregion
    #endregion
    #region Methods
    public void SetTime(int value) {
        hasTime = true;
        time_ = value;
    }
    public void SetCid(long value) {
        hasCid = true;
        cid_ = value;
    }
    public void SetName(pb::ByteString value) {
        hasName = true;
        name_ = value;
    }
    public void SetEnemy_name(pb::ByteString value) {
        hasEnemy_name = true;
        enemy_name_ = value;
    }
    public void SetEnemy_cid(long value) {
        hasEnemy_cid = true;
        enemy_cid_ = value;
    }
    public void SetResault(int value) {
        hasResault = true;
        resault_ = value;
    }
    public void SetOldRank(int value) {
        hasOldRank = true;
        oldRank_ = value;
    }
    public void SetNewRank(int value) {
        hasNewRank = true;
        newRank_ = value;
    }
    public void SetIsRequestPlayer(int value) {
        hasIsRequestPlayer = true;
        IsRequestPlayer_ = value;
    }
    public void SetIcon(int value) {
        hasIcon = true;
        icon_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (HasTime) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Time);
        }
        if (HasCid) {
            size += pb::CodedOutputStream.ComputeInt64Size(2, Cid);
        }
        if (HasName) {
            // For bytes fields the size is tag + varint length + payload. Example: a 10-byte name
            // costs 1 + 1 + 10 = 12.
            size += pb::CodedOutputStream.ComputeBytesSize(3, Name);
        }
        if (HasEnemy_name) {
            size += pb::CodedOutputStream.ComputeBytesSize(4, Enemy_name);
        }
        if (HasEnemy_cid) {
            size += pb::CodedOutputStream.ComputeInt64Size(5, Enemy_cid);
        }
        if (HasResault) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Resault);
        }
        {
            // Awards are encoded unpacked, with one tag per value. Field 7's tag fits in one byte,
            // hence 1 * Count. Example: awards 5 and 300 give data 1 + 2 plus tags 2 = 5 bytes,
            // and an empty list adds 0.
            int dataSize = 0;
            for (int i = 0; i < AwardListList.Count; i++) {
                dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(AwardListList[i]);
            }
            size += dataSize;
            size += 1 * AwardList_.Count;
        }
        if (HasOldRank) {
            size += pb::CodedOutputStream.ComputeInt32Size(8, OldRank);
        }
        if (HasNewRank) {
            size += pb::CodedOutputStream.ComputeInt32Size(9, NewRank);
        }
        if (HasIsRequestPlayer) {
            // Fields 10 and 11 are sized through the named constants instead of literals, and
            // WriteTo uses the same constants, so the two methods stay in step.
            size += pb::CodedOutputStream.ComputeInt32Size(IsRequestPlayerFieldNumber, IsRequestPlayer);
        }
        if (HasIcon) {
            size += pb::CodedOutputStream.ComputeInt32Size(iconFieldNumber, Icon);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes in field-number order, 1 through 11. Each award is emitted as its own field-7 varint
    /// between Resault and OldRank, in list order.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasTime) {
            output.WriteInt32(1, Time);
        }
        if (HasCid) {
            output.WriteInt64(2, Cid);
        }
        if (HasName) {
            output.WriteBytes(3, Name);
        }
        if (HasEnemy_name) {
            output.WriteBytes(4, Enemy_name);
        }
        if (HasEnemy_cid) {
            output.WriteInt64(5, Enemy_cid);
        }
        if (HasResault) {
            output.WriteInt32(6, Resault);
        }
        // The Count test only guards an empty loop, so an empty award list writes nothing.
        if (AwardList_.Count > 0) {
            for (int i = 0; i < AwardList_.Count; i++) {
                output.WriteInt32(7, AwardList_[i]);
            }
        }
        if (HasOldRank) {
            output.WriteInt32(8, OldRank);
        }
        if (HasNewRank) {
            output.WriteInt32(9, NewRank);
        }
        if (HasIsRequestPlayer) {
            output.WriteInt32(IsRequestPlayerFieldNumber, IsRequestPlayer);
        }
        if (HasIcon) {
            output.WriteInt32(iconFieldNumber, Icon);
        }
    }

    /// <summary>
    /// Tags 26 and 34 are fields 3 and 4 with wire type 2 (length-delimited bytes), and tags 40 to
    /// 88 are varint fields 5 to 11. Scalar fields keep the last value seen. Tag 56 appends
    /// instead, and AwardList_ is not cleared first, so merging into an instance that already holds
    /// awards extends its list.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        ArenaPKHistory_Client _this = (ArenaPKHistory_Client)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: return _this;
            case 8: {
                _this.Time = input.ReadInt32();
                break;
			}
            case 16: {
                _this.Cid = input.ReadInt64();
                break;
			}
            case 26: {
                _this.Name = input.ReadBytes();
                break;
			}
            case 34: {
                _this.Enemy_name = input.ReadBytes();
                break;
			}
            case 40: {
                _this.Enemy_cid = input.ReadInt64();
                break;
			}
            case 48: {
                _this.Resault = input.ReadInt32();
                break;
			}
            case 56: {
                _this.AddAwardList(input.ReadInt32());
                break;
			}
            case 64: {
                _this.OldRank = input.ReadInt32();
                break;
			}
            case 72: {
                _this.NewRank = input.ReadInt32();
                break;
			}
            case 80: {
                _this.IsRequestPlayer = input.ReadInt32();
                break;
			}
            case 88: {
                _this.Icon = input.ReadInt32();
                break;
			}
            }
        }
    }

    /// <summary>
    /// Seven fields must be present. Cid, Enemy_cid, Icon and the award list may be missing, and an
    /// empty award list never affects this result.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasTime) return false;
        if (!hasName) return false;
        if (!hasEnemy_name) return false;
        if (!hasResault) return false;
        if (!hasOldRank) return false;
        if (!hasNewRank) return false;
        if (!hasIsRequestPlayer) return false;
        return true;
    }

    /// <summary>
    /// Clears every flag, empties the award list and resets the cached size.
    /// GC_Arena.ResetAndRecycle calls this on each history entry before clearing its own list.
    /// </summary>
    public override void ResetAndRecycle(){
        hasTime = false;
        hasCid = false;
        hasName = false;
        hasEnemy_name = false;
        hasEnemy_cid = false;
        hasResault = false;
        AwardList_.Clear();
        hasOldRank = false;
        hasNewRank = false;
        hasIsRequestPlayer = false;
        hasIcon = false;
        memoizedSerializedSize = -1;
    }
    #endregion
    #region Nested types
    /// <summary>
    /// Gives names to the Resault codes. Resault itself is an int and is stored without being
    /// checked against these values.
    /// </summary>
    public enum ChallengeResault {
        Win = 1,
        Lose = 2,
        Drwa = 3,
    }
    #endregion
}

[System.Serializable]
public class ArenaCharacterData_Client : PacketDistributed {
    #region Nested types
    #endregion
    #region Static variables
    #endregion
    #region Constructors and field initializers
    public ArenaCharacterData_Client() {
    }
    #endregion

    #region Properties
    #region cid
    
    // cid
    public const int cidFieldNumber = 1;
    private bool hasCid;
    private long cid_ = 0;
    public bool HasCid {
        get { return hasCid; }
    }
    public long Cid {
        get { return cid_; }
        set { SetCid(value); }
    }
    #endregion
    #region 排名
    
    // 排名
    public const int rankFieldNumber = 2;
    private bool hasRank;
    private int rank_ = 0;
    public bool HasRank {
        get { return hasRank; }
    }
    public int Rank {
        get { return rank_; }
        set { SetRank(value); }
    }
    #endregion
    #region 角色表id
    
    // 角色表id
    public const int role_attr_idFieldNumber = 3;
    private bool hasRole_attr_id;
    private int role_attr_id_ = 0;
    public bool HasRole_attr_id {
        get { return hasRole_attr_id; }
    }
    public int Role_attr_id {
        get { return role_attr_id_; }
        set { SetRole_attr_id(value); }
    }
    #endregion
    #region 战力
    
    // 战力
    public const int powerFieldNumber = 4;
    private bool hasPower;
    private int power_ = 0;
    public bool HasPower {
        get { return hasPower; }
    }
    public int Power {
        get { return power_; }
        set { SetPower(value); }
    }
    #endregion
    #region 等级
    
    // 等级
    public const int levelFieldNumber = 5;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
        get { return hasLevel; }
    }
    public int Level {
        get { return level_; }
        set { SetLevel(value); }
    }
    #endregion
    #region 职业
    
    // 职业
    public const int professionFieldNumber = 6;
    private bool hasProfession;
    private int profession_ = 0;
    public bool HasProfession {
        get { return hasProfession; }
    }
    public int Profession {
        get { return profession_; }
        set { SetProfession(value); }
    }
    #endregion
    #region 名字
    
    // 名字
    public const int nameFieldNumber = 7;
    private bool hasName;
    private pb::ByteString name_ = pb::ByteString.Empty;
    public bool HasName {
        get { return hasName; }
    }
    public pb::ByteString Name {
        get { return name_; }
        set { SetName(value); }
    }
    #endregion
    #region 装备列表
    
    // 装备列表
    public const int equipmentFieldNumber = 8;
    /// <summary>
    /// A repeated unsigned field. Its element count, not a flag, decides whether field 8 appears,
    /// and equipmentList exposes the list directly.
    /// </summary>
    private pbc::PopsicleList<uint> equipment_ = new pbc::PopsicleList<uint>();
    public IList<uint> equipmentList {
        get { return equipment_; }
    }
    public int equipmentCount {
        get { return equipment_.Count; }
    }
    public uint GetEquipment(int index) {
        return equipment_[index];
    }
    public void AddEquipment(uint value) {
        equipment_.Add(value);
    }
    #endregion
    #region 头发颜色
    
    // 头发颜色
    public const int haircolorFieldNumber = 9;
    private bool hasHaircolor;
    /// <summary>
    /// Unsigned, so it is encoded with the UInt32 routines and never takes the 10-byte negative
    /// form.
    /// </summary>
    private uint haircolor_ = 0;
    public bool HasHaircolor {
        get { return hasHaircolor; }
    }
    public uint Haircolor {
        get { return haircolor_; }
        set { SetHaircolor(value); }
    }
    #endregion
    #region 装备颜色
    
    // 装备颜色
    public const int equipcolorFieldNumber = 10;
    private bool hasEquipcolor;
    private uint equipcolor_ = 0;
    public bool HasEquipcolor {
        get { return hasEquipcolor; }
    }
    public uint Equipcolor {
        get { return equipcolor_; }
        set { SetEquipcolor(value); }
    }
    #endregion
    #endregion
    #region Methods
    public void SetCid(long value) {
        hasCid = true;
        cid_ = value;
    }
    public void SetRank(int value) {
        hasRank = true;
        rank_ = value;
    }
    public void SetRole_attr_id(int value) {
        hasRole_attr_id = true;
        role_attr_id_ = value;
    }
    public void SetPower(int value) {
        hasPower = true;
        power_ = value;
    }
    public void SetLevel(int value) {
        hasLevel = true;
        level_ = value;
    }
    public void SetProfession(int value) {
        hasProfession = true;
        profession_ = value;
    }
    public void SetName(pb::ByteString value) {
        hasName = true;
        name_ = value;
    }
    public void SetHaircolor(uint value) {
        hasHaircolor = true;
        haircolor_ = value;
    }
    public void SetEquipcolor(uint value) {
        hasEquipcolor = true;
        equipcolor_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (HasCid) {
            // Cid is field 1 here, so it is sized as an int64 under tag 8. The same tag number
            // carries an int32 in the other classes, and each MergeFrom interprets it by its own
            // class.
            size += pb::CodedOutputStream.ComputeInt64Size(1, Cid);
        }
        if (HasRank) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Rank);
        }
        if (HasRole_attr_id) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Role_attr_id);
        }
        if (HasPower) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Power);
        }
        if (HasLevel) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Level);
        }
        if (HasProfession) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Profession);
        }
        if (HasName) {
            size += pb::CodedOutputStream.ComputeBytesSize(7, Name);
        }
        {
            int dataSize = 0;
            for (int i = 0; i < equipmentList.Count; i++) {
                // Equipment values are unsigned varints written unpacked, and field 8's tag (64)
                // is one byte, hence 1 * Count. Example: items 100 and 20000 give data 1 + 3 plus
                // tags 2 = 6 bytes.
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(equipmentList[i]);
            }
            size += dataSize;
            size += 1 * equipment_.Count;
        }
        if (HasHaircolor) {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, Haircolor);
        }
        if (HasEquipcolor) {
            // equipcolorFieldNumber is 10, giving tag 80. WriteTo uses the same constant, so the
            // size and the output agree.
            size += pb::CodedOutputStream.ComputeUInt32Size(equipcolorFieldNumber, Equipcolor);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Emits fields 1 to 10 in order. Each equipment id is a separate field-8 varint, written
    /// between Name and Haircolor.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasCid) {
            output.WriteInt64(1, Cid);
        }
        if (HasRank) {
            output.WriteInt32(2, Rank);
        }
        if (HasRole_attr_id) {
            output.WriteInt32(3, Role_attr_id);
        }
        if (HasPower) {
            output.WriteInt32(4, Power);
        }
        if (HasLevel) {
            output.WriteInt32(5, Level);
        }
        if (HasProfession) {
            output.WriteInt32(6, Profession);
        }
        if (HasName) {
            output.WriteBytes(7, Name);
        }
        if (equipment_.Count > 0) {
            for (int i = 0; i < equipment_.Count; i++) {
                output.WriteUInt32(8, equipment_[i]);
            }
        }
        if (HasHaircolor) {
            output.WriteUInt32(9, Haircolor);
        }
        if (HasEquipcolor) {
            output.WriteUInt32(equipcolorFieldNumber, Equipcolor);
        }
    }

    /// <summary>
    /// Tag 8 reads Cid as an int64, 58 is the length-delimited Name (field 7), and 72 and 80 read
    /// unsigned colors. Tag 64 appends to the equipment list, so repeated ids accumulate rather
    /// than overwrite.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        ArenaCharacterData_Client _this = (ArenaCharacterData_Client)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: return _this;
            case 8: {
                _this.Cid = input.ReadInt64();
                break;
			}
            case 16: {
                _this.Rank = input.ReadInt32();
                break;
			}
            case 24: {
                _this.Role_attr_id = input.ReadInt32();
                break;
			}
            case 32: {
                _this.Power = input.ReadInt32();
                break;
			}
            case 40: {
                _this.Level = input.ReadInt32();
                break;
			}
            case 48: {
                _this.Profession = input.ReadInt32();
                break;
			}
            case 58: {
                _this.Name = input.ReadBytes();
                break;
			}
            case 64: {
                _this.AddEquipment(input.ReadUInt32());
                break;
			}
            case 72: {
                _this.Haircolor = input.ReadUInt32();
                break;
			}
            case 80: {
                _this.Equipcolor = input.ReadUInt32();
                break;
			}
            }
        }
    }

    /// <summary>
    /// Rank, Role_attr_id, Power, Level, Profession and Name are required. Cid, the equipment list
    /// and both colors are optional.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasRank) return false;
        if (!hasRole_attr_id) return false;
        if (!hasPower) return false;
        if (!hasLevel) return false;
        if (!hasProfession) return false;
        if (!hasName) return false;
        return true;
    }

    /// <summary>
    /// Clears the flags and the equipment list and resets the cached size. Stored values remain
    /// readable through the getters but are not encoded until they are set again.
    /// </summary>
    public override void ResetAndRecycle(){
        hasCid = false;
        hasRank = false;
        hasRole_attr_id = false;
        hasPower = false;
        hasLevel = false;
        hasProfession = false;
        hasName = false;
        equipment_.Clear();
        hasHaircolor = false;
        hasEquipcolor = false;
        memoizedSerializedSize = -1;
    }
    #endregion
    #region Nested types
    #endregion
}

[System.Serializable]
public class GC_Arena : PacketDistributed {
    #region Nested types
    #endregion
    #region Static variables
    #endregion
    #region Constructors and field initializers
    public GC_Arena() {
    }
    #endregion

    #region Properties
    #region 战场消息类型，类型重用，发送者身份不同含义不同
    
    // 战场消息类型，类型重用，发送者身份不同含义不同
    public const int MessageTypeFieldNumber = 1;
    private bool hasMessageType;
    private int MessageType_;
    public bool HasMessageType {
        get { return hasMessageType; }
    }
    public int MessageType {
        get { return MessageType_; }
        set { SetMessageType(value); }
    }
    #endregion
    #region 战报
    
    // 战报
    public const int PKHistoryFieldNumber = 2;
    /// <summary>
    /// The elements are embedded messages, not scalars, so each one is sized and written with its
    /// own tag and length prefix under field 2.
    /// </summary>
    private pbc::PopsicleList<ArenaPKHistory_Client> PKHistory_ = new pbc::PopsicleList<ArenaPKHistory_Client>();
    public IList<ArenaPKHistory_Client> PKHistoryList {
        get { return PKHistory_; }
    }
    public int PKHistoryCount {
        get { return PKHistory_.Count; }
    }
    public ArenaPKHistory_Client GetPKHistory(int index) {
        return PKHistory_[index];
    }
    public void AddPKHistory(ArenaPKHistory_Client value) {
        PKHistory_.Add(value);
    }
    #endregion
    #region 战斗信息
    
    // 战斗信息
    public const int OpponentDatasFieldNumber = 3;
    private pbc::PopsicleList<ArenaCharacterData_Client> OpponentDatas_ = new pbc::PopsicleList<ArenaCharacterData_Client>();
    public IList<ArenaCharacterData_Client> OpponentDatasList {
        get { return OpponentDatas_; }
    }
    public int OpponentDatasCount {
        get { return OpponentDatas_.Count; }
    }
    public ArenaCharacterData_Client GetOpponentDatas(int index) {
        return OpponentDatas_[index];
    }
    public void AddOpponentDatas(ArenaCharacterData_Client value) {
        OpponentDatas_.Add(value);
    }
    #endregion
    #region 参数1
    
    // 参数1
    public const int Param1FieldNumber = 4;
    private bool hasParam1;
    private int Param1_ = 0;
    public bool HasParam1 {
        get { return hasParam1; }
    }
    public int Param1 {
        get { return Param1_; }
        set { SetParam1(value); }
    }
    #endregion
    #region 参数2
    
    // 参数2
    public const int Param2FieldNumber = 5;
    private bool hasParam2;
    private int Param2_ = 0;
    public bool HasParam2 {
        get { return hasParam2; }
    }
    public int Param2 {
        get { return Param2_; }
        set { SetParam2(value); }
    }
    #endregion
    #region 参数3
    
    // 参数3
    public const int Param3FieldNumber = 6;
    private bool hasParam3;
    private int Param3_ = 0;
    public bool HasParam3 {
        get { return hasParam3; }
    }
    public int Param3 {
        get { return Param3_; }
        set { SetParam3(value); }
    }
    #endregion
    #endregion
    #region Methods
    public void SetMessageType(int value) {
        hasMessageType = true;
        MessageType_ = value;
    }
    public void SetParam1(int value) {
        hasParam1 = true;
        Param1_ = value;
    }
    public void SetParam2(int value) {
        hasParam2 = true;
        Param2_ = value;
    }
    public void SetParam3(int value) {
        hasParam3 = true;
        Param3_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (HasMessageType) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, MessageType);
        }
        // For each child, adds a one-byte tag for field 2, a varint holding the child's length,
        // and the child's bytes. The child's memoized size is reused. Example: a 130-byte history
        // entry costs 1 + 2 + 130 = 133, because 130 needs a two-byte varint.
        foreach (ArenaPKHistory_Client element in PKHistoryList) {
            int msgSize = element.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        // Opponent records use the same scheme under field 3. An empty list adds nothing, so a
        // reply with only MessageType costs 2 bytes.
        foreach (ArenaCharacterData_Client element in OpponentDatasList) {
            int msgSize = element.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasParam1) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Param1);
        }
        if (HasParam2) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Param2);
        }
        if (HasParam3) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Param3);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasMessageType) {
            output.WriteInt32(1, MessageType);
        }
        foreach (ArenaPKHistory_Client element in PKHistoryList) {
            // Writes wire type 2, the child's length, then the child's fields. The length comes
            // from the child's cached SerializedSize, so each child must be fully set before the
            // parent is sized or written, or the prefix will not match the bytes that follow.
            output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
        foreach (ArenaCharacterData_Client element in OpponentDatasList) {
            output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasParam1) {
            output.WriteInt32(4, Param1);
        }
        if (HasParam2) {
            output.WriteInt32(5, Param2);
        }
        if (HasParam3) {
            output.WriteInt32(6, Param3);
        }
    }

    /// <summary>
    /// Tags 18 and 26 are fields 2 and 3 as length-delimited messages. Each is decoded by
    /// input.ReadMessage into a newly constructed child and then appended, so repeated records
    /// accumulate in arrival order. Tags 32, 40 and 48 set Param1 to Param3, where the last value
    /// seen wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_Arena _this = (GC_Arena)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: return _this;
            case 8: {
                _this.MessageType = input.ReadInt32();
                break;
			}
            case 18: {
                ArenaPKHistory_Client subBuilder = new ArenaPKHistory_Client();
                input.ReadMessage(subBuilder);
                _this.AddPKHistory(subBuilder);
                break;
			}
            case 26: {
                ArenaCharacterData_Client subBuilder = new ArenaCharacterData_Client();
                input.ReadMessage(subBuilder);
                _this.AddOpponentDatas(subBuilder);
                break;
			}
            case 32: {
                _this.Param1 = input.ReadInt32();
                break;
			}
            case 40: {
                _this.Param2 = input.ReadInt32();
                break;
			}
            case 48: {
                _this.Param3 = input.ReadInt32();
                break;
			}
            }
        }
    }

    /// <summary>
    /// Besides MessageType, every embedded child must pass its own IsInitialized. One incomplete
    /// history or opponent record makes the whole reply incomplete.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasMessageType) return false;
        foreach (ArenaPKHistory_Client element in PKHistoryList)
        {
            if (!element.IsInitialized()) return false;
        }
        foreach (ArenaCharacterData_Client element in OpponentDatasList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    /// <summary>
    /// Resets each child before clearing the lists, so every child's flags and award or equipment
    /// list are emptied before the parent drops its references. Null entries are skipped.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasMessageType = false;
        foreach (ArenaPKHistory_Client element in PKHistoryList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }
        PKHistory_.Clear();
        foreach (ArenaCharacterData_Client element in OpponentDatasList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }
        OpponentDatas_.Clear();
        hasParam1 = false;
        hasParam2 = false;
        hasParam3 = false;
        memoizedSerializedSize = -1;
        // Released to GameManager.GC_ArenaPool only after all fields, lists and the cached size
        // have been cleared.
        GameManager.GC_ArenaPool.Release(this);
    }
    #endregion
    #region Nested types
    /// <summary>
    /// Named codes for replies. As in CG_Arena, MessageType stays a plain int, and this class does
    /// not map it onto these values.
    /// </summary>
    public enum MsgType {
        OpponentData = 1,
        ArenaHistory = 2,
        BuyChallengeTimesResult = 3,
        DuelResult = 4,
        ResetChallengeIntervalResult = 5,
        AllData = 6,
    }
    #endregion
}

[System.Serializable]
public class GC_ClearChatCd : PacketDistributed {
    #region Nested types
    #endregion
    #region Static variables
    #endregion
    #region Constructors and field initializers
    public GC_ClearChatCd()
    {
    }
    #endregion

    #region Properties
    #endregion
    #region Methods

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// There are no fields, so the computed and cached size is always 0, and WriteTo emits no
    /// bytes. The packet carries nothing beyond its type.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 and stores nothing, because there are no fields to fill.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_ClearChatCd _this = (GC_ClearChatCd)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _this;
                default:
                    {
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Only the cached size needs resetting before the object is released to
    /// GameManager.GC_ClearChatCdPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        memoizedSerializedSize = -1;
        GameManager.GC_ClearChatCdPool.Release(this);
    }
    #endregion
    #region Nested types
    #endregion
}
