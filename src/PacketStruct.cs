/*
 * Defines network packet messages in the Protocol Buffers wire format, using the CodedOutputStream
 * and CodedInputStream types from Google.ProtocolBuffers. Each message holds scalar or byte
 * fields, and every field has a has-flag that records whether it was set. To send, SerializedSize
 * computes and caches the byte count, and WriteTo writes each set field in field-number order. To
 * receive, MergeFrom reads tags until it gets 0 and stores each known value into the object passed
 * in. IsInitialized reports whether the fields a message insists on are present, and
 * ResetAndRecycle clears the flags and the size cache; in most classes it then releases the object
 * to a pool on GameManager.
 */
using System;

using System.Runtime.InteropServices;

using UnityEngine;

using Google.ProtocolBuffers;

/// <summary>
/// Two-field message holding a ulong and a uint, where either field may be absent. Its round trip
/// is SetNoparam/SetLocaltime, then WriteTo on send, and MergeFrom on the receiving side.
/// </summary>
[System.Serializable]
public class CG_PING : PacketDistributed
{
    public CG_PING()
    {
    }

    /// <summary>
    /// SerializedSize, WriteTo and MergeFrom use the literal number 1 and tag 8, not this constant,
    /// so renumbering the field means changing those places too.
    /// </summary>
    public const int noparamFieldNumber = 1;
    /// <summary>
    /// False until a value is assigned; when it is false the field is left out of both the size and
    /// the written bytes, even if noparam_ holds a value.
    /// </summary>
    private bool hasNoparam;
    private ulong noparam_;

    public bool HasNoparam {
        get {
            return hasNoparam;
        }
    }

    public ulong Noparam {
        get {
            return noparam_;
        }
        set {
            SetNoparam(value);
        }
    }

    /// <summary>
    /// The property setter routes here, so any assignment, including of 0, marks the field present
    /// and causes it to be written.
    /// </summary>
    public void SetNoparam(ulong value) {
        hasNoparam = true;
        noparam_ = value;
    }

    public const int localtimeFieldNumber = 2;
    private bool hasLocaltime;
    private uint localtime_;

    public bool HasLocaltime {
        get {
            return hasLocaltime;
        }
    }

    public uint Localtime {
        get {
            return localtime_;
        }
        set {
            SetLocaltime(value);
        }
    }

    public void SetLocaltime(uint value) {
        hasLocaltime = true;
        localtime_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Only SerializedSize and ResetAndRecycle assign
    /// this field, so setting a field after a size was computed leaves the earlier count in place.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the tag-plus-varint cost of each present field. For example, Noparam = 0 costs 1 tag
    /// byte plus 1 value byte, and Localtime = 1000 (10 bits, so 2 varint bytes) costs 3, for a
    /// cached total of 5.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNoparam) {
            size += CodedOutputStream.ComputeUInt64Size(1, Noparam);
        }
        if (HasLocaltime) {
            size += CodedOutputStream.ComputeUInt32Size(2, Localtime);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size ahead of writing; the returned value itself is not used in
        // this method.
        int _ = SerializedSize();
        if (HasNoparam) {
            output.WriteUInt64(1, Noparam);
        }
        if (HasLocaltime) {
            output.WriteUInt32(2, Localtime);
        }
    }

