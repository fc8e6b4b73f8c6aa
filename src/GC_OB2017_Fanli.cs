// GC_OB2017_Fanli.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with two optional unsigned 32-bit varint fields, numbers 1 and 2. IsInitialized
    /// accepts it with either or both missing.
    /// </summary>
    [System.Serializable]
    public class GC_OB2017_Fanli : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Fields 1 and 2 as varints give tags 8 and 16 in MergeFrom.
            /// </summary>
            public const int opFieldNumber = 1;
            private bool hasOp;
            private uint op_;
            public const int pointFieldNumber = 2;
            private bool hasPoint;
            private uint point_;

			/// <summary>
			/// These are named values for Op. The property is a plain uint, so a reader compares it
			/// using casts such as (uint)OPType.info, which is 3. Nothing here limits Op to these
			/// values.
			/// </summary>
			public enum  OPType
			{
				success                  =1,
				failed                   =2,
				info                     =3,
			}

            #endregion

            #region Constructor
            public GC_OB2017_Fanli()
            {

            }
            #endregion

            #region Property

            public bool HasOp { get { return hasOp; } }
            public uint Op
            {
                get { return op_; }
                set { SetOp(value); }
            }
            /// <summary>
            /// Marks Op present so that it is sized and written.
            /// </summary>
            public void SetOp(uint value)
            {
                hasOp = true;
                op_ = value;
            }

            public bool HasPoint { get { return hasPoint; } }
            public uint Point
            {
                get { return point_; }
                set { SetPoint(value); }
            }
            /// <summary>
            /// Marks Point present; a Point of 0 set here is still sent.
            /// </summary>
            public void SetPoint(uint value)
            {
                hasPoint = true;
                point_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Example: Op 1 and Point 150 give 2 + 3 = 5 bytes, since 150 needs two varint bytes.
            /// An empty message gives 0. The result is cached until ResetAndRecycle.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasOp)
                {
                    size += CodedOutputStream.ComputeUInt32Size(1, Op);
                }
                if (HasPoint)
                {
                    size += CodedOutputStream.ComputeUInt32Size(2, Point);
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Writes Op before Point, each only if it was set.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasOp)
                {
                    output.WriteUInt32(1, Op);
                }
                if (HasPoint)
                {
                    output.WriteUInt32(2, Point);
                }
            }
            /// <summary>
            /// Tag 8 sets Op and tag 16 sets Point, until ReadTag returns 0 at the end of input.
            /// The instance passed in is returned.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                GC_OB2017_Fanli _object = (GC_OB2017_Fanli) _base;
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

                                _object.Op = input.ReadUInt32();
                                break;
                            }
                        case 16:
                            {

                                _object.Point = input.ReadUInt32();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Both fields are optional, so this returns true even for a message with nothing set.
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
                // Values are not cleared, only flagged absent, so Op and Point still return old
                // numbers on a reused instance.
                hasOp = false;
                hasPoint = false;
                memoizedSerializedSize = -1;
                GameManager.GC_OB2017_FanliPool.Release(this);
            }
            #endregion
        }
