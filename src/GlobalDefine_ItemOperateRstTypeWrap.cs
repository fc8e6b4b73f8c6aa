/*
 * Exposes GlobalDefine.ItemOperateRstType to Lua as a read-only enum table with two named members
 * and IntToEnum/EnumToInt converters. It also registers CheckType and Push so that generic ToLua
 * code can move values of this type across the Lua stack.
 */
using System;
using LuaInterface;

public class GlobalDefine_ItemOperateRstTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ItemOperateRstType));
		L.RegVar("ItemOperateRst_Succ", get_ItemOperateRst_Succ, null);
		L.RegVar("ItemOperateRst_Failed", get_ItemOperateRst_Failed, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<GlobalDefine.ItemOperateRstType>.Check = CheckType;
		StackTraits<GlobalDefine.ItemOperateRstType>.Push = Push;
	}

	static void Push(IntPtr L, GlobalDefine.ItemOperateRstType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{ 
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemOperateRstType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemOperateRst_Succ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemOperateRstType.ItemOperateRst_Succ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemOperateRst_Failed(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemOperateRstType.ItemOperateRst_Failed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any integer is accepted. Because the enum cast is unchecked, a value that names neither
		// member still passes through as an ItemOperateRstType.
		int arg1 = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.ItemOperateRstType o = (GlobalDefine.ItemOperateRstType)arg1;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Argument 1 must already be an ItemOperateRstType; CheckObject raises a Lua error for
		// other types.
		GlobalDefine.ItemOperateRstType arg1 = (GlobalDefine.ItemOperateRstType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemOperateRstType));
		int o = (int)arg1;
		ToLua.Push(L, o);
		return 1;
	}
}