    /// <summary>
    /// Decodes into _base rather than into this instance, and the cast throws if _base is another
    /// packet type. Fields missing from the input keep whatever state _base already had, and a
    /// field that appears twice ends with its last value.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_PING builder = (CG_PING)_base;
        while (true) {
            // A protobuf tag is the field number times 8 plus the wire type, and varint fields use
            // wire type 0.
            uint tag = input.ReadTag();
            switch (tag) {
                // 0 is never a valid field tag and marks the end of the input, so the loop returns
                // the filled builder here.
                case 0: {
                    return builder;
				}
                // Any tag not listed lands here and the loop goes on to read the next tag.
                default: {
                    break;
                }
                // 8 = field 1 × 8 + wire type 0. Assigning through the property also sets
                // hasNoparam.
                case 8: {
                    builder.Noparam = input.ReadUInt64();
                    break;
                }
                // 16 = field 2 × 8 + wire type 0.
                case 16: {
                    builder.Localtime = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Neither field is required, so a message with no fields set still counts as complete.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Clears only the has-flags and the size cache. The stored values stay behind, but they are
    /// not serialized until they are set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNoparam = false;
        hasLocaltime = false;
        memoizedSerializedSize = -1;
        // Runs last, so the pool receives an object whose flags and cache are already cleared.
        GameManager.CG_PINGPool.Release(this);
    }
}

/// <summary>
/// Three-field message: the same ulong at field 1 as CG_PING, plus two uints at fields 2 and 3.
/// None of the three must be set.
/// </summary>
[System.Serializable]
public class GC_RET_PING : PacketDistributed
{
    public GC_RET_PING()
    {
    }

    public const int noparamFieldNumber = 1;
    private bool hasNoparam;
    private ulong noparam_;

    public bool HasNoparam {
        get {
            return hasNoparam;
        }
    }

    public ulong Noparam {
        get {
            return noparam_;
        }
        set {
            SetNoparam(value);
        }
    }

    public void SetNoparam(ulong value) {
        hasNoparam = true;
        noparam_ = value;
    }

    /// <summary>
    /// The code below uses the literal 2 and tag 16 for this field, separately from this constant.
    /// </summary>
    public const int request_timeFieldNumber = 2;
    private bool hasRequest_time;
    private uint request_time_;

    public bool HasRequest_time {
        get {
            return hasRequest_time;
        }
    }

    public uint Request_time {
        get {
            return request_time_;
        }
        set {
            SetRequest_time(value);
        }
    }

    public void SetRequest_time(uint value) {
        hasRequest_time = true;
        request_time_ = value;
    }

    public const int global_timeFieldNumber = 3;
    private bool hasGlobal_time;
    private uint global_time_;

    public bool HasGlobal_time {
        get {
            return hasGlobal_time;
        }
    }

    public uint Global_time {
        get {
            return global_time_;
        }
        set {
            SetGlobal_time(value);
        }
    }

    public void SetGlobal_time(uint value) {
        hasGlobal_time = true;
        global_time_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field adds its tag byte plus its varint length. For example, Noparam = 5,
    /// Request_time = 200 and Global_time = 70000 give 2 + 3 + 4 = 9 bytes, because 200 needs 8
    /// bits (2 varint bytes) and 70000 needs 17 bits (3 varint bytes).
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNoparam) {
            size += CodedOutputStream.ComputeUInt64Size(1, Noparam);
        }
        if (HasRequest_time) {
            size += CodedOutputStream.ComputeUInt32Size(2, Request_time);
        }
        if (HasGlobal_time) {
            size += CodedOutputStream.ComputeUInt32Size(3, Global_time);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size first; the value is discarded here.
        int _ = SerializedSize();
        if (HasNoparam) {
            output.WriteUInt64(1, Noparam);
        }
        if (HasRequest_time) {
            output.WriteUInt32(2, Request_time);
        }
        if (HasGlobal_time) {
            output.WriteUInt32(3, Global_time);
        }
    }

    /// <summary>
    /// Fills the GC_RET_PING passed as _base tag by tag until tag 0. Each recognised tag goes
    /// through a property setter, which raises the matching has-flag.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_RET_PING builder = (GC_RET_PING)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.Noparam = input.ReadUInt64();
                    break;
                }
                case 16: {
                    builder.Request_time = input.ReadUInt32();
                    break;
                }
                // 24 = field 3 × 8 + wire type 0.
                case 24: {
                    builder.Global_time = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Every field is optional, so this always reports true.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Resets all three flags and the cache, but not the stored values, before handing the object
    /// to GameManager.GC_RET_PINGPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNoparam = false;
        hasRequest_time = false;
        hasGlobal_time = false;
        memoizedSerializedSize = -1;
        GameManager.GC_RET_PINGPool.Release(this);
    }
}

/// <summary>
/// Seven-field message of unsigned values plus two signed deltas, Dx and Dy. IsInitialized requires
/// MoveType, Posx, Posz and FDirRad; Dx, Dy and Frame may be left out.
/// </summary>
[System.Serializable]
public class CG_Client_Obj_Move : PacketDistributed
{
    public CG_Client_Obj_Move()
    {
    }

