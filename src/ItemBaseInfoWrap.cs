/*
 * Binds the ItemBaseInfo MonoBehaviour to Lua, exposing its four UI references as readable and
 * writable properties. Register makes it a Lua class whose base is MonoBehaviour, adds Unity-aware
 * equality and string conversion, and pairs each property with a getter and a setter. Every
 * accessor takes the target object from stack index 1. Setters also take the new value from index
 * 2. When an accessor fails, the caught exception, the object taken from index 1 and a nil-index
 * message go to toluaL_exception, which raises the Lua error.
 */
using System;
using LuaInterface;

public class ItemBaseInfoWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object so Unity's overloaded == applies, which
			// treats a destroyed object as equal to null rather than comparing raw references.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemIcon(IntPtr L)
	{
		// o is declared outside the try block so the catch handler can still pass it to
		// toluaL_exception after a failure.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UnityEngine.GameObject ret = obj.ItemIcon;
			// PushSealed is used for GameObject, while the UILabel and UISprite getters below use
			// the general Push.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemCombatPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UILabel ret = obj.itemCombatPower;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemCombatPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemComBatPowerSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UISprite ret = obj.itemComBatPowerSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemComBatPowerSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UILabel ret = obj.itemName;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			// CheckObject verifies that the second argument is a GameObject and raises an error
			// for any other type before the field is changed.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ItemIcon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemCombatPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			// The generic CheckObject checks that the value is a UILabel before it is assigned.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.itemCombatPower = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemCombatPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemComBatPowerSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.itemComBatPowerSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemComBatPowerSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ItemBaseInfo obj = (ItemBaseInfo)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.itemName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemName on a nil value");
		}
	}

	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua look up inherited members through the base
		// class binding.
		L.BeginClass(typeof(ItemBaseInfo), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ItemIcon", get_ItemIcon, set_ItemIcon);
		L.RegVar("itemCombatPower", get_itemCombatPower, set_itemCombatPower);
		L.RegVar("itemComBatPowerSprite", get_itemComBatPowerSprite, set_itemComBatPowerSprite);
		L.RegVar("itemName", get_itemName, set_itemName);
		L.EndClass();
	}
}
