/*
 * Carries a reward claim for an activity: an activity type in field 1, a reward type in field 2
 * and an optional gear value in field 3, each a uint written as a varint. The nested enums list
 * the known values, but the fields hold plain uints, so callers cast when setting or reading them,
 * and nothing here rejects an unlisted number. SerializedSize caches its result, WriteTo emits the
 * present fields in field order, MergeFrom fills an existing instance, and ResetAndRecycle returns
 * it to its pool.
 */
using System;
using pb = Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_OperatingActivityGetReward : PacketDistributed {

    public enum ActivityType
    {
        FIRST_CHARGE = 1,
        ACCUMULATE_CHARGE = 2,
        DAILY_CHARGE = 3,
        SINGLE_CHARGE = 4,
        LEVEL_FUND = 5,
        ACCUMULATE_COST = 6,
        OPENSERVER_CARNIVAL = 7,
        ACCOUNTFANLI = 8,
        ACCOUNTJIANDING = 9,
        BETA2017_FANLI = 10,
        /// <summary>
        /// Values 11, 12, 14, 15, 18 and 19 are not declared, so casting a received NType with one
        /// of those numbers gives an unnamed enum value.
        /// </summary>
        CONTINUOUS_ENTER = 13,
        YUANDAN2018 = 16,
        LIMITTIMECHARGE = 17,    //限时充值
        SPRINGEXCHANGE = 20,    //辞旧迎新
        PlayerReturn_Return = 21, //玩家回归
        PlayerReturn_CumulativeLogin = 22, //累计登陆
        PlayerReturn_ActiveLogin = 23, //活跃登陆
        OpenServerLevelUp = 24,  //开服冲级
        BaoDaoWeiLao = 25,  //报到犒劳
    }

    public enum RewardType
    {
        GearType = 1,
        GiftType = 2,
    }

	public const int nTypeFieldNumber = 1;
	private bool hasNType;
	private uint nType_;
	public const int GetRewardTypeFieldNumber = 2;
	private bool hasGetRewardType;
	private uint GetRewardType_;
	public const int nGearFieldNumber = 3;
	private bool hasNGear;
	private uint nGear_;

	private int memoizedSerializedSize = -1;

	public CG_OperatingActivityGetReward() {
	}
	
	public bool HasNType {
		get { return hasNType; }
	}
	public uint NType {
		get { return nType_; }
		set { SetNType(value); }
	}
	public void SetNType(uint value) {
		hasNType = true;
		nType_ = value;
	}
	
	public bool HasGetRewardType {
		get { return hasGetRewardType; }
	}
	public uint GetRewardType {
		get { return GetRewardType_; }
		set { SetGetRewardType(value); }
	}
	public void SetGetRewardType(uint value) {
		hasGetRewardType = true;
		GetRewardType_ = value;
	}
	
	public bool HasNGear {
		get { return hasNGear; }
	}
	public uint NGear {
		get { return nGear_; }
		set { SetNGear(value); }
	}
	public void SetNGear(uint value) {
		hasNGear = true;
		nGear_ = value;
	}

	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasNType) {
			// Each present uint field costs one tag byte plus its varint, so NType 150 adds 1 + 2
			// = 3 bytes.
			size += pb::CodedOutputStream.ComputeUInt32Size(1, NType);
		}
		if (HasGetRewardType) {
			size += pb::CodedOutputStream.ComputeUInt32Size(2, GetRewardType);
		}
		if (HasNGear) {
			size += pb::CodedOutputStream.ComputeUInt32Size(3, NGear);
		}
		memoizedSerializedSize = size;
		
		return size;
	}
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasNType) {
			output.WriteUInt32(1, NType);
		}
		if (HasGetRewardType) {
			output.WriteUInt32(2, GetRewardType);
		}
		if (HasNGear) {
			output.WriteUInt32(3, NGear);
		}
	}

	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		CG_OperatingActivityGetReward _self = (CG_OperatingActivityGetReward)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				return _self;
			case 8: {
				_self.NType = input.ReadUInt32();
				break;
			}
			// Tags 16 and 24 are fields 2 and 3 with the varint wire type, which is the field
			// number shifted left by three.
			case 16: {
				_self.GetRewardType = input.ReadUInt32();
				break;
			}
			case 24: {
				_self.NGear = input.ReadUInt32();
				break;
			}
			}
		}
	}

	/// <summary>
	/// NGear is not checked here, so a packet with only the first two fields counts as complete.
	/// </summary>
	public override bool IsInitialized() {
		if (!hasNType) return false;
		if (!hasGetRewardType) return false;
		return true;
	}
 
    /// <summary>
    /// Only the flags and cached size are cleared; the stored numbers stay, but they are no longer
    /// written or counted until set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNType = false;
        hasGetRewardType = false;
        hasNGear = false;
        memoizedSerializedSize = -1;
        GameManager.CG_OperatingActivityGetRewardPool.Release(this);
    }
}