    public const int MoveTypeFieldNumber = 1;
    private bool hasMoveType;
    private uint MoveType_;

    public bool HasMoveType {
        get {
            return hasMoveType;
        }
    }

    public uint MoveType {
        get {
            return MoveType_;
        }
        set {
            SetMoveType(value);
        }
    }

    public void SetMoveType(uint value) {
        hasMoveType = true;
        MoveType_ = value;
    }

    public const int posxFieldNumber = 2;
    private bool hasPosx;
    private uint posx_;

    public bool HasPosx {
        get {
            return hasPosx;
        }
    }

    public uint Posx {
        get {
            return posx_;
        }
        set {
            SetPosx(value);
        }
    }

    public void SetPosx(uint value) {
        hasPosx = true;
        posx_ = value;
    }

    public const int poszFieldNumber = 3;
    private bool hasPosz;
    private uint posz_;

    public bool HasPosz {
        get {
            return hasPosz;
        }
    }

    public uint Posz {
        get {
            return posz_;
        }
        set {
            SetPosz(value);
        }
    }

    public void SetPosz(uint value) {
        hasPosz = true;
        posz_ = value;
    }

    /// <summary>
    /// Dx is a signed int32 written as a plain varint, not zigzag, so any negative value takes 10
    /// value bytes on the wire.
    /// </summary>
    public const int dxFieldNumber = 4;
    private bool hasDx;
    private int dx_;

    public bool HasDx {
        get {
            return hasDx;
        }
    }

    public int Dx {
        get {
            return dx_;
        }
        set {
            SetDx(value);
        }
    }

    public void SetDx(int value) {
        hasDx = true;
        dx_ = value;
    }

    public const int dyFieldNumber = 5;
    private bool hasDy;
    private int dy_;

    public bool HasDy {
        get {
            return hasDy;
        }
    }

    public int Dy {
        get {
            return dy_;
        }
        set {
            SetDy(value);
        }
    }

    public void SetDy(int value) {
        hasDy = true;
        dy_ = value;
    }

    public const int frameFieldNumber = 6;
    private bool hasFrame;
    private uint frame_;

    public bool HasFrame {
        get {
            return hasFrame;
        }
    }

    public uint Frame {
        get {
            return frame_;
        }
        set {
            SetFrame(value);
        }
    }

    public void SetFrame(uint value) {
        hasFrame = true;
        frame_ = value;
    }

    public const int fDirRadFieldNumber = 7;
    private bool hasFDirRad;
    private uint fDirRad_;

    public bool HasFDirRad {
        get {
            return hasFDirRad;
        }
    }

    public uint FDirRad {
        get {
            return fDirRad_;
        }
        set {
            SetFDirRad(value);
        }
    }

    public void SetFDirRad(uint value) {
        hasFDirRad = true;
        fDirRad_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the present fields in field-number order. For example, MoveType = 1, Posx = 500, Posz =
    /// 500 and FDirRad = 3 with Dx = -1 cost 2 + 3 + 3 + 2 + 11 = 21 bytes; the 11 comes from 1 tag
    /// byte plus the 10-byte encoding of a negative int32.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasMoveType) {
            size += CodedOutputStream.ComputeUInt32Size(1, MoveType);
        }
        if (HasPosx) {
            size += CodedOutputStream.ComputeUInt32Size(2, Posx);
        }
        if (HasPosz) {
            size += CodedOutputStream.ComputeUInt32Size(3, Posz);
        }
        if (HasDx) {
            size += CodedOutputStream.ComputeInt32Size(4, Dx);
        }
        if (HasDy) {
            size += CodedOutputStream.ComputeInt32Size(5, Dy);
        }
        if (HasFrame) {
            size += CodedOutputStream.ComputeUInt32Size(6, Frame);
        }
        if (HasFDirRad) {
            size += CodedOutputStream.ComputeUInt32Size(7, FDirRad);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size first; the value is not used in this method.
        int _ = SerializedSize();
        if (HasMoveType) {
            output.WriteUInt32(1, MoveType);
        }
        if (HasPosx) {
            output.WriteUInt32(2, Posx);
        }
        if (HasPosz) {
            output.WriteUInt32(3, Posz);
        }
        if (HasDx) {
            output.WriteInt32(4, Dx);
        }
        if (HasDy) {
            output.WriteInt32(5, Dy);
        }
        if (HasFrame) {
            output.WriteUInt32(6, Frame);
        }
        if (HasFDirRad) {
            output.WriteUInt32(7, FDirRad);
        }
    }

