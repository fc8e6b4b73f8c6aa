/*
 * Exposes PlatformHelper to Lua through ToLua. Register builds a Lua class table whose keys map to
 * the static callbacks below. Each callback reads its arguments from the Lua stack, calls the
 * matching PlatformHelper member and pushes any result back. Instance methods expect the
 * PlatformHelper object at stack index 1, which Lua colon syntax supplies, while Instance,
 * IsEnableDebugMode and New take no self. Every callback wraps its body in try/catch so a C#
 * exception becomes a Lua error, and each returns the count of values it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and the Register entry point and keeps no state, so every call works
/// solely on the Lua stack it is handed.
/// </summary>
public class PlatformHelperWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script touches PlatformHelper. BeginClass opens
	/// the class table with System.Object as its base, each RegFunction binds a key to a callback,
	/// and EndClass closes the table, so every registration has to sit between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformHelper), typeof(System.Object), null);
		// The key string is what Lua scripts look up, independent of the C# method name. Changing
		// a key here breaks every script using it, and keys such as GetResDonwloadUrl and
		// BingCellphone must be used in Lua exactly as spelled.
		L.RegFunction("Instance", Instance);
		L.RegFunction("GetGameVersion", GetGameVersion);
		L.RegFunction("GetProgramVersion", GetProgramVersion);
		L.RegFunction("SetClipboardData", SetClipboardData);
		L.RegFunction("GetResDonwloadUrl", GetResDonwloadUrl);
		L.RegFunction("GetSecondResDownloadUrl", GetSecondResDownloadUrl);
		L.RegFunction("IsEnableUpdate", IsEnableUpdate);
		L.RegFunction("IsEnableDebugMode", IsEnableDebugMode);
		L.RegFunction("GetUpdateAppUrl", GetUpdateAppUrl);
		L.RegFunction("GetServerListUrl", GetServerListUrl);
		L.RegFunction("GetDeviceBattery", GetDeviceBattery);
		L.RegFunction("InitADYSDKWithProjectID", InitADYSDKWithProjectID);
		L.RegFunction("SetADYParamWithKey", SetADYParamWithKey);
		L.RegFunction("LaunchCYMGADYH5Page", LaunchCYMGADYH5Page);
		L.RegFunction("InitCellphoneFeedback", InitCellphoneFeedback);
		L.RegFunction("BingCellphone", BingCellphone);
		L.RegFunction("SubmitFeedback", SubmitFeedback);
		L.RegFunction("GetPURSS", GetPURSS);
		L.RegFunction("GetProcessCpuRate", GetProcessCpuRate);
		L.RegFunction("GetAvailableDiskSpace", GetAvailableDiskSpace);
		L.RegFunction("GetTotalDiskSpace", GetTotalDiskSpace);
		L.RegFunction("GetBusyDiskSpace", GetBusyDiskSpace);
		L.RegFunction("GetScreenBrightness", GetScreenBrightness);
		L.RegFunction("SetScreenBrightness", SetScreenBrightness);
		L.RegFunction("IsAutoBrightness", IsAutoBrightness);
		L.RegFunction("StartAutoBrightness", StartAutoBrightness);
		L.RegFunction("StopAutoBrightness", StopAutoBrightness);
		L.RegFunction("StringToGBK", StringToGBK);
		L.RegFunction("GetBuildCount", GetBuildCount);
		L.RegFunction("CleanAllNotification", CleanAllNotification);
		L.RegFunction("SavePhoto", SavePhoto);
		L.RegFunction("IsEncrypt", IsEncrypt);
		L.RegFunction("HideSplashImage", HideSplashImage);
		// Lua constructs objects through the key New, which maps to _CreatePlatformHelper rather
		// than to any C# method named New.
		L.RegFunction("New", _CreatePlatformHelper);
		// __tostring is a Lua metamethod, so tostring(obj) in a script is routed through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so ahead-of-time compiled runtimes can
	/// hand it to the Lua library as a function pointer; every callback in this class carries it
	/// for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePlatformHelper(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, and only a call with none builds an object:
			// PlatformHelper.New() yields one fresh instance, while PlatformHelper.New(x) takes
			// the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				PlatformHelper o = new PlatformHelper();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the pushed object, is the result of the
				// call.
				result = 1;
			}
			else
			{
				// Any nonzero count is reported through luaL_throw with a message naming
				// PlatformHelper.New.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlatformHelper.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error instead of letting it unwind through
			// native Lua frames.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is called with dot syntax and no self, so any argument, including a self
			// passed by colon syntax, fails this count check.
			ToLua.CheckArgsCount(L, 0);
			PlatformHelper o = PlatformHelper.Instance();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGameVersion(IntPtr L)
	{
		int result;
		try
		{
			// Instance methods take self at index 1, so obj:GetGameVersion() arrives with exactly
			// one argument; CheckObject raises an error if index 1 is not a PlatformHelper.
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			int gameVersion = platformHelper.GetGameVersion();
			// The int is pushed as a Lua integer, and returning 1 hands that single value back to
			// the script.
			LuaDLL.lua_pushinteger(L, gameVersion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProgramVersion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			int programVersion = platformHelper.GetProgramVersion();
			LuaDLL.lua_pushinteger(L, programVersion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClipboardData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string data;
			// The string at index 2 is checked before the call, so a non-string there raises a Lua
			// error and SetClipboardData never runs; returning 0 means Lua receives no values.
			platformHelper.SetClipboardData(data = ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResDonwloadUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string resDonwloadUrl = platformHelper.GetResDonwloadUrl();
			// The URL string from PlatformHelper becomes the one Lua result; the three other URL
			// getters below follow the same one-argument, one-result shape.
			LuaDLL.lua_pushstring(L, resDonwloadUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSecondResDownloadUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string secondResDownloadUrl = platformHelper.GetSecondResDownloadUrl();
			LuaDLL.lua_pushstring(L, secondResDownloadUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnableUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			bool b = platformHelper.IsEnableUpdate();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnableDebugMode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Unlike its neighbours this binds a static member, so it expects zero arguments and
			// must be called as PlatformHelper.IsEnableDebugMode(), not with colon syntax.
			bool b = PlatformHelper.IsEnableDebugMode();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUpdateAppUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string updateAppUrl = platformHelper.GetUpdateAppUrl();
			LuaDLL.lua_pushstring(L, updateAppUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetServerListUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string serverListUrl = platformHelper.GetServerListUrl();
			LuaDLL.lua_pushstring(L, serverListUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceBattery(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			int deviceBattery = platformHelper.GetDeviceBattery();
			LuaDLL.lua_pushinteger(L, deviceBattery);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitADYSDKWithProjectID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string projectID;
			// Two slots are required: self and the project ID string; nothing is pushed back
			// afterwards.
			platformHelper.InitADYSDKWithProjectID(projectID = ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetADYParamWithKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string key;
			string value;
			// C# evaluates arguments left to right, so index 2 is checked before index 3, and the
			// first bad argument is the one whose error Lua sees.
			platformHelper.SetADYParamWithKey(key = ToLua.CheckString(L, 2), value = ToLua.CheckString(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LaunchCYMGADYH5Page(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// Takes only self and returns 0, so the Lua call yields nothing.
			platformHelper.LaunchCYMGADYH5Page();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCellphoneFeedback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string key;
			// Self plus one string at index 2; the count check rejects a call that omits the key
			// or adds extras.
			platformHelper.InitCellphoneFeedback(key = ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BingCellphone(IntPtr L)
	{
		int result;
		try
		{
			// Eight stack slots are required: self, six strings at indices 2 to 7, then a number
			// at index 8.
			ToLua.CheckArgsCount(L, 8);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string appId;
			string uuid;
			string comPassId;
			string cellphone;
			string country;
			string key;
			int gameServerID;
			// The number at index 8 is read as a double and cast to int, which truncates toward
			// zero, e.g. 12.9 becomes 12 and -3.5 becomes -3; the strings before it are each
			// checked in order first.
			platformHelper.BingCellphone(appId = ToLua.CheckString(L, 2), uuid = ToLua.CheckString(L, 3), comPassId = ToLua.CheckString(L, 4), cellphone = ToLua.CheckString(L, 5), country = ToLua.CheckString(L, 6), key = ToLua.CheckString(L, 7), gameServerID = (int)LuaDLL.luaL_checknumber(L, 8));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SubmitFeedback(IntPtr L)
	{
		int result;
		try
		{
			// Six slots are required: self and five strings, checked in order from index 2 to 6
			// before SubmitFeedback is called.
			ToLua.CheckArgsCount(L, 6);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string json;
			string thumbnailFilePath;
			string filePath;
			string fileName;
			string fileType;
			platformHelper.SubmitFeedback(json = ToLua.CheckString(L, 2), thumbnailFilePath = ToLua.CheckString(L, 3), filePath = ToLua.CheckString(L, 4), fileName = ToLua.CheckString(L, 5), fileType = ToLua.CheckString(L, 6));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPURSS(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			float pURSS = platformHelper.GetPURSS();
			// The float is widened to double for Lua; the widening is exact but exposes the
			// float's binary value, so 0.1f arrives as roughly 0.10000000149.
			LuaDLL.lua_pushnumber(L, (double)pURSS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProcessCpuRate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			double processCpuRate = platformHelper.GetProcessCpuRate();
			// The double passes through unchanged as a Lua number.
			LuaDLL.lua_pushnumber(L, processCpuRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAvailableDiskSpace(IntPtr L)
	{
		int result;
		try
		{
			// This callback dispatches on argument count instead of using CheckArgsCount, which
			// gives Lua an optional second argument.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				// With only self, true is passed, so obj:GetAvailableDiskSpace() behaves like
				// obj:GetAvailableDiskSpace(true).
				int availableDiskSpace = platformHelper.GetAvailableDiskSpace(true);
				LuaDLL.lua_pushinteger(L, availableDiskSpace);
				result = 1;
			}
			else if (num == 2)
			{
				PlatformHelper platformHelper2 = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				// luaL_checkboolean validates index 2 before its value reaches
				// GetAvailableDiskSpace.
				bool isInternalSDCard = LuaDLL.luaL_checkboolean(L, 2);
				int availableDiskSpace2 = platformHelper2.GetAvailableDiskSpace(isInternalSDCard);
				LuaDLL.lua_pushinteger(L, availableDiskSpace2);
				result = 1;
			}
			else
			{
				// Zero arguments, or more than two, land here and raise an error naming the
				// method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlatformHelper.GetAvailableDiskSpace");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTotalDiskSpace(IntPtr L)
	{
		int result;
		try
		{
			// Same count-based dispatch as GetAvailableDiskSpace: one argument defaults to true,
			// two take the boolean at index 2, any other count errors.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				int totalDiskSpace = platformHelper.GetTotalDiskSpace(true);
				LuaDLL.lua_pushinteger(L, totalDiskSpace);
				result = 1;
			}
			else if (num == 2)
			{
				PlatformHelper platformHelper2 = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				bool isInternalSDCard = LuaDLL.luaL_checkboolean(L, 2);
				int totalDiskSpace2 = platformHelper2.GetTotalDiskSpace(isInternalSDCard);
				LuaDLL.lua_pushinteger(L, totalDiskSpace2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlatformHelper.GetTotalDiskSpace");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBusyDiskSpace(IntPtr L)
	{
		int result;
		try
		{
			// Same count-based dispatch again: obj:GetBusyDiskSpace() passes true,
			// obj:GetBusyDiskSpace(false) passes false, any other count errors.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				int busyDiskSpace = platformHelper.GetBusyDiskSpace(true);
				LuaDLL.lua_pushinteger(L, busyDiskSpace);
				result = 1;
			}
			else if (num == 2)
			{
				PlatformHelper platformHelper2 = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
				bool isInternalSDCard = LuaDLL.luaL_checkboolean(L, 2);
				int busyDiskSpace2 = platformHelper2.GetBusyDiskSpace(isInternalSDCard);
				LuaDLL.lua_pushinteger(L, busyDiskSpace2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlatformHelper.GetBusyDiskSpace");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			int screenBrightness = platformHelper.GetScreenBrightness();
			LuaDLL.lua_pushinteger(L, screenBrightness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// The brightness is truncated toward zero, e.g. 128.6 becomes 128 and 0.8 becomes 0,
			// before reaching SetScreenBrightness.
			int brightness = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = platformHelper.SetScreenBrightness(brightness);
			// The bool returned by SetScreenBrightness is the single Lua result.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAutoBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			bool b = platformHelper.IsAutoBrightness();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartAutoBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// Pushes the bool from StartAutoBrightness; StopAutoBrightness below follows the same
			// one-argument, one-boolean shape.
			bool b = platformHelper.StartAutoBrightness();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			bool b = platformHelper.StopAutoBrightness();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StringToGBK(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			string value;
			// The string at index 2 goes to StringToGBK, and the string it returns is pushed as
			// the one result.
			string s = platformHelper.StringToGBK(value = ToLua.CheckString(L, 2));
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBuildCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// The build count is pushed as a Lua integer.
			int buildCount = platformHelper.GetBuildCount();
			LuaDLL.lua_pushinteger(L, buildCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanAllNotification(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// Takes only self and pushes nothing, hence the 0 returned.
			platformHelper.CleanAllNotification();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SavePhoto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			byte[] data;
			string filename;
			// Index 2 is read with CheckByteBuffer into a byte array and index 3 as the file name;
			// both are checked before SavePhoto runs, and nothing is returned to Lua.
			platformHelper.SavePhoto(data = ToLua.CheckByteBuffer(L, 2), filename = ToLua.CheckString(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEncrypt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// The bool from IsEncrypt becomes the single Lua result.
			bool b = platformHelper.IsEncrypt();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideSplashImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformHelper platformHelper = (PlatformHelper)ToLua.CheckObject<PlatformHelper>(L, 1);
			// Like CleanAllNotification and LaunchCYMGADYH5Page, this only acts and returns 0, so
			// the Lua call yields no values.
			platformHelper.HideSplashImage();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
