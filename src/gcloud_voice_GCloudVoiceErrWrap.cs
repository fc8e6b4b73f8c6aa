/*
 * Exposes the GCloudVoiceErr enum to Lua as a read-only table of named constants, plus two helpers
 * that convert between the enum and its integer value. Register builds that table through the
 * LuaState enum API. It then installs Push and CheckType as the per-type hooks the binding layer
 * uses whenever a GCloudVoiceErr crosses the C#/Lua boundary. Each getter and helper is a static
 * Lua C function. It reads its arguments from the Lua stack, pushes its result, and returns how
 * many values it pushed.
 */
using System;
using LuaInterface;

public class gcloud_voice_GCloudVoiceErrWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script reads GCloudVoiceErr members. Until then,
	/// neither the enum table nor the type hooks set at the end exist.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call between BeginEnum and EndEnum attaches to this enum's
		// table. Moving a registration outside that pair would put it on whatever table is open at
		// that point.
		L.BeginEnum(typeof(gcloud_voice.GCloudVoiceErr));
		// Each member is registered with a getter and a null setter, so Lua can read the constant
		// but has no C# setter to call when assigning to it.
		L.RegVar("GCLOUD_VOICE_SUCC", get_GCLOUD_VOICE_SUCC, null);
		L.RegVar("GCLOUD_VOICE_PARAM_NULL", get_GCLOUD_VOICE_PARAM_NULL, null);
		L.RegVar("GCLOUD_VOICE_NEED_SETAPPINFO", get_GCLOUD_VOICE_NEED_SETAPPINFO, null);
		L.RegVar("GCLOUD_VOICE_INIT_ERR", get_GCLOUD_VOICE_INIT_ERR, null);
		L.RegVar("GCLOUD_VOICE_RECORDING_ERR", get_GCLOUD_VOICE_RECORDING_ERR, null);
		L.RegVar("GCLOUD_VOICE_POLL_BUFF_ERR", get_GCLOUD_VOICE_POLL_BUFF_ERR, null);
		L.RegVar("GCLOUD_VOICE_MODE_STATE_ERR", get_GCLOUD_VOICE_MODE_STATE_ERR, null);
		L.RegVar("GCLOUD_VOICE_PARAM_INVALID", get_GCLOUD_VOICE_PARAM_INVALID, null);
		L.RegVar("GCLOUD_VOICE_OPENFILE_ERR", get_GCLOUD_VOICE_OPENFILE_ERR, null);
		L.RegVar("GCLOUD_VOICE_NEED_INIT", get_GCLOUD_VOICE_NEED_INIT, null);
		L.RegVar("GCLOUD_VOICE_ENGINE_ERR", get_GCLOUD_VOICE_ENGINE_ERR, null);
		L.RegVar("GCLOUD_VOICE_POLL_MSG_PARSE_ERR", get_GCLOUD_VOICE_POLL_MSG_PARSE_ERR, null);
		L.RegVar("GCLOUD_VOICE_POLL_MSG_NO", get_GCLOUD_VOICE_POLL_MSG_NO, null);
		L.RegVar("GCLOUD_VOICE_REALTIME_STATE_ERR", get_GCLOUD_VOICE_REALTIME_STATE_ERR, null);
		L.RegVar("GCLOUD_VOICE_JOIN_ERR", get_GCLOUD_VOICE_JOIN_ERR, null);
		L.RegVar("GCLOUD_VOICE_QUIT_ROOMNAME_ERR", get_GCLOUD_VOICE_QUIT_ROOMNAME_ERR, null);
		L.RegVar("GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR", get_GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR, null);
		L.RegVar("GCLOUD_VOICE_AUTHKEY_ERR", get_GCLOUD_VOICE_AUTHKEY_ERR, null);
		L.RegVar("GCLOUD_VOICE_PATH_ACCESS_ERR", get_GCLOUD_VOICE_PATH_ACCESS_ERR, null);
		L.RegVar("GCLOUD_VOICE_PERMISSION_MIC_ERR", get_GCLOUD_VOICE_PERMISSION_MIC_ERR, null);
		L.RegVar("GCLOUD_VOICE_NEED_AUTHKEY", get_GCLOUD_VOICE_NEED_AUTHKEY, null);
		L.RegVar("GCLOUD_VOICE_UPLOAD_ERR", get_GCLOUD_VOICE_UPLOAD_ERR, null);
		L.RegVar("GCLOUD_VOICE_HTTP_BUSY", get_GCLOUD_VOICE_HTTP_BUSY, null);
		L.RegVar("GCLOUD_VOICE_DOWNLOAD_ERR", get_GCLOUD_VOICE_DOWNLOAD_ERR, null);
		L.RegVar("GCLOUD_VOICE_SPEAKER_ERR", get_GCLOUD_VOICE_SPEAKER_ERR, null);
		L.RegVar("GCLOUD_VOICE_TVE_PLAYSOUND_ERR", get_GCLOUD_VOICE_TVE_PLAYSOUND_ERR, null);
		L.RegVar("GCLOUD_VOICE_AUTHING", get_GCLOUD_VOICE_AUTHING, null);
		L.RegVar("GCLOUD_VOICE_INTERNAL_TVE_ERR", get_GCLOUD_VOICE_INTERNAL_TVE_ERR, null);
		L.RegVar("GCLOUD_VOICE_INTERNAL_VISIT_ERR", get_GCLOUD_VOICE_INTERNAL_VISIT_ERR, null);
		L.RegVar("GCLOUD_VOICE_INTERNAL_USED", get_GCLOUD_VOICE_INTERNAL_USED, null);
		L.RegVar("GCLOUD_VOICE_BADSERVER", get_GCLOUD_VOICE_BADSERVER, null);
		L.RegVar("GCLOUD_VOICE_STTING", get_GCLOUD_VOICE_STTING, null);
		// These two helpers live in the same table as the constants, so Lua calls them as
		// GCloudVoiceErr.IntToEnum(n) and GCloudVoiceErr.EnumToInt(e).
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// TypeTraits and StackTraits are static generic classes, so these assignments set a single
		// hook shared by all binding code that handles GCloudVoiceErr. Calling Register again just
		// replaces them with the same delegates.
		TypeTraits<gcloud_voice.GCloudVoiceErr>.Check = CheckType;
		StackTraits<gcloud_voice.GCloudVoiceErr>.Push = Push;
	}

	/// <summary>
	/// Stack-push hook installed as StackTraits Push. It forwards to ToLua.Push, so a
	/// GCloudVoiceErr returned from any wrapped call reaches Lua the same way as the constants
	/// below.
	/// </summary>
	static void Push(IntPtr L, gcloud_voice.GCloudVoiceErr arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Type-test hook installed as TypeTraits Check. It reports whether the Lua value at stack
	/// index pos is a GCloudVoiceErr, which lets the binding layer tell this enum apart from other
	/// argument types.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(gcloud_voice.GCloudVoiceErr), L, pos);
	}

	/// <summary>
	/// Every getter follows the same pattern: push one enum value and return 1, the count of
	/// results left on the Lua stack. The MonoPInvokeCallback attribute lets ahead-of-time compiled
	/// runtimes hand these static methods to native Lua as callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_SUCC(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SUCC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_PARAM_NULL(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PARAM_NULL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_NEED_SETAPPINFO(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_INIT_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INIT_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_RECORDING_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_POLL_BUFF_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_BUFF_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_MODE_STATE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_MODE_STATE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_PARAM_INVALID(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_OPENFILE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_OPENFILE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_NEED_INIT(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_ENGINE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_ENGINE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_POLL_MSG_PARSE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_MSG_PARSE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_POLL_MSG_NO(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_POLL_MSG_NO);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_REALTIME_STATE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_JOIN_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_JOIN_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_QUIT_ROOMNAME_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_QUIT_ROOMNAME_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_AUTHKEY_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_AUTHKEY_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_PATH_ACCESS_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_PERMISSION_MIC_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PERMISSION_MIC_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_NEED_AUTHKEY(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_UPLOAD_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_UPLOAD_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_HTTP_BUSY(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_HTTP_BUSY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_DOWNLOAD_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_DOWNLOAD_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_SPEAKER_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SPEAKER_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_TVE_PLAYSOUND_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_TVE_PLAYSOUND_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_AUTHING(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_AUTHING);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_INTERNAL_TVE_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_TVE_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_INTERNAL_VISIT_ERR(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_VISIT_ERR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_INTERNAL_USED(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_INTERNAL_USED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_BADSERVER(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_BADSERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GCLOUD_VOICE_STTING(IntPtr L)
	{
		ToLua.Push(L, gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_STTING);
		return 1;
	}

	/// <summary>
	/// Lets Lua turn a raw integer, such as a code stored as a plain number, back into a
	/// GCloudVoiceErr value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 3.7 becomes 3
		// and -1.5 becomes -1. A non-numeric argument makes lua_tonumber return 0, so the result
		// is the enum value 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does no range check, so an integer that matches no named member still
		// yields a GCloudVoiceErr with that raw value.
		gcloud_voice.GCloudVoiceErr o = (gcloud_voice.GCloudVoiceErr)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Reads stack index 1 through CheckObject with the enum type, so the argument must be a
		// GCloudVoiceErr value rather than a plain number.
		gcloud_voice.GCloudVoiceErr arg0 = (gcloud_voice.GCloudVoiceErr)ToLua.CheckObject(L, 1, typeof(gcloud_voice.GCloudVoiceErr));
		// Casting to int gives the member's underlying integer. Passing that to IntToEnum
		// reproduces the same enum value.
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
