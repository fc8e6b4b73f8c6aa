// CG_PresonalSpaceFriendList.cs



using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with one repeated unsigned 64-bit field, number 1, written unpacked so that every
    /// element carries its own tag.
    /// </summary>
    [System.Serializable]
    public class CG_PresonalSpaceFriendList : PacketDistributed
        {

            #region Field
            public const int charidListFieldNumber = 1;
            /// <summary>
            /// Starts empty. AddCharidList and MergeFrom append to it, and ResetAndRecycle clears
            /// it.
            /// </summary>
            private PopsicleList<ulong> charidList_ = new PopsicleList<ulong>();
            #endregion

            #region Constructor
            public CG_PresonalSpaceFriendList()
            {

            }
            #endregion

            #region Property

            /// <summary>
            /// Returns the backing list itself, not a copy, so additions or removals through it
            /// change what is sized and written.
            /// </summary>
            public IList<ulong> charidListList
            {
                get { return charidList_; }
            }
            public int charidListCount
            {
                get { return charidList_.Count; }
            }
            public ulong GetCharidList(int index)
            {
                return charidList_[index];
            }
            /// <summary>
            /// Appends the value; duplicates are kept, in the order they were added.
            /// </summary>
            public void AddCharidList(ulong value)
            {
                charidList_.Add(value);
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Each element costs one tag byte (tag 8 fits in one byte) plus its varint length.
            /// Example: elements 5 and 300 take 1 + 2 data bytes plus 2 tag bytes, 5 bytes in
            /// total. An empty list gives 0.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                {
                    int dataSize = 0;
                    for (int i = 0; i < charidListList.Count;i++)
                    {
                        dataSize += CodedOutputStream.ComputeUInt64SizeNoTag(charidListList[i]);
                    }
                    size += dataSize;
                    size += 1 * charidListList.Count;
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// Writes each element as a separate tag 8 entry in list order; an empty list writes
            /// nothing.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (charidListList.Count>0)
                {
                    for (int i = 0; i < charidListList.Count;++i )
                    {
                        output.WriteUInt64(1, charidListList[i]);
                    }
                }
            }
            /// <summary>
            /// Each tag 8 read appends one value, so merging into an instance that was not cleared
            /// adds to its existing elements. Reading stops when ReadTag returns 0.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                CG_PresonalSpaceFriendList _object = (CG_PresonalSpaceFriendList) _base;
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

                                _object.AddCharidList(input.ReadUInt64());
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// A repeated field has no presence requirement, so an empty list passes.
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
                // The list is cleared through the same object that charidListList hands out, so
                // any outside reference to it sees it empty too.
                this.charidListList.Clear();
                memoizedSerializedSize = -1;
                GameManager.CG_PresonalSpaceFriendListPool.Release(this);
            }
            #endregion
        }
