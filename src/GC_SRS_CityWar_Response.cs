/*
 * Holds a city-war response packet: an int type code plus up to four optional nested messages,
 * each paired with a has-flag that only its setter raises. SerializedSize sums the protobuf wire
 * size of the flagged fields and caches it, WriteTo emits the same fields in field-number order,
 * and MergeFrom fills a caller-supplied object from a CodedInputStream tag by tag. IsInitialized
 * requires the type code and checks each present sub-message, and ResetAndRecycle clears
 * everything, recycles the sub-messages and passes the object to a shared pool. Set fields before
 * the first size or write call, since only ResetAndRecycle clears the cached size.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public partial class GC_SRS_CityWar_Response : PacketDistributed
{


    #region Nested types
    /// <summary>
    /// Codes 1 to 4 for the response kind; NRequestType is stored as a plain int, and nothing in
    /// this class compares it with these values or with which sub-message is set.
    /// </summary>
    public enum CityWarResponseType
    {
        SignupInfo = 1,
        VoteInfo = 2,
        WarInfo = 3,
        WarStateInfo = 4,
    }
    #endregion


    #region Fields
    /// <summary>
    /// 门派战响应信息类型，1 为报名信息 2 为投票信息 3 为战场信息 4 为战场状态信息
    /// </summary>
    public const int nRequestTypeFieldNumber = 1;
    /// <summary>
    /// Each has-flag records whether its field was set, so a set value of 0 is still written while
    /// an unset field is skipped by SerializedSize, WriteTo and IsInitialized.
    /// </summary>
    private bool hasNRequestType;
    private int nRequestType_;

    /// <summary>
    /// 门派战响应信报名息
    /// </summary>
    public const int sSignUpInfoFieldNumber = 2;
    private bool hasSSignUpInfo;
    /// <summary>
    /// When hasSSignUpInfo is true this must be non-null, because SerializedSize, WriteTo and
    /// IsInitialized call methods on it; the same holds for the other three sub-message fields.
    /// </summary>
    private global::SSignupInfo sSignUpInfo_;

    /// <summary>
    /// 门派战响应投票信息
    /// </summary>
    public const int sVoteInfoFieldNumber = 3;
    private bool hasSVoteInfo;
    private global::SVoteInfo sVoteInfo_;

    /// <summary>
    /// 门派战响应战场信息
    /// </summary>
    public const int sWarInfoFieldNumber = 4;
    private bool hasSWarInfo;
    private global::SWarInfo sWarInfo_;

    /// <summary>
    /// 门派战响应战场状态信息
    /// </summary>
    public const int sWarStateInfoFieldNumber = 5;
    private bool hasSWarStateInfo;
    private global::SWarStateInfo sWarStateInfo_;
    #endregion

    #region Methods
    /// <summary>
    /// -1 means not computed yet; any other value is returned as is by SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 门派战响应信息类型，1 为报名信息 2 为投票信息 3 为战场信息 4 为战场状态信息
    /// </summary>
    public bool HasNRequestType
    {
        get { return hasNRequestType; }
    }
    /// <summary>
    /// 门派战响应信息类型，1 为报名信息 2 为投票信息 3 为战场信息 4 为战场状态信息
    /// </summary>
    public int NRequestType
    {
        get { return nRequestType_; }
        set { SetNRequestType(value); }
    }
    /// <summary>
    /// 门派战响应信息类型，1 为报名信息 2 为投票信息 3 为战场信息 4 为战场状态信息
    /// </summary>
    public void SetNRequestType(int value)
    {
        hasNRequestType = true;
        nRequestType_ = value;
    }

    /// <summary>
    /// 门派战响应信报名息
    /// </summary>
    public bool HasSSignUpInfo
    {
        get { return hasSSignUpInfo; }
    }
    /// <summary>
    /// 门派战响应信报名息
    /// </summary>
    public global::SSignupInfo SSignUpInfo
    {
        get { return sSignUpInfo_; }
        set { SetSSignUpInfo(value); }
    }
    /// <summary>
    /// 门派战响应信报名息
    /// </summary>
    public void SetSSignUpInfo(global::SSignupInfo value)
    {
        hasSSignUpInfo = true;
        sSignUpInfo_ = value;
    }

    /// <summary>
    /// 门派战响应投票信息
    /// </summary>
    public bool HasSVoteInfo
    {
        get { return hasSVoteInfo; }
    }
    /// <summary>
    /// 门派战响应投票信息
    /// </summary>
    public global::SVoteInfo SVoteInfo
    {
        get { return sVoteInfo_; }
        set { SetSVoteInfo(value); }
    }
    /// <summary>
    /// 门派战响应投票信息
    /// </summary>
    public void SetSVoteInfo(global::SVoteInfo value)
    {
        hasSVoteInfo = true;
        sVoteInfo_ = value;
    }

    /// <summary>
    /// 门派战响应战场信息
    /// </summary>
    public bool HasSWarInfo
    {
        get { return hasSWarInfo; }
    }
    /// <summary>
    /// 门派战响应战场信息
    /// </summary>
    public global::SWarInfo SWarInfo
    {
        get { return sWarInfo_; }
        set { SetSWarInfo(value); }
    }
    /// <summary>
    /// 门派战响应战场信息
    /// </summary>
    public void SetSWarInfo(global::SWarInfo value)
    {
        hasSWarInfo = true;
        sWarInfo_ = value;
    }

    /// <summary>
    /// 门派战响应战场状态信息
    /// </summary>
    public bool HasSWarStateInfo
    {
        get { return hasSWarStateInfo; }
    }
    /// <summary>
    /// 门派战响应战场状态信息
    /// </summary>
    public global::SWarStateInfo SWarStateInfo
    {
        get { return sWarStateInfo_; }
        set { SetSWarStateInfo(value); }
    }
    /// <summary>
    /// 门派战响应战场状态信息
    /// </summary>
    public void SetSWarStateInfo(global::SWarStateInfo value)
    {
        hasSWarStateInfo = true;
        sWarStateInfo_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNRequestType)
        {
            // Tag byte plus varint: NRequestType 3 takes 1 + 1 = 2 bytes, 300 takes 1 + 2 = 3, and
            // a negative int32 is sign-extended to a 10-byte varint, giving 11.
            size += pb::CodedOutputStream.ComputeInt32Size(1, NRequestType);
        }
        if (HasSSignUpInfo)
        {
            int sSignupInfoSize = this.SSignUpInfo.SerializedSize();
            // A length-delimited field costs tag + length varint + body: a 5-byte sub-message adds
            // 1 + 1 + 5 = 7, a 200-byte one adds 1 + 2 + 200 = 203 because 200 needs two varint
            // bytes. Calling the sub-message's SerializedSize here also fills its own cache, which
            // WriteTo later reuses.
            size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) sSignupInfoSize) + sSignupInfoSize;
        }
        if (HasSVoteInfo)
        {
            int sVoteInfoSize = this.SVoteInfo.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) sVoteInfoSize) + sVoteInfoSize;
        }
        if (HasSWarInfo)
        {
            int sWarInfoSize = this.SWarInfo.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) sWarInfoSize) + sWarInfoSize;
        }
        if (HasSWarStateInfo)
        {
            int sWarStateInfoSize = this.SWarStateInfo.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) sWarStateInfoSize) + sWarStateInfoSize;
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Computes sizes up front so the length prefixes below come from each sub-message's cache.
        int size = SerializedSize();
        if (HasNRequestType)
        {
            output.WriteInt32(1, NRequestType);
        }
        if (HasSSignUpInfo)
        {
            // Field 2 with wire type 2 gives tag byte 18; the length prefix must equal what
            // SSignUpInfo.WriteTo then emits, or a reader would misalign on the fields that
            // follow.
            output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) SSignUpInfo.SerializedSize());
            SSignUpInfo.WriteTo(output);
        }
        if (HasSVoteInfo)
        {
            output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) this.SVoteInfo.SerializedSize());
            this.SVoteInfo.WriteTo(output);
        }
        if (HasSWarInfo)
        {
            output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) this.SWarInfo.SerializedSize());
            this.SWarInfo.WriteTo(output);
        }
        if (HasSWarStateInfo)
        {
            output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) this.SWarStateInfo.SerializedSize());
            this.SWarStateInfo.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Fills the caller's object, not a new one; a non-matching type throws
        // InvalidCastException, and fields absent from the input keep whatever values and flags
        // the object already had.
        GC_SRS_CityWar_Response result = (GC_SRS_CityWar_Response) _base;
        while (true)
        {
            // Tag is field number << 3 | wire type: 8 is field 1 as a varint, and 18, 26, 34 and
            // 42 are fields 2 to 5 length-delimited.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return result;

                default:
                {
                    break;
                }
                case 8:
                {
                    result.NRequestType = input.ReadInt32();
                    break;
                }
                case 18:
                {
                    // A fresh sub-message is created per occurrence, so if field 2 appears twice
                    // the second replaces the first instead of combining with it.
                    global::SSignupInfo subMessage = new global::SSignupInfo();
                    input.ReadMessage(subMessage);
                    result.SSignUpInfo = subMessage;
                    break;
                }
                case 26:
                {
                    global::SVoteInfo subMessage = new global::SVoteInfo();
                    input.ReadMessage(subMessage);
                    result.SVoteInfo = subMessage;
                    break;
                }
                case 34:
                {

                    global::SWarInfo subMessage = new global::SWarInfo();
                    input.ReadMessage(subMessage);
                    result.SWarInfo = subMessage;
                    break;
                }
                case 42:
                {
                    global::SWarStateInfo subMessage = new global::SWarStateInfo();
                    input.ReadMessage(subMessage);
                    result.SWarStateInfo = subMessage;
                    break;
                }
            }
        }
    }



    public override bool IsInitialized()
    {
        // Only the type code is required; a response carrying none of the four sub-messages still
        // passes.
        if (!hasNRequestType) return false;
        // A present sub-message must itself pass IsInitialized, so one unset required field inside
        // it fails the whole response.
        if (HasSSignUpInfo)
        {
            if (!SSignUpInfo.IsInitialized()) return false;
        }
        if (HasSVoteInfo)
        {
            if (!SVoteInfo.IsInitialized()) return false;
        }
        if (HasSWarInfo)
        {
            if (!SWarInfo.IsInitialized()) return false;
        }
        if (HasSWarStateInfo)
        {
            if (!SWarStateInfo.IsInitialized()) return false;
        }
        return true;
    }

    #region IPacketDistributed

    public override void ResetAndRecycle()
    {
        // The int value stays in nRequestType_, but with the flag cleared it is neither written
        // nor counted.
        hasNRequestType = false;
        // Each sub-message is reset before its reference is dropped; for SWarInfo and
        // SWarStateInfo that only clears their flags and cached size.
        if (sSignUpInfo_ != null) sSignUpInfo_.ResetAndRecycle();
        sSignUpInfo_ = null;
        hasSSignUpInfo = false;
        if (sVoteInfo_ != null) sVoteInfo_.ResetAndRecycle();
        sVoteInfo_ = null;
        hasSVoteInfo = false;
        if (sWarInfo_ != null) sWarInfo_.ResetAndRecycle();
        sWarInfo_ = null;
        hasSWarInfo = false;
        if (sWarStateInfo_ != null) sWarStateInfo_.ResetAndRecycle();
        sWarStateInfo_ = null;
        hasSWarStateInfo = false;

        // Clearing the cache makes the next SerializedSize recompute from the new contents after
        // reuse.
        memoizedSerializedSize = -1;

        // Runs last so the object is fully cleared before it is passed to
        // GameManager.GC_SRS_CityWar_ResponsePool.Release.
        GameManager.GC_SRS_CityWar_ResponsePool.Release(this);
    }

    #endregion
    #endregion
}
