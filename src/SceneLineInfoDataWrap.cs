/*
 * Exposes SceneLineInfoData to Lua scripts through ToLua. Register binds a Lua constructor, an
 * Instance accessor and four read/write properties to the static callbacks below. Each callback
 * reads its arguments from the Lua stack, works on the object in slot 1 where it has one, and
 * returns how many values it pushed. Every callback catches exceptions and turns them into Lua
 * errors with toluaL_exception, so managed exceptions do not travel back into native Lua code.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class SceneLineInfoDataWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls attach to SceneLineInfoData's Lua table only while they
		// sit between BeginClass and EndClass.
		L.BeginClass(typeof(SceneLineInfoData), typeof(object), null);
		L.RegFunction("Instance", new LuaCSFunction(SceneLineInfoDataWrap.Instance));
		L.RegFunction("New", new LuaCSFunction(SceneLineInfoDataWrap._CreateSceneLineInfoData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading obj.LineMax in Lua runs get_LineMax,
		// and assigning to it runs set_LineMax.
		L.RegVar("LineMax", new LuaCSFunction(SceneLineInfoDataWrap.get_LineMax), new LuaCSFunction(SceneLineInfoDataWrap.set_LineMax));
		L.RegVar("UniqLineId", new LuaCSFunction(SceneLineInfoDataWrap.get_UniqLineId), new LuaCSFunction(SceneLineInfoDataWrap.set_UniqLineId));
		L.RegVar("LineIndex", new LuaCSFunction(SceneLineInfoDataWrap.get_LineIndex), new LuaCSFunction(SceneLineInfoDataWrap.set_LineIndex));
		L.RegVar("IsTongDeno", new LuaCSFunction(SceneLineInfoDataWrap.get_IsTongDeno), new LuaCSFunction(SceneLineInfoDataWrap.set_IsTongDeno));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method when code is compiled ahead of time,
	/// where delegates to instance or lambda code cannot be marshalled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneLineInfoData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object. For example,
			// SceneLineInfoData.New(5) has a stack top of 1 and raises the invalid-arguments
			// error.
			if (num == 0)
			{
				SceneLineInfoData o = new SceneLineInfoData();
				ToLua.PushObject(L, o);
				// A return value of 1 tells Lua that one value (the new object) was left on the
				// stack.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneLineInfoData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Instance(IntPtr L)
	{
		int result;
		try
		{
			// Any argument passed to Instance raises a Lua error before
			// SceneLineInfoData.Instance() is called.
			ToLua.CheckArgsCount(L, 0);
			SceneLineInfoData o = SceneLineInfoData.Instance();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LineMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds the receiver. If it is nil, the cast yields null and reading LineMax
			// throws, and the catch reports it with the nil-value message below.
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			int lineMax = sceneLineInfoData.LineMax;
			LuaDLL.lua_pushinteger(L, lineMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LineMax on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UniqLineId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			List<int> uniqLineId = sceneLineInfoData.UniqLineId;
			// The list reaches Lua as List<int> userdata rather than as a Lua table.
			ToLua.PushSealed<List<int>>(L, uniqLineId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UniqLineId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LineIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			List<int> lineIndex = sceneLineInfoData.LineIndex;
			ToLua.PushSealed<List<int>>(L, lineIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LineIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsTongDeno(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			int isTongDeno = sceneLineInfoData.IsTongDeno;
			LuaDLL.lua_pushinteger(L, isTongDeno);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTongDeno on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LineMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			// luaL_checknumber raises a Lua error for non-numbers, and the cast truncates toward
			// zero, so 3.7 stores 3 and -2.5 stores -2.
			int lineMax = (int)LuaDLL.luaL_checknumber(L, 2);
			sceneLineInfoData.LineMax = lineMax;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LineMax on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UniqLineId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			// Slot 2 must hold an object that ToLua accepts as List<int>. Anything else raises a
			// Lua argument error before the field is touched.
			List<int> uniqLineId = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			sceneLineInfoData.UniqLineId = uniqLineId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UniqLineId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LineIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			List<int> lineIndex = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			sceneLineInfoData.LineIndex = lineIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LineIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsTongDeno(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneLineInfoData sceneLineInfoData = (SceneLineInfoData)obj;
			// IsTongDeno is stored as an int, so a Lua boolean fails luaL_checknumber. Numbers are
			// truncated in the same way as LineMax.
			int isTongDeno = (int)LuaDLL.luaL_checknumber(L, 2);
			sceneLineInfoData.IsTongDeno = isTongDeno;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTongDeno on a nil value");
		}
		return result;
	}
}
