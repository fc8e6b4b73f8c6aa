// CG_WeddingVow.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message pairing a 64-bit varint field, number 1, with a length-delimited byte field,
    /// number 2. Both are required by IsInitialized.
    /// </summary>
    [System.Serializable]
    public class CG_WeddingVow : PacketDistributed
        {

            #region Field
            public const int WeddingCharIDFieldNumber = 1;
            private bool hasWeddingCharID;
            private ulong WeddingCharID_;
            /// <summary>
            /// Field 2 is length-delimited (wire type 2), so its tag is 2 × 8 + 2 = 18, the value
            /// MergeFrom expects.
            /// </summary>
            public const int WeddingTextFieldNumber = 2;
            private bool hasWeddingText;
            /// <summary>
            /// Starts as the empty ByteString so the getter returns a value even before
            /// SetWeddingText is called.
            /// </summary>
            private ByteString WeddingText_ = ByteString.Empty;
            #endregion

            #region Constructor
            public CG_WeddingVow()
            {

            }
            #endregion

            #region Property

            public bool HasWeddingCharID { get { return hasWeddingCharID; } }
            public ulong WeddingCharID
            {
                get { return WeddingCharID_; }
                set { SetWeddingCharID(value); }
            }
            public void SetWeddingCharID(ulong value)
            {
                hasWeddingCharID = true;
                WeddingCharID_ = value;
            }

            public bool HasWeddingText { get { return hasWeddingText; } }
            public ByteString WeddingText
            {
                get { return WeddingText_; }

                set { SetWeddingText(value); }
            }
            /// <summary>
            /// Stores the ByteString as given. The text is carried as raw bytes, with no character
            /// encoding applied in this class.
            /// </summary>
            public void SetWeddingText(ByteString value)
            {
                hasWeddingText = true;
                WeddingText_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// The bytes field costs a tag byte, a varint length and the bytes themselves. Example:
            /// WeddingCharID 7 and a 10-byte WeddingText give 2 + (1 + 1 + 10) = 14 bytes.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasWeddingCharID)
                {
                    size += CodedOutputStream.ComputeUInt64Size(1, WeddingCharID);
                }
                if (HasWeddingText)
                {
                    size += CodedOutputStream.ComputeBytesSize(2, WeddingText);
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Writes field 1 before field 2, each only when its flag is set.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasWeddingCharID)
                {
                    output.WriteUInt64(1, WeddingCharID);
                }
                if (HasWeddingText)
                {
                    output.WriteBytes(2, WeddingText);
                }
            }
            /// <summary>
            /// Tag 8 reads the id and tag 18 reads the length-prefixed bytes. Reading stops when
            /// ReadTag returns 0 at the end of input, and the filled _base instance is returned.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_WeddingVow _object = (CG_WeddingVow) _base;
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

                                _object.WeddingCharID = input.ReadUInt64();
                                break;
                            }
                        case 18:
                            {

                                _object.WeddingText = input.ReadBytes();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Both the id and the text must have been set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasWeddingCharID) return false;
                if (!hasWeddingText) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // The flags are cleared, but the old id and ByteString stay referenced until the
                // next set.
                hasWeddingCharID = false;
                hasWeddingText = false;
                memoizedSerializedSize = -1;
                GameManager.CG_WeddingVowPool.Release(this);
            }
            #endregion
        }
