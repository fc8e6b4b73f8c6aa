/*
 * Registers UIWidgetContainer with Lua as a class deriving from MonoBehaviour, adding only
 * equality and string conversion.
 */
using LuaInterface;
using System;
using UnityEngine;

public class UIWidgetContainerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWidgetContainer), typeof(MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded Object equality, so a destroyed object compares equal to
			// null.
			bool equal = left == right;
			LuaDLL.lua_pushboolean(L, equal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
