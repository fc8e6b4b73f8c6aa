// GC_WishPlayerinfo.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with four required fields: a 64-bit varint id at 1, bytes at 2, a 32-bit varint at
    /// 3 and bytes at 4.
    /// </summary>
    [System.Serializable]
    public class GC_WishPlayerinfo : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Each field number combines with its wire type into the tag MergeFrom matches. Varint
            /// fields 1 and 3 give 8 and 24; length-delimited fields 2 and 4 give 18 and 34.
            /// </summary>
            public const int CharIDFieldNumber = 1;
            private bool hasCharID;
            private ulong CharID_;
            public const int NameFieldNumber = 2;
            private bool hasName;
            /// <summary>
            /// An empty ByteString until set. HasName, not the contents, tells whether a name
            /// arrived.
            /// </summary>
            private ByteString Name_ = ByteString.Empty;
            public const int PicIDFieldNumber = 3;
            private bool hasPicID;
            private uint PicID_;
            public const int WishTextFieldNumber = 4;
            private bool hasWishText;
            /// <summary>
            /// Has the same default as Name_; an empty WishText that was explicitly set still
            /// counts as present.
            /// </summary>
            private ByteString WishText_ = ByteString.Empty;
            #endregion

            #region Constructor
            public GC_WishPlayerinfo()
            {

            }
            #endregion

            #region Property

            public bool HasCharID { get { return hasCharID; } }
            public ulong CharID
            {
                get { return CharID_; }
                set { SetCharID(value); }
            }
            /// <summary>
            /// Each setter marks its field present. Apart from these setters, which MergeFrom also
            /// reaches through the properties, nothing sets the flags to true.
            /// </summary>
            public void SetCharID(ulong value)
            {
                hasCharID = true;
                CharID_ = value;
            }

            public bool HasName { get { return hasName; } }
            public ByteString Name
            {
                get { return Name_; }

                set { SetName(value); }
            }
            /// <summary>
            /// Stores the ByteString as given; the bytes are carried without any decoding in this
            /// class.
            /// </summary>
            public void SetName(ByteString value)
            {
                hasName = true;
                Name_ = value;
            }

            public bool HasPicID { get { return hasPicID; } }
            public uint PicID
            {
                get { return PicID_; }
                set { SetPicID(value); }
            }
            public void SetPicID(uint value)
            {
                hasPicID = true;
                PicID_ = value;
            }

            public bool HasWishText { get { return hasWishText; } }
            public ByteString WishText
            {
                get { return WishText_; }

                set { SetWishText(value); }
            }
            public void SetWishText(ByteString value)
            {
                hasWishText = true;
                WishText_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Example: CharID 5 (2 bytes), a 6-byte Name (1 + 1 + 6 = 8), PicID 200 (3 bytes) and
            /// an explicitly set 0-byte WishText (2 bytes) give 15 bytes. The total is cached after
            /// the first call.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasCharID)
                {
                    size += CodedOutputStream.ComputeUInt64Size(1, CharID);
                }
                if (HasName)
                {
                    size += CodedOutputStream.ComputeBytesSize(2, Name);
                }
                if (HasPicID)
                {
                    size += CodedOutputStream.ComputeUInt32Size(3, PicID);
                }
                if (HasWishText)
                {
                    size += CodedOutputStream.ComputeBytesSize(4, WishText);
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Fields are written in number order, 1 to 4, skipping any that are not set.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasCharID)
                {
                    output.WriteUInt64(1, CharID);
                }
                if (HasName)
                {
                    output.WriteBytes(2, Name);
                }
                if (HasPicID)
                {
                    output.WriteUInt32(3, PicID);
                }
                if (HasWishText)
                {
                    output.WriteBytes(4, WishText);
                }
            }
            /// <summary>
            /// Each case routes through a property setter so the matching flag becomes true.
            /// Reading ends when ReadTag returns 0 at the end of input, and the filled _base
            /// instance is returned.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                GC_WishPlayerinfo _object = (GC_WishPlayerinfo) _base;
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

                                _object.CharID = input.ReadUInt64();
                                break;
                            }
                        case 18:
                            {

                                _object.Name = input.ReadBytes();
                                break;
                            }
                        case 24:
                            {

                                _object.PicID = input.ReadUInt32();
                                break;
                            }
                        case 34:
                            {

                                _object.WishText = input.ReadBytes();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// All four fields must have been set; missing any one gives false.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasCharID) return false;
                if (!hasName) return false;
                if (!hasPicID) return false;
                if (!hasWishText) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // The four flags are cleared, but the stored id, byte strings and PicID remain
                // until overwritten. On a reused instance, the Has properties decide which values
                // are valid.
                hasCharID = false;
                hasName = false;
                hasPicID = false;
                hasWishText = false;
                // Resetting the cache makes the next SerializedSize recount from the current
                // flags.
                memoizedSerializedSize = -1;
                GameManager.GC_WishPlayerinfoPool.Release(this);
            }
            #endregion
        }
