/*
 * Exposes the MessageBoxLogic.PASSWORD enum to Lua. Register builds an enum table with read-only
 * INVALID and SERVER values and two int converters, then installs the check and push delegates
 * that generic marshalling uses for this enum type.
 */
using System;
using LuaInterface;

public class MessageBoxLogic_PASSWORDWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(MessageBoxLogic.PASSWORD));
		// A null setter makes the value read-only from Lua.
		L.RegVar("INVALID", get_INVALID, null);
        L.RegVar("SERVER", get_SERVER, null);
        L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<MessageBoxLogic.PASSWORD>.Check = CheckType;
		StackTraits<MessageBoxLogic.PASSWORD>.Push = Push;
	}
	
	static void Push(System.IntPtr L, MessageBoxLogic.PASSWORD arg) 
	{
		ToLua.Push(L, arg);
    }
    
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MessageBoxLogic.PASSWORD), L, pos);
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_INVALID(System.IntPtr L)
	{
		ToLua.Push(L, MessageBoxLogic.PASSWORD.INVALID);
        // The return value is the number of results left on the Lua stack.
        return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SERVER(System.IntPtr L)
	{
		ToLua.Push(L, MessageBoxLogic.PASSWORD.SERVER);
        return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The int cast drops any fraction, so 2.7 becomes 2. The enum cast then accepts any int,
		// even one with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MessageBoxLogic.PASSWORD o = (MessageBoxLogic.PASSWORD)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		MessageBoxLogic.PASSWORD arg0 = (MessageBoxLogic.PASSWORD)ToLua.CheckObject(L, 1, typeof(MessageBoxLogic.PASSWORD));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