    /// <summary>
    /// Writes the decoded values into the CG_Client_Obj_Move passed as _base. A required field that
    /// is absent from the input simply stays unset, which IsInitialized can detect afterwards.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Client_Obj_Move builder = (CG_Client_Obj_Move)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.MoveType = input.ReadUInt32();
                    break;
                }
                case 16: {
                    builder.Posx = input.ReadUInt32();
                    break;
                }
                case 24: {
                    builder.Posz = input.ReadUInt32();
                    break;
                }
                // 32 = field 4 × 8 + wire type 0, read back as a signed int32.
                case 32: {
                    builder.Dx = input.ReadInt32();
                    break;
                }
                case 40: {
                    builder.Dy = input.ReadInt32();
                    break;
                }
                case 48: {
                    builder.Frame = input.ReadUInt32();
                    break;
                }
                // 56 = field 7 × 8 + wire type 0.
                case 56: {
                    builder.FDirRad = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only four of the seven fields are checked. A message with just Dx, Dy and Frame set returns
    /// false at the first check.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasMoveType) {
            return false;
        }
        if (!hasPosx) {
            return false;
        }
        if (!hasPosz) {
            return false;
        }
        if (!hasFDirRad) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all seven flags and the cache before releasing the object to
    /// GameManager.CG_Client_Obj_MovePool, so the next user of the pooled object starts with no
    /// fields present.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasMoveType = false;
        hasPosx = false;
        hasPosz = false;
        hasDx = false;
        hasDy = false;
        hasFrame = false;
        hasFDirRad = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Client_Obj_MovePool.Release(this);
    }
}

/// <summary>
/// Pair of uint fields; IsInitialized requires both to be set.
/// </summary>
[System.Serializable]
public class OTHER_PLAYER_ATB_DATA : PacketDistributed
{
    public OTHER_PLAYER_ATB_DATA()
    {
    }

    public const int atbtypeFieldNumber = 1;
    private bool hasAtbtype;
    private uint atbtype_;

    public bool HasAtbtype {
        get {
            return hasAtbtype;
        }
    }

    public uint Atbtype {
        get {
            return atbtype_;
        }
        set {
            SetAtbtype(value);
        }
    }

    public void SetAtbtype(uint value) {
        hasAtbtype = true;
        atbtype_ = value;
    }

    public const int atbvalueFieldNumber = 2;
    private bool hasAtbvalue;
    private uint atbvalue_;

    public bool HasAtbvalue {
        get {
            return hasAtbvalue;
        }
    }

    public uint Atbvalue {
        get {
            return atbvalue_;
        }
        set {
            SetAtbvalue(value);
        }
    }

    public void SetAtbvalue(uint value) {
        hasAtbvalue = true;
        atbvalue_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: Atbtype = 3 and Atbvalue = 1000 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasAtbtype) {
            size += CodedOutputStream.ComputeUInt32Size(1, Atbtype);
        }
        if (HasAtbvalue) {
            size += CodedOutputStream.ComputeUInt32Size(2, Atbvalue);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        int _ = SerializedSize();
        if (HasAtbtype) {
            output.WriteUInt32(1, Atbtype);
        }
        if (HasAtbvalue) {
            output.WriteUInt32(2, Atbvalue);
        }
    }

    /// <summary>
    /// Decodes tags 8 and 16 into the object passed as _base and stops at tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        OTHER_PLAYER_ATB_DATA builder = (OTHER_PLAYER_ATB_DATA)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.Atbtype = input.ReadUInt32();
                    break;
                }
                case 16: {
                    builder.Atbvalue = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Returns false unless both Atbtype and Atbvalue have been assigned.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasAtbtype) {
            return false;
        }
        if (!hasAtbvalue) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears both flags and the cache but releases the object to no pool, unlike most classes
    /// here, so the caller still holds the only reference.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasAtbtype = false;
        hasAtbvalue = false;
        memoizedSerializedSize = -1;
    }
}

