/*
 * Defines network packet messages derived from PacketDistributed, each encoding its fields in
 * protobuf wire format through CodedOutputStream and CodedInputStream. Each scalar field pairs a
 * value with a has-flag, so only fields that were set are sized and written. Repeated fields live
 * in PopsicleList instances. SerializedSize computes the encoded length once and caches it, and
 * WriteTo emits the fields in field-number order. MergeFrom reads tags until the stream yields 0,
 * and IsInitialized reports whether the required fields are present. ResetAndRecycle clears flags,
 * lists and the size cache, then hands the instance back to its pool on GameManager, so pooled
 * objects are reused rather than rebuilt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.FieldAccess;

/// <summary>
/// Carries a list of nested SBlockData messages under field 1, each encoded as a length-delimited
/// submessage.
/// </summary>
[Serializable]
public class GC_Add_DynamicBlock : PacketDistributed {
    public GC_Add_DynamicBlock() { }

    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) gives the tag byte 10 that MergeFrom matches.
    /// </summary>
    public const int aBlocksFieldNumber = 1;
    /// <summary>
    /// Holds the child messages; ResetAndRecycle recycles each child before clearing the list.
    /// </summary>
    private PopsicleList<SBlockData> aBlocks_ = new PopsicleList<SBlockData>();

    /// <summary>
    /// Returns the backing list itself, so additions made through it change what is encoded, but
    /// they do not clear the cached size.
    /// </summary>
    public IList<SBlockData> aBlocksList {
        get { return aBlocks_; }
    }
    public int aBlocksCount {
        get { return aBlocks_.Count; }
    }
    public SBlockData GetABlocks(int index) {
        return aBlocks_[index];
    }
    public void AddABlocks(SBlockData value) {
        aBlocks_.Add(value);
    }

    /// <summary>
    /// -1 means "not yet computed"; only ResetAndRecycle sets it back, so the list should be
    /// complete before SerializedSize or WriteTo is first called.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        // An empty list gives a size of 0, and the message then encodes to no bytes at all.
        foreach (SBlockData element in aBlocksList) {
            int subsize = element.SerializedSize();
            // Each child costs a tag, a varint length and its body; a child of 7 bytes adds 1 + 1
            // + 7 = 9 bytes, and one of 200 bytes adds 1 + 2 + 200 = 203 bytes because 200 needs
            // two varint bytes.
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        // The result is unused here, but the call fills the size cache of this message and of
        // every child, and the length prefixes below reuse those child caches.
        int size = SerializedSize();
        foreach (SBlockData element in aBlocksList) {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            // The length prefix has to come before the child body so a reader knows where the
            // submessage ends; it must equal the byte count that element.WriteTo then writes.
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    /// <summary>
    /// Merges into _base rather than a new object, so blocks are appended to whatever the list
    /// already holds; a pooled instance must have been reset first or old blocks remain. _base must
    /// be a GC_Add_DynamicBlock or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Add_DynamicBlock _this = (GC_Add_DynamicBlock)_base;
        while (true) {
            // ReadTag returns 0 once the input is exhausted, which is the loop's only exit.
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 10: {
                        // Each child is created with new and filled by ReadMessage, which reads
                        // the length prefix and then the submessage fields.
                        SBlockData element = new SBlockData();
                        input.ReadMessage(element);
                        _this.AddABlocks(element);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// True for an empty list; otherwise false as soon as any child reports missing required
    /// fields.
    /// </summary>
    public override bool IsInitialized() {
        foreach (SBlockData element in aBlocksList) {
            if (!element.IsInitialized()) {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Children are recycled before the list is cleared, because clearing first would drop the only
    /// references to them.
    /// </summary>
    public override void ResetAndRecycle() {
        foreach (SBlockData element in aBlocksList) {
            if (element != null) {
                element.ResetAndRecycle();
            }
        }
        aBlocksList.Clear();
        memoizedSerializedSize = -1;

        // The pool receives the instance only after its state is cleared, so the next user starts
        // from an empty message.
        GameManager.GC_Add_DynamicBlockPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries a repeated list of int32 values under field 1, written unpacked with one tag per value.
/// </summary>
[Serializable]
public class GC_Delete_DynamicBlock : PacketDistributed {
    public GC_Delete_DynamicBlock() { }

    public const int aDeleteIndexesFieldNumber = 1;
    /// <summary>
    /// Values are plain ints, so ResetAndRecycle only clears the list and has nothing to recycle
    /// per element.
    /// </summary>
    private PopsicleList<int> aDeleteIndexes_ = new PopsicleList<int>();

    public IList<int> aDeleteIndexesList {
        get { return aDeleteIndexes_; }
    }
    public int aDeleteIndexesCount {
        get { return aDeleteIndexes_.Count; }
    }
    public int GetADeleteIndexes(int index) {
        return aDeleteIndexes_[index];
    }
    public void AddADeleteIndexes(int value) {
        aDeleteIndexes_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        {
            int dataSize = 0;
            foreach (int element in aDeleteIndexesList) {
                // ComputeInt32SizeNoTag counts only the varint body; for values 3 and 300 this
                // gives 1 + 2 = 3 bytes, and a negative value takes 10 bytes because int32 varints
                // are sign-extended to 64 bits.
                dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
            }
            size += dataSize;
            // Every value carries its own one-byte tag (field 1, varint = 8), so the list [3, 300]
            // totals 3 + 2 = 5 bytes.
            size += 1 * aDeleteIndexes_.Count;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        // With an empty list nothing is written, which agrees with the size of 0 computed above.
        if (aDeleteIndexes_.Count > 0) {
            for (int i = 0; i < aDeleteIndexes_.Count; i++) {
                // Each value is written as its own tag-value pair, matching the one tag byte per
                // element counted in SerializedSize.
                output.WriteInt32(1, aDeleteIndexes_[i]);
            }
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Delete_DynamicBlock _this = (GC_Delete_DynamicBlock)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                // Tag 8 is field 1 with varint wire type; each occurrence appends one value, so
                // order and duplicates are kept as received.
                case 8: {
                        _this.AddADeleteIndexes(input.ReadInt32());
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// The list has no required entries, so any state counts as complete, including an empty list.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }

    /// <summary>
    /// Only the list and the size cache need clearing before the instance returns to its pool.
    /// </summary>
    public override void ResetAndRecycle() {
        aDeleteIndexesList.Clear();
        memoizedSerializedSize = -1;

        GameManager.GC_Delete_DynamicBlockPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries four varint fields, an int64 under field 1 and int32 values under fields 2 to 4; the
/// first three are required by IsInitialized.
/// </summary>
[Serializable]
public class CG_Check_FriendIsOnline : PacketDistributed {
    public CG_Check_FriendIsOnline() { }

    public const int TarcharIDFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a field set to 0 is still encoded while an
    /// unset one is skipped.
    /// </summary>
    private bool hasTarcharID;
    private long TarcharID_;
    public bool HasTarcharID {
        get { return hasTarcharID; }
    }
    public long TarcharID {
        get { return TarcharID_; }
        // The property setter goes through SetTarcharID, so assignments in MergeFrom also raise
        // the has-flag.
        set { SetTarcharID(value); }
    }
    public void SetTarcharID(long value) {
        hasTarcharID = true;
        TarcharID_ = value;
    }

    public const int itemIDFieldNumber = 2;
    private bool hasItemID;
    private int itemID_;
    public bool HasItemID {
        get { return hasItemID; }
    }
    public int ItemID {
        get { return itemID_; }
        set { SetItemID(value); }
    }
    public void SetItemID(int value) {
        hasItemID = true;
        itemID_ = value;
    }

    public const int itemNumFieldNumber = 3;
    private bool hasItemNum;
    private int itemNum_;
    public bool HasItemNum {
        get { return hasItemNum; }
    }
    public int ItemNum {
        get { return itemNum_; }
        set { SetItemNum(value); }
    }
    public void SetItemNum(int value) {
        hasItemNum = true;
        itemNum_ = value;
    }

    public const int checkTypeFieldNumber = 4;
    private bool hasCheckType;
    private int checkType_;
    public bool HasCheckType {
        get { return hasCheckType; }
    }
    public int CheckType {
        get { return checkType_; }
        set { SetCheckType(value); }
    }
    public void SetCheckType(int value) {
        hasCheckType = true;
        checkType_ = value;
    }

    /// <summary>
    /// Cached on first use; setting a field afterwards does not clear this cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasTarcharID) {
            // ComputeInt64Size includes the tag; a TarcharID of 1000 costs 1 tag byte + 2 varint
            // bytes = 3 bytes.
            size += CodedOutputStream.ComputeInt64Size(1, TarcharID);
        }
        if (hasItemID) {
            size += CodedOutputStream.ComputeInt32Size(2, ItemID);
        }
        if (hasItemNum) {
            size += CodedOutputStream.ComputeInt32Size(3, ItemNum);
        }
        if (hasCheckType) {
            size += CodedOutputStream.ComputeInt32Size(4, CheckType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        // Called for its side effect of filling the size cache; the returned value is not used.
        int size = SerializedSize();
        if (hasTarcharID) {
            // Fields are written in ascending field-number order, the same order SerializedSize
            // adds them up.
            output.WriteInt64(1, TarcharID);
        }
        if (hasItemID) {
            output.WriteInt32(2, ItemID);
        }
        if (hasItemNum) {
            output.WriteInt32(3, ItemNum);
        }
        if (hasCheckType) {
            output.WriteInt32(4, CheckType);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_Check_FriendIsOnline _this = (CG_Check_FriendIsOnline)_base;
        while (true) {
            uint tag = input.ReadTag();
            // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; a repeated tag
            // overwrites the earlier value, so the last one read wins.
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.TarcharID = input.ReadInt64();
                        break;
                    }
                case 16: {
                        _this.ItemID = input.ReadInt32();
                        break;
                    }
                case 24: {
                        _this.ItemNum = input.ReadInt32();
                        break;
                    }
                case 32: {
                        _this.CheckType = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// CheckType is not checked, so a message lacking only field 4 still counts as complete.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasTarcharID) return false;
        if (!hasItemID) return false;
        if (!hasItemNum) return false;
        return true;
    }

    /// <summary>
    /// Only the has-flags are cleared; stored values stay in the fields but are ignored by sizing
    /// and writing until set again.
    /// </summary>
    public override void ResetAndRecycle() {
        hasTarcharID = false;

        hasItemID = false;

        hasItemNum = false;

        hasCheckType = false;

        memoizedSerializedSize = -1;

        GameManager.CG_Check_FriendIsOnlinePool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries six varint fields, an int64 under field 1 and int32 values under fields 2 to 6; fields 1
/// to 5 are required.
/// </summary>
[Serializable]
public class GC_Check_FriendIsOnline_Rst : PacketDistributed {
    public GC_Check_FriendIsOnline_Rst() { }

    public const int TarcharIDFieldNumber = 1;
    private bool hasTarcharID;
    private long TarcharID_;
    public bool HasTarcharID {
        get { return hasTarcharID; }
    }
    public long TarcharID {
        get { return TarcharID_; }
        set { SetTarcharID(value); }
    }
    public void SetTarcharID(long value) {
        hasTarcharID = true;
        TarcharID_ = value;
    }

    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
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

    public const int itemIDFieldNumber = 3;
    private bool hasItemID;
    private int itemID_;
    public bool HasItemID {
        get { return hasItemID; }
    }
    public int ItemID {
        get { return itemID_; }
        set { SetItemID(value); }
    }
    public void SetItemID(int value) {
        hasItemID = true;
        itemID_ = value;
    }

    public const int itemNumFieldNumber = 4;
    private bool hasItemNum;
    private int itemNum_;
    public bool HasItemNum {
        get { return hasItemNum; }
    }
    public int ItemNum {
        get { return itemNum_; }
        set { SetItemNum(value); }
    }
    public void SetItemNum(int value) {
        hasItemNum = true;
        itemNum_ = value;
    }

    public const int useTypeFieldNumber = 5;
    private bool hasUseType;
    private int useType_;
    public bool HasUseType {
        get { return hasUseType; }
    }
    public int UseType {
        get { return useType_; }
        set { SetUseType(value); }
    }
    public void SetUseType(int value) {
        hasUseType = true;
        useType_ = value;
    }

    public const int checkTypeFieldNumber = 6;
    private bool hasCheckType;
    private int checkType_;
    public bool HasCheckType {
        get { return hasCheckType; }
    }
    public int CheckType {
        get { return checkType_; }
        set { SetCheckType(value); }
    }
    public void SetCheckType(int value) {
        hasCheckType = true;
        checkType_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasTarcharID) {
            // Only fields whose has-flag is set contribute; with just TarcharID 5 and State 1 set
            // the total is 2 + 2 = 4 bytes.
            size += CodedOutputStream.ComputeInt64Size(1, TarcharID);
        }
        if (hasState) {
            size += CodedOutputStream.ComputeInt32Size(2, State);
        }
        if (hasItemID) {
            size += CodedOutputStream.ComputeInt32Size(3, ItemID);
        }
        if (hasItemNum) {
            size += CodedOutputStream.ComputeInt32Size(4, ItemNum);
        }
        if (hasUseType) {
            size += CodedOutputStream.ComputeInt32Size(5, UseType);
        }
        if (hasCheckType) {
            size += CodedOutputStream.ComputeInt32Size(6, CheckType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        // Fills the size cache before writing; the local value is otherwise unused.
        int size = SerializedSize();
        if (hasTarcharID) {
            output.WriteInt64(1, TarcharID);
        }
        if (hasState) {
            output.WriteInt32(2, State);
        }
        if (hasItemID) {
            output.WriteInt32(3, ItemID);
        }
        if (hasItemNum) {
            output.WriteInt32(4, ItemNum);
        }
        if (hasUseType) {
            output.WriteInt32(5, UseType);
        }
        if (hasCheckType) {
            output.WriteInt32(6, CheckType);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Check_FriendIsOnline_Rst _this = (GC_Check_FriendIsOnline_Rst)_base;
        while (true) {
            uint tag = input.ReadTag();
            // Tags 8 through 48 step by 8 because each field number is shifted left three bits
            // with wire type 0; field 6 gives 48.
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.TarcharID = input.ReadInt64();
                        break;
                    }
                case 16: {
                        _this.State = input.ReadInt32();
                        break;
                    }
                case 24: {
                        _this.ItemID = input.ReadInt32();
                        break;
                    }
                case 32: {
                        _this.ItemNum = input.ReadInt32();
                        break;
                    }
                case 40: {
                        _this.UseType = input.ReadInt32();
                        break;
                    }
                case 48: {
                        _this.CheckType = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Fields 1 to 5 must all be present; CheckType alone may be absent.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasTarcharID) return false;
        if (!hasState) return false;
        if (!hasItemID) return false;
        if (!hasItemNum) return false;
        if (!hasUseType) return false;
        return true;
    }

    /// <summary>
    /// Clears every has-flag and the size cache so the pooled instance encodes nothing until fields
    /// are set again.
    /// </summary>
    public override void ResetAndRecycle() {
        hasTarcharID = false;

        hasState = false;

        hasItemID = false;

        hasItemNum = false;

        hasUseType = false;

        hasCheckType = false;

        memoizedSerializedSize = -1;

        GameManager.GC_Check_FriendIsOnline_RstPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries six int32 scalars under fields 1, 2 and 4 to 7, plus a repeated int32 list under field
/// 8.
/// </summary>
[Serializable]
public class GC_Scn_Settlement_cslw : PacketDistributed {
    public GC_Scn_Settlement_cslw() { }

    public const int resaultFieldNumber = 1;
    private bool hasResault;
    private int resault_;
    public bool HasResault {
        get { return hasResault; }
    }
    public int Resault {
        get { return resault_; }
        set { SetResault(value); }
    }
    public void SetResault(int value) {
        hasResault = true;
        resault_ = value;
    }

    public const int countDownFieldNumber = 2;
    private bool hasCountDown;
    private int countDown_;
    public bool HasCountDown {
        get { return hasCountDown; }
    }
    public int CountDown {
        get { return countDown_; }
        set { SetCountDown(value); }
    }
    public void SetCountDown(int value) {
        hasCountDown = true;
        countDown_ = value;
    }

    /// <summary>
    /// The field numbers step from 2 to 4 here, so CostTime uses tag 32 and no field 3 is written.
    /// </summary>
    public const int costTimeFieldNumber = 4;
    private bool hasCostTime;
    private int costTime_;
    public bool HasCostTime {
        get { return hasCostTime; }
    }
    public int CostTime {
        get { return costTime_; }
        set { SetCostTime(value); }
    }
    public void SetCostTime(int value) {
        hasCostTime = true;
        costTime_ = value;
    }

    public const int moneyFieldNumber = 5;
    private bool hasMoney;
    private int money_;
    public bool HasMoney {
        get { return hasMoney; }
    }
    public int Money {
        get { return money_; }
        set { SetMoney(value); }
    }
    public void SetMoney(int value) {
        hasMoney = true;
        money_ = value;
    }

    public const int experienceFieldNumber = 6;
    private bool hasExperience;
    private int experience_;
    public bool HasExperience {
        get { return hasExperience; }
    }
    public int Experience {
        get { return experience_; }
        set { SetExperience(value); }
    }
    public void SetExperience(int value) {
        hasExperience = true;
        experience_ = value;
    }

    public const int deadNumberFieldNumber = 7;
    private bool hasDeadNumber;
    private int deadNumber_;
    public bool HasDeadNumber {
        get { return hasDeadNumber; }
    }
    public int DeadNumber {
        get { return deadNumber_; }
        set { SetDeadNumber(value); }
    }
    public void SetDeadNumber(int value) {
        hasDeadNumber = true;
        deadNumber_ = value;
    }

    public const int prizesFieldNumber = 8;
    /// <summary>
    /// Repeated values are written unpacked, one tag per value, like the other int lists here.
    /// </summary>
    private PopsicleList<int> prizes_ = new PopsicleList<int>();

    public IList<int> prizesList {
        get { return prizes_; }
    }
    public int prizesCount {
        get { return prizes_.Count; }
    }
    public int GetPrizes(int index) {
        return prizes_[index];
    }
    public void AddPrizes(int value) {
        prizes_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasResault) {
            size += CodedOutputStream.ComputeInt32Size(1, Resault);
        }
        if (hasCountDown) {
            size += CodedOutputStream.ComputeInt32Size(2, CountDown);
        }
        if (hasCostTime) {
            size += CodedOutputStream.ComputeInt32Size(4, CostTime);
        }
        if (hasMoney) {
            size += CodedOutputStream.ComputeInt32Size(5, Money);
        }
        if (hasExperience) {
            size += CodedOutputStream.ComputeInt32Size(6, Experience);
        }
        if (hasDeadNumber) {
            size += CodedOutputStream.ComputeInt32Size(7, DeadNumber);
        }
        {
            int dataSize = 0;
            // Example: prizes [10, 200, 5] give varint bodies of 1 + 2 + 1 = 4 bytes, plus 3
            // one-byte tags (field 8 gives tag 64), for 7 bytes.
            foreach (int element in prizesList) {
                dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * prizes_.Count;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (hasResault) {
            output.WriteInt32(1, Resault);
        }
        if (hasCountDown) {
            output.WriteInt32(2, CountDown);
        }
        if (hasCostTime) {
            output.WriteInt32(4, CostTime);
        }
        if (hasMoney) {
            output.WriteInt32(5, Money);
        }
        if (hasExperience) {
            output.WriteInt32(6, Experience);
        }
        if (hasDeadNumber) {
            output.WriteInt32(7, DeadNumber);
        }
        // An empty prize list writes nothing and adds 0 to the size.
        if (prizes_.Count > 0) {
            for (int i = 0; i < prizes_.Count; i++) {
                output.WriteInt32(8, prizes_[i]);
            }
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Scn_Settlement_cslw _this = (GC_Scn_Settlement_cslw)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.Resault = input.ReadInt32();
                        break;
                    }
                case 16: {
                        _this.CountDown = input.ReadInt32();
                        break;
                    }
                // Tag 32 is field 4, varint; the tags match the field numbers rather than the
                // order of the properties.
                case 32: {
                        _this.CostTime = input.ReadInt32();
                        break;
                    }
                case 40: {
                        _this.Money = input.ReadInt32();
                        break;
                    }
                case 48: {
                        _this.Experience = input.ReadInt32();
                        break;
                    }
                case 56: {
                        _this.DeadNumber = input.ReadInt32();
                        break;
                    }
                // Each tag 64 appends one prize, so values arrive in the order written and merging
                // into a non-empty list extends it.
                case 64: {
                        _this.AddPrizes(input.ReadInt32());
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// No field is required, so an empty settlement message is still complete.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }

    public override void ResetAndRecycle() {
        hasResault = false;

        hasCountDown = false;

        hasCostTime = false;

        hasMoney = false;

        hasExperience = false;

        hasDeadNumber = false;

        // The list must be cleared here, because MergeFrom only appends and would otherwise add to
        // stale prizes.
        prizesList.Clear();

        memoizedSerializedSize = -1;

        GameManager.GC_Scn_Settlement_cslwPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries a single optional int64 under field 1.
/// </summary>
[Serializable]
public class CG_CopyScene_CSLangWang_Enter : PacketDistributed {
    public CG_CopyScene_CSLangWang_Enter() { }

    public const int charIDFieldNumber = 1;
    private bool hasCharID;
    private long charID_;
    public bool HasCharID {
        get { return hasCharID; }
    }
    public long CharID {
        get { return charID_; }
        set { SetCharID(value); }
    }
    public void SetCharID(long value) {
        hasCharID = true;
        charID_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasCharID) {
            // A CharID of 1000 costs 3 bytes; if CharID is never set the message encodes to 0
            // bytes.
            size += CodedOutputStream.ComputeInt64Size(1, CharID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (hasCharID) {
            output.WriteInt64(1, CharID);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_CopyScene_CSLangWang_Enter _this = (CG_CopyScene_CSLangWang_Enter)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.CharID = input.ReadInt64();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// CharID is not required, so this returns true even when the has-flag is false.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }

    public override void ResetAndRecycle() {
        hasCharID = false;

        memoizedSerializedSize = -1;

        GameManager.CG_CopyScene_CSLangWang_EnterPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries an int32 result under field 1 and a byte string under field 2.
/// </summary>
[Serializable]
public class GC_CopyScene_CSLangWang_Enter : PacketDistributed {
    public GC_CopyScene_CSLangWang_Enter() { }

    public const int resaultFieldNumber = 1;
    private bool hasResault;
    private int resault_;
    public bool HasResault {
        get { return hasResault; }
    }
    public int Resault {
        get { return resault_; }
        set { SetResault(value); }
    }
    public void SetResault(int value) {
        hasResault = true;
        resault_ = value;
    }

    public const int reasonFieldNumber = 2;
    private bool hasReason;
    /// <summary>
    /// Starts as ByteString.Empty so the getter returns a usable value before anything is set.
    /// </summary>
    private ByteString reason_ = ByteString.Empty;
    public bool HasReason {
        get { return hasReason; }
    }
    public ByteString Reason {
        get { return reason_; }
        set { SetReason(value); }
    }
    public void SetReason(ByteString value) {
        // Any assigned ByteString marks the field present, including an empty one, which is then
        // written as a zero-length field.
        hasReason = true;
        reason_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasResault) {
            size += CodedOutputStream.ComputeInt32Size(1, Resault);
        }
        if (hasReason) {
            // ComputeBytesSize counts the tag, the length prefix and the bytes; a 5-byte reason
            // costs 1 + 1 + 5 = 7 bytes.
            size += CodedOutputStream.ComputeBytesSize(2, Reason);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (hasResault) {
            output.WriteInt32(1, Resault);
        }
        if (hasReason) {
            output.WriteBytes(2, Reason);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_CopyScene_CSLangWang_Enter _this = (GC_CopyScene_CSLangWang_Enter)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.Resault = input.ReadInt32();
                        break;
                    }
                // Tag 18 is field 2 with length-delimited wire type; ReadBytes consumes the length
                // prefix and that many bytes.
                case 18: {
                        _this.Reason = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Neither field is required, so any combination of set fields is complete.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }

    public override void ResetAndRecycle() {
        hasResault = false;

        // reason_ keeps its previous ByteString; only the flag hides it until SetReason runs
        // again.
        hasReason = false;

        memoizedSerializedSize = -1;

        GameManager.GC_CopyScene_CSLangWang_EnterPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries one required int32 under field 1.
/// </summary>
[Serializable]
public class CG_GetActiveBonus : PacketDistributed {
    public CG_GetActiveBonus() { }

    public const int BonusIndexFieldNumber = 1;
    private bool hasBonusIndex;
    private int BonusIndex_;
    public bool HasBonusIndex {
        get { return hasBonusIndex; }
    }
    public int BonusIndex {
        get { return BonusIndex_; }
        set { SetBonusIndex(value); }
    }
    public void SetBonusIndex(int value) {
        hasBonusIndex = true;
        BonusIndex_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasBonusIndex) {
            // A BonusIndex of 3 encodes as 2 bytes, tag 8 followed by the value.
            size += CodedOutputStream.ComputeInt32Size(1, BonusIndex);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (hasBonusIndex) {
            output.WriteInt32(1, BonusIndex);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_GetActiveBonus _this = (CG_GetActiveBonus)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.BonusIndex = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// The message is complete only after BonusIndex has been set, either directly or through
    /// MergeFrom.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasBonusIndex) return false;
        return true;
    }

    public override void ResetAndRecycle() {
        hasBonusIndex = false;

        memoizedSerializedSize = -1;

        GameManager.CG_GetActiveBonusPool.Release(this);

    } //! end ResetAndRecycle
} //! class define

/// <summary>
/// Carries two required int32 fields under 1 and 2, plus a repeated int32 list under field 3.
/// </summary>
[Serializable]
public class GC_GetActiveBonus_Rst : PacketDistributed {
    public GC_GetActiveBonus_Rst() { }

    public const int BonusIndexFieldNumber = 1;
    private bool hasBonusIndex;
    private int BonusIndex_;
    public bool HasBonusIndex {
        get { return hasBonusIndex; }
    }
    public int BonusIndex {
        get { return BonusIndex_; }
        set { SetBonusIndex(value); }
    }
    public void SetBonusIndex(int value) {
        hasBonusIndex = true;
        BonusIndex_ = value;
    }

    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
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

    public const int itemidFieldNumber = 3;
    /// <summary>
    /// Filled one value per tag 24; ResetAndRecycle empties it before the instance goes back to the
    /// pool.
    /// </summary>
    private PopsicleList<int> itemid_ = new PopsicleList<int>();

    public IList<int> itemidList {
        get { return itemid_; }
    }
    public int itemidCount {
        get { return itemid_.Count; }
    }
    public int GetItemid(int index) {
        return itemid_[index];
    }
    public void AddItemid(int value) {
        itemid_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasBonusIndex) {
            size += CodedOutputStream.ComputeInt32Size(1, BonusIndex);
        }
        if (hasState) {
            size += CodedOutputStream.ComputeInt32Size(2, State);
        }
        {
            int dataSize = 0;
            // Example: itemid [1001, 7] give varint bodies of 2 + 1 = 3 bytes, plus 2 one-byte
            // tags, for 5 bytes added to the scalar fields.
            foreach (int element in itemidList) {
                dataSize += CodedOutputStream.ComputeInt32SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * itemid_.Count;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (hasBonusIndex) {
            output.WriteInt32(1, BonusIndex);
        }
        if (hasState) {
            output.WriteInt32(2, State);
        }
        // An empty item list writes nothing, matching the 0 bytes counted for it.
        if (itemid_.Count > 0) {
            for (int i = 0; i < itemid_.Count; i++) {
                output.WriteInt32(3, itemid_[i]);
            }
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_GetActiveBonus_Rst _this = (GC_GetActiveBonus_Rst)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.BonusIndex = input.ReadInt32();
                        break;
                    }
                case 16: {
                        _this.State = input.ReadInt32();
                        break;
                    }
                case 24: {
                        // Tag 24 is field 3, varint; each occurrence appends, so duplicate item
                        // ids are kept.
                        _this.AddItemid(input.ReadInt32());
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// BonusIndex and State are required; the item list may be empty.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasBonusIndex) return false;
        if (!hasState) return false;
        return true;
    }

    public override void ResetAndRecycle() {
        hasBonusIndex = false;

        hasState = false;

        // Clearing the list is needed because MergeFrom appends, and a reused instance would
        // otherwise carry the previous item ids.
        itemidList.Clear();

        memoizedSerializedSize = -1;

        GameManager.GC_GetActiveBonus_RstPool.Release(this);

    } //! end ResetAndRecycle
} //! class define
