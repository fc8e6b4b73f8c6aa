/*
 * Defines RedPacketInfo, a message encoded in the protocol buffers wire format with fourteen
 * scalar or bytes fields and a repeated list of nested RedPacketItem messages. Setters flag
 * fields, SerializedSize caches the summed length of the flagged fields, WriteTo emits them in
 * field-number order, and MergeFrom reads tags until it gets 0. Each item is framed as a tag, then
 * a varint length taken from the item's own SerializedSize, then the item's bytes, and MergeFrom
 * builds a new RedPacketItem for every item tag. ResetAndRecycle clears the flags and resets each
 * item before emptying the list.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;
using System;
using pb = global::Google.ProtocolBuffers;
namespace HotfixCore{
    #region Enums
    /// <summary>
    /// 红包协议
    /// </summary>
    [System.Serializable]
    public class RedPacketInfo : PacketDistributed { 
		/// <summary>
		/// State and Type are held as plain int fields, so these enums only name the values 1 to 4
		/// and 1 to 3. MergeFrom accepts any int32.
		/// </summary>
		public enum RedPacketState {
			Active = 1,
			Opened = 2,
			View = 3,
			Done = 4,
		}
		public enum RedPacketType {
			System = 1,
			World = 2,
			Tong = 3,
		}
        #region Fields
        /// <summary>
        /// Field numbers 1 to 15 all produce one-byte tags, because (15 &lt;&lt; 3) | 2 = 122 is
        /// still below 128.
        /// </summary>
        public const int idFieldNumber = 1;
        private bool hasId;
        private int id_;
        public const int nameFieldNumber = 2;
        private bool hasName;
        private ByteString name_ = ByteString.Empty;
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
        private ByteString cmd_ = ByteString.Empty;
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
        public const int itemsFieldNumber = 15;
        /// <summary>
        /// Repeated field 15 of nested messages, with no has-flag. ResetAndRecycle calls
        /// ResetAndRecycle on each item before clearing the list.
        /// </summary>
        private PopsicleList<global::HotfixCore.RedPacketItem> items_ = new PopsicleList<global::HotfixCore.RedPacketItem>();
        private int memoizedSerializedSize = -1;
        #endregion
        
        public RedPacketInfo(){}
        
        #region Properties
        public bool HasId {
            get { return hasId; }
        }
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
        public ByteString Name {
            get { return name_; }
            set { SetName(value); }
        }
        
		
        /// <summary>
        /// Name is raw bytes; the flag, not the length, decides whether it is written, so a set
        /// empty name still costs two bytes (tag and a zero length).
        /// </summary>
        public void SetName(ByteString value) {
            hasName = true;
            name_ = value;
        }
        public bool HasCharid {
            get { return hasCharid; }
        }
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
        public ByteString Cmd {
            get { return cmd_; }
            set { SetCmd(value); }
        }
        
		
        public void SetCmd(ByteString value) {
            hasCmd = true;
            cmd_ = value;
        }
        public bool HasDate {
            get { return hasDate; }
        }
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
        public int State {
            get { return state_; }
            set { SetState(value); }
        }
        
		
        public void SetState(int value) {
            hasState = true;
            state_ = value;
        }
         
        /// <summary>
        /// Returns the instance's own list object, so items added through it are sized, written and
        /// reset just like those added with AddItems.
        /// </summary>
        public IList<global::HotfixCore.RedPacketItem> itemsList {
            get { return items_; }
        }
        public int itemsCount {
            get { return items_.Count; }
        }
        public global::HotfixCore.RedPacketItem GetItems(int index) {
            return items_[index];
        }
        

        
		
        public void AddItems(global::HotfixCore.RedPacketItem value) {
            items_.Add(value);
        }
        
        #endregion
        /// <summary>
        /// Returns the cached length if set. Otherwise it sums the flagged fields plus every item.
        /// Example: Id = 1 and a 2-byte Name give (1 + 1) + (1 + 1 + 2) = 6 bytes, where a bytes
        /// field costs tag + varint length + content.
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
            // From field 10 onward, the named constants supply the field numbers. They equal the
            // literals used for the earlier fields, so the tags are the same either way.
            if (HasCmd) {
                size += pb::CodedOutputStream.ComputeBytesSize(cmdFieldNumber, Cmd);
            }
            if (HasDate) {
                size += pb::CodedOutputStream.ComputeInt32Size(dateFieldNumber, Date);
            }
            if (HasIcon) {
                size += pb::CodedOutputStream.ComputeInt32Size(iconFieldNumber, Icon);
            }
            if (HasMoneytype) {
                size += pb::CodedOutputStream.ComputeInt32Size(moneytypeFieldNumber, Moneytype);
            }
            if (HasState) {
                size += pb::CodedOutputStream.ComputeInt32Size(stateFieldNumber, State);
            }
            // Each item costs its one-byte tag, a varint of its length, and the length itself. A
            // 5-byte item adds 1 + 1 + 5 = 7, and a 200-byte item adds 1 + 2 + 200 = 203. Calling
            // the item's SerializedSize here also fills that item's own cache.
            foreach (global::HotfixCore.RedPacketItem element in itemsList) {
                int elementSize = element.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(itemsFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        
		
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
                output.WriteBytes(cmdFieldNumber, Cmd);
            }
            if (HasDate) {
                output.WriteInt32(dateFieldNumber, Date);
            }
            if (HasIcon) {
                output.WriteInt32(iconFieldNumber, Icon);
            }
            if (HasMoneytype) {
                output.WriteInt32(moneytypeFieldNumber, Moneytype);
            }
            if (HasState) {
                output.WriteInt32(stateFieldNumber, State);
            }
            // Item framing must match the sizing loop above: a tag with wire type LengthDelimited,
            // then the length as a raw varint, then the item's fields. The length prefix is what
            // lets a reader know where each item ends.
            foreach (global::HotfixCore.RedPacketItem element in itemsList) {
                output.WriteTag(itemsFieldNumber, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }

        /// <summary>
        /// Tags follow (field &lt;&lt; 3) | wire type. Tags 18 and 82 are the bytes fields 2 and 10
        /// (wire type 2), and tag 122 is the item list. The remaining tags from 8 to 112 are varint
        /// fields.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            global::HotfixCore.RedPacketInfo _this = (global::HotfixCore.RedPacketInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: { 
                        return _this;
                    }
                    case 8: {
                        _this.Id = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        _this.Name = input.ReadBytes();
                        break;
                    }
                    case 24: {
                        _this.Charid = input.ReadInt64();
                        break;
                    }
                    case 32: {
                        _this.Type = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        _this.Money = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        _this.Count = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        _this.Maxmoney = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        _this.Maxcount = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        _this.Staticid = input.ReadInt32();
                        break;
                    }
                    case 82: {
                        _this.Cmd = input.ReadBytes();
                        break;
                    }
                    case 88: {
                        _this.Date = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        _this.Icon = input.ReadInt32();
                        break;
                    }
                    case 104: {
                        _this.Moneytype = input.ReadInt32();
                        break;
                    }
                    case 112: {
                        _this.State = input.ReadInt32();
                        break;
                    }
                    // A new RedPacketItem is allocated for each item, not taken from a pool.
                    // ReadMessage reads the length prefix and fills the item, which is then
                    // appended, so items accumulate in stream order.
                    case 122: {
                        global::HotfixCore.RedPacketItem subBuilder = new global::HotfixCore.RedPacketItem();
                        input.ReadMessage(subBuilder);
                        _this.AddItems(subBuilder);
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// No field of RedPacketInfo itself is required. The message is initialized when every item
        /// is, so an empty item list passes.
        /// </summary>
        public override bool IsInitialized() {
            foreach (global::HotfixCore.RedPacketItem element in itemsList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the CG and GC message classes, which release themselves to a GameManager pool,
        /// this method ends after resetting its own state. The scalar values stay stored but are no
        /// longer written once their flags are false.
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
            // itemsCount is re-read on each pass but stays constant, because the list is cleared
            // only after the loop. Null entries are skipped.
            for (int i = 0; i < itemsCount; ++i)
            {
                if (null != itemsList[i])
                    itemsList[i].ResetAndRecycle();
            }
            // Clearing only after each item has been reset keeps the references needed for those
            // calls; after this, the message holds no items.
            items_.Clear();
            memoizedSerializedSize = -1;
        }
    }
    
    #endregion
    
}
