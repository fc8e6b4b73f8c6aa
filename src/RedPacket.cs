/*
 * Red-packet and currency-exchange messages, each a PacketDistributed that is written to and read
 * from the protocol buffer wire format through Google.ProtocolBuffers streams. Every field has a
 * presence flag that its setter turns on. SerializedSize adds up only the flagged fields and
 * caches the total, WriteTo emits those fields in field-number order, and MergeFrom fills a given
 * instance from tags until it reads tag 0. RedPacketInfo children are written with a length prefix
 * and are recycled by their parent. ResetAndRecycle clears flags and the cache, and every class
 * except BaseRedPacketInfo then hands the instance to a pool on GameManager.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Text;
using global::Google.ProtocolBuffers;
using global::Google.ProtocolBuffers.Collections;
using HotfixCore;

    #region Messages

    /// <summary>
    /// Six scalar fields, all of which IsInitialized requires. Unlike the other classes here, its
    /// ResetAndRecycle clears state but releases the instance to no pool.
    /// </summary>
    [global::System.Serializable]
    public class BaseRedPacketInfo : PacketDistributed {
        /// <summary>
        /// Numbered from 1, so a State left at its default 0 matches none of these members. The
        /// State property below is a plain int and is not checked against this enum.
        /// </summary>
        public enum RedPacketState
        {
            Active=1,
            Opened=2,
            View=3
        }

        /// <summary>
        /// Each field repeats one pattern: a constant field number, a presence flag and a backing
        /// value. The number is the one passed to the size and write calls, and it is encoded in
        /// the tags that MergeFrom matches.
        /// </summary>
        public const int idFieldNumber = 1;
        private bool hasId;
        private int id_;
        public const int senderFieldNumber = 2;
        private bool hasSender;
        /// <summary>
        /// Starts as ByteString.Empty, so reading Sender before any set gives an empty byte string
        /// rather than null.
        /// </summary>
        private pb::ByteString sender_ = pb::ByteString.Empty;
        public const int dateFieldNumber = 3;
        private bool hasDate;
        private int date_;
        public const int staticidFieldNumber = 4;
        private bool hasStaticid;
        private int staticid_;
        public const int stateFieldNumber = 5;
        private bool hasState;
        private int state_;
        public const int charidFieldNumber = 6;
        private bool hasCharid;
        private long charid_;
        /// <summary>
        /// -1 means the size is not yet computed. Setters never touch this cache; only
        /// ResetAndRecycle puts it back to -1.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public BaseRedPacketInfo() {
        }
        
        /// <summary>
        /// The flag, not the value, decides whether the field is sized and written, so an explicit
        /// 0 and an unset field can be told apart.
        /// </summary>
        public bool HasId {
            get { return hasId; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get { return id_; }
            set { SetId(value); }
        }
        
        /// <summary>
        /// Turns the flag on even for 0, so SetId(0) still costs two bytes on the wire: a one-byte
        /// tag and a one-byte varint.
        /// </summary>
        public void SetId(int value) {
            hasId = true;
            id_ = value;
        }
        
        public bool HasSender {
            get { return hasSender; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString Sender {
            get { return sender_; }
            set { SetSender(value); }
        }
        
        public void SetSender(pb::ByteString value) {
            hasSender = true;
            sender_ = value;
        }
        
        public bool HasDate {
            get { return hasDate; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Date {
            get { return date_; }
            set { SetDate(value); }
        }
        
        public void SetDate(int value) {
            hasDate = true;
            date_ = value;
        }
        
        public bool HasStaticid {
            get { return hasStaticid; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Staticid {
            get { return staticid_; }
            set { SetStaticid(value); }
        }
        
        public void SetStaticid(int value) {
            hasStaticid = true;
            staticid_ = value;
        }
        
        public bool HasState {
            get { return hasState; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int State {
            get { return state_; }
            set { SetState(value); }
        }
        
        public void SetState(int value) {
            hasState = true;
            state_ = value;
        }
        
        public bool HasCharid {
            get { return hasCharid; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Charid {
            get { return charid_; }
            set { SetCharid(value); }
        }
        
        public void SetCharid(long value) {
            hasCharid = true;
            charid_ = value;
        }

        /// <summary>
        /// Returns the cached total when there is one. Otherwise it sums the encoded size of each
        /// flagged field and stores the result. With no flags set the total is 0, an empty message.
        /// </summary>
        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (HasId) {
                    // Int32 costs a one-byte tag plus a varint. For example, Id 5 gives 1 + 1 = 2,
                    // Id 300 gives 1 + 2 = 3, and any negative Id is sign-extended to a 10-byte
                    // varint, giving 11.
                    size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
                }
                if (HasSender) {
                    // Bytes cost a tag, a varint length and the bytes themselves. A 5-byte Sender
                    // gives 1 + 1 + 5 = 7.
                    size += pb::CodedOutputStream.ComputeBytesSize(2, Sender);
                }
                if (HasDate) {
                    size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
                }
                if (HasStaticid) {
                    size += pb::CodedOutputStream.ComputeInt32Size(4, Staticid);
                }
                if (HasState) {
                    size += pb::CodedOutputStream.ComputeInt32Size(5, State);
                }
                if (HasCharid) {
                    // Int64 uses the same varint rule over 64 bits. Charid 1 gives 2 bytes, and a
                    // negative Charid gives 1 + 10 = 11.
                    size += pb::CodedOutputStream.ComputeInt64Size(6, Charid);
                }
                // The total is kept until ResetAndRecycle, so a field set after this call is not
                // reflected in later SerializedSize results.
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasId) {
                output.WriteInt32(1, Id);
            }
            if (HasSender) {
                output.WriteBytes(2, Sender);
            }
            if (HasDate) {
                output.WriteInt32(3, Date);
            }
            if (HasStaticid) {
                output.WriteInt32(4, Staticid);
            }
            if (HasState) {
                output.WriteInt32(5, State);
            }
            if (HasCharid) {
                output.WriteInt64(6, Charid);
            }
        }
        
        /// <summary>
        /// Casts _base to this class, so passing any other PacketDistributed throws
        /// InvalidCastException. Fields read from the stream overwrite the instance's values and
        /// turn on their flags. Fields absent from the stream keep whatever the instance already
        /// held, which is why pooled instances are reset before reuse.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	BaseRedPacketInfo builder = (BaseRedPacketInfo)_base;
            uint tag;
            while (true) {
                // Each tag is field number shifted left by three, OR the wire type: 0 for varint,
                // 2 for length-delimited. Field 1 as a varint is therefore 8.
                tag = input.ReadTag();
                switch (tag) {
                    // A tag of 0 marks the end of input and returns the filled instance.
                    case 0: {
                        return builder;
                    }
                    case 8: {
                        builder.Id = input.ReadInt32();
                        break;
                    }
                    // Field 2 is length-delimited: (2 << 3) | 2 = 18.
                    case 18: {
                        builder.Sender = input.ReadBytes();
                        break;
                    }
                    case 24: {
                        builder.Date = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        builder.Staticid = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        builder.State = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        builder.Charid = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Every one of the six fields must have been set, either by a setter or by MergeFrom. The
        /// first missing one returns false.
        /// </summary>
        public override bool IsInitialized() {
                if (!hasId) return false;
                if (!hasSender) return false;
                if (!hasDate) return false;
                if (!hasStaticid) return false;
                if (!hasState) return false;
                if (!hasCharid) return false;
                return true;
        }

        /// <summary>
        /// Only the flags and the cache are reset. The backing values, including sender_, keep
        /// their old contents, so Id and the others still return stale values until set again;
        /// check the Has properties before reading.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasId = false;
            hasSender = false;
            hasDate = false;
            hasStaticid = false;
            hasState = false;
            hasCharid = false;
            memoizedSerializedSize = -1;
        }
    }
    
    /// <summary>
    /// Two repeated lists of RedPacketInfo, playerlist as field 1 and tonglist as field 2, each
    /// entry sent as a length-prefixed nested message.
    /// </summary>
    [global::System.Serializable]
    public class GC_SendTongRedPacket : PacketDistributed {
        public const int playerlistFieldNumber = 1;
        /// <summary>
        /// Both lists are created once with the instance and emptied, not replaced, by
        /// ResetAndRecycle, so a pooled instance keeps reusing the same list objects.
        /// </summary>
        private pbc::PopsicleList<RedPacketInfo> playerlist_ = new pbc::PopsicleList<RedPacketInfo>();
        public const int tonglistFieldNumber = 2;
        private pbc::PopsicleList<RedPacketInfo> tonglist_ = new pbc::PopsicleList<RedPacketInfo>();
        private int memoizedSerializedSize = -1;

        public GC_SendTongRedPacket() {
        }
        
        /// <summary>
        /// Returns the list field itself, so adding or removing through it changes what
        /// SerializedSize and WriteTo see.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public scg::IList<RedPacketInfo> playerlistList {
            get { return playerlist_; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int playerlistCount {
            get { return playerlist_.Count; }
        }
        /// <summary>
        /// Index must lie between 0 and playerlistCount - 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RedPacketInfo GetPlayerlist(int index) {
            return playerlist_[index];
        }
        /// <summary>
        /// Appends without clearing memoizedSerializedSize, so add every entry before the first
        /// size is taken.
        /// </summary>
        public void AddPlayerlist(RedPacketInfo value) {
            playerlist_.Add(value);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public scg::IList<RedPacketInfo> tonglistList {
            get { return tonglist_; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int tonglistCount {
            get { return tonglist_.Count; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RedPacketInfo GetTonglist(int index) {
            return tonglist_[index];
        }
        public void AddTonglist(RedPacketInfo value) {
            tonglist_.Add(value);
        }

        /// <summary>
        /// Each entry costs a one-byte tag, a varint holding its length and its body. For two
        /// entries of 20 and 200 bytes: 1 + 1 + 20 = 22 and 1 + 2 + 200 = 203, for a total of 225.
        /// Element sizes come from each entry's own SerializedSize.
        /// </summary>
        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                foreach (RedPacketInfo element in playerlistList) {
                    int elementSize = element.SerializedSize();
                    size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
                }
                foreach (RedPacketInfo element in tonglistList) {
                    int elementSize = element.SerializedSize();
                    size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            // Writes every playerlist entry before any tonglist entry. Each one gets tag, length,
            // then body, matching the sum in SerializedSize.
            foreach (RedPacketInfo element in playerlistList) {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
            foreach (RedPacketInfo element in tonglistList) {
                output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }
        
        /// <summary>
        /// Each tag 10 or 18 yields a new RedPacketInfo appended to the matching list. Merging into
        /// an instance that still holds entries adds to them rather than replacing them.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	GC_SendTongRedPacket builder = (GC_SendTongRedPacket)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 10: {
                        // A fresh instance per entry; ReadMessage reads the length prefix and
                        // fills this instance from that many bytes.
                        RedPacketInfo subBuilder = new RedPacketInfo();
                        input.ReadMessage(subBuilder);
                        builder.AddPlayerlist(subBuilder);
                        break;
                    }
                    case 18: {
                        RedPacketInfo subBuilder = new RedPacketInfo();
                        input.ReadMessage(subBuilder);
                        builder.AddTonglist(subBuilder);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// True for empty lists. Otherwise every entry in both lists must report itself
        /// initialized, and the first one that does not returns false.
        /// </summary>
        public override bool IsInitialized() {
                foreach (RedPacketInfo element in playerlistList) {
                    if (!element.IsInitialized()) return false;
                }
                foreach (RedPacketInfo element in tonglistList) {
                    if (!element.IsInitialized()) return false;
                }
                return true;
        }

        /// <summary>
        /// Recycles each child, empties both lists, resets the cache and only then releases this
        /// instance, so whatever the pool hands out next carries no entries.
        /// </summary>
        public override void ResetAndRecycle()
        {
            // The count is read once before the loop; the loop itself does not change the list's
            // length.
            int playerlistCount = playerlist_.Count;
			for (int i = 0; i < playerlistCount; i++)
			{
				// Null entries are skipped rather than recycled.
				if (playerlist_[i] != null)
				{
					playerlist_[i].ResetAndRecycle();
				}
			}

			// Cleared only after the loop, because clearing first would drop the references the
			// loop needs to recycle each child.
			playerlist_.Clear();
			
			int tonglistCount = tonglist_.Count;
			for (int i = 0; i < tonglistCount; i++)
			{
				if (tonglist_[i] != null)
				{
					tonglist_[i].ResetAndRecycle();
				}				
			}

			tonglist_.Clear();
			
			memoizedSerializedSize = -1;
			
        	// Releasing is the last step, after all state is cleared.
        	GameManager.GC_SendTongRedPacketPool.Release(this);
        }
    }
    
    /// <summary>
    /// Fourteen optional fields covering the packet's identity, amounts, counts and state.
    /// IsInitialized accepts any combination of them, including none.
    /// </summary>
    [global::System.Serializable]
    public class CG_OpenRedPacket : PacketDistributed {
        public const int idFieldNumber = 1;
        private bool hasId;
        private int id_;
        public const int nameFieldNumber = 2;
        private bool hasName;
        /// <summary>
        /// Like cmd_ below, it starts as ByteString.Empty, so its getter returns an empty byte
        /// string before any set.
        /// </summary>
        private pb::ByteString name_ = pb::ByteString.Empty;
        public const int charidFieldNumber = 3;
        private bool hasCharid;
        private long charid_;
        public const int typeFieldNumber = 4;
        private bool hasType;
        private int type_;
        public const int moneyFieldNumber = 5;
        private bool hasMoney;
        private int money_;
        public const int countFieldNumber = 6;
        private bool hasCount;
        private int count_;
        public const int maxmoneyFieldNumber = 7;
        private bool hasMaxmoney;
        private int maxmoney_;
        public const int maxcountFieldNumber = 8;
        private bool hasMaxcount;
        private int maxcount_;
        public const int staticidFieldNumber = 9;
        private bool hasStaticid;
        private int staticid_;
        public const int cmdFieldNumber = 10;
        private bool hasCmd;
        private pb::ByteString cmd_ = pb::ByteString.Empty;
        public const int dateFieldNumber = 11;
        private bool hasDate;
        private int date_;
        public const int iconFieldNumber = 12;
        private bool hasIcon;
        private int icon_;
        public const int moneytypeFieldNumber = 13;
        private bool hasMoneytype;
        private int moneytype_;
        public const int stateFieldNumber = 14;
        private bool hasState;
        private int state_;
        /// <summary>
        /// -1 until SerializedSize runs; reset only by ResetAndRecycle.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public CG_OpenRedPacket() {
        }
        
        public bool HasId {
            get { return hasId; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get { return id_; }
            set { SetId(value); }
        }
        
        public void SetId(int value) {
            hasId = true;
            id_ = value;
        }
        
        public bool HasName {
            get { return hasName; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString Name {
            get { return name_; }
            set { SetName(value); }
        }
        
        public void SetName(pb::ByteString value) {
            hasName = true;
            name_ = value;
        }
        
        public bool HasCharid {
            get { return hasCharid; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Charid {
            get { return charid_; }
            set { SetCharid(value); }
        }
        
        public void SetCharid(long value) {
            hasCharid = true;
            charid_ = value;
        }
        
        public bool HasType {
            get { return hasType; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
            get { return type_; }
            set { SetType(value); }
        }
        
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasMoney {
            get { return hasMoney; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Money {
            get { return money_; }
            set { SetMoney(value); }
        }
        
        public void SetMoney(int value) {
            hasMoney = true;
            money_ = value;
        }
        
        public bool HasCount {
            get { return hasCount; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Count {
            get { return count_; }
            set { SetCount(value); }
        }
        
        public void SetCount(int value) {
            hasCount = true;
            count_ = value;
        }
        
        public bool HasMaxmoney {
            get { return hasMaxmoney; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Maxmoney {
            get { return maxmoney_; }
            set { SetMaxmoney(value); }
        }
        
        public void SetMaxmoney(int value) {
            hasMaxmoney = true;
            maxmoney_ = value;
        }
        
        public bool HasMaxcount {
            get { return hasMaxcount; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Maxcount {
            get { return maxcount_; }
            set { SetMaxcount(value); }
        }
        
        public void SetMaxcount(int value) {
            hasMaxcount = true;
            maxcount_ = value;
        }
        
        public bool HasStaticid {
            get { return hasStaticid; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Staticid {
            get { return staticid_; }
            set { SetStaticid(value); }
        }
        
        public void SetStaticid(int value) {
            hasStaticid = true;
            staticid_ = value;
        }
        
        public bool HasCmd {
            get { return hasCmd; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString Cmd {
            get { return cmd_; }
            set { SetCmd(value); }
        }
        
        public void SetCmd(pb::ByteString value) {
            hasCmd = true;
            cmd_ = value;
        }
        
        public bool HasDate {
            get { return hasDate; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Date {
            get { return date_; }
            set { SetDate(value); }
        }
        
        public void SetDate(int value) {
            hasDate = true;
            date_ = value;
        }
        
        public bool HasIcon {
            get { return hasIcon; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Icon {
            get { return icon_; }
            set { SetIcon(value); }
        }
        
        public void SetIcon(int value) {
            hasIcon = true;
            icon_ = value;
        }
        
        public bool HasMoneytype {
            get { return hasMoneytype; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Moneytype {
            get { return moneytype_; }
            set { SetMoneytype(value); }
        }
        
        public void SetMoneytype(int value) {
            hasMoneytype = true;
            moneytype_ = value;
        }
        
        public bool HasState {
            get { return hasState; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int State {
            get { return state_; }
            set { SetState(value); }
        }
        
        public void SetState(int value) {
            hasState = true;
            state_ = value;
        }

        /// <summary>
        /// All fourteen field numbers are below 16, so every tag takes one byte. For Id 7, a 4-byte
        /// Name and Money 1000 only: 2 + (1 + 1 + 4) + (1 + 2) = 11.
        /// </summary>
        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (HasId) {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
                }
                if (HasName) {
                    size += pb::CodedOutputStream.ComputeBytesSize(2, Name);
                }
                if (HasCharid) {
                    // Int64 varint: a negative Charid takes 1 + 10 = 11 bytes.
                    size += pb::CodedOutputStream.ComputeInt64Size(3, Charid);
                }
                if (HasType) {
                    size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
                }
                if (HasMoney) {
                    size += pb::CodedOutputStream.ComputeInt32Size(5, Money);
                }
                if (HasCount) {
                    size += pb::CodedOutputStream.ComputeInt32Size(6, Count);
                }
                if (HasMaxmoney) {
                    size += pb::CodedOutputStream.ComputeInt32Size(7, Maxmoney);
                }
                if (HasMaxcount) {
                    size += pb::CodedOutputStream.ComputeInt32Size(8, Maxcount);
                }
                if (HasStaticid) {
                    size += pb::CodedOutputStream.ComputeInt32Size(9, Staticid);
                }
                if (HasCmd) {
                    size += pb::CodedOutputStream.ComputeBytesSize(10, Cmd);
                }
                if (HasDate) {
                    size += pb::CodedOutputStream.ComputeInt32Size(11, Date);
                }
                if (HasIcon) {
                    size += pb::CodedOutputStream.ComputeInt32Size(12, Icon);
                }
                if (HasMoneytype) {
                    size += pb::CodedOutputStream.ComputeInt32Size(13, Moneytype);
                }
                if (HasState) {
                    size += pb::CodedOutputStream.ComputeInt32Size(14, State);
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasId) {
                output.WriteInt32(1, Id);
            }
            if (HasName) {
                output.WriteBytes(2, Name);
            }
            if (HasCharid) {
                output.WriteInt64(3, Charid);
            }
            if (HasType) {
                output.WriteInt32(4, Type);
            }
            if (HasMoney) {
                output.WriteInt32(5, Money);
            }
            if (HasCount) {
                output.WriteInt32(6, Count);
            }
            if (HasMaxmoney) {
                output.WriteInt32(7, Maxmoney);
            }
            if (HasMaxcount) {
                output.WriteInt32(8, Maxcount);
            }
            if (HasStaticid) {
                output.WriteInt32(9, Staticid);
            }
            if (HasCmd) {
                output.WriteBytes(10, Cmd);
            }
            if (HasDate) {
                output.WriteInt32(11, Date);
            }
            if (HasIcon) {
                output.WriteInt32(12, Icon);
            }
            if (HasMoneytype) {
                output.WriteInt32(13, Moneytype);
            }
            if (HasState) {
                output.WriteInt32(14, State);
            }
        }
        
        /// <summary>
        /// Fills the given instance field by field; a field that appears twice keeps the last value
        /// read. Missing fields keep prior contents.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	CG_OpenRedPacket builder = (CG_OpenRedPacket)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 8: {
                        builder.Id = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        builder.Name = input.ReadBytes();
                        break;
                    }
                    case 24: {
                        builder.Charid = input.ReadInt64();
                        break;
                    }
                    case 32: {
                        builder.Type = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        builder.Money = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        builder.Count = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        builder.Maxmoney = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        builder.Maxcount = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        builder.Staticid = input.ReadInt32();
                        break;
                    }
                    // Field 10 is length-delimited: (10 << 3) | 2 = 82.
                    case 82: {
                        builder.Cmd = input.ReadBytes();
                        break;
                    }
                    case 88: {
                        builder.Date = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        builder.Icon = input.ReadInt32();
                        break;
                    }
                    case 104: {
                        builder.Moneytype = input.ReadInt32();
                        break;
                    }
                    // Field 14 as a varint: 14 << 3 = 112.
                    case 112: {
                        builder.State = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Always true, whatever flags are set, so this message passes the check even when empty.
        /// </summary>
        public override bool IsInitialized() {
                return true;
        }

        /// <summary>
        /// Clears all fourteen flags and the cache, then releases to the pool. The backing values
        /// and byte strings stay as they were until set again.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasId = false;
            hasName = false;
			hasCharid = false;
            hasType = false;
            hasMoney = false;
            hasCount = false;
            hasMaxmoney = false;
            hasMaxcount = false;
            hasStaticid = false;
            hasCmd = false;
			hasDate = false;
            hasIcon = false;
            hasMoneytype = false;
            hasState = false;
            memoizedSerializedSize = -1;
			GameManager.CG_OpenRedPacketPool.Release(this);
        }
    }
    
    /// <summary>
    /// Carries one optional RedPacketInfo as field 1, written as a length-prefixed nested message.
    /// </summary>
    [global::System.Serializable]
    public class GC_SendRedPacket : PacketDistributed {
        public const int infoFieldNumber = 1;
        private bool hasInfo;
        /// <summary>
        /// Null until SetInfo or MergeFrom assigns it, and set back to null by ResetAndRecycle.
        /// </summary>
        private RedPacketInfo info_;
        private int memoizedSerializedSize = -1;

        public GC_SendRedPacket() {
        }
        
        public bool HasInfo {
            get { return hasInfo; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RedPacketInfo Info {
            get { return info_; }
            set { SetInfo(value); }
        }
        
        /// <summary>
        /// Stores the reference as given. The caller and this message then share that instance, and
        /// ResetAndRecycle will recycle it.
        /// </summary>
        public void SetInfo(RedPacketInfo value) {
            hasInfo = true;
            info_ = value;
        }

        /// <summary>
        /// Measures Info as field 1 when HasInfo is set. With a 30-byte body the total is
        /// 1 + 1 + 30 = 32.
        /// </summary>
        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (HasInfo) {
                    int infoSize = Info.SerializedSize();
                    // Info's size comes from its own SerializedSize, which is cached in that
                    // instance as well.
                    size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)infoSize) + infoSize;
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            // Writes Info only when HasInfo is set.
            int size = SerializedSize();
            if (HasInfo) {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                // The length prefix is Info's own size, so the bytes Info.WriteTo emits have to
                // equal that figure for a reader to find the end of the nested message.
                output.WriteRawVarint32((uint)Info.SerializedSize());
                Info.WriteTo(output);
            }
        }
        
        /// <summary>
        /// Each tag 10 builds a fresh RedPacketInfo and assigns it. If the field appears twice, the
        /// second instance replaces the first rather than merging into it.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	GC_SendRedPacket builder = (GC_SendRedPacket)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 10: {
                        RedPacketInfo subBuilder = new RedPacketInfo();
                        input.ReadMessage(subBuilder);
                        builder.Info = subBuilder;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// An absent Info counts as initialized; a present one defers to Info.IsInitialized.
        /// </summary>
        public override bool IsInitialized() {
                if (HasInfo) {
                    if (!Info.IsInitialized()) return false;
                }
                return true;
        }

        /// <summary>
        /// The child is recycled before the reference is dropped, then flags and cache are cleared,
        /// and the instance is released last.
        /// </summary>
        public override void ResetAndRecycle()
        {
            if (info_ != null)
            {
				info_.ResetAndRecycle();
			}
			// Dropping the reference keeps the pooled instance from holding a child that has
			// already been recycled.
			info_ = null;
			
			hasInfo = false;
			memoizedSerializedSize = -1;
			
        	GameManager.GC_SendRedPacketPool.Release(this);
        }
    }
    
    /// <summary>
    /// Request with a required type and source amount plus an optional extra value, Data1, which
    /// IsInitialized does not require.
    /// </summary>
    [global::System.Serializable]
    public class CG_MoneyExchange : PacketDistributed {
        /// <summary>
        /// Numbered from 1 to 3; ReqType is a plain int, and nothing in this class checks it
        /// against these members.
        /// </summary>
        public enum eMoneyExchangeType {
			SilverToMoney = 1,
			YBToMoney = 2,
			YBToSilver = 3
		}
		
        public const int reqTypeFieldNumber = 1;
        private bool hasReqType;
        private int reqType_;
        public const int srcCurrencyNumFieldNumber = 2;
        private bool hasSrcCurrencyNum;
        /// <summary>
        /// Unsigned, so it is sized and written with the UInt32 calls, which never sign-extend.
        /// </summary>
        private uint srcCurrencyNum_;
        public const int data1FieldNumber = 3;
        private bool hasData1;
        private uint data1_;
        private int memoizedSerializedSize = -1;

        public CG_MoneyExchange() {
        }
        
        public bool HasReqType {
            get { return hasReqType; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ReqType {
            get { return reqType_; }
            set { SetReqType(value); }
        }
        
        public void SetReqType(int value) {
            hasReqType = true;
            reqType_ = value;
        }
        
        public bool HasSrcCurrencyNum {
            get { return hasSrcCurrencyNum; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SrcCurrencyNum {
            get { return srcCurrencyNum_; }
            set { SetSrcCurrencyNum(value); }
        }
        
        public void SetSrcCurrencyNum(uint value) {
            hasSrcCurrencyNum = true;
            srcCurrencyNum_ = value;
        }
        
        public bool HasData1 {
            get { return hasData1; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Data1 {
            get { return data1_; }
            set { SetData1(value); }
        }
        
        public void SetData1(uint value) {
            hasData1 = true;
            data1_ = value;
        }

        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (HasReqType) {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, ReqType);
                }
                if (HasSrcCurrencyNum) {
                    // UInt32 varint: 200 gives 1 + 2 = 3 bytes, and the largest uint gives 1 + 5 =
                    // 6.
                    size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcCurrencyNum);
                }
                if (HasData1) {
                    size += pb::CodedOutputStream.ComputeUInt32Size(3, Data1);
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasReqType) {
                output.WriteInt32(1, ReqType);
            }
            if (HasSrcCurrencyNum) {
                output.WriteUInt32(2, SrcCurrencyNum);
            }
            if (HasData1) {
                output.WriteUInt32(3, Data1);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	CG_MoneyExchange builder = (CG_MoneyExchange)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 8: {
                        builder.ReqType = input.ReadInt32();
                        break;
                    }
                    // Field 2 as a varint: 2 << 3 = 16.
                    case 16: {
                        builder.SrcCurrencyNum = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        builder.Data1 = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Only ReqType and SrcCurrencyNum are required; a message without Data1 still passes.
        /// </summary>
        public override bool IsInitialized() {
                if (!hasReqType) return false;
                if (!hasSrcCurrencyNum) return false;
                return true;
        }

        /// <summary>
        /// Clears the three flags and the cache, then releases to the pool. The old values stay in
        /// the backing fields.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasReqType = false;
            hasSrcCurrencyNum = false;
            hasData1 = false;
            memoizedSerializedSize = -1;
        	GameManager.CG_MoneyExchangePool.Release(this);
        }
    }
    
    /// <summary>
    /// Single required int field. With Tongid 5 the encoded message is 1 + 1 = 2 bytes.
    /// </summary>
    [global::System.Serializable]
    public class CG_ReqTongRedPacket : PacketDistributed {
        public const int tongidFieldNumber = 1;
        private bool hasTongid;
        private int tongid_;
        private int memoizedSerializedSize = -1;

        public CG_ReqTongRedPacket() {
        }
        
        public bool HasTongid {
            get { return hasTongid; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Tongid {
            get { return tongid_; }
            set { SetTongid(value); }
        }
        
        public void SetTongid(int value) {
            hasTongid = true;
            tongid_ = value;
        }

        /// <summary>
        /// 0 when Tongid is unset, which IsInitialized would reject.
        /// </summary>
        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (HasTongid) {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, Tongid);
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasTongid) {
                output.WriteInt32(1, Tongid);
            }
        }
        
        /// <summary>
        /// Tag 8 is field 1 as a varint. Repeats keep the last value read.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	CG_ReqTongRedPacket builder = (CG_ReqTongRedPacket)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 8: {
                        builder.Tongid = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {
                if (!hasTongid) return false;
                return true;
        }

        /// <summary>
        /// Clears the flag and cache, then releases this instance to its pool.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasTongid = false;
            memoizedSerializedSize = -1;
			GameManager.CG_ReqTongRedPacketPool.Release(this);
        }
    }
    
    /// <summary>
    /// Same single optional RedPacketInfo layout as GC_SendRedPacket, field 1 length-delimited, but
    /// recycled into GameManager.GC_ShowRedPacketPool.
    /// </summary>
    [global::System.Serializable]
    public class GC_ShowRedPacket : PacketDistributed {
        public const int infoFieldNumber = 1;
        private bool hasInfo;
        private RedPacketInfo info_;
        private int memoizedSerializedSize = -1;

        public GC_ShowRedPacket() {
        }
        
        public bool HasInfo {
            get { return hasInfo; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RedPacketInfo Info {
            get { return info_; }
            set { SetInfo(value); }
        }
        
        public void SetInfo(RedPacketInfo value) {
            hasInfo = true;
            info_ = value;
        }

        public override int SerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                // Info is counted only when HasInfo is set.
                if (HasInfo) {
                    int infoSize = Info.SerializedSize();
                    size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)infoSize) + infoSize;
                }
                memoizedSerializedSize = size;
                return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            // Tag, then Info's length as a varint, then Info's body, in that order, so a reader
            // can skip or bound the nested message.
            if (HasInfo) {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)Info.SerializedSize());
                Info.WriteTo(output);
            }
        }
        
        /// <summary>
        /// Each tag 10 replaces Info with a newly read instance. A tag of 0 returns the filled
        /// instance.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
        	GC_ShowRedPacket builder = (GC_ShowRedPacket)_base;
            uint tag;
            while (true) {
                tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return builder;
                    }
                    case 10: {
                        RedPacketInfo subBuilder = new RedPacketInfo();
                        input.ReadMessage(subBuilder);
                        builder.Info = subBuilder;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// True when Info is absent; otherwise defers to Info.IsInitialized.
        /// </summary>
        public override bool IsInitialized() {
                if (HasInfo) {
                    if (!Info.IsInitialized()) return false;
                }
                return true;
        }

        /// <summary>
        /// Recycles the child first, then clears the reference, flag and cache, and releases this
        /// instance last.
        /// </summary>
        public override void ResetAndRecycle()
        {
			if (info_ != null)
			{
				info_.ResetAndRecycle();
			}
			// Cleared so the instance in the pool no longer refers to the recycled child.
			info_ = null;
			
			hasInfo = false;
			memoizedSerializedSize = -1;
			GameManager.GC_ShowRedPacketPool.Release(this);
        }
    }
    
    #endregion

#endregion Designer generated code
