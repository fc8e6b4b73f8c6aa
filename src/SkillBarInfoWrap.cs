/*
 * Exposes SkillBarInfo to Lua through ToLua. Register declares a Lua class named after the type,
 * with a CleanUp method, a New constructor, string conversion, and a getter/setter pair for each
 * of nine fields. Each getter reads the instance from stack slot 1 and pushes one field value as
 * its single result. Each setter reads the instance from slot 1 and the new value from slot 2,
 * assigns the field, then calls SetBack so the instance held by Lua receives the change. Every
 * callback that reads an instance catches exceptions and turns them into Lua errors instead of
 * letting them escape into native code.
 */
using System;
using LuaInterface;

public class SkillBarInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must stay between BeginClass and EndClass, because that
	/// pair is what attaches the entries to the SkillBarInfo class table; the string passed to each
	/// call is the name Lua code uses.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The two null arguments mean no base type is given for the Lua class.
		L.BeginClass(typeof(SkillBarInfo), null, null);
		L.RegFunction("CleanUp", new LuaCSFunction(SkillBarInfoWrap.CleanUp));
		// Lua code calls New to get a SkillBarInfo, and _CreateSkillBarInfo answers that call.
		L.RegFunction("New", new LuaCSFunction(SkillBarInfoWrap._CreateSkillBarInfo));
		// Converting the value to a string from Lua, as tostring does, goes through ToLua's shared
		// op_ToString helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Pairing a getter with a setter lets Lua both read and assign the field, for example
		// info.SkillIndex = 2 runs set_SkillIndex.
		L.RegVar("buttonInfo", new LuaCSFunction(SkillBarInfoWrap.get_buttonInfo), new LuaCSFunction(SkillBarInfoWrap.set_buttonInfo));
		L.RegVar("CDPicInfo", new LuaCSFunction(SkillBarInfoWrap.get_CDPicInfo), new LuaCSFunction(SkillBarInfoWrap.set_CDPicInfo));
		L.RegVar("grayPicInfo", new LuaCSFunction(SkillBarInfoWrap.get_grayPicInfo), new LuaCSFunction(SkillBarInfoWrap.set_grayPicInfo));
		L.RegVar("cannotUsePic", new LuaCSFunction(SkillBarInfoWrap.get_cannotUsePic), new LuaCSFunction(SkillBarInfoWrap.set_cannotUsePic));
		L.RegVar("SkillIndex", new LuaCSFunction(SkillBarInfoWrap.get_SkillIndex), new LuaCSFunction(SkillBarInfoWrap.set_SkillIndex));
		L.RegVar("IsPress", new LuaCSFunction(SkillBarInfoWrap.get_IsPress), new LuaCSFunction(SkillBarInfoWrap.set_IsPress));
		L.RegVar("iSkillGroupID", new LuaCSFunction(SkillBarInfoWrap.get_iSkillGroupID), new LuaCSFunction(SkillBarInfoWrap.set_iSkillGroupID));
		L.RegVar("effectID", new LuaCSFunction(SkillBarInfoWrap.get_effectID), new LuaCSFunction(SkillBarInfoWrap.set_effectID));
		L.RegVar("effectGlobalID", new LuaCSFunction(SkillBarInfoWrap.get_effectGlobalID), new LuaCSFunction(SkillBarInfoWrap.set_effectGlobalID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillBarInfo(IntPtr L)
	{
		// Any arguments on the stack are ignored, and the type's default value is pushed;
		// returning 1 tells Lua there is one result.
		ToLua.PushValue(L, default(SkillBarInfo));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanUp(IntPtr L)
	{
		int result;
		try
		{
			// The only argument must be the instance itself, so any other count raises a Lua error
			// before CleanUp runs.
			ToLua.CheckArgsCount(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)ToLua.CheckObject(L, 1, typeof(SkillBarInfo));
			skillBarInfo.CleanUp();
			// If SkillBarInfo is a value type, the cast above produced a copy, and without SetBack
			// the changes made by CleanUp would never reach the value Lua holds in slot 1.
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, and its return value is handed
			// back as this callback's result count.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonInfo(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass it to toluaL_exception, which
		// reports the nil-index message when no instance was found in slot 1.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, so a wrong type or nil in slot 1 fails at the cast or
			// the field read and ends up in the catch block.
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UnityEngine.GameObject buttonInfo = skillBarInfo.buttonInfo;
			// buttonInfo is pushed with PushSealed, whereas the UISprite fields below are pushed
			// with the general Push.
			ToLua.PushSealed(L, buttonInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CDPicInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UISprite cDPicInfo = skillBarInfo.CDPicInfo;
			ToLua.Push(L, cDPicInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CDPicInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grayPicInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UnityEngine.GameObject grayPicInfo = skillBarInfo.grayPicInfo;
			ToLua.PushSealed(L, grayPicInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index grayPicInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cannotUsePic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UISprite cannotUsePic = skillBarInfo.cannotUsePic;
			ToLua.Push(L, cannotUsePic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cannotUsePic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkillIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			int skillIndex = skillBarInfo.SkillIndex;
			// Integer fields are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, skillIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			bool isPress = skillBarInfo.IsPress;
			// The bool is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, isPress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iSkillGroupID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			int iSkillGroupID = skillBarInfo.iSkillGroupID;
			LuaDLL.lua_pushinteger(L, iSkillGroupID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iSkillGroupID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			int effectID = skillBarInfo.effectID;
			LuaDLL.lua_pushinteger(L, effectID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectGlobalID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			uint effectGlobalID = skillBarInfo.effectGlobalID;
			// The uint is pushed with lua_pushnumber as a double, which holds every uint value
			// from 0 to 4294967295 exactly.
			LuaDLL.lua_pushnumber(L, effectGlobalID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectGlobalID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// If slot 2 does not hold a GameObject, CheckObject raises a Lua error before the
			// field is changed.
			UnityEngine.GameObject buttonInfo = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			skillBarInfo.buttonInfo = buttonInfo;
			// SetBack writes the updated instance back into slot 1. Skipping it would lose the
			// assignment whenever the cast produced a copy.
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CDPicInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// The UISprite setters use the generic form of CheckObject to check the type of the
			// value in slot 2.
			UISprite cDPicInfo = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			skillBarInfo.CDPicInfo = cDPicInfo;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CDPicInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grayPicInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UnityEngine.GameObject grayPicInfo = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			skillBarInfo.grayPicInfo = grayPicInfo;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index grayPicInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cannotUsePic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			UISprite cannotUsePic = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			skillBarInfo.cannotUsePic = cannotUsePic;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cannotUsePic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkillIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and returns a double.
			// Casting that double to int truncates toward zero, so 3.7 becomes 3 and -2.5 becomes
			// -2.
			int skillIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			skillBarInfo.SkillIndex = skillIndex;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
			bool isPress = LuaDLL.luaL_checkboolean(L, 2);
			skillBarInfo.IsPress = isPress;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iSkillGroupID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// The same double-to-int truncation applies here, so 12.9 is stored as 12.
			int iSkillGroupID = (int)LuaDLL.luaL_checknumber(L, 2);
			skillBarInfo.iSkillGroupID = iSkillGroupID;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iSkillGroupID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// Fractional values lose their fraction, so 7.5 is stored as 7.
			int effectID = (int)LuaDLL.luaL_checknumber(L, 2);
			skillBarInfo.effectID = effectID;
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectGlobalID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillBarInfo skillBarInfo = (SkillBarInfo)obj;
			// The double from Lua is cast to uint, which drops any fraction, so 4000000000.9 is
			// stored as 4000000000.
			uint effectGlobalID = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillBarInfo.effectGlobalID = effectGlobalID;
			// As in the other setters, the updated instance has to be written back into slot 1.
			ToLua.SetBack(L, 1, skillBarInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectGlobalID on a nil value");
		}
		return result;
	}
}
