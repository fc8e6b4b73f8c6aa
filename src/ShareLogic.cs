/*
 * Defines protocol-buffer packet classes that derive from PacketDistributed and encode the
 * protobuf wire format by hand. Each class stores a value and a has-flag for each optional field,
 * or a PopsicleList for each repeated field. SerializedSize adds up the encoded bytes and caches
 * the total, WriteTo writes the fields in field-number order, MergeFrom decodes tags back through
 * the setters, and IsInitialized checks which fields are required. ResetAndRecycle clears the
 * flags, lists and size cache so an instance can be reused, and most classes then release
 * themselves to a pool on GameManager. GC_OTHER_PLAYER_MODULE_DATA nests
 * OTHER_PLAYER_MODULE_ATB_DATA, which nests SItemTraitPB, so sizing, writing, validation and
 * recycling all recurse through that chain.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;

/// <summary>
/// Carries a Result plus scene, server and inviter identifiers, and IsInitialized requires only
/// Result.
/// </summary>
[System.Serializable]
public class CG_JieYiOperateResult : PacketDistributed
{
    /// <summary>
    /// Result is a plain int rather than this enum, so no code here checks that it equals Agree (1)
    /// or NotAgree (2).
    /// </summary>
    public enum eResultType
    {
        Agree = 1,
        NotAgree = 2,
    }

	/// <summary>
	/// Each FieldNumber constant is the protobuf field number, and shifting it left three bits and
	/// adding wire type 0 gives the tag MergeFrom matches. For example, 1&lt;&lt;3|0 = 8.
	/// </summary>
	public const int ResultFieldNumber = 1;
	/// <summary>
	/// Presence is decided by the has-flag, not by the value. Setting Result to 0 still marks the
	/// field present, and it costs two bytes on the wire.
	/// </summary>
	private bool hasResult;
	private int Result_= 0;

	public const int UniqueSceneIDFieldNumber = 2;
	private bool hasUniqueSceneID;
	private int UniqueSceneID_= 0;

	public const int LogicServerIDFieldNumber = 3;
	private bool hasLogicServerID;
	private int LogicServerID_= 0;

	public const int IvitationPlayerCharIDFieldNumber = 4;
	private bool hasIvitationPlayerCharID;
	private ulong IvitationPlayerCharID_= 0;

	/// <summary>
	/// A value of -1 means the size has not been computed yet. No setter resets this cache, only
	/// ResetAndRecycle does, so set all fields before the first SerializedSize or WriteTo call or a
	/// stale size is returned.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public CG_JieYiOperateResult(){}

	public bool HasResult{
		get {
			return hasResult;
		}
	}
	public int Result {
		get {
			return Result_;
		}
		set {
			SetResult(value);
		}
	}
	/// <summary>
	/// Both the property setter and this method set the flag together with the value, so a field
	/// assigned either way is serialized.
	/// </summary>
	public void SetResult(int value) {
		hasResult = true;
		Result_ = value;
	}

	public bool HasUniqueSceneID{
		get {
			return hasUniqueSceneID;
		}
	}
	public int UniqueSceneID {
		get {
			return UniqueSceneID_;
		}
		set {
			SetUniqueSceneID(value);
		}
	}
	public void SetUniqueSceneID(int value) {
		hasUniqueSceneID = true;
		UniqueSceneID_ = value;
	}

	public bool HasLogicServerID{
		get {
			return hasLogicServerID;
		}
	}
	public int LogicServerID {
		get {
			return LogicServerID_;
		}
		set {
			SetLogicServerID(value);
		}
	}
	public void SetLogicServerID(int value) {
		hasLogicServerID = true;
		LogicServerID_ = value;
	}

	public bool HasIvitationPlayerCharID{
		get {
			return hasIvitationPlayerCharID;
		}
	}
    public ulong IvitationPlayerCharID
    {
		get {
			return IvitationPlayerCharID_;
		}
		set {
			SetIvitationPlayerCharID(value);
		}
	}
	public void SetIvitationPlayerCharID(ulong value) {
		hasIvitationPlayerCharID = true;
		IvitationPlayerCharID_ = value;
	}

	/// <summary>
	/// Example with Result=1 and UniqueSceneID=300: field 1 costs 1 tag byte plus 1 value byte, and
	/// field 2 costs 1 plus 2 because 300 needs two 7-bit varint groups, for a total of 5. A
	/// negative int32 takes 10 value bytes.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasResult) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
		}
		if (HasUniqueSceneID) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, UniqueSceneID);
		}
		if (HasLogicServerID) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, LogicServerID);
		}
		if (HasIvitationPlayerCharID) {
			// The inviter id is a 64-bit varint, so it takes 1 to 10 value bytes depending on its
			// magnitude.
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(4, IvitationPlayerCharID);
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	/// <summary>
	/// Fields are written in ascending field number, in the same order SerializedSize counts them,
	/// and fields whose has-flag is false are left out entirely.
	/// </summary>
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		if (HasResult) {
			output.WriteInt32(1, Result);
		}
		if (HasUniqueSceneID) {
			output.WriteInt32(2, UniqueSceneID);
		}
		if (HasLogicServerID) {
			output.WriteInt32(3, LogicServerID);
		}
		if (HasIvitationPlayerCharID) {
            output.WriteUInt64(4, IvitationPlayerCharID);
		}
	}

	/// <summary>
	/// Reads tags into _base until ReadTag returns 0 at the end of input, and the cast throws if
	/// _base is a different packet type. If a scalar tag repeats, the later value overwrites the
	/// earlier one, so the last occurrence wins.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		CG_JieYiOperateResult result = (CG_JieYiOperateResult)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.Result = input.ReadInt32();
					break;
				}
			case 16:
				{
					result.UniqueSceneID = input.ReadInt32();
					break;
				}
			case 24:
				{
					result.LogicServerID = input.ReadInt32();
					break;
				}
			case 32:
				{
					result.IvitationPlayerCharID = input.ReadUInt64();
					break;
				}
			}
		}
	 }


    /// <summary>
    /// Only Result is mandatory, so a packet carrying just the answer passes even without scene,
    /// server or inviter ids.
    /// </summary>
    public override bool IsInitialized ()
	{
		if (!hasResult)
		{
			return false;
		}
		return true;
	}


    /// <summary>
    /// Clears only the has-flags and the size cache. The stored values stay in the backing fields,
    /// but with the flags false they are neither counted nor written. The instance then goes back
    /// to GameManager's pool, where it may be handed out again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasResult = false;
        this.hasUniqueSceneID = false;
        this.hasLogicServerID = false;
        this.hasIvitationPlayerCharID = false;
        memoizedSerializedSize = -1;

        GameManager.CG_JieYiOperateResultPool.Release(this);
    }
}

/// <summary>
/// Holds only repeated fields: unsigned params and nested SItemTraitPB traits. It is the element
/// type of GC_OTHER_PLAYER_MODULE_DATA's moduledatas list.
/// </summary>
[System.Serializable]
public class OTHER_PLAYER_MODULE_ATB_DATA : PacketDistributed
{

	public const int paramsFieldNumber = 1;
	/// <summary>
	/// Both lists are created once per instance, and ResetAndRecycle empties them instead of
	/// replacing them.
	/// </summary>
	private PopsicleList<uint> params_ = new PopsicleList<uint>();

	public const int traitsFieldNumber = 2;
	private PopsicleList<SItemTraitPB> traits_ = new PopsicleList<SItemTraitPB>();

	private int memoizedSerializedSize = -1;
	public OTHER_PLAYER_MODULE_ATB_DATA(){}
	/// <summary>
	/// Returns the live list, so anything added through it changes the same data that AddParams
	/// appends to.
	/// </summary>
	public IList<uint> paramsList {
		get { return params_; }
	}
	public int paramsCount {
		get { return params_.Count; }
	}
	/// <summary>
	/// Indexes the list directly, so an index outside 0 to paramsCount-1 throws.
	/// </summary>
	public uint GetParams(int index) {
		return params_[index];
	}
	public void AddParams(uint value) {
		params_.Add(value);
	}

	public IList<SItemTraitPB> traitsList {
		get { return traits_; }
	}
	public int traitsCount {
		get { return traits_.Count; }
	}
	public SItemTraitPB GetTraits(int index) {
		return traits_[index];
	}
	public void AddTraits(SItemTraitPB value) {
		traits_.Add(value);
	}

	/// <summary>
	/// Params are unpacked, meaning every element carries its own one-byte tag (field 1, varint).
	/// For example, params {5, 300} gives dataSize 1 + 2 = 3, plus 2 tag bytes, for a total of 5.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		{
			int dataSize = 0;
			for (int i = 0; i < paramsList.Count; i++)
			{
				dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(paramsList[i]);
			}
			size += dataSize;
			size += 1 * params_.Count;
		}
		// Each trait is length-delimited: a tag byte for field 2, a varint holding the child's
		// size, then the child's bytes. A 3-byte child therefore costs 1 + 1 + 3 = 5.
		foreach (SItemTraitPB element in traitsList) {
			int variableSize = element.SerializedSize();
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)variableSize) + variableSize;
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		// Each value is written with its own tag, which matches the one-byte tag per element
		// counted in SerializedSize. An empty list writes nothing.
		if (params_.Count > 0)
		{
			for (int i = 0; i < params_.Count; i++)
			{
				output.WriteUInt32(1, params_[i]);
			}
		}
		foreach (SItemTraitPB element in traitsList) {
			// The length prefix must precede the body and equal the child's SerializedSize,
			// because readers use it to know where the child ends.
			output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
	}

	/// <summary>
	/// Tag 8 is one params varint, and tag 18 is field 2 with wire type 2, read through ReadMessage
	/// into a newly allocated SItemTraitPB. Decoded items are appended, so merging into an instance
	/// that still holds data extends the lists instead of replacing them.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		OTHER_PLAYER_MODULE_ATB_DATA result = (OTHER_PLAYER_MODULE_ATB_DATA)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.AddParams(input.ReadUInt32());
					break;
				}
			case 18:
				{
					SItemTraitPB element = new SItemTraitPB();
					input.ReadMessage(element);
					result.AddTraits(element);
					break;
				}
			}
		}
	 }


    /// <summary>
    /// No field is required here, so an empty message passes. It fails only if some trait reports
    /// itself uninitialized.
    /// </summary>
    public override bool IsInitialized ()
	{
		foreach (SItemTraitPB element in traitsList) {
			if (!element.IsInitialized ()) {
				return false;
			}
		}
		return true;
	}


    /// <summary>
    /// Params are cleared, and each non-null trait is recycled before the trait list is emptied.
    /// Unlike CG_JieYiOperateResult, this class does not release itself to a GameManager pool, but
    /// GC_OTHER_PLAYER_MODULE_DATA calls it on each of its modules.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.paramsList.Clear();

        for (int i = 0; i < this.traitsList.Count; i++ )
        {
            var traits = traitsList[i];
            if (traits != null)
            {
                traits.ResetAndRecycle();
            }
        }
        this.traitsList.Clear();

        memoizedSerializedSize = -1;
    }
}

/// <summary>
/// Pairs a view type with a list of module records. Viewtype is a uint, and nothing checks it
/// against the ViewType values 1 to 4 when it is set or decoded.
/// </summary>
[System.Serializable]
public class GC_OTHER_PLAYER_MODULE_DATA : PacketDistributed
{
	public enum ViewType {
		MOUNT = 1,
		TRIPOD = 2,
		ACHIEVEMENT = 3,
		CARD = 4,
	}

	public const int viewtypeFieldNumber = 1;
	private bool hasViewtype;
	private uint viewtype_= 0;

	public const int moduledatasFieldNumber = 2;
	private PopsicleList<OTHER_PLAYER_MODULE_ATB_DATA> moduledatas_ = new PopsicleList<OTHER_PLAYER_MODULE_ATB_DATA>();

	private int memoizedSerializedSize = -1;
	public GC_OTHER_PLAYER_MODULE_DATA(){}
	public bool HasViewtype {
		get { return hasViewtype; }
	}
	public uint Viewtype {
		get { return viewtype_; }
		set { SetViewtype(value); }
	}
	public void SetViewtype(uint value) {
		hasViewtype = true;
		viewtype_ = value;
	}

	public IList<OTHER_PLAYER_MODULE_ATB_DATA> moduledatasList {
		get { return moduledatas_; }
	}
	public int moduledatasCount {
		get { return moduledatas_.Count; }
	}
	public OTHER_PLAYER_MODULE_ATB_DATA GetModuledatas(int index) {
		return moduledatas_[index];
	}
	public void AddModuledatas(OTHER_PLAYER_MODULE_ATB_DATA value) {
		moduledatas_.Add(value);
	}

	/// <summary>
	/// Viewtype costs a tag byte plus its varint, which is 2 bytes for the values 1 to 4. Each
	/// module adds a tag byte, a length varint and the module's own size, which is computed
	/// recursively and cached in that module.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasViewtype) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Viewtype);
		}
		foreach (OTHER_PLAYER_MODULE_ATB_DATA element in moduledatasList) {
			int variableSize = element.SerializedSize();
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)variableSize) + variableSize;
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		if (HasViewtype) {
			output.WriteUInt32(1, Viewtype);
		}
		foreach (OTHER_PLAYER_MODULE_ATB_DATA element in moduledatasList) {
			output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
	}

	/// <summary>
	/// Tag 8 sets Viewtype, and tag 18 reads a length-delimited module into a new
	/// OTHER_PLAYER_MODULE_ATB_DATA and appends it.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_OTHER_PLAYER_MODULE_DATA result = (GC_OTHER_PLAYER_MODULE_DATA)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.Viewtype = input.ReadUInt32();
					break;
				}
			case 18:
				{
					OTHER_PLAYER_MODULE_ATB_DATA element = new OTHER_PLAYER_MODULE_ATB_DATA();
					input.ReadMessage(element);
					result.AddModuledatas(element);
					break;
				}
			}
		}
	 }


    /// <summary>
    /// Requires Viewtype, and it also requires every module to be initialized, which in turn
    /// requires every trait inside those modules to be initialized.
    /// </summary>
    public override bool IsInitialized ()
	{
		if (!hasViewtype) {
			return false;
		}


		foreach (OTHER_PLAYER_MODULE_ATB_DATA element in moduledatasList) {
			if (!element.IsInitialized ()) {
				return false;
			}
		}
		return true;
	}


    /// <summary>
    /// Modules are recycled one by one, which also recycles their traits, before the list is
    /// cleared. After that the size cache is reset and this instance goes back to its pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasViewtype = false;

        for (int i = 0; i < this.moduledatasList.Count; i++ )
        {
            var module = moduledatasList[i];

            if (module != null)
            {
                module.ResetAndRecycle();
            }
        }
        this.moduledatasList.Clear();

        memoizedSerializedSize = -1;

        GameManager.GC_OTHER_PLAYER_MODULE_DATAPool.Release(this);
    }
}

/// <summary>
/// Holds four uint fields, and Type carries a Msg_type value as a plain number. IsInitialized
/// requires VipLevel and Type, while Price and GoodsRegisterId are optional.
/// </summary>
[System.Serializable]
public class CG_VIPFuLiData : PacketDistributed
{
	/// <summary>
	/// VIP_GetItem is 0, which is also the initial value of type_, so only hasType distinguishes a
	/// deliberate 0 from an unset field.
	/// </summary>
	public enum Msg_type {
		VIP_GetItem = 0,
		VIP_BuyItem = 1,
		VIP_Charge = 2,
		VIP_BuyLimitCard = 3,
		VIP_BuyForeverCard = 4,
		VIP_GetLimitCard = 5,
		VIP_GetForeverCard = 6,
	}

	public const int vipLevelFieldNumber = 1;
	private bool hasVipLevel;
	private uint vipLevel_= 0;

	public const int typeFieldNumber = 2;
	private bool hasType;
	private uint type_= 0;

	public const int priceFieldNumber = 3;
	private bool hasPrice;
	private uint price_= 0;

	public const int goodsRegisterIdFieldNumber = 4;
	private bool hasGoodsRegisterId;
	private uint goodsRegisterId_= 0;

	private int memoizedSerializedSize = -1;
	public CG_VIPFuLiData(){}
	public bool HasVipLevel {
		get { return hasVipLevel; }
	}
	public uint VipLevel {
		get { return vipLevel_; }
		set { SetVipLevel(value); }
	}
	public void SetVipLevel(uint value) {
		hasVipLevel = true;
		vipLevel_ = value;
	}

	public bool HasType {
		get { return hasType; }
	}
	public uint Type {
		get { return type_; }
		set { SetType(value); }
	}
	public void SetType(uint value) {
		hasType = true;
		type_ = value;
	}

	public bool HasPrice {
		get { return hasPrice; }
	}
	public uint Price {
		get { return price_; }
		set { SetPrice(value); }
	}
	public void SetPrice(uint value) {
		hasPrice = true;
		price_ = value;
	}

	public bool HasGoodsRegisterId {
		get { return hasGoodsRegisterId; }
	}
	public uint GoodsRegisterId {
		get { return goodsRegisterId_; }
		set { SetGoodsRegisterId(value); }
	}
	public void SetGoodsRegisterId(uint value) {
		hasGoodsRegisterId = true;
		goodsRegisterId_ = value;
	}

	/// <summary>
	/// Each present field costs a tag byte plus its varint. For example, Price 1000 takes 1 + 2 = 3
	/// bytes, and a value of 0 still costs 2 bytes because presence, not value, decides whether it
	/// is included.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasVipLevel) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, VipLevel);
		}
		if (HasType) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, Type);
		}
		if (HasPrice) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, Price);
		}
		if (HasGoodsRegisterId) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, GoodsRegisterId);
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		if (HasVipLevel) {
			output.WriteUInt32(1, VipLevel);
		}
		if (HasType) {
			output.WriteUInt32(2, Type);
		}
		if (HasPrice) {
			output.WriteUInt32(3, Price);
		}
		if (HasGoodsRegisterId) {
			output.WriteUInt32(4, GoodsRegisterId);
		}
	}

	/// <summary>
	/// Tags 8, 16, 24 and 32 are fields 1 to 4, all varints, and each one is routed through the
	/// matching setter so its has-flag is set.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		CG_VIPFuLiData result = (CG_VIPFuLiData)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.VipLevel = input.ReadUInt32();
					break;
				}
			case 16:
				{
					result.Type = input.ReadUInt32();
					break;
				}
			case 24:
				{
					result.Price = input.ReadUInt32();
					break;
				}
			case 32:
				{
					result.GoodsRegisterId = input.ReadUInt32();
					break;
				}
			}
		}
	 }


    /// <summary>
    /// A packet missing VipLevel or Type fails this check even if Price and GoodsRegisterId are
    /// set.
    /// </summary>
    public override bool IsInitialized ()
	{
		if (!hasVipLevel) {
			return false;
		}
		if (!hasType) {
			return false;
		}
		return true;
	}


    /// <summary>
    /// All four flags are cleared, so a pooled instance that is reused does not re-send values from
    /// its previous use.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasVipLevel = false;
        this.hasType = false;
        this.hasPrice = false;
        this.hasGoodsRegisterId = false;
        memoizedSerializedSize = -1;

        GameManager.CG_VIPFuLiDataPool.Release(this);
    }
}

/// <summary>
/// Holds eight fields, with Charge as the only ulong. IsInitialized requires VipLevel, Type, State
/// and Charge, and the remaining four are optional.
/// </summary>
[System.Serializable]
public class GC_VIPFuLiData : PacketDistributed
{
	/// <summary>
	/// This enum repeats CG_VIPFuLiData.Msg_type value for value, but the two are separate types,
	/// so converting between them goes through the numeric value.
	/// </summary>
	public enum Msg_type {
		VIP_GetItem = 0,
		VIP_BuyItem = 1,
		VIP_Charge = 2,
		VIP_BuyLimitCard = 3,
		VIP_BuyForeverCard = 4,
		VIP_GetLimitCard = 5,
		VIP_GetForeverCard = 6,
	}

	public const int vipLevelFieldNumber = 1;
	private bool hasVipLevel;
	private uint vipLevel_= 0;

	public const int typeFieldNumber = 2;
	private bool hasType;
	private uint type_= 0;

	public const int stateFieldNumber = 3;
	private bool hasState;
	private uint state_= 0;

	public const int chargeFieldNumber = 4;
	private bool hasCharge;
	private ulong charge_= 0;

	public const int totalYuanbaoFieldNumber = 5;
	private bool hasTotalYuanbao;
	private uint totalYuanbao_= 0;

	public const int rebateYuanbaoFieldNumber = 6;
	private bool hasRebateYuanbao;
	private uint rebateYuanbao_= 0;

	/// <summary>
	/// IsFirstCharge is a uint rather than a bool, and the code does not limit it to 0 or 1.
	/// </summary>
	public const int isFirstChargeFieldNumber = 7;
	private bool hasIsFirstCharge;
	private uint isFirstCharge_= 0;

	public const int daysFieldNumber = 8;
	private bool hasDays;
	private uint days_= 0;

	private int memoizedSerializedSize = -1;
	public GC_VIPFuLiData(){}
	public bool HasVipLevel {
		get { return hasVipLevel; }
	}
	public uint VipLevel {
		get { return vipLevel_; }
		set { SetVipLevel(value); }
	}
	public void SetVipLevel(uint value) {
		hasVipLevel = true;
		vipLevel_ = value;
	}

	public bool HasType {
		get { return hasType; }
	}
	public uint Type {
		get { return type_; }
		set { SetType(value); }
	}
	public void SetType(uint value) {
		hasType = true;
		type_ = value;
	}

	public bool HasState {
		get { return hasState; }
	}
	public uint State {
		get { return state_; }
		set { SetState(value); }
	}
	public void SetState(uint value) {
		hasState = true;
		state_ = value;
	}

	public bool HasCharge {
		get { return hasCharge; }
	}
	public ulong Charge {
		get { return charge_; }
		set { SetCharge(value); }
	}
	public void SetCharge(ulong value) {
		hasCharge = true;
		charge_ = value;
	}

	public bool HasTotalYuanbao {
		get { return hasTotalYuanbao; }
	}
	public uint TotalYuanbao {
		get { return totalYuanbao_; }
		set { SetTotalYuanbao(value); }
	}
	public void SetTotalYuanbao(uint value) {
		hasTotalYuanbao = true;
		totalYuanbao_ = value;
	}

	public bool HasRebateYuanbao {
		get { return hasRebateYuanbao; }
	}
	public uint RebateYuanbao {
		get { return rebateYuanbao_; }
		set { SetRebateYuanbao(value); }
	}
	public void SetRebateYuanbao(uint value) {
		hasRebateYuanbao = true;
		rebateYuanbao_ = value;
	}

	public bool HasIsFirstCharge {
		get { return hasIsFirstCharge; }
	}
	public uint IsFirstCharge {
		get { return isFirstCharge_; }
		set { SetIsFirstCharge(value); }
	}
	public void SetIsFirstCharge(uint value) {
		hasIsFirstCharge = true;
		isFirstCharge_ = value;
	}

	public bool HasDays {
		get { return hasDays; }
	}
	public uint Days {
		get { return days_; }
		set { SetDays(value); }
	}
	public void SetDays(uint value) {
		hasDays = true;
		days_ = value;
	}

	/// <summary>
	/// Charge uses the 64-bit size computation, so it can take up to 10 value bytes. Every other
	/// field is a 32-bit varint of at most 5 bytes.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasVipLevel) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, VipLevel);
		}
		if (HasType) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, Type);
		}
		if (HasState) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, State);
		}
		if (HasCharge) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(4, Charge);
		}
		if (HasTotalYuanbao) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, TotalYuanbao);
		}
		if (HasRebateYuanbao) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, RebateYuanbao);
		}
		if (HasIsFirstCharge) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(7, IsFirstCharge);
		}
		if (HasDays) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(8, Days);
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		if (HasVipLevel) {
			output.WriteUInt32(1, VipLevel);
		}
		if (HasType) {
			output.WriteUInt32(2, Type);
		}
		if (HasState) {
			output.WriteUInt32(3, State);
		}
		if (HasCharge) {
			output.WriteUInt64(4, Charge);
		}
		if (HasTotalYuanbao) {
			output.WriteUInt32(5, TotalYuanbao);
		}
		if (HasRebateYuanbao) {
			output.WriteUInt32(6, RebateYuanbao);
		}
		if (HasIsFirstCharge) {
			output.WriteUInt32(7, IsFirstCharge);
		}
		if (HasDays) {
			output.WriteUInt32(8, Days);
		}
	}

	/// <summary>
	/// Tags 8 through 64 step by 8 and map to fields 1 to 8, all with wire type 0. Charge is read
	/// with ReadUInt64 so values above the uint range survive decoding.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_VIPFuLiData result = (GC_VIPFuLiData)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.VipLevel = input.ReadUInt32();
					break;
				}
			case 16:
				{
					result.Type = input.ReadUInt32();
					break;
				}
			case 24:
				{
					result.State = input.ReadUInt32();
					break;
				}
			case 32:
				{
					result.Charge = input.ReadUInt64();
					break;
				}
			case 40:
				{
					result.TotalYuanbao = input.ReadUInt32();
					break;
				}
			case 48:
				{
					result.RebateYuanbao = input.ReadUInt32();
					break;
				}
			case 56:
				{
					result.IsFirstCharge = input.ReadUInt32();
					break;
				}
			case 64:
				{
					result.Days = input.ReadUInt32();
					break;
				}
			}
		}
	 }


    /// <summary>
    /// The four required fields are checked in field order, and the first missing one returns
    /// false.
    /// </summary>
    public override bool IsInitialized ()
	{
		if (!hasVipLevel) {
			return false;
		}
		if (!hasType) {
			return false;
		}
		if (!hasState) {
			return false;
		}
		if (!hasCharge) {
			return false;
		}
		return true;
	}


    /// <summary>
    /// Every one of the eight flags must be cleared here, because a flag left set would make a
    /// recycled instance write a stale value.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasVipLevel = false;
        this.hasType = false;
        this.hasState = false;
        this.hasCharge = false;
        this.hasTotalYuanbao = false;
        this.hasRebateYuanbao = false;
        this.hasIsFirstCharge = false;
        this.hasDays = false;
        memoizedSerializedSize = -1;

        GameManager.GC_VIPFuLiDataPool.Release(this);
    }
}

/// <summary>
/// Holds two int identifiers and a Name stored as raw ByteString bytes, with no text encoding
/// applied here. IsInitialized always returns true, so every field is optional.
/// </summary>
[System.Serializable]
public class JieYiListUIInfo : PacketDistributed
{

	public const int modleIDFieldNumber = 1;
	private bool hasModleID;
	private int modleID_= 0;

	public const int gIDFieldNumber = 2;
	private bool hasGID;
	private int gID_= 0;

	public const int nameFieldNumber = 3;
	private bool hasName;
	private Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;

	private int memoizedSerializedSize = -1;
	public JieYiListUIInfo(){}
	public bool HasModleID {
		get { return hasModleID; }
	}
	public int ModleID {
		get { return modleID_; }
		set { SetModleID(value); }
	}
	public void SetModleID(int value) {
		hasModleID = true;
		modleID_ = value;
	}

	public bool HasGID {
		get { return hasGID; }
	}
	public int GID {
		get { return gID_; }
		set { SetGID(value); }
	}
	public void SetGID(int value) {
		hasGID = true;
		gID_ = value;
	}

	public bool HasName {
		get { return hasName; }
	}
	public Google.ProtocolBuffers.ByteString Name {
		get { return name_; }
		set { SetName(value); }
	}
	public void SetName(Google.ProtocolBuffers.ByteString value) {
		hasName = true;
		name_ = value;
	}

	/// <summary>
	/// Name is length-delimited: a tag, a length varint, then the bytes, so a 5-byte name costs 1 +
	/// 1 + 5 = 7. ModleID and GID are int32, so a negative value takes 10 value bytes.
	/// </summary>
	public override int SerializedSize(){
	 	int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasModleID) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ModleID);
		}
		if (HasGID) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GID);
		}
		if (HasName) {
			size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, Name);
		}

	 	memoizedSerializedSize = size;
	 	return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output){
		 	int size = SerializedSize();
		if (HasModleID) {
			output.WriteInt32(1, ModleID);
		}
		if (HasGID) {
			output.WriteInt32(2, GID);
		}
		if (HasName) {
			output.WriteBytes(3, Name);
		}
	}

	/// <summary>
	/// Tag 26 is field 3 with wire type 2, and ReadBytes returns its length-prefixed payload as the
	/// new Name.
	/// </summary>
	public override PacketDistributed MergeFrom (Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		JieYiListUIInfo result = (JieYiListUIInfo)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				{
					return result;
				}
			default: 
				{
					break;
				}
			case 8:
				{
					result.ModleID = input.ReadInt32();
					break;
				}
			case 16:
				{
					result.GID = input.ReadInt32();
					break;
				}
			case 26:
				{
					result.Name = input.ReadBytes();
					break;
				}
			}
		}
	 }


    public override bool IsInitialized ()
	{
		return true;
	}


    /// <summary>
    /// Clears the flags and the size cache but does not release the instance to a pool, unlike
    /// CG_JieYiOperateResult and the VIP packets.
    /// </summary>
    public override void ResetAndRecycle()
    {
        this.hasModleID = false;
        this.hasGID = false;
        this.hasName = false;
        memoizedSerializedSize = -1;
    }
}
