/*
 * Message classes for a tag-based binary protocol, all derived from PacketDistributed and all
 * built the same way. Each field is a value plus a has-flag; only the setters and MergeFrom raise
 * the flag. SerializedSize counts the encoded bytes of the flagged fields and caches the total.
 * WriteTo emits those same fields in field-number order through CodedOutputStream. MergeFrom reads
 * tags from a CodedInputStream into a caller-supplied instance until ReadTag gives 0.
 * IsInitialized checks the required fields, and ResetAndRecycle clears every flag and the cache
 * before passing the instance to its matching GameManager pool, so a sender sets fields, checks,
 * sizes and writes, then recycles.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
// GameMessageDefine

[System.Serializable]
public class CG_AskForTreasureMapPos : PacketDistributed {

    #region field
    /// <summary>
    /// Field number 1 on the wire. MergeFrom matches it as tag 8, which is (1 &lt;&lt; 3) | 0, the
    /// field number shifted left three bits combined with the varint wire type.
    /// </summary>
    public const int nCharIDFieldNumber = 1;
    /// <summary>
    /// Becomes true when SetNCharID runs, whether called directly, through the NCharID setter, or
    /// from MergeFrom. SerializedSize and WriteTo include the field only while this is true, and
    /// IsInitialized requires it.
    /// </summary>
    private bool hasNCharID;
    private long nCharID_;

    #endregion

    #region property
    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }
    #endregion

    #region method
    /// <summary>
    /// Cached encoded length, where -1 means not yet computed. The setters do not touch it; only
    /// ResetAndRecycle puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Adds one tag byte plus the varint length of the value for the single field. For NCharID =
    /// 300 that is 1 + 2 = 3 bytes, and a negative id takes a 10-byte varint for 11 bytes. With the
    /// flag unset the result is 0.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Emits the field as tag then varint value, and only when its flag is set, which is the same
    /// condition SerializedSize counts.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteInt64(1, NCharID);
        }
    }

    /// <summary>
    /// Decodes into _base rather than into this instance and returns _base. _base must be a
    /// CG_AskForTreasureMapPos, because for any other type the as-cast yields null. A field absent
    /// from the input keeps its current value and flag, and a tag that appears twice leaves the
    /// later value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        CG_AskForTreasureMapPos this_ = (CG_AskForTreasureMapPos)(_base as CG_AskForTreasureMapPos);

        uint tag;
        while(true) {
            // ReadTag returns 0 once the input is exhausted, and case 0 then ends the loop by
            // returning.
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.NCharID = input.ReadInt64();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The one field is required, so a message only counts as initialized after NCharID has been
    /// set or read.
    /// </summary>
    public override bool IsInitialized() {
        if(!hasNCharID) return false;
        return true;
    }

    /// <summary>
    /// Clears the flag and the size cache, then hands this instance to
    /// GameManager.CG_AskForTreasureMapPosPool. The stored id is not zeroed, but with the flag
    /// false it is neither counted nor written.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNCharID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_AskForTreasureMapPosPool.Release(this);
    }
    #endregion
}

/// <summary>
/// Carries five fields. IsInitialized requires only NCharID and State, so SceneID, Pos_x and Pos_y
/// may be absent. A getter on an unset field returns whatever is stored, which is 0 on a new
/// instance, so callers check the Has properties first.
/// </summary>
[System.Serializable]
public class GC_AskForTreasureMapPos_Rst : PacketDistributed {

    #region field
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;

    /// <summary>
    /// Field numbers 1 to 5 appear in MergeFrom as tags 8, 16, 24, 32 and 40, each being the number
    /// shifted left by three with varint wire type 0.
    /// </summary>
    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;

    public const int sceneIDFieldNumber = 3;
    private bool hasSceneID;
    private int sceneID_;

    public const int pos_xFieldNumber = 4;
    private bool hasPos_x;
    private int pos_x_;

    public const int pos_yFieldNumber = 5;
    private bool hasPos_y;
    private int pos_y_;

    #endregion

    #region property
    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasState {
        get { return hasState; }
    }
    public int State {
        get { return state_; }
        set { SetState(value); }
    }
    public void SetState(int value) {
        hasState = true;
        state_ = value;
    }

    public bool HasSceneID {
        get { return hasSceneID; }
    }
    public int SceneID {
        get { return sceneID_; }
        set { SetSceneID(value); }
    }
    public void SetSceneID(int value) {
        hasSceneID = true;
        sceneID_ = value;
    }

    public bool HasPos_x {
        get { return hasPos_x; }
    }
    public int Pos_x {
        get { return pos_x_; }
        set { SetPos_x(value); }
    }
    public void SetPos_x(int value) {
        hasPos_x = true;
        pos_x_ = value;
    }

    public bool HasPos_y {
        get { return hasPos_y; }
    }
    public int Pos_y {
        get { return pos_y_; }
        set { SetPos_y(value); }
    }
    public void SetPos_y(int value) {
        hasPos_y = true;
        pos_y_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Example: with NCharID = 5 and State = 1 set and the rest unset, the total is (1 + 1) + (1 +
    /// 1) = 4 bytes. ComputeInt32Size sign-extends negatives, so a negative State or coordinate
    /// costs 1 + 10 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasState) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, State);
        }
        if (HasSceneID) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, SceneID);
        }
        if (HasPos_x) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Pos_x);
        }
        if (HasPos_y) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Pos_y);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the set fields in ascending field-number order, the same fields SerializedSize added
    /// up.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteInt64(1, NCharID);
        }
        if (HasState) {
            output.WriteInt32(2, State);
        }
        if (HasSceneID) {
            output.WriteInt32(3, SceneID);
        }
        if (HasPos_x) {
            output.WriteInt32(4, Pos_x);
        }
        if (HasPos_y) {
            output.WriteInt32(5, Pos_y);
        }
    }

    /// <summary>
    /// Decodes the same way as the request class, assigning through the setters so each read field
    /// also gets its has-flag. _base must be a GC_AskForTreasureMapPos_Rst.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_AskForTreasureMapPos_Rst this_ = (GC_AskForTreasureMapPos_Rst)(_base as GC_AskForTreasureMapPos_Rst);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.NCharID = input.ReadInt64();
                    break;
                }
                case 16: {
                    this_.State = input.ReadInt32();
                    break;
                }
                case 24: {
                    this_.SceneID = input.ReadInt32();
                    break;
                }
                // Tag 32 is field 4 and tag 40 is field 5, both read as plain int32 varints.
                case 32: {
                    this_.Pos_x = input.ReadInt32();
                    break;
                }
                case 40: {
                    this_.Pos_y = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only the id and State are required, and scene and position are optional.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        if (!hasState) return false;
        return true;
    }

    /// <summary>
    /// Clears all five flags and the size cache before the pool release, so a reused instance
    /// starts with no fields marked present.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNCharID = false;
        hasState = false;
        hasSceneID = false;
        hasPos_x = false;
        hasPos_y = false;
        memoizedSerializedSize = -1;
        GameManager.GC_AskForTreasureMapPos_RstPool.Release(this);
    }
    #endregion
}

/// <summary>
/// Same layout as CG_AskForTreasureMapPos: one required int64 field with number 1 and tag 8, with
/// its own pool in GameManager.
/// </summary>
[System.Serializable]
public class CG_AskForMoJinResult : PacketDistributed {

    #region field
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;

    #endregion

    #region property
    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Same calculation as the other single-id messages: 1 tag byte plus the varint of NCharID, or
    /// 0 if unset.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteInt64(1, NCharID);
        }
    }

    /// <summary>
    /// _base must be a CG_AskForMoJinResult. Values are written into it and it is returned when
    /// ReadTag gives 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        CG_AskForMoJinResult this_ = (CG_AskForMoJinResult)(_base as CG_AskForMoJinResult);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.NCharID = input.ReadInt64();
                    break;
                }
            }
        }
    }

    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        return true;
    }

    /// <summary>
    /// Releases to GameManager.CG_AskForMoJinResultPool after clearing the flag and cache.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNCharID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_AskForMoJinResultPool.Release(this);
    }
    #endregion
}

/// <summary>
/// Two required fields, an int64 NCharID as field 1 and an int32 NItemID as field 2, and
/// IsInitialized fails unless both are set.
/// </summary>
[System.Serializable]
public class CG_AskForTreasureMapResult : PacketDistributed {

    #region field
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;

    public const int nItemIDFieldNumber = 2;
    private bool hasNItemID;
    private int nItemID_;

    #endregion

    #region property
    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNItemID {
        get { return hasNItemID; }
    }
    public int NItemID {
        get { return nItemID_; }
        set { SetNItemID(value); }
    }
    public void SetNItemID(int value) {
        hasNItemID = true;
        nItemID_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Example: NCharID = 1 and NItemID = 150 give (1 + 1) + (1 + 2) = 5 bytes, since 150 exceeds
    /// 127 and so needs a two-byte varint.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasNItemID) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NItemID);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteInt64(1, NCharID);
        }
        if (HasNItemID) {
            output.WriteInt32(2, NItemID);
        }
    }

    /// <summary>
    /// _base must be a CG_AskForTreasureMapResult. Tag 8 fills the id and tag 16 fills the item, in
    /// whatever order they arrive.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        CG_AskForTreasureMapResult this_ = (CG_AskForTreasureMapResult)(_base as CG_AskForTreasureMapResult);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.NCharID = input.ReadInt64();
                    break;
                }
                case 16: {
                    this_.NItemID = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Both fields are required, so a message with only one of them set is reported as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        if (!hasNItemID) return false;
        return true;
    }

    /// <summary>
    /// Clears both flags and the cache, then releases to
    /// GameManager.CG_AskForTreasureMapResultPool.
    /// </summary>
    public override void ResetAndRecycle() {
        hasNCharID = false;
        hasNItemID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_AskForTreasureMapResultPool.Release(this);
    }
    #endregion
}

/// <summary>
/// ActionType is stored as a plain int, and the nested NormalActionType supplies named values for
/// it. Only ActionType is required, while ActionValue, ActionPara1 and ActionPara2 are optional.
/// </summary>
[System.Serializable]
public class CG_NormalAction : PacketDistributed {

    #region enum
    /// <summary>
    /// Values run from 1 to 8. ActionType is an int, so nothing here checks that a stored value is
    /// one of these.
    /// </summary>
    public enum NormalActionType {
        Meditation = 1,
        Meditation_MyUseItem = 2,
        Meditation_OtherUseItem = 3,
        PelreraMeeting_ReqMatch = 4,
        PelreraMeeting_ReqGetReward = 5,
        PelreraMeeting_ReqBaseInfo = 6,
        NormalActionLuaEnum = 7,
        GetherSpirit = 8,
    }
    #endregion

    #region field
    /// <summary>
    /// Field numbers 1 to 4 correspond to tags 8, 16, 24 and 32 in MergeFrom.
    /// </summary>
    public const int actionTypeFieldNumber = 1;
    private bool hasActionType;
    private int actionType_;

    public const int actionValueFieldNumber = 2;
    private bool hasActionValue;
    private int actionValue_;

    public const int actionPara1FieldNumber = 3;
    private bool hasActionPara1;
    private int actionPara1_;

    public const int actionPara2FieldNumber = 4;
    private bool hasActionPara2;
    private int actionPara2_;

    #endregion

    #region property
    public bool HasActionType {
        get { return hasActionType; }
    }
    public int ActionType {
        get { return actionType_; }
        set { SetActionType(value); }
    }
    public void SetActionType(int value) {
        hasActionType = true;
        actionType_ = value;
    }

    public bool HasActionValue {
        get { return hasActionValue; }
    }
    public int ActionValue {
        get { return actionValue_; }
        set { SetActionValue(value); }
    }
    public void SetActionValue(int value) {
        hasActionValue = true;
        actionValue_ = value;
    }

    public bool HasActionPara1 {
        get { return hasActionPara1; }
    }
    public int ActionPara1 {
        get { return actionPara1_; }
        set { SetActionPara1(value); }
    }
    public void SetActionPara1(int value) {
        hasActionPara1 = true;
        actionPara1_ = value;
    }

    public bool HasActionPara2 {
        get { return hasActionPara2; }
    }
    public int ActionPara2 {
        get { return actionPara2_; }
        set { SetActionPara2(value); }
    }
    public void SetActionPara2(int value) {
        hasActionPara2 = true;
        actionPara2_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Presence follows the flag, not the value, so a field explicitly set to 0 is still counted.
    /// Example: ActionType = 1 and ActionValue = 0 give 2 + 2 = 4 bytes, while leaving ActionValue
    /// unset gives 2.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasActionType) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ActionType);
        }
        if (HasActionValue) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, ActionValue);
        }
        if (HasActionPara1) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, ActionPara1);
        }
        if (HasActionPara2) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, ActionPara2);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the four optional-or-required fields in field-number order, skipping any whose flag
    /// is false.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasActionType) {
            output.WriteInt32(1, ActionType);
        }
        if (HasActionValue) {
            output.WriteInt32(2, ActionValue);
        }
        if (HasActionPara1) {
            output.WriteInt32(3, ActionPara1);
        }
        if (HasActionPara2) {
            output.WriteInt32(4, ActionPara2);
        }
    }

    /// <summary>
    /// _base must be a CG_NormalAction, so an instance of GC_NormalAction, despite having the same
    /// fields, makes the as-cast yield null.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        CG_NormalAction this_ = (CG_NormalAction)(_base as CG_NormalAction);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.ActionType = input.ReadInt32();
                    break;
                }
                case 16: {
                    this_.ActionValue = input.ReadInt32();
                    break;
                }
                case 24: {
                    this_.ActionPara1 = input.ReadInt32();
                    break;
                }
                case 32: {
                    this_.ActionPara2 = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only the action type must be present, and the value and both parameters may be omitted.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasActionType) return false;
        return true;
    }

    /// <summary>
    /// Clears all four flags and the cache, then releases to GameManager.CG_NormalActionPool.
    /// </summary>
    public override void ResetAndRecycle() {
        hasActionType = false;
        hasActionValue = false;
        hasActionPara1 = false;
        hasActionPara2 = false;
        memoizedSerializedSize = -1;
        GameManager.CG_NormalActionPool.Release(this);
    }
    #endregion
}

/// <summary>
/// Same fields, field numbers, tags and required field as CG_NormalAction, but a separate type with
/// its own pool. The bytes one writes can be read by the other's MergeFrom, yet an instance of one
/// cannot serve as _base for the other.
/// </summary>
[System.Serializable]
public class GC_NormalAction : PacketDistributed {

    #region enum
    /// <summary>
    /// Repeats CG_NormalAction.NormalActionType with the same names and values. The two enums are
    /// distinct types, so converting between them goes through int.
    /// </summary>
    public enum NormalActionType {
        Meditation = 1,
        Meditation_MyUseItem = 2,
        Meditation_OtherUseItem = 3,
        PelreraMeeting_ReqMatch = 4,
        PelreraMeeting_ReqGetReward = 5,
        PelreraMeeting_ReqBaseInfo = 6,
        NormalActionLuaEnum = 7,
        GetherSpirit = 8,
    }
    #endregion

    #region field
    public const int actionTypeFieldNumber = 1;
    private bool hasActionType;
    private int actionType_;

    public const int actionValueFieldNumber = 2;
    private bool hasActionValue;
    private int actionValue_;

    public const int actionPara1FieldNumber = 3;
    private bool hasActionPara1;
    private int actionPara1_;

    public const int actionPara2FieldNumber = 4;
    private bool hasActionPara2;
    private int actionPara2_;

    #endregion

    #region property
    public bool HasActionType {
        get { return hasActionType; }
    }
    public int ActionType {
        get { return actionType_; }
        set { SetActionType(value); }
    }
    public void SetActionType(int value) {
        hasActionType = true;
        actionType_ = value;
    }

    public bool HasActionValue {
        get { return hasActionValue; }
    }
    public int ActionValue {
        get { return actionValue_; }
        set { SetActionValue(value); }
    }
    public void SetActionValue(int value) {
        hasActionValue = true;
        actionValue_ = value;
    }

    public bool HasActionPara1 {
        get { return hasActionPara1; }
    }
    public int ActionPara1 {
        get { return actionPara1_; }
        set { SetActionPara1(value); }
    }
    public void SetActionPara1(int value) {
        hasActionPara1 = true;
        actionPara1_ = value;
    }

    public bool HasActionPara2 {
        get { return hasActionPara2; }
    }
    public int ActionPara2 {
        get { return actionPara2_; }
        set { SetActionPara2(value); }
    }
    public void SetActionPara2(int value) {
        hasActionPara2 = true;
        actionPara2_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Example: ActionType = 8 with ActionPara1 = -1 costs 2 + (1 + 10) = 13 bytes, because a
    /// negative int32 is sign-extended to a 10-byte varint.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasActionType) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ActionType);
        }
        if (HasActionValue) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, ActionValue);
        }
        if (HasActionPara1) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, ActionPara1);
        }
        if (HasActionPara2) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, ActionPara2);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasActionType) {
            output.WriteInt32(1, ActionType);
        }
        if (HasActionValue) {
            output.WriteInt32(2, ActionValue);
        }
        if (HasActionPara1) {
            output.WriteInt32(3, ActionPara1);
        }
        if (HasActionPara2) {
            output.WriteInt32(4, ActionPara2);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_NormalAction this_ = (GC_NormalAction)(_base as GC_NormalAction);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.ActionType = input.ReadInt32();
                    break;
                }
                case 16: {
                    this_.ActionValue = input.ReadInt32();
                    break;
                }
                case 24: {
                    this_.ActionPara1 = input.ReadInt32();
                    break;
                }
                case 32: {
                    this_.ActionPara2 = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only ActionType is required, matching the request class.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasActionType) return false;
        return true;
    }

    /// <summary>
    /// Clears all four flags and the cache before releasing to GameManager.GC_NormalActionPool.
    /// </summary>
    public override void ResetAndRecycle() {
        hasActionType = false;
        hasActionValue = false;
        hasActionPara1 = false;
        hasActionPara2 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_NormalActionPool.Release(this);
    }
    #endregion
}

/// <summary>
/// Seven fields of three wire kinds: int32 UiID, UiType, UIParam1 and UIParam2, a length-delimited
/// UIParam3, and uint32 UIParam4 and UIParam5. IsInitialized requires UiID and UiType.
/// </summary>
[System.Serializable]
public class GC_UIControll : PacketDistributed {

    #region enum
    /// <summary>
    /// UiType carries these values as an int. No member has value 9, so 9 cast to UIControllType
    /// matches no named member.
    /// </summary>
    public enum UIControllType {
        openUI = 1,     //打开UI
        closeUI = 2,    //关闭UI
        cutScene = 3,   //开启过场
        autoFight = 4,  //自动战斗
        showArrow = 5,  //显示箭头
        autoSearch = 6, //自动寻路
        cameraAni = 7,  //镜头动画
        NewBieGuide = 8, //新手引导
        ScreenFlash = 10, //画面变色
        LeaveScnMessage = 11, //离开区域
		ChangeScnMessage = 12, //切换场景，黑屏
    }
    #endregion

    #region field
    public const int uiIDFieldNumber = 1;
    private bool hasUiID;
    private int uiID_;

    public const int uiTypeFieldNumber = 2;
    private bool hasUiType;
    private int uiType_;

    public const int UIParam1FieldNumber = 3;
    private bool hasUIParam1;
    private int UIParam1_;

    public const int UIParam2FieldNumber = 4;
    private bool hasUIParam2;
    private int UIParam2_;

    public const int UIParam3FieldNumber = 5;
    private bool hasUIParam3;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so reading UIParam3 before it is set returns an
    /// empty byte string.
    /// </summary>
    private pb::ByteString UIParam3_ = pb::ByteString.Empty;

    public const int UIParam4FieldNumber = 6;
    private bool hasUIParam4;
    /// <summary>
    /// Unsigned and written with WriteUInt32, so values encode as a varint of at most 5 bytes and
    /// never take the 10-byte form of a negative int32.
    /// </summary>
    private uint UIParam4_;

    public const int UIParam5FieldNumber = 7;
    private bool hasUIParam5;
    private uint UIParam5_;

    #endregion

    #region property
    public bool HasUiID {
        get { return hasUiID; }
    }
    public int UiID {
        get { return uiID_; }
        set { SetUiID(value); }
    }
    public void SetUiID(int value) {
        hasUiID = true;
        uiID_ = value;
    }

    public bool HasUiType {
        get { return hasUiType; }
    }
    public int UiType {
        get { return uiType_; }
        set { SetUiType(value); }
    }
    public void SetUiType(int value) {
        hasUiType = true;
        uiType_ = value;
    }

    public bool HasUIParam1 {
        get { return hasUIParam1; }
    }
    public int UIParam1 {
        get { return UIParam1_; }
        set { SetUIParam1(value); }
    }
    public void SetUIParam1(int value) {
        hasUIParam1 = true;
        UIParam1_ = value;
    }

    public bool HasUIParam2 {
        get { return hasUIParam2; }
    }
    public int UIParam2 {
        get { return UIParam2_; }
        set { SetUIParam2(value); }
    }
    public void SetUIParam2(int value) {
        hasUIParam2 = true;
        UIParam2_ = value;
    }

    public bool HasUIParam3 {
        get { return hasUIParam3; }
    }
    public pb::ByteString UIParam3 {
        get { return UIParam3_; }
        set { SetUIParam3(value); }
    }
    public void SetUIParam3(pb::ByteString value) {
        hasUIParam3 = true;
        UIParam3_ = value;
    }

    public bool HasUIParam4 {
        get { return hasUIParam4; }
    }
    public uint UIParam4 {
        get { return UIParam4_; }
        set { SetUIParam4(value); }
    }
    public void SetUIParam4(uint value) {
        hasUIParam4 = true;
        UIParam4_ = value;
    }

    public bool HasUIParam5 {
        get { return hasUIParam5; }
    }
    public uint UIParam5 {
        get { return UIParam5_; }
        set { SetUIParam5(value); }
    }
    public void SetUIParam5(uint value) {
        hasUIParam5 = true;
        UIParam5_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Length-delimited and unsigned fields are sized differently from the int32 ones. Example: a
    /// 3-byte UIParam3 costs 1 tag + 1 length + 3 data = 5 bytes, and UIParam4 = 200 costs 1 + 2 =
    /// 3.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasUiID) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, UiID);
        }
        if (HasUiType) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, UiType);
        }
        if (HasUIParam1) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, UIParam1);
        }
        if (HasUIParam2) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, UIParam2);
        }
        if (HasUIParam3) {
            size += pb::CodedOutputStream.ComputeBytesSize(5, UIParam3);
        }
        if (HasUIParam4) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, UIParam4);
        }
        if (HasUIParam5) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, UIParam5);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes UIParam3 as length then raw bytes, and UIParam4 and UIParam5 as unsigned varints, in
    /// field-number order.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasUiID) {
            output.WriteInt32(1, UiID);
        }
        if (HasUiType) {
            output.WriteInt32(2, UiType);
        }
        if (HasUIParam1) {
            output.WriteInt32(3, UIParam1);
        }
        if (HasUIParam2) {
            output.WriteInt32(4, UIParam2);
        }
        if (HasUIParam3) {
            output.WriteBytes(5, UIParam3);
        }
        if (HasUIParam4) {
            output.WriteUInt32(6, UIParam4);
        }
        if (HasUIParam5) {
            output.WriteUInt32(7, UIParam5);
        }
    }

    /// <summary>
    /// _base must be a GC_UIControll. Each matched tag is read with the reader for its type: int32,
    /// bytes or uint32.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_UIControll this_ = (GC_UIControll)(_base as GC_UIControll);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.UiID = input.ReadInt32();
                    break;
                }
                case 16: {
                    this_.UiType = input.ReadInt32();
                    break;
                }
                case 24: {
                    this_.UIParam1 = input.ReadInt32();
                    break;
                }
                case 32: {
                    this_.UIParam2 = input.ReadInt32();
                    break;
                }
                // Tag 42 is (5 << 3) | 2, meaning field 5 with the length-delimited wire type, so
                // ReadBytes reads a length prefix and then that many bytes.
                case 42: {
                    this_.UIParam3 = input.ReadBytes();
                    break;
                }
                // Tags 48 and 56 are fields 6 and 7 with varint wire type, read as unsigned
                // values.
                case 48: {
                    this_.UIParam4 = input.ReadUInt32();
                    break;
                }
                case 56: {
                    this_.UIParam5 = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// UiID and UiType are required, and the five parameters are optional.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasUiID) return false;
        if (!hasUiType) return false;
        return true;
    }

    /// <summary>
    /// Clears all seven flags and the cache, then releases to GameManager.GC_UIControllPool.
    /// UIParam3 keeps its last ByteString, but with the flag false it is not written.
    /// </summary>
    public override void ResetAndRecycle() {
        hasUiID = false;
        hasUiType = false;
        hasUIParam1 = false;
        hasUIParam2 = false;
        hasUIParam3 = false;
        hasUIParam4 = false;
        hasUIParam5 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_UIControllPool.Release(this);
    }
    #endregion
}

/// <summary>
/// A notice carrying a required int Type and optional arguments: two int32, two int64 and one byte
/// string. Which arguments a given Type uses is not decided in this class.
/// </summary>
[System.Serializable]
public class GC_RelationNotice : PacketDistributed {

    #region field
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private int Type_;

    public const int arg_int32_1FieldNumber = 2;
    private bool hasArg_int32_1;
    private int arg_int32_1_;

    public const int arg_int32_2FieldNumber = 3;
    private bool hasArg_int32_2;
    private int arg_int32_2_;

    public const int arg_int64_1FieldNumber = 4;
    private bool hasArg_int64_1;
    private long arg_int64_1_;

    public const int arg_int64_2FieldNumber = 5;
    private bool hasArg_int64_2;
    private long arg_int64_2_;

    /// <summary>
    /// Field 6 is the only length-delimited field here and appears in MergeFrom as tag 50, which is
    /// (6 &lt;&lt; 3) | 2.
    /// </summary>
    public const int arg_strFieldNumber = 6;
    private bool hasArg_str;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so Arg_str reads as empty until set.
    /// </summary>
    private pb::ByteString arg_str_ = pb::ByteString.Empty;

    #endregion

    #region property
    public bool HasType {
        get { return hasType; }
    }
    public int Type {
        get { return Type_; }
        set { SetType(value); }
    }
    public void SetType(int value) {
        hasType = true;
        Type_ = value;
    }

    public bool HasArg_int32_1 {
        get { return hasArg_int32_1; }
    }
    public int Arg_int32_1 {
        get { return arg_int32_1_; }
        set { SetArg_int32_1(value); }
    }
    public void SetArg_int32_1(int value) {
        hasArg_int32_1 = true;
        arg_int32_1_ = value;
    }

    public bool HasArg_int32_2 {
        get { return hasArg_int32_2; }
    }
    public int Arg_int32_2 {
        get { return arg_int32_2_; }
        set { SetArg_int32_2(value); }
    }
    public void SetArg_int32_2(int value) {
        hasArg_int32_2 = true;
        arg_int32_2_ = value;
    }

    public bool HasArg_int64_1 {
        get { return hasArg_int64_1; }
    }
    public long Arg_int64_1 {
        get { return arg_int64_1_; }
        set { SetArg_int64_1(value); }
    }
    public void SetArg_int64_1(long value) {
        hasArg_int64_1 = true;
        arg_int64_1_ = value;
    }

    public bool HasArg_int64_2 {
        get { return hasArg_int64_2; }
    }
    public long Arg_int64_2 {
        get { return arg_int64_2_; }
        set { SetArg_int64_2(value); }
    }
    public void SetArg_int64_2(long value) {
        hasArg_int64_2 = true;
        arg_int64_2_ = value;
    }

    public bool HasArg_str {
        get { return hasArg_str; }
    }
    public pb::ByteString Arg_str {
        get { return arg_str_; }
        set { SetArg_str(value); }
    }
    public void SetArg_str(pb::ByteString value) {
        hasArg_str = true;
        arg_str_ = value;
    }
    #endregion

    #region method
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Example: Type = 2 and Arg_int64_1 = 2^40 give (1 + 1) + (1 + 6) = 9 bytes, since a 41-bit
    /// value needs six 7-bit varint groups.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasArg_int32_1) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Arg_int32_1);
        }
        if (HasArg_int32_2) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Arg_int32_2);
        }
        if (HasArg_int64_1) {
            size += pb::CodedOutputStream.ComputeInt64Size(4, Arg_int64_1);
        }
        if (HasArg_int64_2) {
            size += pb::CodedOutputStream.ComputeInt64Size(5, Arg_int64_2);
        }
        if (HasArg_str) {
            size += pb::CodedOutputStream.ComputeBytesSize(6, Arg_str);
        }

        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes the set fields in order 1 to 6, using int32, int64 or bytes encoding to match what
    /// SerializedSize counted.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasType) {
            output.WriteInt32(1, Type);
        }
        if (HasArg_int32_1) {
            output.WriteInt32(2, Arg_int32_1);
        }
        if (HasArg_int32_2) {
            output.WriteInt32(3, Arg_int32_2);
        }
        if (HasArg_int64_1) {
            output.WriteInt64(4, Arg_int64_1);
        }
        if (HasArg_int64_2) {
            output.WriteInt64(5, Arg_int64_2);
        }
        if (HasArg_str) {
            output.WriteBytes(6, Arg_str);
        }
    }

    /// <summary>
    /// _base must be a GC_RelationNotice. Each argument's flag is set only when its tag is read.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GC_RelationNotice this_ = (GC_RelationNotice)(_base as GC_RelationNotice);

        uint tag;
        while(true) {
            tag = input.ReadTag();
            switch(tag) {
                case 0: {
                    return this_;
                }
                case 8: {
                    this_.Type = input.ReadInt32();
                    break;
                }
                case 16: {
                    this_.Arg_int32_1 = input.ReadInt32();
                    break;
                }
                case 24: {
                    this_.Arg_int32_2 = input.ReadInt32();
                    break;
                }
                case 32: {
                    this_.Arg_int64_1 = input.ReadInt64();
                    break;
                }
                case 40: {
                    this_.Arg_int64_2 = input.ReadInt64();
                    break;
                }
                // Tag 50 is field 6, length-delimited, read as a length prefix followed by the
                // bytes of Arg_str.
                case 50: {
                    this_.Arg_str = input.ReadBytes();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only Type is required, and every argument may be absent.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasType) return false;
        return true;
    }

    /// <summary>
    /// Clears all six flags and the size cache, then releases to GameManager.GC_RelationNoticePool.
    /// </summary>
    public override void ResetAndRecycle() {
        hasType = false;
        hasArg_int32_1 = false;
        hasArg_int32_2 = false;
        hasArg_int64_1 = false;
        hasArg_int64_2 = false;
        hasArg_str = false;
        memoizedSerializedSize = -1;
        GameManager.GC_RelationNoticePool.Release(this);
    }
    #endregion
}