/// <summary>
/// Single signed int32 field, which may be absent.
/// </summary>
[System.Serializable]
public class CG_Init_ScnOK : PacketDistributed
{
    public CG_Init_ScnOK()
    {
    }

    public const int initScnRetFieldNumber = 1;
    private bool hasInitScnRet;
    private int initScnRet_;

    public bool HasInitScnRet {
        get {
            return hasInitScnRet;
        }
    }

    public int InitScnRet {
        get {
            return initScnRet_;
        }
        set {
            SetInitScnRet(value);
        }
    }

    public void SetInitScnRet(int value) {
        hasInitScnRet = true;
        initScnRet_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: InitScnRet = 0 costs 2 bytes, while InitScnRet = -1 costs 1 tag byte plus 10 value
    /// bytes, giving 11.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasInitScnRet) {
            size += CodedOutputStream.ComputeInt32Size(1, InitScnRet);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        int _ = SerializedSize();
        if (HasInitScnRet) {
            output.WriteInt32(1, InitScnRet);
        }
    }

    /// <summary>
    /// Only tag 8 (field 1, varint) is stored; reading stops at tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Init_ScnOK builder = (CG_Init_ScnOK)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.InitScnRet = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The single field is optional, so this always reports true.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Clears the flag and cache, then hands the object to GameManager.CG_Init_ScnOKPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasInitScnRet = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Init_ScnOKPool.Release(this);
    }
}

/// <summary>
/// Single signed int32 field, which may be absent.
/// </summary>
[System.Serializable]
public class CG_Get_Clock_Status : PacketDistributed
{
    public CG_Get_Clock_Status()
    {
    }

    public const int GetOKFieldNumber = 1;
    private bool hasGetOK;
    private int GetOK_;

    public bool HasGetOK {
        get {
            return hasGetOK;
        }
    }

    public int GetOK {
        get {
            return GetOK_;
        }
        set {
            SetGetOK(value);
        }
    }

    public void SetGetOK(int value) {
        hasGetOK = true;
        GetOK_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With GetOK set, the size is 1 tag byte plus 1 to 10 value bytes; negative values always take
    /// the full 10.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasGetOK) {
            size += CodedOutputStream.ComputeInt32Size(1, GetOK);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        int _ = SerializedSize();
        if (HasGetOK) {
            output.WriteInt32(1, GetOK);
        }
    }

    /// <summary>
    /// Tag 8 is the only field tag handled; tag 0 ends decoding.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_Get_Clock_Status builder = (CG_Get_Clock_Status)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.GetOK = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Reports true even when GetOK is unset.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// Resets the flag and cache, then passes the object to GameManager.CG_Get_Clock_StatusPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasGetOK = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Get_Clock_StatusPool.Release(this);
    }
}

/// <summary>
/// Two uint fields that must be set, plus an optional signed int32 at field 3.
/// </summary>
[System.Serializable]
public class GC_AdjustClock : PacketDistributed
{
    public GC_AdjustClock()
    {
    }

    public const int timesvrFieldNumber = 1;
    private bool hasTimesvr;
    private uint timesvr_;

    public bool HasTimesvr {
        get {
            return hasTimesvr;
        }
    }

    public uint Timesvr {
        get {
            return timesvr_;
        }
        set {
            SetTimesvr(value);
        }
    }

    public void SetTimesvr(uint value) {
        hasTimesvr = true;
        timesvr_ = value;
    }

    public const int framesvrFieldNumber = 2;
    private bool hasFramesvr;
    private uint framesvr_;

    public bool HasFramesvr {
        get {
            return hasFramesvr;
        }
    }

    public uint Framesvr {
        get {
            return framesvr_;
        }
        set {
            SetFramesvr(value);
        }
    }

    public void SetFramesvr(uint value) {
        hasFramesvr = true;
        framesvr_ = value;
    }

    /// <summary>
    /// Signed field with a plain varint encoding, so a negative Timetoclient costs 10 value bytes.
    /// </summary>
    public const int timetoclientFieldNumber = 3;
    private bool hasTimetoclient;
    private int timetoclient_;

    public bool HasTimetoclient {
        get {
            return hasTimetoclient;
        }
    }

    public int Timetoclient {
        get {
            return timetoclient_;
        }
        set {
            SetTimetoclient(value);
        }
    }

