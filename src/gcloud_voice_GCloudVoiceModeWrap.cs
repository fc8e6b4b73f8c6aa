/*
 * Exposes the GCloudVoiceMode enum to Lua the same way: five read-only named constants, IntToEnum
 * and EnumToInt helpers, and Push and CheckType hooks installed when Register runs.
 */
using System;
using LuaInterface;

public class gcloud_voice_GCloudVoiceModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(gcloud_voice.GCloudVoiceMode));
		// Each mode is registered with a getter and no setter, so Lua reads these constants but
		// cannot assign them.
		L.RegVar("RealTime", get_RealTime, null);
		L.RegVar("Messages", get_Messages, null);
		L.RegVar("Translation", get_Translation, null);
		L.RegVar("RSTT", get_RSTT, null);
		L.RegVar("HIGHQUALITY", get_HIGHQUALITY, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These static generic hooks are shared by all binding code that moves a GCloudVoiceMode
		// between C# and Lua, so they take effect only after Register has run.
		TypeTraits<gcloud_voice.GCloudVoiceMode>.Check = CheckType;
		StackTraits<gcloud_voice.GCloudVoiceMode>.Push = Push;
	}

	static void Push(IntPtr L, gcloud_voice.GCloudVoiceMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(gcloud_voice.GCloudVoiceMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealTime(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceMode.RealTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Messages(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceMode.Messages);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Translation(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceMode.Translation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RSTT(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceMode.RSTT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HIGHQUALITY(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceMode.HIGHQUALITY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated toward zero, so 1.9 becomes 1. A non-numeric argument reads as
		// 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// An integer outside the five named modes still casts to a GCloudVoiceMode carrying that
		// raw value.
		gcloud_voice.GCloudVoiceMode o = (gcloud_voice.GCloudVoiceMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Stack index 1 must hold a GCloudVoiceMode value. The int cast then returns its
		// underlying number.
		gcloud_voice.GCloudVoiceMode arg0 = (gcloud_voice.GCloudVoiceMode)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceMode));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
