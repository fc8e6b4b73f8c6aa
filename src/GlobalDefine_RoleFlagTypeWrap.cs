/*
 * Exposes the GlobalDefine.RoleFlagType enum to Lua scripts through the ToLua binding layer.
 * Register has to run against a LuaState before any script reads the enum. It builds one enum
 * table of read-only getters, adds the IntToEnum and EnumToInt helpers, and installs the check and
 * push delegates that generic ToLua marshalling uses for this type. Each getter pushes one
 * constant onto the Lua stack and reports a single result. The two helpers convert in both
 * directions between Lua numbers and enum values.
 */
using System;
using LuaInterface;

public class GlobalDefine_RoleFlagTypeWrap
{
	
	/// <summary>
	/// Everything registered between BeginEnum and EndEnum becomes an entry of the same Lua-side
	/// enum table, so new members must be added inside that bracket. The trait delegates are set
	/// after EndEnum and apply process-wide to RoleFlagType, not only to this LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.RoleFlagType));
		// The setter argument is null, so each name can be read from Lua but has no setter, and a
		// script cannot replace the constant through this table. Each name string must match the
		// getter it is paired with, because Lua code looks the value up by that string.
		L.RegVar("RoleFlagTypeStart", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_RoleFlagTypeStart), null);
		L.RegVar("HITDOWN", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_HITDOWN), null);
		L.RegVar("FLOAT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_FLOAT), null);
		L.RegVar("ROTATION", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_ROTATION), null);
		L.RegVar("MOVE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_MOVE), null);
		L.RegVar("DEFEND", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_DEFEND), null);
		L.RegVar("CHANGE_PZ_POINT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_CHANGE_PZ_POINT), null);
		L.RegVar("INVINCIBLE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_INVINCIBLE), null);
		L.RegVar("ATTACKBAN", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_ATTACKBAN), null);
		L.RegVar("SCALE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_SCALE), null);
		L.RegVar("GRAYNAME", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_GRAYNAME), null);
		L.RegVar("PINKNAME", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_PINKNAME), null);
		L.RegVar("ATTACK_FORCE_MOVE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_ATTACK_FORCE_MOVE), null);
		L.RegVar("NPCCanNotDead", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_NPCCanNotDead), null);
		L.RegVar("SHAKE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_SHAKE), null);
		L.RegVar("CHANGE_DANDER_POINT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_CHANGE_DANDER_POINT), null);
		L.RegVar("USESKILL", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_USESKILL), null);
		L.RegVar("MOUNT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_MOUNT), null);
		L.RegVar("ESCORT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_ESCORT), null);
		L.RegVar("CANHAVEDEBUFF", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_CANHAVEDEBUFF), null);
		L.RegVar("INSAFEPLACE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_INSAFEPLACE), null);
		L.RegVar("NOOPERATIONJOY", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_NOOPERATIONJOY), null);
		L.RegVar("FORCE_MOVE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_FORCE_MOVE), null);
		L.RegVar("NOTACCEPTCLICKGROUND", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_NOTACCEPTCLICKGROUND), null);
		L.RegVar("INVINCIBLE_DEFEND", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_INVINCIBLE_DEFEND), null);
		L.RegVar("CANCAST", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_CANCAST), null);
		L.RegVar("FSBANGBEHIT", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_FSBANGBEHIT), null);
		L.RegVar("YOUJIE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_YOUJIE), null);
		L.RegVar("HIDEWEAPON", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_HIDEWEAPON), null);
		L.RegVar("SKILL_FORCE_MOVE", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_SKILL_FORCE_MOVE), null);
		// RoleFlagTypeEnd is registered like any other member, so scripts can read both bounds,
		// RoleFlagTypeStart and RoleFlagTypeEnd, for example to loop over the range.
		L.RegVar("RoleFlagTypeEnd", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.get_RoleFlagTypeEnd), null);
		// These two entries are functions rather than variables, so Lua calls them with arguments
		// instead of reading them as fields.
		L.RegFunction("IntToEnum", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(GlobalDefine_RoleFlagTypeWrap.EnumToInt));
		L.EndEnum();
		// Installing these delegates lets generic code such as TypeTraits<T>.Check and
		// StackTraits<T>.Push handle RoleFlagType through the two private methods below. That code
		// does not need to know this wrapper exists.
		TypeTraits<GlobalDefine.RoleFlagType>.Check = new Func<IntPtr, int, bool>(GlobalDefine_RoleFlagTypeWrap.CheckType);
		StackTraits<GlobalDefine.RoleFlagType>.Push = new Action<IntPtr, GlobalDefine.RoleFlagType>(GlobalDefine_RoleFlagTypeWrap.Push);
	}

	
	/// <summary>
	/// Forwards to the ToLua.Push overload chosen for the enum argument. This is the delegate that
	/// StackTraits calls whenever C# code pushes a RoleFlagType generically.
	/// </summary>
	private static void Push(IntPtr L, GlobalDefine.RoleFlagType arg)
	{
		ToLua.Push(L, arg);
	}

	
	/// <summary>
	/// Reports whether the Lua value at stack index pos can be treated as a RoleFlagType.
	/// TypeTraits uses it, for example when choosing between overloads that take different argument
	/// types.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.RoleFlagType), L, pos);
	}

	
	/// <summary>
	/// The attribute marks this static method as a native callback, which platforms that compile
	/// ahead of time need so the Lua runtime can call it through a function pointer. Every getter
	/// and helper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoleFlagTypeStart(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.RoleFlagTypeStart);
		// A LuaCSFunction returns how many values it left on the Lua stack. Here that count is 1,
		// the enum value just pushed.
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HITDOWN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.HITDOWN);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FLOAT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.FLOAT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ROTATION(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.ROTATION);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MOVE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.MOVE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DEFEND(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.DEFEND);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANGE_PZ_POINT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.CHANGE_PZ_POINT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INVINCIBLE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.INVINCIBLE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ATTACKBAN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.ATTACKBAN);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SCALE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.SCALE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GRAYNAME(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.GRAYNAME);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PINKNAME(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.PINKNAME);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ATTACK_FORCE_MOVE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.ATTACK_FORCE_MOVE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NPCCanNotDead(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.NPCCanNotDead);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SHAKE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.SHAKE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANGE_DANDER_POINT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.CHANGE_DANDER_POINT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_USESKILL(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.USESKILL);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MOUNT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.MOUNT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ESCORT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.ESCORT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CANHAVEDEBUFF(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.CANHAVEDEBUFF);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INSAFEPLACE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.INSAFEPLACE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NOOPERATIONJOY(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.NOOPERATIONJOY);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FORCE_MOVE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.FORCE_MOVE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NOTACCEPTCLICKGROUND(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.NOTACCEPTCLICKGROUND);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INVINCIBLE_DEFEND(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.INVINCIBLE_DEFEND);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CANCAST(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.CANCAST);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FSBANGBEHIT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.FSBANGBEHIT);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YOUJIE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.YOUJIE);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HIDEWEAPON(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.HIDEWEAPON);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SKILL_FORCE_MOVE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.SKILL_FORCE_MOVE);
		return 1;
	}

	
	/// <summary>
	/// Like the other getters, this reads no arguments from the stack and ignores anything the
	/// caller passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoleFlagTypeEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.RoleFlagType.RoleFlagTypeEnd);
		return 1;
	}

	
	/// <summary>
	/// Converts the Lua number at stack index 1 into a RoleFlagType and returns it to Lua as the
	/// enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast to int truncates toward zero, so 3.7 becomes
		// 3 and -2.9 becomes -2. In the Lua C API, a value that cannot be converted to a number
		// reads as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check that the integer names a declared member. A number with no
		// matching name still produces a RoleFlagType holding that raw value.
		GlobalDefine.RoleFlagType value = (GlobalDefine.RoleFlagType)num;
		ToLua.Push(L, value);
		return 1;
	}

	
	/// <summary>
	/// Converts the RoleFlagType at stack index 1 back into a plain Lua number. This is the inverse
	/// of IntToEnum for values that fit in an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// CheckObject validates argument 1 against the enum type before the unboxing cast. A wrong
		// argument is therefore reported through ToLua's argument checking rather than as a later
		// cast failure in this method.
		GlobalDefine.RoleFlagType roleFlagType = (GlobalDefine.RoleFlagType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.RoleFlagType));
		// The cast exposes the enum's underlying integer. For example, a value built with
		// IntToEnum(3) comes back as 3.
		int num = (int)roleFlagType;
		ToLua.Push(L, num);
		return 1;
	}
}
