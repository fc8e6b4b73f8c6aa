/*
 * Exposes the GlobalDefine.CharAtb enum to Lua scripts through the ToLua binding layer. Register
 * opens an enum table on the LuaState, attaches one read-only field per enum member plus two
 * converter functions, and then closes the table. Each field lookup from Lua runs a small static
 * getter that pushes the matching CharAtb value onto the Lua stack. The converters move values
 * between plain integers and the enum. Register also installs CheckType and Push into the generic
 * type and stack trait tables, so other bindings can check and push CharAtb values without calling
 * this class directly.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static, and the class only does anything once Register has been
/// called on a LuaState.
/// </summary>
public class GlobalDefine_CharAtbWrap
{
	/// <summary>
	/// Must be called once per LuaState before any Lua code reads GlobalDefine.CharAtb fields;
	/// until then the names are unknown on the Lua side. The field and function registrations all
	/// sit between BeginEnum and EndEnum, so they all land in the same enum table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the enum table for CharAtb; every RegVar and RegFunction call that follows adds to
		// it until EndEnum. Moving a registration after EndEnum would place it outside this table.
		L.BeginEnum(typeof(GlobalDefine.CharAtb));
		// Each field is given a getter and a null setter, so Lua can read the value but has no
		// setter to assign through. The Lua-side name is the string, and the getter decides which
		// enum member is pushed, so the two must stay paired when members are added or renamed.
		L.RegVar("ChgAtb_Begin", GetChgAtb_Begin, null);
		L.RegVar("ChgAtb_Level", GetChgAtb_Level, null);
		L.RegVar("ChgAtb_Sex", GetChgAtb_Sex, null);
		L.RegVar("ChgAtb_Profesion", GetChgAtb_Profesion, null);
		L.RegVar("ChgAtb_Sin", GetChgAtb_Sin, null);
		L.RegVar("ChgAtb_DuelPoint", GetChgAtb_DuelPoint, null);
		L.RegVar("ChgAtb_DuelWin", GetChgAtb_DuelWin, null);
		L.RegVar("ChgAtb_DuelTie", GetChgAtb_DuelTie, null);
		L.RegVar("ChgAtb_DuelDefeat", GetChgAtb_DuelDefeat, null);
		L.RegVar("ChgAtb_RoleAttrID", GetChgAtb_RoleAttrID, null);
		L.RegVar("ChgAtb_MateID", GetChgAtb_MateID, null);
		L.RegVar("ChgAtb_HeadIcon", GetChgAtb_HeadIcon, null);
		L.RegVar("ChgAtb_Power", GetChgAtb_Power, null);
		L.RegVar("ChgAtb_Quick", GetChgAtb_Quick, null);
		L.RegVar("ChgAtb_Endurance", GetChgAtb_Endurance, null);
		L.RegVar("ChgAtb_Intelligence", GetChgAtb_Intelligence, null);
		L.RegVar("ChgAtb_HP", GetChgAtb_HP, null);
		L.RegVar("ChgAtb_MP", GetChgAtb_MP, null);
		L.RegVar("ChgAtb_Dander", GetChgAtb_Dander, null);
		L.RegVar("ChgAtb_PZ", GetChgAtb_PZ, null);
		L.RegVar("ChgAtb_MaxPZ", GetChgAtb_MaxPZ, null);
		L.RegVar("ChgAtb_MaxHP", GetChgAtb_MaxHP, null);
		L.RegVar("ChgAtb_MaxMP", GetChgAtb_MaxMP, null);
		L.RegVar("ChgAtb_MaxDander", GetChgAtb_MaxDander, null);
		L.RegVar("ChgAtb_AP", GetChgAtb_AP, null);
		L.RegVar("ChgAtb_FMAP", GetChgAtb_FMAP, null);
		L.RegVar("ChgAtb_DP", GetChgAtb_DP, null);
		L.RegVar("ChgAtb_FMDP", GetChgAtb_FMDP, null);
		L.RegVar("ChgAtb_SP", GetChgAtb_SP, null);
		L.RegVar("ChgAtb_TrueDamage", GetChgAtb_TrueDamage, null);
		L.RegVar("ChgAtb_DerateAPDamage", GetChgAtb_DerateAPDamage, null);
		L.RegVar("ChgAtb_DerateFMAPDamage", GetChgAtb_DerateFMAPDamage, null);
		L.RegVar("ChgAtb_ExtraAPDamage", GetChgAtb_ExtraAPDamage, null);
		L.RegVar("ChgAtb_ExtraFMAPDamage", GetChgAtb_ExtraFMAPDamage, null);
		L.RegVar("ChgAtb_CritHit", GetChgAtb_CritHit, null);
		L.RegVar("ChgAtb_Toughness", GetChgAtb_Toughness, null);
		L.RegVar("ChgAtb_CritHitRate", GetChgAtb_CritHitRate, null);
		L.RegVar("ChgAtb_CritHitDamage", GetChgAtb_CritHitDamage, null);
		L.RegVar("ChgAtb_CritHitDerate", GetChgAtb_CritHitDerate, null);
		L.RegVar("ChgAtb_IgnoreDP", GetChgAtb_IgnoreDP, null);
		L.RegVar("ChgAtb_IgnoreFMDP", GetChgAtb_IgnoreFMDP, null);
		L.RegVar("ChgAtb_ExtraAPDamageCent", GetChgAtb_ExtraAPDamageCent, null);
		L.RegVar("ChgAtb_ExtraFMAPDamageCent", GetChgAtb_ExtraFMAPDamageCent, null);
		L.RegVar("ChgAtb_DerateAPCent", GetChgAtb_DerateAPCent, null);
		L.RegVar("ChgAtb_DerateFMAPCent", GetChgAtb_DerateFMAPCent, null);
		L.RegVar("ChgAtb_HPResume", GetChgAtb_HPResume, null);
		L.RegVar("ChgAtb_MPResume", GetChgAtb_MPResume, null);
		L.RegVar("ChgAtb_School", GetChgAtb_School, null);
		L.RegVar("ChgAtb_Race", GetChgAtb_Race, null);
		L.RegVar("ChgAtb_BaseMaxHP", GetChgAtb_BaseMaxHP, null);
		L.RegVar("ChgAtb_BaseMaxMP", GetChgAtb_BaseMaxMP, null);
		L.RegVar("ChgAtb_BaseAP", GetChgAtb_BaseAP, null);
		L.RegVar("ChgAtb_BaseFMAP", GetChgAtb_BaseFMAP, null);
		L.RegVar("ChgAtb_BaseDP", GetChgAtb_BaseDP, null);
		L.RegVar("ChgAtb_BaseFMDP", GetChgAtb_BaseFMDP, null);
		L.RegVar("ChgAtb_BasePower", GetChgAtb_BasePower, null);
		L.RegVar("ChgAtb_BaseQuick", GetChgAtb_BaseQuick, null);
		L.RegVar("ChgAtb_BaseEndurance", GetChgAtb_BaseEndurance, null);
		L.RegVar("ChgAtb_BaseIntelligence", GetChgAtb_BaseIntelligence, null);
		L.RegVar("ChgAtb_SkillMoveSpeedCent", GetChgAtb_SkillMoveSpeedCent, null);
		L.RegVar("ChgAtb_IgnoreDPCent", GetChgAtb_IgnoreDPCent, null);
		L.RegVar("ChgAtb_IgnoreFMDPCent", GetChgAtb_IgnoreFMDPCent, null);
		L.RegVar("ChgAtb_ExtraDamageCent_JIANKE", GetChgAtb_ExtraDamageCent_JIANKE, null);
		L.RegVar("ChgAtb_ExtraDamageCent_SANXIAN", GetChgAtb_ExtraDamageCent_SANXIAN, null);
		L.RegVar("ChgAtb_ExtraDamageCent_LISHI", GetChgAtb_ExtraDamageCent_LISHI, null);
		L.RegVar("ChgAtb_ExtraDamageCent_YOUXIA", GetChgAtb_ExtraDamageCent_YOUXIA, null);
		L.RegVar("ChgAtb_ExtraDamageCent_WUZUN", GetChgAtb_ExtraDamageCent_WUZUN, null);
		L.RegVar("ChgAtb_ExtraDamageCent_FEIYU", GetChgAtb_ExtraDamageCent_FEIYU, null);
		L.RegVar("ChgAtb_DerateDamageCent_JIANKE", GetChgAtb_DerateDamageCent_JIANKE, null);
		L.RegVar("ChgAtb_DerateDamageCent_SANXIAN", GetChgAtb_DerateDamageCent_SANXIAN, null);
		L.RegVar("ChgAtb_DerateDamageCent_LISHI", GetChgAtb_DerateDamageCent_LISHI, null);
		L.RegVar("ChgAtb_DerateDamageCent_YOUXIA", GetChgAtb_DerateDamageCent_YOUXIA, null);
		L.RegVar("ChgAtb_DerateDamageCent_WUZUN", GetChgAtb_DerateDamageCent_WUZUN, null);
		L.RegVar("ChgAtb_DerateDamageCent_FEIYU", GetChgAtb_DerateDamageCent_FEIYU, null);
		L.RegVar("ChgAtb_ExtraDamageCent_QUANSHI", GetChgAtb_ExtraDamageCent_QUANSHI, null);
		L.RegVar("ChgAtb_DerateDamageCent_QUANSHI", GetChgAtb_DerateDamageCent_QUANSHI, null);
		// ChgAtb_Max is registered and pushed exactly like every other member; nothing in this
		// wrap uses it as a bound or checks values against it.
		L.RegVar("ChgAtb_Max", GetChgAtb_Max, null);
		// Lets scripts turn a raw number into a CharAtb, for example when the number came from the
		// network or a table, without going through the named fields.
		L.RegFunction("IntToEnum", IntToEnum);
		// The reverse of IntToEnum: gives scripts the underlying integer of a CharAtb value, such
		// as for arithmetic or comparison with plain numbers.
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// Installing CheckType here lets generic ToLua code decide whether a stack slot holds a
		// CharAtb when it matches overloads or parameters of other bound methods.
		TypeTraits<GlobalDefine.CharAtb>.Check = CheckType;
		// Installing Push here routes every generic push of a CharAtb through this class's Push,
		// so enum values returned by other bound methods reach Lua the same way as the named
		// fields.
		StackTraits<GlobalDefine.CharAtb>.Push = Push;
	}

	/// <summary>
	/// Forwards to the ToLua.Push overload for this enum type, which hands Lua an enum value rather
	/// than a bare number.
	/// </summary>
	static void Push(IntPtr L, GlobalDefine.CharAtb arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Delegates the test to TypeChecker with the CharAtb type. pos is the Lua stack index being
	/// examined, and the result tells the caller whether that slot can be treated as this enum.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.CharAtb), L, pos);
	}

    /// <summary>
    /// Marks the getter as a LuaCSFunction callback. On ahead-of-time compiled runtimes, native Lua
    /// code can only call back into static managed methods that carry this attribute.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Begin(IntPtr L)
	{
		// The argument slots Lua passes are ignored; the getter always pushes the same constant no
		// matter what is on the stack.
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Begin);
		// The return value tells Lua how many results were pushed. One value was pushed, so the
		// field read yields exactly that value.
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Level(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Level);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Sex(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Sex);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Profesion(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Profesion);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Sin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Sin);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DuelPoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DuelPoint);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DuelWin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DuelWin);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DuelTie(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DuelTie);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DuelDefeat(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DuelDefeat);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_RoleAttrID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_RoleAttrID);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MateID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MateID);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_HeadIcon(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_HeadIcon);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Power(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Power);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Quick(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Quick);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Endurance(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Endurance);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Intelligence(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Intelligence);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_HP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_HP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Dander(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Dander);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_PZ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_PZ);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MaxPZ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MaxPZ);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MaxHP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MaxHP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MaxMP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MaxMP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MaxDander(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MaxDander);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_AP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_AP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_FMAP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_FMAP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_FMDP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_FMDP);
		return 1;
	}

    /// <summary>
    /// Follows the same push-one-constant pattern as every getter here. Each getter differs only in
    /// the member it names, so a new enum member needs a getter like this plus a matching RegVar
    /// line in Register.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_SP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_SP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_TrueDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_TrueDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateAPDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateAPDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateFMAPDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateFMAPDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraAPDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraAPDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraFMAPDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraFMAPDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_CritHit(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_CritHit);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Toughness(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Toughness);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_CritHitRate(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_CritHitRate);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_CritHitDamage(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_CritHitDamage);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_CritHitDerate(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_CritHitDerate);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_IgnoreDP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_IgnoreDP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_IgnoreFMDP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_IgnoreFMDP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraAPDamageCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraAPDamageCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraFMAPDamageCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraFMAPDamageCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateAPCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateAPCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateFMAPCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateFMAPCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_HPResume(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_HPResume);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_MPResume(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_MPResume);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_School(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_School);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Race(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Race);
		return 1;
	}

    /// <summary>
    /// The Base* getters are separate from the unprefixed ones (BaseMaxHP here, MaxHP earlier), so
    /// each resolves to its own enum member. Scripts must use the exact Lua name that was
    /// registered.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseMaxHP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseMaxHP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseMaxMP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseMaxMP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseAP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseAP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseFMAP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseFMAP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseDP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseDP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseFMDP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseFMDP);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BasePower(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BasePower);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseQuick(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseQuick);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseEndurance(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseEndurance);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_BaseIntelligence(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_BaseIntelligence);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_SkillMoveSpeedCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_SkillMoveSpeedCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_IgnoreDPCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_IgnoreDPCent);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_IgnoreFMDPCent(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_IgnoreFMDPCent);
		return 1;
	}

    /// <summary>
    /// The Extra and Derate getters with a suffix form two runs of six members. The QUANSHI pair
    /// appears separately near the end, both here and in Register.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_JIANKE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_JIANKE);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_SANXIAN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_SANXIAN);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_LISHI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_LISHI);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_YOUXIA(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_YOUXIA);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_WUZUN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_WUZUN);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_FEIYU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_FEIYU);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_JIANKE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_JIANKE);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_SANXIAN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_SANXIAN);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_LISHI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_LISHI);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_YOUXIA(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_YOUXIA);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_WUZUN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_WUZUN);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_FEIYU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_FEIYU);
		return 1;
	}

    /// <summary>
    /// Although placed after the other suffixed getters, this one works the same way. Its
    /// registration line in Register must use this same function and the same name string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_ExtraDamageCent_QUANSHI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_ExtraDamageCent_QUANSHI);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_DerateDamageCent_QUANSHI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_DerateDamageCent_QUANSHI);
		return 1;
	}

    /// <summary>
    /// Like Begin, this member gets no special handling: the getter only pushes the constant and
    /// returns one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChgAtb_Max(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharAtb.ChgAtb_Max);
		return 1;
	}
	
    /// <summary>
    /// Reads stack slot 1 and pushes the converted enum. Because the C# cast to an enum does no
    /// range check, an integer with no named member still yields a CharAtb value rather than an
    /// error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, and the cast truncates toward zero. For example, 3.9
		// becomes 3 and -1.5 becomes -1. Under the Lua C API, a value that is not a number or a
		// numeric string converts to 0, so in that case the result is the member whose value is 0,
		// if any.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A plain numeric cast: the value is reinterpreted as CharAtb without checking it against
		// the declared members.
		GlobalDefine.CharAtb o = (GlobalDefine.CharAtb)arg0;
		// Goes through the enum overload of ToLua.Push, so the script receives an enum value and
		// not the number it passed in.
		ToLua.Push(L, o);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Fetches slot 1 as an object of the CharAtb type and unboxes it with a cast. The result
		// is a valid CharAtb only if the argument really was one.
		GlobalDefine.CharAtb arg0 = (GlobalDefine.CharAtb)ToLua.CheckObject(L, 1, typeof(GlobalDefine.CharAtb));
		// The cast yields the enum's underlying numeric value. For example, a value built from
		// IntToEnum(7) converts back to 7 here.
		int o = (int)arg0;
		// Pushed through the int overload, so the script gets back an ordinary Lua number it can
		// compare or do arithmetic with.
		ToLua.Push(L, o);
		// Exactly one result was pushed, so Lua sees a single return value from EnumToInt.
		return 1;
	}
}
