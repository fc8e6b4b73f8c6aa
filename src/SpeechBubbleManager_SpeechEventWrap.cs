/*
 * Publishes the SpeechEvent enum to Lua as a table of named read-only values, plus IntToEnum and
 * EnumToInt converters between members and integers. Register also installs CheckType and Push as
 * the generic type-check and push hooks for this enum, so tolua code that checks or pushes a
 * SpeechEvent through TypeTraits or StackTraits goes through them.
 */
using System;
using LuaInterface;

public class SpeechBubbleManager_SpeechEventWrap 
{
	public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(SpeechBubbleManager.SpeechEvent));
		// A null setter leaves each member read-only from Lua; reading the name calls the getter,
		// which pushes the enum value.
		L.RegVar("SPEECHEVENT_BORN", get_SPEECHEVENT_BORN, null);
		L.RegVar("SPEECHEVENT_DIE", get_SPEECHEVENT_DIE, null);
		L.RegVar("SPEECHEVENT_UPDATELOOP", get_SPEECHEVENT_UPDATELOOP, null);
		L.RegVar("SPEECHEVENT_UPDATEHPCENT", get_SPEECHEVENT_UPDATEHPCENT, null);
		L.RegVar("SPEECHEVENT_UPDATENEAROTHERNPC", get_SPEECHEVENT_UPDATENEAROTHERNPC, null);
		L.RegVar("SPEECHEVENT_MISSIONACCEPT", get_SPEECHEVENT_MISSIONACCEPT, null);
		L.RegVar("SPEECHEVENT_MISSIONFINISH", get_SPEECHEVENT_MISSIONFINISH, null);
		L.RegVar("SPEECHEVENT_INBATTLE", get_SPEECHEVENT_INBATTLE, null);
		L.RegVar("SPEECHEVENT_OUTBATTLE", get_SPEECHEVENT_OUTBATTLE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// The hooks are assigned on the generic traits types for this enum, so they apply to every
		// later check or push made through those traits, not only to this table.
		TypeTraits<SpeechBubbleManager.SpeechEvent>.Check = CheckType;
        StackTraits<SpeechBubbleManager.SpeechEvent>.Push = Push;
	}

	static void Push(IntPtr L, SpeechBubbleManager.SpeechEvent arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// True only when slot pos holds a value TypeChecker accepts as this enum type.
		return TypeChecker.CheckEnumType(typeof(SpeechBubbleManager.SpeechEvent), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_BORN(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_BORN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_DIE(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_DIE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_UPDATELOOP(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_UPDATELOOP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_UPDATEHPCENT(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_UPDATEHPCENT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_UPDATENEAROTHERNPC(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_UPDATENEAROTHERNPC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_MISSIONACCEPT(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_MISSIONACCEPT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_MISSIONFINISH(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_MISSIONFINISH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_INBATTLE(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_INBATTLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SPEECHEVENT_OUTBATTLE(IntPtr L)
	{
		ToLua.Push(L, SpeechBubbleManager.SpeechEvent.SPEECHEVENT_OUTBATTLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a value that is not a number, and the cast truncates, so 3.9
		// gives 3; the enum cast accepts any integer, including one that names no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		SpeechBubbleManager.SpeechEvent o = (SpeechBubbleManager.SpeechEvent)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject raises a Lua error unless slot 1 holds this enum type; the integer pushed is
		// the member's underlying value, the inverse of IntToEnum.
		SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 1, typeof(SpeechBubbleManager.SpeechEvent));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
