// CG_ReqWishInfo.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with a single required unsigned 64-bit varint field, number 1.
    /// </summary>
    [System.Serializable]
    public class CG_ReqWishInfo : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Number 1 with the varint wire type is tag 8, which MergeFrom matches.
            /// </summary>
            public const int WishCharIDFieldNumber = 1;
            private bool hasWishCharID;
            private ulong WishCharID_;
            #endregion

            #region Constructor
            public CG_ReqWishInfo()
            {

            }
            #endregion

            #region Property

            public bool HasWishCharID { get { return hasWishCharID; } }
            public ulong WishCharID
            {
                get { return WishCharID_; }
                set { SetWishCharID(value); }
            }
            /// <summary>
            /// Marks WishCharID present. Presence, not a nonzero value, decides whether the field
            /// is sized and written, so a 0 is still sent once set.
            /// </summary>
            public void SetWishCharID(ulong value)
            {
                hasWishCharID = true;
                WishCharID_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Example: WishCharID 1 gives 2 bytes, a tag byte and one varint byte. The largest
            /// ulong needs a 10-byte varint, 11 bytes in all. The total is cached until
            /// ResetAndRecycle.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasWishCharID)
                {
                    size += CodedOutputStream.ComputeUInt64Size(1, WishCharID);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasWishCharID)
                {
                    output.WriteUInt64(1, WishCharID);
                }
            }
            /// <summary>
            /// Reads tags until ReadTag returns 0 at the end of input, writing into and returning
            /// the instance given as _base.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_ReqWishInfo _object = (CG_ReqWishInfo) _base;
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

                                _object.WishCharID = input.ReadUInt64();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false until WishCharID has been set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasWishCharID) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Only the flag goes back to false; the stored id remains until it is overwritten.
                hasWishCharID = false;
                memoizedSerializedSize = -1;
                GameManager.CG_ReqWishInfoPool.Release(this);
            }
            #endregion
        }
