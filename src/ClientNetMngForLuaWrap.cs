/*
 * Exposes the ClientNetMngForLua component to Lua through ToLua, with MonoBehaviour as the base
 * binding. Instance callbacks take self at stack index 1 and resolve overloads by argument count
 * and type. SendSelectChar, EnterScene and the Instance getter are static and read no self. Each
 * callback returns how many values it pushed and converts C# exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ClientNetMngForLuaWrap
{
	public ClientNetMngForLuaWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ClientNetMngForLua), typeof(MonoBehaviour));
		L.RegFunction("SendMessage", new LuaCSFunction(ClientNetMngForLuaWrap.SendMessage));
		L.RegFunction("SendMessageToSRS", new LuaCSFunction(ClientNetMngForLuaWrap.SendMessageToSRS));
		L.RegFunction("SendSelectChar", new LuaCSFunction(ClientNetMngForLuaWrap.SendSelectChar));
		L.RegFunction("EnterScene", new LuaCSFunction(ClientNetMngForLuaWrap.EnterScene));
		L.RegFunction("__eq", new LuaCSFunction(ClientNetMngForLuaWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(ClientNetMngForLuaWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		int result;
		try
		{
			// This one Lua name mixes Unity's Component.SendMessage overloads with the class's own
			// SendMessage(int, LuaMessageBuffer); stack size and argument types pick which runs.
			// For example, (self, 5, buffer) reaches the class's own send.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ClientNetMngForLua clientNetMngForLua = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
				// The Component cast on the next line selects Unity's name-based SendMessage
				// rather than the class's own overload.
				string messageName = ToLua.CheckString(L, 2);
				((Component)clientNetMngForLua).SendMessage(messageName);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<string, SendMessageOptions>(L, 2))
			{
				ClientNetMngForLua clientNetMngForLua2 = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
				string methodName = ToLua.ToString(L, 2);
				SendMessageOptions options = (SendMessageOptions)ToLua.ToObject(L, 3);
				((Component)clientNetMngForLua2).SendMessage(methodName, options);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<int, LuaMessageBuffer>(L, 2))
			{
				ClientNetMngForLua clientNetMngForLua3 = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
				int messageID = (int)LuaDLL.lua_tonumber(L, 2);
				LuaMessageBuffer cmd = (LuaMessageBuffer)ToLua.ToObject(L, 3);
				// No cast is made here, so the class's own SendMessage(int, LuaMessageBuffer)
				// runs; the Lua number was truncated to int.
				clientNetMngForLua3.SendMessage(messageID, cmd);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<string, object>(L, 2))
			{
				// This branch is tried last among the three-argument cases because object matches
				// any value. The SendMessageOptions and message-buffer calls must be caught by the
				// tests above first.
				ClientNetMngForLua clientNetMngForLua4 = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
				string methodName2 = ToLua.ToString(L, 2);
				object value = ToLua.ToVarObject(L, 3);
				((Component)clientNetMngForLua4).SendMessage(methodName2, value);
				result = 0;
			}
			else if (num == 4)
			{
				ClientNetMngForLua clientNetMngForLua5 = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
				// With four arguments, types are checked strictly: the name must be a string and
				// the last value a SendMessageOptions.
				string methodName3 = ToLua.CheckString(L, 2);
				object value2 = ToLua.ToVarObject(L, 3);
				SendMessageOptions options2 = (SendMessageOptions)ToLua.CheckObject(L, 4, typeof(SendMessageOptions));
				((Component)clientNetMngForLua5).SendMessage(methodName3, value2, options2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientNetMngForLua.SendMessage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessageToSRS(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientNetMngForLua clientNetMngForLua = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 1);
			int messageID = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaMessageBuffer cmd = (LuaMessageBuffer)ToLua.CheckObject<LuaMessageBuffer>(L, 3);
			clientNetMngForLua.SendMessageToSRS(messageID, cmd);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendSelectChar(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The method is static, so the character index sits at stack index 1 and Lua calls it
			// without an instance; a number such as 2.9 becomes 2.
			int charIdx = (int)LuaDLL.luaL_checknumber(L, 1);
			ClientNetMngForLua.SendSelectChar(charIdx);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterScene(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The method is static, so the scene id is argument 1 and is truncated to int in the
			// same way.
			int sceneId = (int)LuaDLL.luaL_checknumber(L, 1);
			ClientNetMngForLua.EnterScene(sceneId);
			result = 0;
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == obj;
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
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Pushes whatever the static Instance currently holds; no argument is read from the
			// stack.
			ToLua.Push(L, ClientNetMngForLua.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
