/*
 * Exposes the GlobalDefine.ItemTraitDesc enum to Lua through ToLua: Register builds an enum table
 * of named members and two conversion functions, then installs this class's Push and CheckType
 * into the generic trait slots. Every callback leaves one value on the Lua stack.
 */
using System;
using LuaInterface;

public class GlobalDefine_ItemTraitDescWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ItemTraitDesc));
		// A null setter makes each member read-only from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("Cent", get_Cent, null);
		L.RegVar("Active", get_Active, null);
		L.RegVar("PolishTraitLock", get_PolishTraitLock, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// After this, generic ToLua code typed on ItemTraitDesc calls CheckType and Push below.
		TypeTraits<GlobalDefine.ItemTraitDesc>.Check = CheckType;
		StackTraits<GlobalDefine.ItemTraitDesc>.Push = Push;
	}

	static void Push(IntPtr L, GlobalDefine.ItemTraitDesc arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemTraitDesc), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitDesc.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Cent(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitDesc.Cent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Active(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitDesc.Active);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PolishTraitLock(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitDesc.PolishTraitLock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the int cast truncates, so 2.7 becomes 2; the enum cast
		// accepts any int, so 99 gives a value with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.ItemTraitDesc o = (GlobalDefine.ItemTraitDesc)arg0;
		ToLua.Push(L, (Enum)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		GlobalDefine.ItemTraitDesc arg0 = (GlobalDefine.ItemTraitDesc)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemTraitDesc));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