    public void SetTimetoclient(int value) {
        hasTimetoclient = true;
        timetoclient_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: Timesvr = 100000 (17 bits, 3 varint bytes), Framesvr = 60 and Timetoclient = -5
    /// give 4 + 2 + 11 = 17 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTimesvr) {
            size += CodedOutputStream.ComputeUInt32Size(1, Timesvr);
        }
        if (HasFramesvr) {
            size += CodedOutputStream.ComputeUInt32Size(2, Framesvr);
        }
        if (HasTimetoclient) {
            size += CodedOutputStream.ComputeInt32Size(3, Timetoclient);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        int _ = SerializedSize();
        if (HasTimesvr) {
            output.WriteUInt32(1, Timesvr);
        }
        if (HasFramesvr) {
            output.WriteUInt32(2, Framesvr);
        }
        if (HasTimetoclient) {
            output.WriteInt32(3, Timetoclient);
        }
    }

    /// <summary>
    /// Fields 1 to 3 map to tags 8, 16 and 24; decoding continues until tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_AdjustClock builder = (GC_AdjustClock)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.Timesvr = input.ReadUInt32();
                    break;
                }
                case 16: {
                    builder.Framesvr = input.ReadUInt32();
                    break;
                }
                case 24: {
                    builder.Timetoclient = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Timetoclient is not checked, so a message with only Timesvr and Framesvr set passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasTimesvr) {
            return false;
        }
        if (!hasFramesvr) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all three flags and the cache before releasing the object to
    /// GameManager.GC_AdjustClockPool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasTimesvr = false;
        hasFramesvr = false;
        hasTimetoclient = false;
        memoizedSerializedSize = -1;
        GameManager.GC_AdjustClockPool.Release(this);
    }
}

/// <summary>
/// Eight-field message carrying the same movement values as CG_Client_Obj_Move, with a uint WID
/// added as field 1. Every other field's number, and therefore its tag, is one higher than in that
/// class.
/// </summary>
[System.Serializable]
public class GC_Server_Obj_Move : PacketDistributed
{
    public GC_Server_Obj_Move()
    {
    }

    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;

    public bool HasWID {
        get {
            return hasWID;
        }
    }

    public uint WID {
        get {
            return wID_;
        }
        set {
            SetWID(value);
        }
    }

    public void SetWID(uint value) {
        hasWID = true;
        wID_ = value;
    }

    /// <summary>
    /// Field 2 here, but field 1 in CG_Client_Obj_Move, so the two move messages cannot decode each
    /// other's bytes field for field.
    /// </summary>
    public const int MoveTypeFieldNumber = 2;
    private bool hasMoveType;
    private uint MoveType_;

    public bool HasMoveType {
        get {
            return hasMoveType;
        }
    }

    public uint MoveType {
        get {
            return MoveType_;
        }
        set {
            SetMoveType(value);
        }
    }

    public void SetMoveType(uint value) {
        hasMoveType = true;
        MoveType_ = value;
    }

    public const int posxFieldNumber = 3;
    private bool hasPosx;
    private uint posx_;

    public bool HasPosx {
        get {
            return hasPosx;
        }
    }

    public uint Posx {
        get {
            return posx_;
        }
        set {
            SetPosx(value);
        }
    }

    public void SetPosx(uint value) {
        hasPosx = true;
        posx_ = value;
    }

    public const int poszFieldNumber = 4;
    private bool hasPosz;
    private uint posz_;

    public bool HasPosz {
        get {
            return hasPosz;
        }
    }

    public uint Posz {
        get {
            return posz_;
        }
        set {
            SetPosz(value);
        }
    }

    public void SetPosz(uint value) {
        hasPosz = true;
        posz_ = value;
    }

    public const int dxFieldNumber = 5;
    private bool hasDx;
    private int dx_;

    public bool HasDx {
        get {
            return hasDx;
        }
    }

    public int Dx {
        get {
            return dx_;
        }
        set {
            SetDx(value);
        }
    }

    public void SetDx(int value) {
        hasDx = true;
        dx_ = value;
    }

    public const int dyFieldNumber = 6;
    private bool hasDy;
    private int dy_;

    public bool HasDy {
        get {
            return hasDy;
        }
    }

