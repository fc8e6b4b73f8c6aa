// GC_PresonalSpaceFriendList.cs



using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using UnityEngine;


    /// <summary>
    /// A message with two independent repeated fields: unsigned 64-bit values at number 1 and
    /// unsigned 32-bit values at number 2. Each element is written unpacked with its own tag.
    /// </summary>
    [System.Serializable]
    public class GC_PresonalSpaceFriendList : PacketDistributed
        {

            #region Field
            public const int charidFieldNumber = 1;
            /// <summary>
            /// Starts empty. AddCharid and MergeFrom fill it, and ResetAndRecycle empties it.
            /// </summary>
            private PopsicleList<ulong> charid_ = new PopsicleList<ulong>();
            public const int accidFieldNumber = 2;
            /// <summary>
            /// Kept separately from charid_; nothing in this class keeps the two lists the same
            /// length or pairs their entries.
            /// </summary>
            private PopsicleList<uint> accid_ = new PopsicleList<uint>();
            #endregion

            #region Constructor
            public GC_PresonalSpaceFriendList()
            {

            }
            #endregion

            #region Property

            /// <summary>
            /// Returns the backing list, so changes made through it are what gets sized and
            /// written.
            /// </summary>
            public IList<ulong> charidList
            {
                get { return charid_; }
            }
            public int charidCount
            {
                get { return charid_.Count; }
            }
            public ulong GetCharid(int index)
            {
                return charid_[index];
            }
            public void AddCharid(ulong value)
            {
                charid_.Add(value);
            }

            /// <summary>
            /// Returns the backing list for field 2, shared in the same way as charidList.
            /// </summary>
            public IList<uint> accidList
            {
                get { return accid_; }
            }
            public int accidCount
            {
                get { return accid_.Count; }
            }
            public uint GetAccid(int index)
            {
                return accid_[index];
            }
            public void AddAccid(uint value)
            {
                accid_.Add(value);
            }
            #endregion


            #region Serialize
            int memoizedSerializedSize = -1;
            /// <summary>
            /// Each element costs one tag byte plus its varint. Example: charid {1, 300} gives 1 +
            /// 2 + 2 = 5 bytes and accid {7} gives 2 bytes, 7 in total. Both lists empty give 0.
            /// </summary>
            public override int SerializedSize()
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                {
                    int dataSize = 0;
                    for (int i = 0; i < charidList.Count;i++)
                    {
                        dataSize += CodedOutputStream.ComputeUInt64SizeNoTag(charidList[i]);
                    }
                    size += dataSize;
                    size += 1 * charidList.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < accidList.Count;i++)
                    {
                        dataSize += CodedOutputStream.ComputeUInt32SizeNoTag(accidList[i]);
                    }
                    size += dataSize;
                    size += 1 * accidList.Count;
                }
                memoizedSerializedSize = size;
                return size;
            }
            /// <summary>
            /// All charid entries are written before any accid entry, each group in list order.
            /// </summary>
            public override void WriteTo(CodedOutputStream output)
            {
                int size = SerializedSize();
                if (charidList.Count>0)
                {
                    for (int i = 0; i < charidList.Count;++i )
                    {
                        output.WriteUInt64(1, charidList[i]);
                    }
                }
                if (accidList.Count>0)
                {
                    for (int i = 0; i < accidList.Count;++i )
                    {
                        output.WriteUInt32(2, accidList[i]);
                    }
                }
            }
            /// <summary>
            /// Tag 8 appends to charid and tag 16 to accid, so entries accumulate on an instance
            /// that was not cleared first. Reading stops when ReadTag returns 0 at the end of
            /// input.
            /// </summary>
            public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base )
            {
                GC_PresonalSpaceFriendList _object = (GC_PresonalSpaceFriendList) _base;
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

                                _object.AddCharid(input.ReadUInt64());
                                break;
                            }
                        case 16:
                            {

                                _object.AddAccid(input.ReadUInt32());
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// Repeated fields carry no presence requirement, so any list contents pass.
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
                // Both lists are emptied through the same objects the list properties return.
                this.charidList.Clear();
                this.accidList.Clear();
                memoizedSerializedSize = -1;
                GameManager.GC_PresonalSpaceFriendListPool.Release(this);
            }
            #endregion
        }
