/*
 * Exposes ChatItemManager to Lua through ToLua. Register binds each Lua name to a static callback,
 * and each callback reads its arguments from the Lua stack, calls the matching manager method,
 * pushes any result and returns how many values it pushed. Instance methods expect the manager in
 * stack slot 1, so Lua calls them with colon syntax, while GetInstance and New take no arguments.
 * Every managed exception is caught and turned into a Lua error by toluaL_exception, so no
 * exception escapes a callback.
 */
using System;

public class Games_DJChat_ChatItemManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and every RegFunction up to EndClass attaches to it, so
		// registrations must stay between those two calls.
		L.BeginClass(typeof(Games.DJChat.ChatItemManager), typeof(object), null);
		L.RegFunction("GetInstance", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.GetInstance));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.Clear));
		L.RegFunction("ShowNewChat", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.ShowNewChat));
		L.RegFunction("GetDataCount", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.GetDataCount));
		L.RegFunction("GetData", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.GetData));
		L.RegFunction("GetType", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap.GetType));
		// Lua creates an instance with ChatItemManager.New(), which is routed to the wrapper's
		// constructor callback rather than to a method of the type.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Games_DJChat_ChatItemManagerWrap._CreateGames_DJChat_ChatItemManager));
		// __tostring makes Lua's tostring describe the wrapped object through ToLua's shared
		// helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so it can be handed to Lua's C side on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGames_DJChat_ChatItemManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count; only an empty stack constructs a manager, and
			// any argument at all leads to the Lua error below.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Games.DJChat.ChatItemManager o = new Games.DJChat.ChatItemManager();
				LuaInterface.ToLua.PushObject(L, o);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed as the
				// result.
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Games.DJChat.ChatItemManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetInstance(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises an error unless no arguments were passed, so Lua must call
			// GetInstance with a dot, not a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Games.DJChat.ChatItemManager instance = Games.DJChat.ChatItemManager.GetInstance();
			LuaInterface.ToLua.PushObject(L, instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.DJChat.ChatItemManager chatItemManager = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
			chatItemManager.Clear();
			// Clear pushes nothing, so the callback reports zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNewChat(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Games.DJChat.ChatItemManager chatItemManager = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the int cast then
			// truncates toward zero, so 3.9 becomes 3.
			int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The chat type must arrive as a UI_CHAT_TYPE value; CheckObject with that type
			// rejects anything else with a Lua error.
			ChatItem.UI_CHAT_TYPE chatType = (ChatItem.UI_CHAT_TYPE)LuaInterface.ToLua.CheckObject(L, 3, typeof(ChatItem.UI_CHAT_TYPE));
			chatItemManager.ShowNewChat(id, chatType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDataCount(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.DJChat.ChatItemManager chatItemManager = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
			int dataCount = chatItemManager.GetDataCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, dataCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Games.DJChat.ChatItemManager chatItemManager = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
			int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int data = chatItemManager.GetData(id);
			LuaInterface.LuaDLL.lua_pushinteger(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetType(IntPtr L)
	{
		int result;
		try
		{
			// GetType is overloaded by argument count: with only the manager it returns the
			// object's System.Type, and with the manager plus a number it returns a UI_CHAT_TYPE.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Games.DJChat.ChatItemManager chatItemManager = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
				Type type = chatItemManager.GetType();
				LuaInterface.ToLua.Push(L, type);
				result = 1;
			}
			else if (num == 2)
			{
				Games.DJChat.ChatItemManager chatItemManager2 = (Games.DJChat.ChatItemManager)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatItemManager>(L, 1);
				// As in GetData, the number is truncated, so GetType(2.5) on the Lua side passes
				// 2.
				int data = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ChatItem.UI_CHAT_TYPE type2 = chatItemManager2.GetType(data);
				LuaInterface.ToLua.Push(L, type2);
				result = 1;
			}
			else
			{
				// Any count other than one or two reaches this error, including a call with no
				// manager at all.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Games.DJChat.ChatItemManager.GetType");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
