/*
 * Exposes the GlobalDefine class to Lua through tolua. Register builds one class table holding a
 * zero-argument constructor, a __tostring, many numeric constants, read-only string properties and
 * a few read-write static fields. Each getter and setter below is a native callback: it reads or
 * writes the Lua stack and returns how many values it left there. The writable entries read and
 * write GlobalDefine's static fields directly, so a change made from Lua is seen by C# code and by
 * later Lua reads. Register must run on the LuaState before scripts touch GlobalDefine.
 */
using System;
using LuaInterface;

public class GlobalDefineWrap {
	public static void Register(LuaState L) {
		// Opens the class table. Everything registered until EndClass at the end of this method
		// attaches to it.
		L.BeginClass(typeof(GlobalDefine), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateGlobalDefine));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registered with a getter and a null setter, so Lua can read it but not assign it.
		L.RegVar("PlayerSkillEffectPos2", new LuaCSFunction(get_PlayerSkillEffectPos2), null);
		L.RegVar("PlayerSkillEffectPos0", new LuaCSFunction(get_PlayerSkillEffectPos0), null);
		// Constants reach Lua as doubles. The GroupAI ranges are inclusive and contiguous: 0–5,
		// 6–9, 10–19 and 20–255. NeutralTalkSelf shares 19 with NeutralEnd.
		L.RegConstant("GroupAI_EnemyBegin", (double)0);
		L.RegConstant("GroupAI_EnemyEnd", (double)5);
		L.RegConstant("GroupAI_InFightingBegin", (double)6);
		L.RegConstant("GroupAI_InFightingEnd", (double)9);
		L.RegConstant("GroupAI_NeutralBegin", (double)10);
		L.RegConstant("GroupAI_NeutralTalkSelf", (double)19);
		L.RegConstant("GroupAI_NeutralEnd", (double)19);
		L.RegConstant("GroupAI_PlayerBegin", (double)20);
		L.RegConstant("GroupAI_PlayerEnd", (double)255);
		// g_iPKMode_End equals the last mode (AllEnemy, 4), not one past it, so a range check
		// against it must use <= End.
		L.RegConstant("g_iPKMode_Peace", (double)0);
		L.RegConstant("g_iPKMode_Group", (double)1);
		L.RegConstant("g_iPKMode_Tong", (double)2);
		L.RegConstant("g_iPKMode_Free", (double)3);
		L.RegConstant("g_iPKMode_AllEnemy", (double)4);
		L.RegConstant("g_iPKMode_End", (double)4);
		// As with the PK modes, End equals the last member: AiGroup is 5.
		L.RegConstant("g_iScenePKMode_Peace", (double)0);
		L.RegConstant("g_iScenePKMode_Group", (double)1);
		L.RegConstant("g_iScenePKMode_Tong", (double)2);
		L.RegConstant("g_iScenePKMode_Free", (double)3);
		L.RegConstant("g_iScenePKMode_AllEnemy", (double)4);
		L.RegConstant("g_iScenePKMode_AiGroup", (double)5);
		L.RegConstant("g_iScenePKMode_End", (double)5);
		L.RegConstant("TRIGGER_CONDITION_NUM", (double)5);
		L.RegConstant("TRIGGER_BYTEDATA_NUM", (double)3);
		L.RegConstant("TRIGGER_SHORTDATA_NUM", (double)6);
		L.RegConstant("TRIGGER_FLOATDATA_NUM", (double)12);
		L.RegConstant("TRIGGER_STRINGDATA_NUM", (double)2);
		L.RegConstant("METHODUNIT_SHORTDATA_NUM", (double)4);
		L.RegConstant("METHODUNIT_FLOATDATA_NUM", (double)8);
		L.RegConstant("METHODUNIT_STRINGDATA_NUM", (double)2);
		// String values are exposed through getter functions instead of RegConstant. This one
		// pushes "*" each time it is read.
		L.RegVar("TABLE_SEPARATOR", new LuaCSFunction(get_TABLE_SEPARATOR), null);
		L.RegConstant("MAX_TARGET_NUM", (double)50);
		L.RegConstant("ANIM_FPS", (double)25);
		// FRAME_TIME is 1/ANIM_FPS (1/25 ≈ 0.04), but the literal is 0.0399999991059303, so a Lua
		// test FRAME_TIME == 0.04 is false. Compare with a tolerance. The same applies to
		// FLOAT_LAYDOWN_TIME, TRY_REUSE_SKILL_TIME and BEATTACKFLASH_TIME.
		L.RegConstant("FRAME_TIME", (double)0.0399999991059303);
		L.RegConstant("FLOAT_GRAVITY_ACCEL", (double)20);
		L.RegConstant("FLOAT_MAX_HEIGHT", (double)4.5);
		L.RegConstant("FLOAT_LAYDOWN_TIME", (double)0.600000023841858);
		L.RegConstant("HITDOWN_GROUND_TIME", (double)1);
		L.RegConstant("HITDOWN_STAND_TIME", (double)2);
		L.RegConstant("FLOAT_STAND_TIME", (double)2);
		L.RegConstant("QINGGONG_END_TIME", (double)0.5);
		L.RegConstant("TRY_REUSE_SKILL_TIME", (double)0.100000001490116);
		L.RegConstant("USESKILL_SCAN_DISTANCE", (double)15);
		L.RegConstant("RETARGET_SCAN_DISTANCE", (double)6);
		L.RegConstant("TARGET_SCAN_ANGLE", (double)180);
		// Holds a squared distance, 225 = 15 × 15. Compare it with squared distances, not plain
		// ones.
		L.RegConstant("TARGET_CANCEL_SQRDISTANCE", (double)225);
		L.RegConstant("CAN_DEF_ANGLE_HALF", (double)90);
		L.RegConstant("MAX_BUFF_NUM", (double)40);
		L.RegConstant("INIT_PZBUFF_TIME", (double)5);
		L.RegConstant("INIT_FORCEFLOAT_PZBUFF_TIME", (double)2);
		L.RegConstant("BREAK_DEF_BEHIT_TIME", (double)3);
		L.RegVar("DAMAGE_POINT_NAME", new LuaCSFunction(get_DAMAGE_POINT_NAME), null);
		L.RegConstant("MAX_COOLDOWN_TIMER_NUM", (double)16);
		L.RegConstant("MAX_SKILLNUM", (double)20);
		L.RegConstant("INVALID_ID2", (double)65535);
		// Read-write: a Lua assignment goes through set_enableDamage into the C# static field.
		L.RegVar("enableDamage", new LuaCSFunction(get_enableDamage), new LuaCSFunction(set_enableDamage));
		L.RegConstant("s_bUseSeekPathOptimize", (double)1);
		L.RegConstant("DEFAULT_TABLE_ID", (double)1);
		L.RegConstant("PlayerMaxAtbNum", (double)160);
		L.RegConstant("PlayerMaxBigAtbNum", (double)10);
		L.RegConstant("PlayerMaxFlagNum", (double)8192);
		L.RegConstant("WorldMaxFlagNum", (double)10240);
		L.RegConstant("BEATTACKFLASH_COLOR_SCALE", (double)2.5);
		L.RegConstant("NORMAL_COLOR_SCALE", (double)1);
		L.RegConstant("BEATTACKFLASH_TIME", (double)0.200000002980232);
		L.RegConstant("HIT_BUFF_NUM", (double)3);
		L.RegConstant("RANDOM_IDLE_INTERVAL", (double)0.5);
		L.RegConstant("RANDOM_IDLE_COOLDOWN", (double)10);
		L.RegConstant("SKILL_MOVE_SPEED_CENT_MIN", (double)0.5);
		L.RegConstant("SKILL_MOVE_SPEED_CENT_MAX", (double)1.5);
		L.RegConstant("ReviveCostReviveCoinNum", (double)1);
		L.RegConstant("ReviveCostYuanbaoNum", (double)10);
		L.RegConstant("ItemMaxTraitNum", (double)24);
		L.RegConstant("ItemMaxFlagNum", (double)64);
		L.RegConstant("MaxBaseTraitNum", (double)3);
		L.RegConstant("MaxRefineTraitNum", (double)4);
		L.RegConstant("MaxRandomTraitNum", (double)4);
		L.RegConstant("MAX_OTHERHANGING_NUM", (double)10);
		// Item positions form numbered ranges with inclusive Begin and End, and MaxNum equals End
		// − Begin + 1. For example, bag 1..150 gives 150.
		L.RegConstant("ItemPos_BagBegin", (double)1);
		L.RegConstant("ItemPos_BagEnd", (double)150);
		L.RegConstant("ItemPos_Bag_Step", (double)150);
		L.RegConstant("ItemPos_BagItemMaxNum", (double)150);
		// Warehouse 251..375 holds 125 slots, which is five blocks of the 25-slot step.
		L.RegConstant("ItemPos_WareHouseBegin", (double)251);
		L.RegConstant("ItemPos_WareHouseEnd", (double)375);
		L.RegConstant("ItemPos_WareHouse_Step", (double)25);
		L.RegConstant("ItemPos_WareHouseItemMaxNum", (double)125);
		// Gem slots: 8 equip positions × 4 gems each gives 32, hence 450..481 inclusive. The
		// _Zhuan block that follows is 8 × 1 = 8, covering 482..489.
		L.RegConstant("ItemPos_GemItemBegin", (double)450);
		L.RegConstant("ItemPos_CanGemEquipPosNum", (double)8);
		L.RegConstant("ItemPos_MaxGemNumPerEquip", (double)4);
		L.RegConstant("ItemPos_GemItemEnd", (double)481);
		L.RegConstant("ItemPos_GemItemMaxNum", (double)32);
		L.RegConstant("ItemPos_GemItemBegin_Zhuan", (double)482);
		L.RegConstant("ItemPos_MaxGemNumPerEquip_Zhuan", (double)1);
		L.RegConstant("ItemPos_GemItemEnd_Zhuan", (double)489);
		L.RegConstant("ItemPos_GemItemMaxNum_Zhuan", (double)8);
		L.RegConstant("GemSpiritMaxNum", (double)4);
		// EquipBegin shares 551 with EquipHand, and EquipEnd shares 558 with EquipFoot. The range
		// 551..558 gives the 8 of ItemPos_EquipItemMaxNum.
		L.RegConstant("ItemPos_EquipBegin", (double)551);
		L.RegConstant("ItemPos_EquipHand", (double)551);
		L.RegConstant("ItemPos_EquipCuff", (double)552);
		L.RegConstant("ItemPos_EquipNecklace", (double)553);
		L.RegConstant("ItemPos_EquipRing", (double)554);
		L.RegConstant("ItemPos_EquipHead", (double)555);
		L.RegConstant("ItemPos_EquipBody", (double)556);
		L.RegConstant("ItemPos_EquipBelt", (double)557);
		L.RegConstant("ItemPos_EquipFoot", (double)558);
		L.RegConstant("ItemPos_EquipEnd", (double)558);
		L.RegConstant("ItemPos_EquipItemMaxNum", (double)8);
		L.RegConstant("ItemPos_Temporary", (double)581);
		L.RegConstant("ItemPos_SlotBegin", (double)601);
		L.RegConstant("ItemPos_SlotEnd", (double)610);
		L.RegConstant("ItemPos_GMReturnBegin", (double)621);
		L.RegConstant("ItemPos_GMReturnEnd", (double)630);
		L.RegConstant("ItemPos_AutoMerchantBegin", (double)641);
		L.RegConstant("ItemPos_AutoMerchantEnd", (double)650);
		L.RegConstant("ItemPos_AutoMerchant_Step", (double)10);
		L.RegConstant("ItemPos_Deal_Step", (double)1);
		L.RegConstant("ItemPos_DealOwnBegin", (double)661);
		L.RegConstant("ItemPos_DealOwnEnd", (double)670);
		L.RegConstant("ItemPos_DealOtherBegin", (double)681);
		L.RegConstant("ItemPos_DealOtherEnd", (double)690);
		L.RegConstant("ItemPos_AutoCombineBegin", (double)700);
		L.RegConstant("ItemPos_AutoCombineEnd", (double)730);
		L.RegConstant("ItemPos_SeeOtherPlayerBegin", (double)741);
		L.RegConstant("ItemPos_SeeOtherPlayerEnd", (double)800);
		// GreenWeapon 810..820 inclusive is 11 slots, matching its MaxNum. Mount equip 900..947 is
		// 48, and QiHun 961..1060 is 100.
		L.RegConstant("ItemPos_GreenWeaponBegin", (double)810);
		L.RegConstant("ItemPos_GreenWeaponEnd", (double)820);
		L.RegConstant("ItemPos_GreenWeaponMaxNum", (double)11);
		L.RegConstant("ItemPos_MountEquipBegin", (double)900);
		L.RegConstant("ItemPos_MountEquipEnd", (double)947);
		L.RegConstant("ItemPos_MountEquipMaxNum", (double)48);
		L.RegConstant("ItemPos_QiHunBegin", (double)961);
		L.RegConstant("ItemPos_QiHunEnd", (double)1060);
		L.RegConstant("ItemPos_QiHunMaxNum", (double)100);
		// 8 positions × 6 per equip gives 48 slots, covering 1161..1208.
		L.RegConstant("ItemPos_EquipQiHunBegin", (double)1161);
		L.RegConstant("ItemPos_CanQiHunEquipPosNum", (double)8);
		L.RegConstant("ItemPos_MaxQiHunNumPerEquip", (double)6);
		L.RegConstant("ItemPos_EquipQiHunEnd", (double)1208);
		L.RegConstant("ItemPos_EquipQiHunMaxNum", (double)48);
		// Shares 65535 with INVALID_ID2, which is above every position range listed here.
		L.RegConstant("ItemPos_Invalid", (double)65535);
		L.RegConstant("ItemID_TripodFragmentBegin", (double)31);
		L.RegConstant("ItemID_TripodFragmentEnd", (double)111);
		L.RegConstant("ItemID_ReviveCoin", (double)116);
		L.RegConstant("ItemID_GWPolish", (double)2400);
		L.RegConstant("ItemID_GWRecast", (double)2401);
		L.RegConstant("ItemType_RefineMaterial", (double)1203);
		L.RegConstant("DISSOLVE_TIME", (double)1.5);
		L.RegConstant("DEAD_FLOAT_TIME", (double)1);
		L.RegConstant("DEFAULT_DELETE_TIME", (double)1);
		L.RegConstant("MAX_CHANGE_MODEL_NUM", (double)10);
		L.RegConstant("MAX_DYNAMIC_BLOCK_NUM", (double)30);
		L.RegConstant("MAX_SAFE_PLACE_NUM", (double)10);
		L.RegConstant("DEF_LOOP_EFFECTID", (double)178);
		L.RegConstant("SPEECH_BUBBLE_NEAR_DIS", (double)8);
		L.RegConstant("ICE_OVER_EFFECTID", (double)166);
		L.RegConstant("DEAD_ICE_EFFECTID", (double)167);
		L.RegConstant("DEAD_BREAK_UP_EFFECTID", (double)282);
		L.RegConstant("DEAD_BREAK_UP_RANDNUM", (double)50);
		// These three are read-write integer properties backed by GlobalDefine's static fields.
		L.RegVar("TongWarSoundID", new LuaCSFunction(get_TongWarSoundID), new LuaCSFunction(set_TongWarSoundID));
		L.RegVar("YouJieSoundID", new LuaCSFunction(get_YouJieSoundID), new LuaCSFunction(set_YouJieSoundID));
		L.RegVar("YouJieBuffID", new LuaCSFunction(get_YouJieBuffID), new LuaCSFunction(set_YouJieBuffID));
		// Closes the class table opened by BeginClass. The two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Marks a static method that native Lua calls back into, which Unity's AOT builds need. Every
	/// callback below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGlobalDefine(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				GlobalDefine obj = new GlobalDefine();
				// Returns 1 because one value, the new object, is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalDefine.New");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerSkillEffectPos2(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "SkillEffectPos2");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerSkillEffectPos0(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "SkillEffectPos0");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TABLE_SEPARATOR(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "*");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DAMAGE_POINT_NAME(IntPtr L) {
		try {
			LuaDLL.lua_pushstring(L, "DamagePos");
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableDamage(IntPtr L) {
		try {
			LuaDLL.lua_pushboolean(L, GlobalDefine.enableDamage);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TongWarSoundID(IntPtr L) {
		try {
			LuaDLL.lua_pushinteger(L, GlobalDefine.TongWarSoundID);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YouJieSoundID(IntPtr L) {
		try {
			LuaDLL.lua_pushinteger(L, GlobalDefine.YouJieSoundID);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YouJieBuffID(IntPtr L) {
		try {
			LuaDLL.lua_pushinteger(L, GlobalDefine.YouJieBuffID);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableDamage(IntPtr L) {
		try {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GlobalDefine.enableDamage = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TongWarSoundID(IntPtr L) {
		try {
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GlobalDefine.TongWarSoundID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YouJieSoundID(IntPtr L) {
		try {
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GlobalDefine.YouJieSoundID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YouJieBuffID(IntPtr L) {
		try {
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GlobalDefine.YouJieBuffID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
