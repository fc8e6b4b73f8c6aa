/*
 * Carries a single int state code for the city war with a has-flag; SerializedSize caches its wire
 * size, WriteTo emits it, MergeFrom reads it back into a supplied object, IsInitialized requires
 * it, and ResetAndRecycle clears the flag and cache.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// 状态信息
/// </summary>
[global::System.Serializable]
public partial class SWarStateInfo : PacketDistributed
{


    #region Fields
    /// <summary>
    /// 各城门派战状态
    /// </summary>
    public const int nCityWarStateFieldNumber = 1;
    private bool hasNCityWarState;
    private int nCityWarState_;
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 各城门派战状态
    /// </summary>
    public bool HasNCityWarState
    {
        get { return hasNCityWarState; }
    }
    /// <summary>
    /// 各城门派战状态
    /// </summary>
    public int NCityWarState
    {
        get { return nCityWarState_; }
        set { SetNCityWarState(value); }
    }
    /// <summary>
    /// 各城门派战状态
    /// </summary>
    public void SetNCityWarState(int value)
    {
        hasNCityWarState = true;
        nCityWarState_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCityWarState)
        {
            // One tag byte plus a varint: state 2 gives 2 bytes, 200 gives 3, and a negative value
            // gives 11.
            size += pb::CodedOutputStream.ComputeInt32Size(1, NCityWarState);
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCityWarState)
        {
            output.WriteInt32(1, NCityWarState);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Decodes into the passed object; a state absent from the input leaves its earlier value
        // and flag in place, and tag 8 is field 1 as a varint.
        SWarStateInfo result = (SWarStateInfo) _base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                {
                    return result;
                }

                default:
                {
                    break;
                }


                case 8:
                {
                    result.NCityWarState = input.ReadInt32();

                    break;
                }
            }
        }
    }

    #region IPacketDistributed Members

    public override bool IsInitialized()
    {
        // The state is required; an unset flag fails even though the stored default is 0.
        if (!hasNCityWarState) return false;
        return true;
    }

    #endregion

    #region IPacketDistributed Members

    public override void ResetAndRecycle()
    {
        // The stored value is left as is; clearing the flag is enough to keep it out of
        // serialization.
        hasNCityWarState = false;
        memoizedSerializedSize = -1;
    }

    #endregion

    #endregion
}
