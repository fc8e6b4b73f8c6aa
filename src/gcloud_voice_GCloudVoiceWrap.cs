/*
 * Registers GCloudVoice as a Lua class derived from object, with a New constructor, a static
 * GetEngine accessor and tostring support. Each callback wraps its work in try/catch, so a thrown
 * managed exception is reported to Lua as an error through toluaL_exception.
 */
using System;
using LuaInterface;

public class gcloud_voice_GCloudVoiceWrap
{
	public gcloud_voice_GCloudVoiceWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(gcloud_voice.GCloudVoice), typeof(object), null);
		L.RegFunction("GetEngine", new LuaCSFunction(GetEngine));
		L.RegFunction("New", new LuaCSFunction(_Creategcloud_voice_GCloudVoice));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Creategcloud_voice_GCloudVoice(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// New accepts only a call with no arguments, and any other argument count raises a Lua
			// error.
			if (num == 0)
			{
				gcloud_voice.GCloudVoice obj = new gcloud_voice.GCloudVoice();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: gcloud_voice.GCloudVoice.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEngine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			gcloud_voice.IGCloudVoice returnValue = gcloud_voice.GCloudVoice.GetEngine();
			ToLua.PushObject(L, returnValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
