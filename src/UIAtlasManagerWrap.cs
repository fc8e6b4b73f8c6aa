/*
 * Exposes UIAtlasManager to Lua through ToLua bindings. Register builds the Lua class table, and
 * each callback reads its arguments from the Lua stack, calls into UIAtlasManager, and pushes any
 * result. Each callback returns the number of values it pushed. Exceptions are turned into Lua
 * errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class UIAtlasManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to this class
		// table, so these calls must stay in this order.
		L.BeginClass(typeof(UIAtlasManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnLoadAtlasFinish", new LuaCSFunction(UIAtlasManagerWrap.OnLoadAtlasFinish));
		L.RegFunction("GetCommonAtlas", new LuaCSFunction(UIAtlasManagerWrap.GetCommonAtlas));
		L.RegFunction("__eq", new LuaCSFunction(UIAtlasManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("AtlasList", new LuaCSFunction(UIAtlasManagerWrap.get_AtlasList), new LuaCSFunction(UIAtlasManagerWrap.set_AtlasList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLoadAtlasFinish(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required; the second may be any Lua value, since
			// ToVarObject converts it without a type check.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			object obj = ToLua.ToVarObject(L, 2);
			UIAtlasManager.OnLoadAtlasFinish(gameObject, obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCommonAtlas(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			UIAtlas commonAtlas = UIAtlasManager.GetCommonAtlas(name);
			ToLua.Push(L, commonAtlas);
			// Returning 1 tells Lua that one value, the atlas, was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == operator, so a destroyed object compares equal to
			// nil.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AtlasList(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, with the nil-index message, to
		// toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAtlasManager uIAtlasManager = (UIAtlasManager)obj;
			ToLua.Push(L, uIAtlasManager.AtlasList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AtlasList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AtlasList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAtlasManager uIAtlasManager = (UIAtlasManager)obj;
			// Argument 2 must convert to a UIAtlas array, and it replaces the whole list. The
			// setter pushes nothing, so it returns 0.
			UIAtlas[] array = ToLua.CheckObjectArray<UIAtlas>(L, 2);
			uIAtlasManager.AtlasList = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AtlasList on a nil value");
		}
		return result;
	}
}
