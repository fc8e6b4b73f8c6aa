/*
 * Exposes CardTipsDesc to Lua through ToLua: Register declares it as a MonoBehaviour subclass with
 * Unity-object equality, string conversion and a descLabel property, and each callback moves
 * values between the Lua stack and the component, turning any exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CardTipsDescWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CardTipsDesc), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("descLabel", get_descLabel, set_descLabel);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_descLabel(IntPtr L)
	{
		// Declared outside the try so a nil target yields the nil-index message.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			CardTipsDesc obj = (CardTipsDesc)o;
			UILabel ret = obj.descLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index descLabel on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_descLabel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			CardTipsDesc obj = (CardTipsDesc)o;
			// CheckObject rejects a value that is not a UILabel.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.descLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index descLabel on a nil value");
		}
	}
}
