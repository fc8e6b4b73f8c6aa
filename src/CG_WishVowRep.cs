// CG_WishVowRep.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with a 64-bit varint id in field 1 and length-delimited bytes in field 2. Both
    /// must be set to pass IsInitialized.
    /// </summary>
    [System.Serializable]
    public class CG_WishVowRep : PacketDistributed
        {

            #region Field
            public const int WishCharIDFieldNumber = 1;
            private bool hasWishCharID;
            private ulong WishCharID_;
            /// <summary>
            /// Wire type 2 for field 2 gives tag 18, while the id's field 1 varint gives tag 8.
            /// </summary>
            public const int WishTextFieldNumber = 2;
            private bool hasWishText;
            private ByteString WishText_ = ByteString.Empty;
            #endregion

            #region Constructor
            public CG_WishVowRep()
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
            /// Marks the id present; a 0 set here is still sent.
            /// </summary>
            public void SetWishCharID(ulong value)
            {
                hasWishCharID = true;
                WishCharID_ = value;
            }

            public bool HasWishText { get { return hasWishText; } }
            public ByteString WishText
            {
                get { return WishText_; }

                set { SetWishText(value); }
            }
            /// <summary>
            /// Stores the given ByteString and marks it present, even if it is empty.
            /// </summary>
            public void SetWishText(ByteString value)
            {
                hasWishText = true;
                WishText_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Adds the tag and varint of the id plus the tag, length and content of the text.
            /// Example: WishCharID 300 (3 bytes) and a 4-byte WishText (1 + 1 + 4) give 9 bytes.
            /// The result is cached until ResetAndRecycle.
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
                if (HasWishText)
                {
                    size += CodedOutputStream.ComputeBytesSize(2, WishText);
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Writes the id and then the text, the same field order SerializedSize uses.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasWishCharID)
                {
                    output.WriteUInt64(1, WishCharID);
                }
                if (HasWishText)
                {
                    output.WriteBytes(2, WishText);
                }
            }
            /// <summary>
            /// Fills the instance passed as _base from tags 8 and 18 until ReadTag returns 0 at the
            /// end of input, then returns it.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_WishVowRep _object = (CG_WishVowRep) _base;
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
                        case 18:
                            {

                                _object.WishText = input.ReadBytes();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false if either the id or the text was never set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasWishCharID) return false;
                if (!hasWishText) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Both flags go false along with the cached size, but the stored id and text stay
                // in place.
                hasWishCharID = false;
                hasWishText = false;
                memoizedSerializedSize = -1;
                GameManager.CG_WishVowRepPool.Release(this);
            }
            #endregion
        }
