/*
 * Exposes the SDKCallback.ModuleType enum to Lua as a table of read-only constants plus two
 * conversion functions. Register opens an enum table, binds each member name to a getter that
 * pushes that value, adds IntToEnum and EnumToInt, and closes the table. It then installs
 * CheckType and Push into the generic type and stack traits, so other generated bindings can check
 * and push this enum. Every callback pushes one value and returns 1, the number of results given
 * back to Lua.
 */
using System;
using LuaInterface;

public class SDKCallback_ModuleTypeWrap
{
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SDKCallback.ModuleType), L, pos);
	}
	
	private static void Push(IntPtr L, SDKCallback.ModuleType arg)
	{
		ToLua.Push(L, arg);
	}
	
	/// <summary>
	/// BeginEnum must come before the RegVar and RegFunction calls and EndEnum closes the table;
	/// passing null as the setter makes each constant read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SDKCallback.ModuleType));
		L.RegVar("UNKNOWN", get_UNKNOWN, null);
		L.RegVar("LoginCamera", get_LoginCamera, null);
		L.RegVar("SystemCamera", get_SystemCamera, null);
		L.RegVar("PersonalSpaceMainCamera", get_PersonalSpaceMainCamera, null);
		L.RegVar("PersonalSpaceMoodCamera", get_PersonalSpaceMoodCamera, null);
		L.RegVar("SystemAlertWindow", get_SystemAlertWindow, null);
		L.RegVar("ChatMainUIVoice", get_ChatMainUIVoice, null);
		L.RegVar("PersonalSpaceVoice", get_PersonalSpaceVoice, null);
		L.RegVar("ChatWindowVoice", get_ChatWindowVoice, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These hooks are set after the table exists, so generic ToLua code can check and push
		// ModuleType values through CheckType and Push.
		TypeTraits<SDKCallback.ModuleType>.Check = CheckType;
		StackTraits<SDKCallback.ModuleType>.Push = Push;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UNKNOWN(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.UNKNOWN);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginCamera(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.LoginCamera);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemCamera(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.SystemCamera);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceMainCamera(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.PersonalSpaceMainCamera);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceMoodCamera(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.PersonalSpaceMoodCamera);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemAlertWindow(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.SystemAlertWindow);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatMainUIVoice(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.ChatMainUIVoice);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceVoice(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.PersonalSpaceVoice);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatWindowVoice(IntPtr L)
	{
		ToLua.Push(L, SDKCallback.ModuleType.ChatWindowVoice);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and the int cast truncates it, so 2.9 becomes
		// 2; no range check follows, so any integer becomes a ModuleType, even one that matches no
		// named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		SDKCallback.ModuleType o = (SDKCallback.ModuleType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Argument 1 must be a ModuleType value, such as one pushed by the getters or by
		// IntToEnum; casting it to int yields its underlying number.
		SDKCallback.ModuleType arg0 = (SDKCallback.ModuleType)ToLua.CheckObject(L, 1, typeof(SDKCallback.ModuleType));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