    public int Dy {
        get {
            return dy_;
        }
        set {
            SetDy(value);
        }
    }

    public void SetDy(int value) {
        hasDy = true;
        dy_ = value;
    }

    public const int frameFieldNumber = 7;
    private bool hasFrame;
    private uint frame_;

    public bool HasFrame {
        get {
            return hasFrame;
        }
    }

    public uint Frame {
        get {
            return frame_;
        }
        set {
            SetFrame(value);
        }
    }

    public void SetFrame(uint value) {
        hasFrame = true;
        frame_ = value;
    }

    public const int fDirRadFieldNumber = 8;
    private bool hasFDirRad;
    private uint fDirRad_;

    public bool HasFDirRad {
        get {
            return hasFDirRad;
        }
    }

    public uint FDirRad {
        get {
            return fDirRad_;
        }
        set {
            SetFDirRad(value);
        }
    }

    public void SetFDirRad(uint value) {
        hasFDirRad = true;
        fDirRad_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: WID = 7, MoveType = 1, Posx = 300, Posz = 300 and FDirRad = 2, with no optional
    /// fields set, give 2 + 2 + 3 + 3 + 2 = 12 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasWID) {
            size += CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasMoveType) {
            size += CodedOutputStream.ComputeUInt32Size(2, MoveType);
        }
        if (HasPosx) {
            size += CodedOutputStream.ComputeUInt32Size(3, Posx);
        }
        if (HasPosz) {
            size += CodedOutputStream.ComputeUInt32Size(4, Posz);
        }
        if (HasDx) {
            size += CodedOutputStream.ComputeInt32Size(5, Dx);
        }
        if (HasDy) {
            size += CodedOutputStream.ComputeInt32Size(6, Dy);
        }
        if (HasFrame) {
            size += CodedOutputStream.ComputeUInt32Size(7, Frame);
        }
        if (HasFDirRad) {
            size += CodedOutputStream.ComputeUInt32Size(8, FDirRad);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size first; the result is unused here.
        int _ = SerializedSize();
        if (HasWID) {
            output.WriteUInt32(1, WID);
        }
        if (HasMoveType) {
            output.WriteUInt32(2, MoveType);
        }
        if (HasPosx) {
            output.WriteUInt32(3, Posx);
        }
        if (HasPosz) {
            output.WriteUInt32(4, Posz);
        }
        if (HasDx) {
            output.WriteInt32(5, Dx);
        }
        if (HasDy) {
            output.WriteInt32(6, Dy);
        }
        if (HasFrame) {
            output.WriteUInt32(7, Frame);
        }
        if (HasFDirRad) {
            output.WriteUInt32(8, FDirRad);
        }
    }

    /// <summary>
    /// Decodes into the GC_Server_Obj_Move passed as _base. Tags run from 8 to 64 in steps of 8
    /// because every field is a varint.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Server_Obj_Move builder = (GC_Server_Obj_Move)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.WID = input.ReadUInt32();
                    break;
                }
                case 16: {
                    builder.MoveType = input.ReadUInt32();
                    break;
                }
                case 24: {
                    builder.Posx = input.ReadUInt32();
                    break;
                }
                case 32: {
                    builder.Posz = input.ReadUInt32();
                    break;
                }
                case 40: {
                    builder.Dx = input.ReadInt32();
                    break;
                }
                case 48: {
                    builder.Dy = input.ReadInt32();
                    break;
                }
                case 56: {
                    builder.Frame = input.ReadUInt32();
                    break;
                }
                // 64 = field 8 × 8 + wire type 0.
                case 64: {
                    builder.FDirRad = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Requires WID, MoveType, Posx, Posz and FDirRad; Dx, Dy and Frame are not checked.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID) {
            return false;
        }
        if (!hasMoveType) {
            return false;
        }
        if (!hasPosx) {
            return false;
        }
        if (!hasPosz) {
            return false;
        }
        if (!hasFDirRad) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all eight flags and the cache, then hands the object to
    /// GameManager.GC_Server_Obj_MovePool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasMoveType = false;
        hasPosx = false;
        hasPosz = false;
        hasDx = false;
        hasDy = false;
        hasFrame = false;
        hasFDirRad = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Server_Obj_MovePool.Release(this);
    }
}

