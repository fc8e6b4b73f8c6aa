// CG_MWXBAnswerQuestionResult.cs



using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with a single varint field, number 1, holding an unsigned 32-bit value that
    /// IsInitialized requires.
    /// </summary>
    [System.Serializable]
    public class CG_MWXBAnswerQuestionResult : PacketDistributed
        {

            #region Field
            /// <summary>
            /// Field number 1 with the varint wire type gives tag 8, the only case MergeFrom
            /// handles.
            /// </summary>
            public const int answerresultFieldNumber = 1;
            private bool hasAnswerresult;
            private uint answerresult_;
            #endregion

            #region Constructor
            public CG_MWXBAnswerQuestionResult()
            {

            }
            #endregion

            #region Property

            public bool HasAnswerresult { get { return hasAnswerresult; } }
            public uint Answerresult
            {
                get { return answerresult_; }
                set { SetAnswerresult(value); }
            }
            /// <summary>
            /// Setting the value, through this method or the property, marks the field present.
            /// That flag is what makes SerializedSize and WriteTo include it.
            /// </summary>
            public void SetAnswerresult(uint value)
            {
                hasAnswerresult = true;
                answerresult_ = value;
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Example: Answerresult set to 1 needs a tag byte and a one-byte varint, 2 bytes. A
            /// value of 200 needs a two-byte varint, so 3 bytes. The sum is cached after the first
            /// call.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (HasAnswerresult)
                {
                    size += CodedOutputStream.ComputeUInt32Size(1, Answerresult);
                }
                memoizedSerializedSize = size;
                return size;
            }
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (HasAnswerresult)
                {
                    output.WriteUInt32(1, Answerresult);
                }
            }
            /// <summary>
            /// Consumes tags until ReadTag returns 0 at the end of input. If tag 8 appears more
            /// than once, the last value read wins. The same instance that was passed in is
            /// returned.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_MWXBAnswerQuestionResult _object = (CG_MWXBAnswerQuestionResult) _base;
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

                                _object.Answerresult = input.ReadUInt32();
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Returns false until Answerresult has been set.
            /// </summary>
            public override bool IsInitialized()
            {

                if (!hasAnswerresult) return false;
                return true;
            }

            /// <summary>
            /// 重置与回收，防止new对象增加GC负担
            /// </summary>
            public override void ResetAndRecycle()
            {
                // answerresult_ itself is left as it was; only HasAnswerresult changes, together
                // with the cached size.
                hasAnswerresult = false;
                memoizedSerializedSize = -1;
                GameManager.CG_MWXBAnswerQuestionResultPool.Release(this);
            }
            #endregion
        }
