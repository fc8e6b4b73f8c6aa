/*
 * Binds the ChatItem component to Lua. Scripts get a static CreateItem factory that takes a parent
 * and a prefab GameObject, Unity-style equality, string conversion, and get/set access to the
 * index and isRepostion fields. Once Register has run on a LuaState, each callback pulls its
 * arguments from the Lua stack and forwards them to ChatItem. It returns the count of values
 * pushed: 1 for the factory, equality and getters, and 0 for setters.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ChatItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChatItem), typeof(MonoBehaviour));
		// Registered alongside the instance members but called without a receiver, as
		// ChatItem.CreateItem(parent, prefab).
		L.RegFunction("CreateItem", new LuaCSFunction(ChatItemWrap.CreateItem));
		L.RegFunction("__eq", new LuaCSFunction(ChatItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("index", new LuaCSFunction(ChatItemWrap.get_index), new LuaCSFunction(ChatItemWrap.set_index));
		L.RegVar("isRepostion", new LuaCSFunction(ChatItemWrap.get_isRepostion), new LuaCSFunction(ChatItemWrap.set_isRepostion));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateItem(IntPtr L)
	{
		int result;
		try
		{
			// CreateItem is static, so there is no self: argument 1 is the parent and argument 2
			// the prefab. Exactly two are required, and both are type-checked as GameObject.
			ToLua.CheckArgsCount(L, 2);
			GameObject parent = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			GameObject prefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			ChatItem chatItem = ChatItem.CreateItem(parent, prefab);
			ToLua.Push(L, chatItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed ChatItem compare equal to null, so Lua
			// equality tracks object lifetime as well as identity.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is taken without a type check. A nil or foreign value fails in the cast
			// or on the field read, and the catch reports it with the field-named message.
			obj = ToLua.ToObject(L, 1);
			ChatItem chatItem = (ChatItem)obj;
			int num = chatItem.index;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRepostion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItem chatItem = (ChatItem)obj;
			bool b = chatItem.isRepostion;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRepostion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItem chatItem = (ChatItem)obj;
			// The Lua number is truncated toward zero, so an index of 4.9 is stored as 4.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			chatItem.index = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRepostion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatItem chatItem = (ChatItem)obj;
			// The flag is read with luaL_checkboolean and stored directly; the setter pushes
			// nothing, so it returns 0.
			bool isRepostion = LuaDLL.luaL_checkboolean(L, 2);
			chatItem.isRepostion = isRepostion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRepostion on a nil value");
		}
		return result;
	}
}
