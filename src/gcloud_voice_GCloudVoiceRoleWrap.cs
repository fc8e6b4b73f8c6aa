/*
 * Exposes the GCloudVoiceRole enum to Lua: Register builds an enum table with read-only ANCHOR and
 * AUDIENCE getters and IntToEnum and EnumToInt converters, then stores CheckType and Push in the
 * generic trait slots used to check and push this enum. Each callback reads its arguments from the
 * Lua stack, pushes one value and returns 1, the number of results.
 */
using System;
using LuaInterface;

public class gcloud_voice_GCloudVoiceRoleWrap
{
	public gcloud_voice_GCloudVoiceRoleWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof (gcloud_voice.GCloudVoiceRole));
		L.RegVar("ANCHOR", new LuaCSFunction(get_ANCHOR), null);
		L.RegVar("AUDIENCE", new LuaCSFunction(get_AUDIENCE), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(EnumToInt));
		L.EndEnum();
		TypeTraits<gcloud_voice.GCloudVoiceRole>.Check = new Func<IntPtr, int, bool>(CheckType);
		StackTraits<gcloud_voice.GCloudVoiceRole>.Push = new Action<IntPtr, gcloud_voice.GCloudVoiceRole>(Push);
	}

	private static void Push(IntPtr L, gcloud_voice.GCloudVoiceRole arg)
	{
		ToLua.Push(L, (Enum) arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(gcloud_voice.GCloudVoiceRole), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ANCHOR(IntPtr L)
	{
		ToLua.Push(L, (Enum) gcloud_voice.GCloudVoiceRole.ANCHOR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIENCE(IntPtr L)
	{
		ToLua.Push(L, (Enum) gcloud_voice.GCloudVoiceRole.AUDIENCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast truncates the double from lua_tonumber toward zero, so 1.9 gives 1. No range
		// check follows, so numbers outside the declared members still become enum values.
		int num = (int) LuaDLL.lua_tonumber(L, 1);
		gcloud_voice.GCloudVoiceRole arg = (gcloud_voice.GCloudVoiceRole) num;
		ToLua.Push(L, (Enum) arg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		gcloud_voice.GCloudVoiceRole a = (gcloud_voice.GCloudVoiceRole) ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceRole));
		int b = (int) a;
		ToLua.Push(L, (object) b);
		return 1;
	}
}
