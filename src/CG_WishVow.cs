// CG_WishVow.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with one required length-delimited byte field, number 1.
    /// </summary>
    [System.Serializable]
    public class CG_WishVow : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Field 1 with wire type 2 gives tag 10, the case MergeFrom reads.
            /// </summary>
            public const int WeddingTextFieldNumber = 1;
            private bool hasWeddingText;
            /// <summary>
            /// Empty by default. HasWeddingText stays false until a value is set, so the default is
            /// not written unless explicitly assigned.
            /// </summary>
            private ByteString WeddingText_ = ByteString.Empty;
            #endregion

            #region Constructor
            public CG_WishVow()
            {

            }
            #endregion

            #region Property

            public bool HasWeddingText { get { return hasWeddingText; } }
            public ByteString WeddingText
            {
                get { return WeddingText_; }

                set { SetWeddingText(value); }
            }
            /// <summary>
            /// Any ByteString, including an empty one, marks the field present. An explicitly set
            /// empty text is still written as a tag plus a zero length, 2 bytes.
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
            /// Example: a 20-byte WeddingText gives 1 tag byte, 1 length byte and 20 data bytes, 22
            /// in total. Lengths of 128 or more take two length bytes.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasWeddingText)
                {
                    size += CodedOutputStream.ComputeBytesSize(1, WeddingText);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasWeddingText)
                {
                    output.WriteBytes(1, WeddingText);
                }
            }
            /// <summary>
            /// Reads tag 10 values until ReadTag returns 0; a second tag 10 replaces the first.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_WishVow _object = (CG_WishVow) _base;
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
                        case 10:
                            {

                                _object.WeddingText = input.ReadBytes();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false until a text has been set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasWeddingText) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // The old ByteString stays in WeddingText_ while the flag is false.
                hasWeddingText = false;
                memoizedSerializedSize = -1;
                GameManager.CG_WishVowPool.Release(this);
            }
            #endregion
        }