namespace HotfixCore {
/// <summary>
/// Four-field message in the HotfixCore namespace: a signed 64-bit id, a byte-string name and two
/// signed int32 values. IsInitialized requires all four.
/// </summary>
[System.Serializable]
public class RedPacketItem : PacketDistributed
{
    public RedPacketItem()
    {
    }

    /// <summary>
    /// Charid is a signed int64 varint, so a negative value costs 10 value bytes and a positive one
    /// costs 1 to 9.
    /// </summary>
    public const int charidFieldNumber = 1;
    private bool hasCharid;
    private long charid_;

    public bool HasCharid {
        get {
            return hasCharid;
        }
    }

    public long Charid {
        get {
            return charid_;
        }
        set {
            SetCharid(value);
        }
    }

    public void SetCharid(long value) {
        hasCharid = true;
        charid_ = value;
    }

    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, and hasName stays false until SetName runs.
    /// </summary>
    private ByteString name_ = ByteString.Empty;

    public bool HasName {
        get {
            return hasName;
        }
    }

    public ByteString Name {
        get {
            return name_;
        }
        set {
            SetName(value);
        }
    }

    /// <summary>
    /// Stores the given ByteString reference as is, and marks the field present.
    /// </summary>
    public void SetName(ByteString value) {
        hasName = true;
        name_ = value;
    }

    public const int iconFieldNumber = 3;
    private bool hasIcon;
    private int icon_;

    public bool HasIcon {
        get {
            return hasIcon;
        }
    }

    public int Icon {
        get {
            return icon_;
        }
        set {
            SetIcon(value);
        }
    }

    public void SetIcon(int value) {
        hasIcon = true;
        icon_ = value;
    }

    public const int moneyFieldNumber = 4;
    private bool hasMoney;
    private int money_;

    public bool HasMoney {
        get {
            return hasMoney;
        }
    }

    public int Money {
        get {
            return money_;
        }
        set {
            SetMoney(value);
        }
    }

    public void SetMoney(int value) {
        hasMoney = true;
        money_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Name is length-delimited, so it costs 1 tag byte, a length varint and the bytes themselves.
    /// Example: Charid = 10, a 5-byte Name, Icon = 2 and Money = 500 give 2 + 7 + 2 + 3 = 14 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharid) {
            size += CodedOutputStream.ComputeInt64Size(1, Charid);
        }
        if (HasName) {
            size += CodedOutputStream.ComputeBytesSize(2, Name);
        }
        if (HasIcon) {
            size += CodedOutputStream.ComputeInt32Size(3, Icon);
        }
        if (HasMoney) {
            size += CodedOutputStream.ComputeInt32Size(4, Money);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output) {
        // Computes and caches the size first; the value is not used here.
        int _ = SerializedSize();
        if (HasCharid) {
            output.WriteInt64(1, Charid);
        }
        if (HasName) {
            output.WriteBytes(2, Name);
        }
        if (HasIcon) {
            output.WriteInt32(3, Icon);
        }
        if (HasMoney) {
            output.WriteInt32(4, Money);
        }
    }

    /// <summary>
    /// Decodes into the RedPacketItem passed as _base. Name is read as a length-prefixed ByteString
    /// and the other three fields as varints.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        RedPacketItem builder = (RedPacketItem)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return builder;
				}
                default: {
                    break;
                }
                case 8: {
                    builder.Charid = input.ReadInt64();
                    break;
                }
                // 18 = field 2 × 8 + wire type 2, the length-delimited type used for bytes.
                case 18: {
                    builder.Name = input.ReadBytes();
                    break;
                }
                case 24: {
                    builder.Icon = input.ReadInt32();
                    break;
                }
                case 32: {
                    builder.Money = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// All four fields must be present, so a message missing any one of them returns false.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCharid) {
            return false;
        }
        if (!hasName) {
            return false;
        }
        if (!hasIcon) {
            return false;
        }
        if (!hasMoney) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the four flags and the cache without releasing to any pool. The Name reference stays
    /// in name_ until it is replaced.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasCharid = false;
        hasName = false;
        hasIcon = false;
        hasMoney = false;
        memoizedSerializedSize = -1;
    }
}
}
