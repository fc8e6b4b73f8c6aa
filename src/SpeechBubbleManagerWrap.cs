/*
 * Exposes SpeechBubbleManager to Lua scripts. Register puts a constructor, the instance and static
 * methods and a __tostring handler into the Lua class table. Each handler reads its arguments from
 * the Lua stack, calls the C# method and pushes any result back, returning how many values it
 * pushed. Any C# exception thrown inside a handler is caught and turned into a Lua error by
 * toluaL_exception. Overloads are chosen at run time from the argument count and, for
 * ShowSpeechBubble, also from the Lua type of the second argument.
 */
using System;
using LuaInterface;

public class SpeechBubbleManagerWrap 
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, and each RegFunction between them
		// binds a Lua-visible name to a handler; New is the name Lua calls to construct an
		// instance.
		L.BeginClass(typeof(SpeechBubbleManager), typeof(System.Object));
		L.RegFunction("InitGlobalSpeechMap", InitGlobalSpeechMap);
		L.RegFunction("GetBubleLastTime", GetBubleLastTime);
		L.RegFunction("Init", Init);
		L.RegFunction("OnUpdate", OnUpdate);
		L.RegFunction("ShowSpeechBubble", ShowSpeechBubble);
		L.RegFunction("HideSpeechBubble", HideSpeechBubble);
		L.RegFunction("TriggerEvent", TriggerEvent);
		L.RegFunction("New", _CreateSpeechBubbleManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpeechBubbleManager(IntPtr L)
	{
		try 
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a one-argument form exists: the ClientCha sits in stack slot 1 because New has
			// no receiver, and any other count raises a Lua error instead of constructing.
			if (count == 1)
			{
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				SpeechBubbleManager obj = new SpeechBubbleManager(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SpeechBubbleManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitGlobalSpeechMap(IntPtr L)
	{
		try
		{
			// The static method takes no arguments, so an extra value on the stack is rejected as
			// an error rather than ignored.
			ToLua.CheckArgsCount(L, 0);
			SpeechBubbleManager.InitGlobalSpeechMap();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBubleLastTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
			float o = obj.GetBubleLastTime();
			// The float is widened to a Lua number, and one result is pushed, so the handler
			// returns 1.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
			// luaL_checknumber raises a Lua error for non-numeric input; the double it returns is
			// then narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnUpdate(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowSpeechBubble(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tested in order, so a two-argument call is matched as string first,
			// then table, then int; the string and table forms pass a fixed 5 as the duration,
			// while the int form calls the one-argument overload.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.ShowSpeechBubble(arg0, 5f);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<LuaTable>(L, 2))
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				LuaTable danbubbles = ToLua.ToLuaTable(L, 2);
				bool o = obj.ShowSpeechBubble(danbubbles, 5f);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				// The cast truncates toward zero, so 7.9 becomes 7.
				int bidhead = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.ShowSpeechBubble(bidhead);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LuaTable, System.Single>(L, 2))
			{
				// Three-argument calls take a duration from slot 3, and the table form is tried
				// before the string form.
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				LuaTable arg0 = ToLua.ToLuaTable(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				bool o = obj.ShowSpeechBubble(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Single>(L, 2))
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				bool o = obj.ShowSpeechBubble(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SpeechBubbleManager.ShowSpeechBubble");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideSpeechBubble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
			bool o = obj.HideSpeechBubble();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads here are chosen by count alone; types are then enforced by CheckObject and
			// luaL_checknumber, which raise a Lua error on a mismatch.
			if (count == 2)
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				obj.TriggerEvent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.TriggerEvent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The double is truncated when cast, so 2.7 becomes 2 and -2.7 becomes -2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.TriggerEvent(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SpeechBubbleManager obj = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.TriggerEvent(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached for fewer than two or more than five arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SpeechBubbleManager.TriggerEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
