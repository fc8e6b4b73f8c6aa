/*
 * Binds the CardTipsTitle component to Lua, giving scripts Unity-style equality, string conversion
 * and get/set access to its titleLabel field. Register defines the class on a LuaState. Each
 * callback reads its arguments from the Lua stack and returns the number of values it pushed: 1
 * for reads and equality, 0 for writes.
 */
using System;
using LuaInterface;

public class CardTipsTitleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CardTipsTitle), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(CardTipsTitleWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("titleLabel", new LuaCSFunction(CardTipsTitleWrap.get_titleLabel), new LuaCSFunction(CardTipsTitleWrap.set_titleLabel));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed component as equal to null, so Lua equality
			// follows Unity object lifetime rather than plain reference identity.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CardTipsTitle cardTipsTitle = (CardTipsTitle)obj;
			UILabel uilabel = cardTipsTitle.titleLabel;
			ToLua.Push(L, uilabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CardTipsTitle cardTipsTitle = (CardTipsTitle)obj;
			// The new value is checked as UILabel, while the receiver at index 1 is only cast. A
			// bad receiver therefore surfaces through the catch with the field-named message.
			UILabel uilabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			cardTipsTitle.titleLabel = uilabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}
}
