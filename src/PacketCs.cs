/*
 * Packet classes that each hold a few optional varint, bytes or nested-message fields behind
 * has-flags, and move them to and from the protocol buffers wire format. A sender sets fields,
 * SerializedSize computes and caches the encoded length, and WriteTo emits the present fields in
 * field-number order. A receiver calls MergeFrom, which reads tags until tag 0 and fills the
 * object passed as _base. IsInitialized reports whether the fields each class treats as required
 * are present, recursing into nested lists. ResetAndRecycle clears the flags and the cache so an
 * instance can be reused, and every class except SNewTitleInfo then hands itself to a pool on
 * GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Four uint32 fields numbered 1 to 4, all required by IsInitialized; GC_TongSkillList builds
/// instances of this class through PacketDistributed.CreatePacket and nests them as its field 1.
/// </summary>
[Serializable]
public class GC_TongSkillItem : PacketDistributed
{
    /// <summary>
    /// Has-flag pattern used for every scalar field here: the setter (and so MergeFrom) sets the
    /// flag and only ResetAndRecycle clears it. SerializedSize, WriteTo and IsInitialized test the
    /// flag, not the value, so a field set to 0 is still encoded.
    /// </summary>
    private bool hasSkillId;
    /// <summary>
    /// Field number used on the wire; the tag MergeFrom matches is this number shifted left by
    /// three with the wire type in the low bits, so field 1 as a varint is 8.
    /// </summary>
    public const int skillIdFieldNumber = 1;
    private uint skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public uint SkillId {
        get { return skillId_; }
        set { SetSkillId(value); }
    }
    public void SetSkillId(uint value) {
        hasSkillId = true;
        skillId_ = value;
    }

    private bool hasSkillLevel;
    public const int skillLevelFieldNumber = 2;
    private uint skillLevel_;
    public bool HasSkillLevel {
        get { return hasSkillLevel; }
    }
    public uint SkillLevel {
        get { return skillLevel_; }
        set { SetSkillLevel(value); }
    }
    public void SetSkillLevel(uint value) {
        hasSkillLevel = true;
        skillLevel_ = value;
    }

    private bool hasSkillProgress;
    public const int skillProgressFieldNumber = 3;
    private uint skillProgress_;
    public bool HasSkillProgress {
        get { return hasSkillProgress; }
    }
    public uint SkillProgress {
        get { return skillProgress_; }
        set { SetSkillProgress(value); }
    }
    public void SetSkillProgress(uint value) {
        hasSkillProgress = true;
        skillProgress_ = value;
    }

    private bool hasSkillAddValue;
    public const int skillAddValueFieldNumber = 4;
    private uint skillAddValue_;
    public bool HasSkillAddValue {
        get { return hasSkillAddValue; }
    }
    public uint SkillAddValue {
        get { return skillAddValue_; }
        set { SetSkillAddValue(value); }
    }
    public void SetSkillAddValue(uint value) {
        hasSkillAddValue = true;
        skillAddValue_ = value;
    }

    /// <summary>
    /// Cached encoded length, where -1 means not yet computed; setters leave it alone and only
    /// ResetAndRecycle puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize= -1;
    /// <summary>
    /// Each present field costs its tag plus its varint value: with all four set, SkillId 300 and
    /// the rest 0, that is (1+2)+(1+1)+(1+1)+(1+1) = 9 bytes, since 300 needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (HasSkillId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, SkillId);
      }
      if (HasSkillLevel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, SkillLevel);
      }
      if (HasSkillProgress) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, SkillProgress);
      }
      if (HasSkillAddValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, SkillAddValue);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    // The result is unused; the call only makes sure memoizedSerializedSize is filled before the
    // fields are written.
    int size = SerializedSize();
    
      // Fields are written in the same order and under the same flags that SerializedSize counts
      // them, so the bytes written match the cached size.
      if (HasSkillId) {
        output.WriteUInt32(1, SkillId);
      }
      if (HasSkillLevel) {
        output.WriteUInt32(2, SkillLevel);
      }
      if (HasSkillProgress) {
        output.WriteUInt32(3, SkillProgress);
      }
      if (HasSkillAddValue) {
        output.WriteUInt32(4, SkillAddValue);
      }
    }

    /// <summary>
    /// Fills _base, which must be a GC_TongSkillItem or the cast throws, and returns that same
    /// object. A field that appears more than once ends up with its last value.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_TongSkillItem _this = (GC_TongSkillItem) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag gives 0 at the end of the input or of the current length limit, and this is
          // the only exit from the loop.
          case 0: {
                return _this;
          }
          // 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint). A tag that is not listed
          // matches no case, and the loop goes on to read the next tag.
          case 8: {
            _this.SkillId = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.SkillLevel = input.ReadUInt32();
            break;
          }
          case 24: {
            _this.SkillProgress = input.ReadUInt32();
            break;
          }
          case 32: {
            _this.SkillAddValue = input.ReadUInt32();
            break;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      if (!hasSkillId) return false;
      if (!hasSkillLevel) return false;
      if (!hasSkillProgress) return false;
      if (!hasSkillAddValue) return false;
      return true;
    }

    /// <summary>
    /// Only the flags and the cache are cleared. The old values stay in the backing fields but are
    /// not encoded until a setter runs again. Release comes last, once the object is in its reset
    /// state.
    /// </summary>
    public override void ResetAndRecycle() {
      hasSkillId = false;
      hasSkillLevel = false;
      hasSkillProgress = false;
      hasSkillAddValue = false;
      memoizedSerializedSize = -1;
      GameManager.GC_TongSkillItemPool.Release(this);
    }
}
/// <summary>
/// A repeated GC_TongSkillItem field (1) plus an optional uint32 (2); the list owns its items and
/// recycles them when it is recycled.
/// </summary>
[Serializable]
public class GC_TongSkillList : PacketDistributed
{
    /// <summary>
    /// Items are appended by AddTongSkillList and by MergeFrom and removed only by the Clear in
    /// ResetAndRecycle. tongSkillListList exposes this list itself, not a copy made here.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_TongSkillItem> tongSkillList_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_TongSkillItem>();
    public const int tongSkillListFieldNumber = 1;
    public IList<GC_TongSkillItem> tongSkillListList {
      get { return tongSkillList_; }
    }
    public int tongSkillListCount {
      get { return tongSkillList_.Count; }
    }
    /// <summary>
    /// index must be within 0 to tongSkillListCount - 1.
    /// </summary>
    public GC_TongSkillItem GetTongSkillList(int index) {
        return tongSkillList_[index];
    }
    public void AddTongSkillList(GC_TongSkillItem value) {
      tongSkillList_.Add(value);
    }

    private bool hasTongContribute;
    public const int tongContributeFieldNumber = 2;
    private uint tongContribute_;
    public bool HasTongContribute {
        get { return hasTongContribute; }
    }
    public uint TongContribute {
        get { return tongContribute_; }
        set { SetTongContribute(value); }
    }
    public void SetTongContribute(uint value) {
        hasTongContribute = true;
        tongContribute_ = value;
    }

    /// <summary>
    /// Computing this size calls SerializedSize on every item, so the items' own caches are filled
    /// as a side effect.
    /// </summary>
    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      // Each item costs a tag, a varint length prefix and its own bytes: a 9-byte item adds 1 + 1
      // + 9 = 11. With an empty list and no contribute set, the whole message is 0 bytes.
      foreach (GC_TongSkillItem element in tongSkillListList) {
        int length = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) length) + length;
      }
      if (HasTongContribute) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, TongContribute);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      // Tag with wire type LengthDelimited, then the item's length, then its body. The prefix
      // matches the body because both follow the item's own SerializedSize and flag checks.
      foreach (GC_TongSkillItem element in tongSkillListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasTongContribute) {
        output.WriteUInt32(2, TongContribute);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_TongSkillList _this = (GC_TongSkillList) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          // 10 is field 1 with wire type 2. Each item comes from PacketDistributed.CreatePacket by
          // its message ID, is filled by ReadMessage within its length prefix, and is appended, so
          // merging into a list that already holds items adds to them.
          case 10: {
            GC_TongSkillItem Temp = (GC_TongSkillItem) PacketDistributed.CreatePacket(MessageID.PACKET_GC_TONGSKILLITEM);
            input.ReadMessage(Temp);
            _this.AddTongSkillList(Temp);
            break;
          }
          case 16: {
            // 16 is field 2 as a varint; a repeated occurrence replaces the earlier value.
            _this.TongContribute = input.ReadUInt32();
            break;
          }
        }
      }
    }
    

    /// <summary>
    /// Only the items are checked, since TongContribute is optional; an empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (GC_TongSkillItem element in tongSkillListList) {
        if(!element.IsInitialized()) return false;
      }
      return true;
    }

    public override void ResetAndRecycle() {
      // Children are recycled before Clear, because after Clear the list no longer holds them;
      // null entries are skipped.
      foreach (GC_TongSkillItem val in tongSkillListList) {
        if (val != null) {
          val.ResetAndRecycle();
        }
      }
      tongSkillList_.Clear();
      hasTongContribute = false;
      memoizedSerializedSize = -1;
      GameManager.GC_TongSkillListPool.Release(this);
    }
}
/// <summary>
/// Two uint32 fields. IsInitialized requires only SkillId (1); LearnCount (2) is optional and is
/// left out of the encoding when unset.
/// </summary>
[Serializable]
public class CG_LearnTongSkill : PacketDistributed
{
    private bool hasSkillId;
    public const int skillIdFieldNumber = 1;
    private uint skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public uint SkillId {
        get { return skillId_; }
        set { SetSkillId(value); }
    }
    public void SetSkillId(uint value) {
        hasSkillId = true;
        skillId_ = value;
    }

    private bool hasLearnCount;
    public const int learnCountFieldNumber = 2;
    private uint learnCount_;
    public bool HasLearnCount {
        get { return hasLearnCount; }
    }
    public uint LearnCount {
        get { return learnCount_; }
        set { SetLearnCount(value); }
    }
    public void SetLearnCount(uint value) {
        hasLearnCount = true;
        learnCount_ = value;
    }

    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (HasSkillId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, SkillId);
      }
      if (HasLearnCount) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, LearnCount);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      if (HasSkillId) {
        output.WriteUInt32(1, SkillId);
      }
      if (HasLearnCount) {
        output.WriteUInt32(2, LearnCount);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_LearnTongSkill _this = (CG_LearnTongSkill) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          case 8: {
            _this.SkillId = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.LearnCount = input.ReadUInt32();
            break;
          }
        }
      }
    }
    

    /// <summary>
    /// A message with LearnCount but no SkillId fails this check; one with SkillId alone passes.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasSkillId) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasSkillId = false;
      hasLearnCount = false;
      memoizedSerializedSize = -1;
      GameManager.CG_LearnTongSkillPool.Release(this);
    }
}
/// <summary>
/// Carries no fields: SerializedSize always comes to 0, WriteTo writes nothing and IsInitialized
/// always passes.
/// </summary>
[Serializable]
public class CG_GetTongSkills : PacketDistributed
{
    /// <summary>
    /// Even with no fields, the size goes through the cache; it is 0 either way.
    /// </summary>
    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_GetTongSkills _this = (CG_GetTongSkills) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          // Any nonzero tag is taken and ignored by reading the next tag; only tag 0 ends the
          // loop.
          default: {
            continue;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      return true;
    }

    public override void ResetAndRecycle() {
      memoizedSerializedSize = -1;
      GameManager.CG_GetTongSkillsPool.Release(this);
    }
}
/// <summary>
/// Same empty shape as CG_GetTongSkills: a zero-length body, MergeFrom reading tags until 0, always
/// initialized, and recycled into its own pool.
/// </summary>
[Serializable]
public class GC_ContinueUseTreasureMap : PacketDistributed
{
    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_ContinueUseTreasureMap _this = (GC_ContinueUseTreasureMap) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          default: {
            continue;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      return true;
    }

    public override void ResetAndRecycle() {
      memoizedSerializedSize = -1;
      GameManager.GC_ContinueUseTreasureMapPool.Release(this);
    }
}
/// <summary>
/// Four signed int32 fields. IsInitialized requires NOperation (1) and NBuildingType (2), while
/// NParam1 (3) and NParam2 (4) are optional.
/// </summary>
[Serializable]
public class GC_TongBuilding_Operation_ForGss : PacketDistributed
{
    private bool hasNOperation;
    public const int nOperationFieldNumber = 1;
    private int nOperation_;
    public bool HasNOperation {
        get { return hasNOperation; }
    }
    public int NOperation {
        get { return nOperation_; }
        set { SetNOperation(value); }
    }
    public void SetNOperation(int value) {
        hasNOperation = true;
        nOperation_ = value;
    }

    private bool hasNBuildingType;
    public const int nBuildingTypeFieldNumber = 2;
    private int nBuildingType_;
    public bool HasNBuildingType {
        get { return hasNBuildingType; }
    }
    public int NBuildingType {
        get { return nBuildingType_; }
        set { SetNBuildingType(value); }
    }
    public void SetNBuildingType(int value) {
        hasNBuildingType = true;
        nBuildingType_ = value;
    }

    private bool hasNParam1;
    public const int nParam1FieldNumber = 3;
    private int nParam1_;
    public bool HasNParam1 {
        get { return hasNParam1; }
    }
    public int NParam1 {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value) {
        hasNParam1 = true;
        nParam1_ = value;
    }

    private bool hasNParam2;
    public const int nParam2FieldNumber = 4;
    private int nParam2_;
    public bool HasNParam2 {
        get { return hasNParam2; }
    }
    public int NParam2 {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value) {
        hasNParam2 = true;
        nParam2_ = value;
    }

    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      // ComputeInt32Size sizes a negative value as a sign-extended 10-byte varint, so NOperation =
      // -1 costs 1 + 10 = 11 bytes while NOperation = 2 costs 1 + 1 = 2.
      if (HasNOperation) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NOperation);
      }
      if (HasNBuildingType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NBuildingType);
      }
      if (HasNParam1) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, NParam1);
      }
      if (HasNParam2) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, NParam2);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      if (HasNOperation) {
        output.WriteInt32(1, NOperation);
      }
      if (HasNBuildingType) {
        output.WriteInt32(2, NBuildingType);
      }
      if (HasNParam1) {
        output.WriteInt32(3, NParam1);
      }
      if (HasNParam2) {
        output.WriteInt32(4, NParam2);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_TongBuilding_Operation_ForGss _this = (GC_TongBuilding_Operation_ForGss) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          // Same tag layout as GC_TongSkillItem, 8 to 32 for fields 1 to 4 as varints, but read
          // with ReadInt32.
          case 8: {
            _this.NOperation = input.ReadInt32();
            break;
          }
          case 16: {
            _this.NBuildingType = input.ReadInt32();
            break;
          }
          case 24: {
            _this.NParam1 = input.ReadInt32();
            break;
          }
          case 32: {
            _this.NParam2 = input.ReadInt32();
            break;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      if (!hasNOperation) return false;
      if (!hasNBuildingType) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasNOperation = false;
      hasNBuildingType = false;
      hasNParam1 = false;
      hasNParam2 = false;
      memoizedSerializedSize = -1;
      GameManager.GC_TongBuilding_Operation_ForGssPool.Release(this);
    }

    /// <summary>
    /// Its single member has value 1; the message fields are plain ints, so comparing them with
    /// this enum needs a cast.
    /// </summary>
    public enum TongBuildingRstEnum {
      TongBuildingRstEnum_RepairFailed_BuildingBeDestroyed = 1,
    };
}
/// <summary>
/// Title entry with required int32 NTitleId (1) and NLeftTime (2) and optional bytes StrText (3);
/// GC_TitleOperationRst nests it as its field 2.
/// </summary>
[Serializable]
public class SNewTitleInfo : PacketDistributed
{
    private bool hasNTitleId;
    public const int nTitleIdFieldNumber = 1;
    private int nTitleId_;
    public bool HasNTitleId {
        get { return hasNTitleId; }
    }
    public int NTitleId {
        get { return nTitleId_; }
        set { SetNTitleId(value); }
    }
    public void SetNTitleId(int value) {
        hasNTitleId = true;
        nTitleId_ = value;
    }

    private bool hasNLeftTime;
    public const int nLeftTimeFieldNumber = 2;
    private int nLeftTime_;
    public bool HasNLeftTime {
        get { return hasNLeftTime; }
    }
    public int NLeftTime {
        get { return nLeftTime_; }
        set { SetNLeftTime(value); }
    }
    public void SetNLeftTime(int value) {
        hasNLeftTime = true;
        nLeftTime_ = value;
    }

    private bool hasStrText;
    public const int StrTextFieldNumber = 3;
    /// <summary>
    /// Starts as the empty ByteString, so StrText can be read before any set; the setter stores
    /// whatever it is given without a check.
    /// </summary>
    private pb::ByteString StrText_ = pb::ByteString.Empty;
    public bool HasStrText {
        get { return hasStrText; }
    }
    public pb::ByteString StrText {
        get { return StrText_; }
        set { SetStrText(value); }
    }
    public void SetStrText(pb::ByteString value) {
        hasStrText = true;
        StrText_ = value;
    }

    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (HasNTitleId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NTitleId);
      }
      if (HasNLeftTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NLeftTime);
      }
      // ComputeBytesSize counts the tag, the length varint and the bytes: a 5-byte StrText costs 1
      // + 1 + 5 = 7.
      if (HasStrText) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, StrText);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      if (HasNTitleId) {
        output.WriteInt32(1, NTitleId);
      }
      if (HasNLeftTime) {
        output.WriteInt32(2, NLeftTime);
      }
      if (HasStrText) {
        output.WriteBytes(3, StrText);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      SNewTitleInfo _this = (SNewTitleInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          case 8: {
            _this.NTitleId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.NLeftTime = input.ReadInt32();
            break;
          }
          // 26 is field 3 with wire type 2; ReadBytes reads the length prefix and then that many
          // bytes.
          case 26: {
            _this.StrText = input.ReadBytes();
            break;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      if (!hasNTitleId) return false;
      if (!hasNLeftTime) return false;
      return true;
    }

    /// <summary>
    /// Clears the flags and the cache but, unlike the other classes here, releases to no pool;
    /// GC_TitleOperationRst still calls it for each of its items before dropping them.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNTitleId = false;
      hasNLeftTime = false;
      hasStrText = false;
      memoizedSerializedSize = -1;
    }
}
/// <summary>
/// Three int32 fields: NOperation (1) is required, while NTitleId (2) and Nstatus (3) are optional.
/// </summary>
[Serializable]
public class CG_TitleOperation : PacketDistributed
{
    private bool hasNOperation;
    public const int nOperationFieldNumber = 1;
    private int nOperation_;
    public bool HasNOperation {
        get { return hasNOperation; }
    }
    public int NOperation {
        get { return nOperation_; }
        set { SetNOperation(value); }
    }
    public void SetNOperation(int value) {
        hasNOperation = true;
        nOperation_ = value;
    }

    private bool hasNTitleId;
    public const int nTitleIdFieldNumber = 2;
    private int nTitleId_;
    public bool HasNTitleId {
        get { return hasNTitleId; }
    }
    public int NTitleId {
        get { return nTitleId_; }
        set { SetNTitleId(value); }
    }
    public void SetNTitleId(int value) {
        hasNTitleId = true;
        nTitleId_ = value;
    }

    private bool hasNstatus;
    public const int nstatusFieldNumber = 3;
    private int nstatus_;
    public bool HasNstatus {
        get { return hasNstatus; }
    }
    public int Nstatus {
        get { return nstatus_; }
        set { SetNstatus(value); }
    }
    public void SetNstatus(int value) {
        hasNstatus = true;
        nstatus_ = value;
    }

    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (HasNOperation) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NOperation);
      }
      if (HasNTitleId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NTitleId);
      }
      if (HasNstatus) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Nstatus);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      if (HasNOperation) {
        output.WriteInt32(1, NOperation);
      }
      if (HasNTitleId) {
        output.WriteInt32(2, NTitleId);
      }
      if (HasNstatus) {
        output.WriteInt32(3, Nstatus);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_TitleOperation _this = (CG_TitleOperation) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          case 8: {
            _this.NOperation = input.ReadInt32();
            break;
          }
          case 16: {
            _this.NTitleId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Nstatus = input.ReadInt32();
            break;
          }
        }
      }
    }
    

    public override bool IsInitialized() {
      if (!hasNOperation) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasNOperation = false;
      hasNTitleId = false;
      hasNstatus = false;
      memoizedSerializedSize = -1;
      GameManager.CG_TitleOperationPool.Release(this);
    }

    /// <summary>
    /// Values 1 to 4; TitleManagerRstEnum in GC_TitleOperationRst gives the same numbers to
    /// matching names.
    /// </summary>
    public enum TitleManagerEnum {
      TitleManagerEnum_AskForAllTitle = 1,
      TitleManagerEnum_AskForTitleStatus = 2,
      TitleManagerEnum_SetOutSideTitle = 3,
      TitleManagerEnum_SetInSideTitle = 4,
    };
}
/// <summary>
/// Required NOperation (1), repeated SNewTitleInfo items (2) and optional Nstatus (3), encoded in
/// that order, so the list sits between the two scalars.
/// </summary>
[Serializable]
public class GC_TitleOperationRst : PacketDistributed
{
    private bool hasNOperation;
    public const int nOperationFieldNumber = 1;
    private int nOperation_;
    public bool HasNOperation {
        get { return hasNOperation; }
    }
    public int NOperation {
        get { return nOperation_; }
        set { SetNOperation(value); }
    }
    public void SetNOperation(int value) {
        hasNOperation = true;
        nOperation_ = value;
    }

    private Google.ProtocolBuffers.Collections.PopsicleList<SNewTitleInfo> aTitleItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<SNewTitleInfo>();
    public const int aTitleItemsFieldNumber = 2;
    public IList<SNewTitleInfo> aTitleItemsList {
      get { return aTitleItems_; }
    }
    public int aTitleItemsCount {
      get { return aTitleItems_.Count; }
    }
    public SNewTitleInfo GetATitleItems(int index) {
        return aTitleItems_[index];
    }
    public void AddATitleItems(SNewTitleInfo value) {
      aTitleItems_.Add(value);
    }

    private bool hasNstatus;
    public const int nstatusFieldNumber = 3;
    private int nstatus_;
    public bool HasNstatus {
        get { return hasNstatus; }
    }
    public int Nstatus {
        get { return nstatus_; }
        set { SetNstatus(value); }
    }
    public void SetNstatus(int value) {
        hasNstatus = true;
        nstatus_ = value;
    }

    private int memoizedSerializedSize= -1;
    public override int SerializedSize() {
    int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (HasNOperation) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NOperation);
      }
      // Each item adds a one-byte tag, its length varint and its body: an item with NTitleId 7,
      // NLeftTime 60 and no text is 4 bytes, so it adds 1 + 1 + 4 = 6.
      foreach (SNewTitleInfo element in aTitleItemsList) {
        int length = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) length) + length;
      }
      if (HasNstatus) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Nstatus);
      }
        memoizedSerializedSize = size;
    return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    
      if (HasNOperation) {
        output.WriteInt32(1, NOperation);
      }
      foreach (SNewTitleInfo element in aTitleItemsList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasNstatus) {
        output.WriteInt32(3, Nstatus);
      }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_TitleOperationRst _this = (GC_TitleOperationRst) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
                return _this;
          }
          case 8: {
            _this.NOperation = input.ReadInt32();
            break;
          }
          // 18 is field 2 with wire type 2. These items are made with new rather than taken from a
          // pool, and each is appended, so items already in the list stay.
          case 18: {
            SNewTitleInfo Temp = new SNewTitleInfo();
            input.ReadMessage(Temp);
            _this.AddATitleItems(Temp);
            break;
          }
          case 24: {
            _this.Nstatus = input.ReadInt32();
            break;
          }
        }
      }
    }
    

    /// <summary>
    /// Fails when NOperation is unset or when any item lacks its own NTitleId or NLeftTime.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNOperation) return false;
      foreach (SNewTitleInfo element in aTitleItemsList) {
        if(!element.IsInitialized()) return false;
      }
      return true;
    }

    /// <summary>
    /// Items are reset before Clear; SNewTitleInfo.ResetAndRecycle returns nothing to a pool, so
    /// once reset the items are simply dropped along with the list.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNOperation = false;
      foreach (SNewTitleInfo val in aTitleItemsList) {
        if (val != null) {
          val.ResetAndRecycle();
        }
      }
      aTitleItems_.Clear();
      hasNstatus = false;
      memoizedSerializedSize = -1;
      GameManager.GC_TitleOperationRstPool.Release(this);
    }

    public enum TitleManagerRstEnum {
      TitleManagerRstEnum_AskForAllTitle = 1,
      TitleManagerRstEnum_AskForTitleStatus = 2,
      TitleManagerRstEnum_SetOutSideTitle = 3,
      TitleManagerRstEnum_SetInSideTitle = 4,
    };
}
