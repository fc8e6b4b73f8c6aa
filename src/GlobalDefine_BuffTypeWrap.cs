/*
 * Exposes the GlobalDefine.BuffType enum to Lua through the tolua binding layer. Register opens an
 * enum table and binds each named member to a getter that pushes that value. It then adds two
 * functions that convert between the enum and plain integers, and closes the table. Last, it
 * installs CheckType and Push as the trait delegates for BuffType, so generic marshaling code can
 * test and push BuffType values at a stack position.
 */
using System;
using LuaInterface;

public class GlobalDefine_BuffTypeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum. Each member
		// gets a null setter, so Lua can read the values but has no setter to call.
		L.BeginEnum(typeof(GlobalDefine.BuffType));
		L.RegVar("BUFFTYPE_INVINCIBLE", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_INVINCIBLE), null);
		L.RegVar("BUFFTYPE_PZ", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_PZ), null);
		L.RegVar("BUFFTYPE_ADDHP", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_ADDHP), null);
		L.RegVar("BUFFTYPE_DEF_SPEEDDOWN", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_DEF_SPEEDDOWN), null);
		L.RegVar("BUFFTYPE_NPCCANNOTDEAD", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_NPCCANNOTDEAD), null);
		L.RegVar("BUFFTYPE_GROUPTRANS", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_GROUPTRANS), null);
		L.RegVar("BUFFTYPE_FROZEN", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_FROZEN), null);
		L.RegVar("BUFFTYPE_VERTIGO", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_VERTIGO), null);
		L.RegVar("BUFFTYPE_MEDITATION", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_MEDITATION), null);
		L.RegVar("BUFFTYPE_INVINCIBLE_DEFEND", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_INVINCIBLE_DEFEND), null);
		L.RegVar("BUFFTYPE_FORCEFLOAT_PZ", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_FORCEFLOAT_PZ), null);
		L.RegVar("BUFFTYPE_CANNOT_CHANGEMODE", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_CANNOT_CHANGEMODE), null);
		L.RegVar("BUFFTYPE_GETHERSPIRIT", new LuaCSFunction(GlobalDefine_BuffTypeWrap.get_BUFFTYPE_GETHERSPIRIT), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(GlobalDefine_BuffTypeWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(GlobalDefine_BuffTypeWrap.EnumToInt));
		L.EndEnum();
		// These delegates are assigned after the enum table is closed; they serve argument
		// checking and pushing elsewhere, not the table itself.
		TypeTraits<GlobalDefine.BuffType>.Check = new Func<IntPtr, int, bool>(GlobalDefine_BuffTypeWrap.CheckType);
		StackTraits<GlobalDefine.BuffType>.Push = new Action<IntPtr, GlobalDefine.BuffType>(GlobalDefine_BuffTypeWrap.Push);
	}

	private static void Push(IntPtr L, GlobalDefine.BuffType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.BuffType), L, pos);
	}

	/// <summary>
	/// Each getter pushes one constant and returns 1, the number of values it leaves on the Lua
	/// stack. The MonoPInvokeCallback attribute marks these static methods as callable from native
	/// Lua code under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_INVINCIBLE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_INVINCIBLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_PZ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_PZ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_ADDHP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_ADDHP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_DEF_SPEEDDOWN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_DEF_SPEEDDOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_NPCCANNOTDEAD(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_NPCCANNOTDEAD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_GROUPTRANS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_GROUPTRANS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_FROZEN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_FROZEN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_VERTIGO(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_VERTIGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_MEDITATION(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_MEDITATION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_INVINCIBLE_DEFEND(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_INVINCIBLE_DEFEND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_FORCEFLOAT_PZ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_FORCEFLOAT_PZ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_CANNOT_CHANGEMODE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_CANNOT_CHANGEMODE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUFFTYPE_GETHERSPIRIT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.BuffType.BUFFTYPE_GETHERSPIRIT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.7 becomes 2
		// and -1.5 becomes -1. An argument that is not a number reads as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that the integer matches a named member, so any int comes back
		// as a BuffType value.
		GlobalDefine.BuffType arg = (GlobalDefine.BuffType)num;
		ToLua.Push(L, arg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// The argument at stack index 1 is checked against BuffType and unboxed. The underlying
		// integer is then pushed back as the single result.
		GlobalDefine.BuffType x = (GlobalDefine.BuffType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.BuffType));
		int arg = (int)x;
		ToLua.Push(L, arg);
		return 1;
	}
}
