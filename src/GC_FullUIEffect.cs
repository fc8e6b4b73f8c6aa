// GC_FullUIEffect.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with one required unsigned 32-bit varint field, number 1.
    /// </summary>
    [System.Serializable]
    public class GC_FullUIEffect : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Field 1 as a varint gives tag 8 in MergeFrom.
            /// </summary>
            public const int nEffectUIIDFieldNumber = 1;
            private bool hasNEffectUIID;
            private uint nEffectUIID_;
            #endregion

            #region Constructor
            public GC_FullUIEffect()
            {

            }
            #endregion

            #region Property

            public bool HasNEffectUIID { get { return hasNEffectUIID; } }
            public uint NEffectUIID
            {
                get { return nEffectUIID_; }
                set { SetNEffectUIID(value); }
            }
            /// <summary>
            /// Marks NEffectUIID present, which SerializedSize, WriteTo and IsInitialized all rely
            /// on.
            /// </summary>
            public void SetNEffectUIID(uint value)
            {
                hasNEffectUIID = true;
                nEffectUIID_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Example: NEffectUIID 100 fits in one varint byte, so 2 bytes with the tag. 100000
            /// needs three varint bytes, 4 in total. The result is cached in
            /// memoizedSerializedSize.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasNEffectUIID)
                {
                    size += CodedOutputStream.ComputeUInt32Size(1, NEffectUIID);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasNEffectUIID)
                {
                    output.WriteUInt32(1, NEffectUIID);
                }
            }
            /// <summary>
            /// Reads until ReadTag returns 0 at the end of input; the last tag 8 value read is the
            /// one kept.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                GC_FullUIEffect _object = (GC_FullUIEffect) _base;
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

                                _object.NEffectUIID = input.ReadUInt32();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false until the id has been set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasNEffectUIID) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Only presence and the cached size are reset; nEffectUIID_ keeps its last value.
                hasNEffectUIID = false;
                memoizedSerializedSize = -1;
                GameManager.GC_FullUIEffectPool.Release(this);
            }
            #endregion
        }
