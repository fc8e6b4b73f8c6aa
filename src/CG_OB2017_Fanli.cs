// CG_OB2017_Fanli.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with one optional 64-bit varint field, number 1. Unlike most messages here,
    /// IsInitialized accepts it even when the field is missing.
    /// </summary>
    [System.Serializable]
    public class CG_OB2017_Fanli : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Field number 1 as a varint gives tag 8 in MergeFrom.
            /// </summary>
            public const int charidFieldNumber = 1;
            private bool hasCharid;
            private ulong charid_;
            #endregion

            #region Constructor
            public CG_OB2017_Fanli()
            {

            }
            #endregion

            #region Property

            public bool HasCharid { get { return hasCharid; } }
            public ulong Charid
            {
                get { return charid_; }
                set { SetCharid(value); }
            }
            /// <summary>
            /// Marks Charid present so that it is sized and written; a 0 set here still counts.
            /// </summary>
            public void SetCharid(ulong value)
            {
                hasCharid = true;
                charid_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Returns zero when Charid is not set, so the message then encodes to no bytes.
            /// Otherwise it is a tag byte plus a varint of 1 to 10 bytes; the value 300 gives 3
            /// bytes.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasCharid)
                {
                    size += CodedOutputStream.ComputeUInt64Size(1, Charid);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasCharid)
                {
                    output.WriteUInt64(1, Charid);
                }
            }
            /// <summary>
            /// Fills the passed instance until ReadTag gives 0 at the end of input, then returns
            /// that same instance.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_OB2017_Fanli _object = (CG_OB2017_Fanli) _base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:	return _object;
                        default:
                            {
                                break;
                            }
                        case 8:
                            {

                                _object.Charid = input.ReadUInt64();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// No field is required, so this returns true in every case, including an empty
            /// message.
            /// </summary>
            public override bool IsInitialized()
            {

                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Clears the presence flag and the cached size; charid_ keeps its previous value.
                hasCharid = false;
                memoizedSerializedSize = -1;
                GameManager.CG_OB2017_FanliPool.Release(this);
            }
            #endregion
        }
