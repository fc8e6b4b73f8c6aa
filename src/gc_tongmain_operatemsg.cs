/*
 * Encodes and decodes a seven-field Protocol Buffers message made of two int32, two int64 and
 * three byte-string fields, each guarded by a has-flag that its setter raises. SerializedSize and
 * WriteTo visit present fields in field-number order, and the computed size stays cached until
 * ResetAndRecycle clears it. MergeFrom reads tags into the _base instance until ReadTag returns 0.
 * IsInitialized requires only the first field.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Runtime.CompilerServices;
using scw = Google.ProtocolBuffers.CodedOutputStream;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbi = global::Google.ProtocolBuffers.Internal;

/// <summary>
/// Same PacketDistributed overrides as the other messages in this set. All seven field numbers are
/// below 16, so every tag here is one byte.
/// </summary>
[System.Serializable]
public class GC_TongMain_OperateMsg : PacketDistributed
{

    #region Vars
    public const int nMsg_op_TypeFieldNumber = 1;
    private bool hasNMsg_op_Type;
    /// <summary>
    /// A signed int32 is written as a plain varint, so a negative value sign-extends to ten bytes.
    /// For example, -1 costs 1 tag byte plus 10 value bytes, giving 11.
    /// </summary>
    private int nMsg_op_Type_;
    public const int nSrcCharIDFieldNumber = 2;
    private bool hasNSrcCharID;
    /// <summary>
    /// An int64 varint: 1000 takes 2 bytes, and any negative value takes 10.
    /// </summary>
    private long nSrcCharID_;
    public const int nDesIDFieldNumber = 3;
    private bool hasNDesID;
    private long nDesID_;
    public const int szSrcNameFieldNumber = 4;
    private bool hasSzSrcName;
    /// <summary>
    /// ByteString.Empty gives the getter a value before any set. The has-flag, not the contents,
    /// decides whether the field is written.
    /// </summary>
    private ByteString szSrcName_ = ByteString.Empty;
    public const int szDesNameFieldNumber = 5;
    private bool hasSzDesName;
    private ByteString szDesName_ = ByteString.Empty;
    public const int nParamFieldNumber = 6;
    private bool hasNParam;
    private int nParam_;
    public const int szTongNameFieldNumber = 7;
    private bool hasSzTongName;
    private ByteString szTongName_ = ByteString.Empty;
    /// <summary>
    /// The value -1 marks the size as not yet computed. Setters leave it unchanged, so only
    /// ResetAndRecycle clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    #region Properties

    public bool HasNMsg_op_Type
    {
        get { return hasNMsg_op_Type; }
    }
    public int NMsg_op_Type
    {
        get { return nMsg_op_Type_; }
        set { SetNMsg_op_Type(value); }
    }
    /// <summary>
    /// Raises the flag even for 0, so an explicitly set zero is still written.
    /// </summary>
    public void SetNMsg_op_Type(int value)
    {
        hasNMsg_op_Type = true;
        nMsg_op_Type_ = value;
    }

    public bool HasNSrcCharID
    {
        get { return hasNSrcCharID; }
    }

    public long NSrcCharID
    {
        get { return nSrcCharID_; }
        set { SetNSrcCharID(value); }
    }

    public void SetNSrcCharID(long value)
    {
        hasNSrcCharID = true;
        nSrcCharID_ = value;
    }

    public bool HasNDesID
    {
        get { return hasNDesID; }
    }

    public long NDesID
    {
        get { return nDesID_; }
        set { SetNDesID(value); }
    }

    public void SetNDesID(long value)
    {
        hasNDesID = true;
        nDesID_ = value;
    }

    public bool HasSzSrcName
    {
        get { return hasSzSrcName; }
    }

    public ByteString SzSrcName
    {
        get { return szSrcName_; }
        set { SetSzSrcName(value); }
    }

    public void SetSzSrcName(ByteString value)
    {
        hasSzSrcName = true;
        szSrcName_ = value;
    }

    public bool HasSzDesName
    {
        get { return hasSzDesName; }
    }

    public ByteString SzDesName
    {
        get { return szDesName_; }
        set { SetSzDesName(value); }
    }

    public void SetSzDesName(ByteString value)
    {
        hasSzDesName = true;
        szDesName_ = value;
    }

    public bool HasNParam
    {
        get { return hasNParam; }
    }
    public int NParam
    {
        get { return nParam_; }
        set { SetNParam(value); }
    }
    public void SetNParam(int value)
    {
        hasNParam = true;
        nParam_ = value;
    }

    public bool HasSzTongName
    {
        get { return hasSzTongName; }
    }

    public ByteString SzTongName
    {
        get { return szTongName_; }
        set { SetSzTongName(value); }
    }

    public void SetSzTongName(ByteString value)
    {
        hasSzTongName = true;
        szTongName_ = value;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Sums tag-plus-value bytes for each present field and caches the result. Example:
    /// NMsg_op_Type = 3, NSrcCharID = 1000 and a 4-byte SzTongName give (1 + 1) + (1 + 2) + (1 + 1
    /// + 4) = 11.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) {
            return size;
        }

        size = 0;
        if (hasNMsg_op_Type) {
            size += pb::CodedOutputStream.ComputeInt32Size(nMsg_op_TypeFieldNumber, NMsg_op_Type);
        }
        if (hasNSrcCharID) {
            size += pb::CodedOutputStream.ComputeInt64Size(nSrcCharIDFieldNumber, NSrcCharID);
        }
        if (hasNDesID) {
            size += pb::CodedOutputStream.ComputeInt64Size(nDesIDFieldNumber, NDesID);
        }
        if (hasSzSrcName) {
            size += pb::CodedOutputStream.ComputeBytesSize(szSrcNameFieldNumber, SzSrcName);
        }
        if (hasSzDesName) {
            size += pb::CodedOutputStream.ComputeBytesSize(szDesNameFieldNumber, SzDesName);
        }
        if (hasNParam) {
            size += pb::CodedOutputStream.ComputeInt32Size(nParamFieldNumber, NParam);
        }
        if (hasSzTongName) {
            size += pb::CodedOutputStream.ComputeBytesSize(szTongNameFieldNumber, SzTongName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Field order matches SerializedSize, so the bytes written equal the cached count.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (hasNMsg_op_Type) {
            output.WriteInt32(nMsg_op_TypeFieldNumber, NMsg_op_Type);
        }
        if (hasNSrcCharID) {
            output.WriteInt64(nSrcCharIDFieldNumber, NSrcCharID);
        }
        if (hasNDesID) {
            output.WriteInt64(nDesIDFieldNumber, NDesID);
        }
        if (hasSzSrcName) {
            output.WriteBytes(szSrcNameFieldNumber, SzSrcName);
        }
        if (hasSzDesName) {
            output.WriteBytes(szDesNameFieldNumber, SzDesName);
        }
        if (hasNParam) {
            output.WriteInt32(nParamFieldNumber, NParam);
        }
        if (hasSzTongName) {
            output.WriteBytes(szTongNameFieldNumber, SzTongName);
        }
    }

	/// <summary>
	/// Fills _base, whose cast throws InvalidCastException if it has another type. Tags 8, 16 and
	/// 24 are fields 1 to 3 as varints. Tags 34, 42 and 58 are fields 4, 5 and 7 with wire type 2,
	/// and tag 48 is field 6 as a varint. A tag that repeats overwrites the earlier value.
	/// </summary>
	public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
	{
		GC_TongMain_OperateMsg _baseGC_TongMain_OperateMsg = (GC_TongMain_OperateMsg)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                // End of input. This is the loop's only return statement.
                case 0: {
					return _baseGC_TongMain_OperateMsg;
                }
                default: {
                    break;
                }
                case 8: {
                    _baseGC_TongMain_OperateMsg.NMsg_op_Type = input.ReadInt32();
                    break;
                }
                case 16: {
                    _baseGC_TongMain_OperateMsg.NSrcCharID = input.ReadInt64();
                    break;
                }
                case 24: {
                    _baseGC_TongMain_OperateMsg.NDesID = input.ReadInt64();
                    break;
                }
                case 34: {
                    _baseGC_TongMain_OperateMsg.SzSrcName = input.ReadBytes();
                    break;
                }
                case 42: {
                    _baseGC_TongMain_OperateMsg.SzDesName = input.ReadBytes();
                    break;
                }
                case 48: {
                    _baseGC_TongMain_OperateMsg.NParam = input.ReadInt32();
                    break;
                }
                case 58: {
                    _baseGC_TongMain_OperateMsg.SzTongName = input.ReadBytes();
                    break;
                }
            }
        }
    }

	/// <summary>
	/// Only NMsg_op_Type must be present. Every other field is optional, and values are not
	/// inspected.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasNMsg_op_Type) return false;
		return true;
	}

  /// <summary>
  /// This message has no lists, so clearing the seven flags and the cache is enough before release.
  /// The stored values stay in place, hidden only by their lowered flags.
  /// </summary>
  public override void ResetAndRecycle()
  {
    hasNMsg_op_Type = false;
    hasNSrcCharID = false;
    hasNDesID = false;
    hasSzSrcName = false;
    hasSzDesName = false;
    hasNParam = false;
    hasSzTongName = false;
    memoizedSerializedSize = -1;
    GameManager.GC_TongMain_OperateMsgPool.Release(this);
  }

    #endregion

}
