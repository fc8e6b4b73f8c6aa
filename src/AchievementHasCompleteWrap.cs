/*
 * Exposes AchievementHasComplete, registered with LuaFramework.UILogicModule as its base type, to
 * Lua. Lua gets a Refresh method, an __eq metamethod for == comparisons and tostring support.
 */
using System;
using LuaInterface;
using LuaFramework;

public class AchievementHasCompleteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AchievementHasComplete), typeof(LuaFramework.UILogicModule));
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Backs obj:Refresh(value). The second stack value is passed as a plain object, whatever its
	/// Lua type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AchievementHasComplete obj = (AchievementHasComplete)ToLua.CheckObject<AchievementHasComplete>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.Refresh(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for these objects through UnityEngine.Object's equality operator, which also
	/// treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj == arg0;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
