// CG_JieHun_ChangePose.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with three fields: two 64-bit identifiers numbered 1 and 2 and a 32-bit value
    /// numbered 3. All three are varint-encoded and all are required by IsInitialized.
    /// </summary>
    [System.Serializable]
    public class CG_JieHun_ChangePose : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Each field number fixes the tag MergeFrom switches on: the number times 8 plus wire
            /// type 0. Fields 1, 2 and 3 therefore give tags 8, 16 and 24.
            /// </summary>
            public const int MarryIdFieldNumber = 1;
            private bool hasMarryId;
            /// <summary>
            /// This backing value is meaningful only while hasMarryId is true.
            /// </summary>
            private ulong MarryId_;
            public const int MyCharIDFieldNumber = 2;
            private bool hasMyCharID;
            private ulong MyCharID_;
            public const int poseIDFieldNumber = 3;
            private bool hasPoseID;
            private uint poseID_;
            #endregion

            #region Constructor
            public CG_JieHun_ChangePose()
            {

            }
            #endregion

            #region Property

            public bool HasMarryId { get { return hasMarryId; } }
            public ulong MarryId
            {
                get { return MarryId_; }
                set { SetMarryId(value); }
            }
            /// <summary>
            /// Marks the field present. SerializedSize, WriteTo and IsInitialized all go by the
            /// flag rather than by a nonzero value, so an explicitly set 0 is still written.
            /// </summary>
            public void SetMarryId(ulong value)
            {
                hasMarryId = true;
                MarryId_ = value;
            }

            public bool HasMyCharID { get { return hasMyCharID; } }
            public ulong MyCharID
            {
                get { return MyCharID_; }
                set { SetMyCharID(value); }
            }
            public void SetMyCharID(ulong value)
            {
                hasMyCharID = true;
                MyCharID_ = value;
            }

            public bool HasPoseID { get { return hasPoseID; } }
            public uint PoseID
            {
                get { return poseID_; }
                set { SetPoseID(value); }
            }
            public void SetPoseID(uint value)
            {
                hasPoseID = true;
                poseID_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Sums each present field's tag byte and varint, and caches the total until
            /// ResetAndRecycle sets it back to -1. Example: MarryId 300, MyCharID 1 and PoseID 5
            /// give 3 + 2 + 2 = 7 bytes.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasMarryId)
                {
                    size += CodedOutputStream.ComputeUInt64Size(1, MarryId);
                }
                if (HasMyCharID)
                {
                    size += CodedOutputStream.ComputeUInt64Size(2, MyCharID);
                }
                if (HasPoseID)
                {
                    size += CodedOutputStream.ComputeUInt32Size(3, PoseID);
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Fields are written in number order 1, 2, 3, the same order SerializedSize counts
            /// them. Absent fields are left out.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasMarryId)
                {
                    output.WriteUInt64(1, MarryId);
                }
                if (HasMyCharID)
                {
                    output.WriteUInt64(2, MyCharID);
                }
                if (HasPoseID)
                {
                    output.WriteUInt32(3, PoseID);
                }
            }
            /// <summary>
            /// Loops over tags until ReadTag yields 0 at the end of input. Each known tag is routed
            /// through its property setter, so the matching Has flag becomes true. The instance
            /// passed as _base is filled and returned.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_JieHun_ChangePose _object = (CG_JieHun_ChangePose) _base;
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

                                _object.MarryId = input.ReadUInt64();
                                break;
                            }
                        case 16:
                            {

                                _object.MyCharID = input.ReadUInt64();
                                break;
                            }
                        case 24:
                            {

                                _object.PoseID = input.ReadUInt32();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// All three fields must be present; missing any one of them gives false.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasMarryId) return false;
                if (!hasMyCharID) return false;
                if (!hasPoseID) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // Values are not zeroed, only marked absent, so the Has properties are the
                // reliable test on a reused instance.
                hasMarryId = false;
                hasMyCharID = false;
                hasPoseID = false;
                memoizedSerializedSize = -1;
                // The cached size is reset before release so the next user recomputes it from
                // scratch.
                GameManager.CG_JieHun_ChangePosePool.Release(this);
            }
            #endregion
        }
