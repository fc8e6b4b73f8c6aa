// CG_GetOffLineExp.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with one optional unsigned field, number 1. The field is encoded in the protobuf
    /// wire format through CodedOutputStream and read back through CodedInputStream.
    /// </summary>
    [System.Serializable]
    public class CG_GetOffLineExp : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Field number 1 with wire type 0 (varint) gives tag 1 shifted left by three, which is
            /// 8. MergeFrom matches on that value.
            /// </summary>
            public const int exp_typeFieldNumber = 1;
            private bool hasExp_type;
            private uint exp_type_;

			/// <summary>
			/// These are named values for Exp_type. The property itself is a uint, so a caller
			/// casts: (uint)ExpType.Ten gives 2. Nothing in this class checks that a received value
			/// is one of these.
			/// </summary>
			public enum  ExpType
			{
				One                      =1,
				Ten                      =2,
			}

            #endregion

            #region Constructor
            public CG_GetOffLineExp()
            {

            }
            #endregion

            #region Property

            public bool HasExp_type { get { return hasExp_type; } }
            public uint Exp_type
            {
                get { return exp_type_; }
                set { SetExp_type(value); }
            }
            /// <summary>
            /// Both this method and the Exp_type property mark the field present. Only a present
            /// field is counted, written and accepted by IsInitialized.
            /// </summary>
            public void SetExp_type(uint value)
            {
                hasExp_type = true;
                exp_type_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// The result is cached in memoizedSerializedSize, where -1 means not yet computed.
            /// Example: Exp_type set to 2 gives one tag byte plus one varint byte, 2 bytes in
            /// total. With nothing set the size is 0.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasExp_type)
                {
                    size += CodedOutputStream.ComputeUInt32Size(1, Exp_type);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasExp_type)
                {
                    output.WriteUInt32(1, Exp_type);
                }
            }
            /// <summary>
            /// Reads tags until ReadTag returns 0 at the end of input, filling the instance passed
            /// as _base, which is also the return value. If tag 8 appears twice, the later value
            /// overwrites the earlier one.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_GetOffLineExp _object = (CG_GetOffLineExp) _base;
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

                                _object.Exp_type = input.ReadUInt32();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false unless Exp_type was set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasExp_type) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Only the flag is cleared, so exp_type_ keeps its old number. On a reused
                // instance, check HasExp_type rather than reading Exp_type.
                hasExp_type = false;
                memoizedSerializedSize = -1;
                GameManager.CG_GetOffLineExpPool.Release(this);
            }
            #endregion
        }
