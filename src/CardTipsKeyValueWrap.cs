/*
 * Exposes the CardTipsKeyValue component to Lua through ToLua. Register builds a class table that
 * derives from MonoBehaviour and gives scripts equality, string conversion and read/write access
 * to the two UILabel fields. Each static callback reads its arguments off the Lua stack, touches
 * the component, pushes any result and returns how many values it pushed. Register must run on a
 * LuaState before scripts can use these members.
 */
using System;
using LuaInterface;

public class CardTipsKeyValueWrap
{
	public static void Register(LuaState L)
	{
		// Every registration below belongs to the class opened here and closed by EndClass, so new
		// members must be added between those two calls.
		L.BeginClass(typeof(CardTipsKeyValue), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(CardTipsKeyValueWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("keyLabel", new LuaCSFunction(CardTipsKeyValueWrap.get_keyLabel), new LuaCSFunction(CardTipsKeyValueWrap.set_keyLabel));
		L.RegVar("valueLabel", new LuaCSFunction(CardTipsKeyValueWrap.get_valueLabel), new LuaCSFunction(CardTipsKeyValueWrap.set_valueLabel));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method under ahead-of-time
	/// compilation. The comparison uses UnityEngine.Object's overloaded ==, so a destroyed
	/// component compares equal to null rather than only to itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	private static int get_keyLabel(IntPtr L)
	{
		// obj is declared outside the try so the catch can hand the target, possibly still null,
		// to the error handler along with a message naming the field.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToObject does no type check. A wrong receiver therefore fails here with a cast
			// exception, and a nil receiver fails on the field read below; both end up in the
			// catch.
			CardTipsKeyValue cardTipsKeyValue = (CardTipsKeyValue)obj;
			UILabel uilabel = cardTipsKeyValue.keyLabel;
			ToLua.Push(L, uilabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keyLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valueLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CardTipsKeyValue cardTipsKeyValue = (CardTipsKeyValue)obj;
			UILabel uilabel = cardTipsKeyValue.valueLabel;
			ToLua.Push(L, uilabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valueLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_keyLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CardTipsKeyValue cardTipsKeyValue = (CardTipsKeyValue)obj;
			// Unlike the receiver, the new label is type-checked, so assigning a non-UILabel
			// raises a Lua error instead of being stored. Returning 0 means the assignment leaves
			// nothing on the stack.
			UILabel uilabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			cardTipsKeyValue.keyLabel = uilabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keyLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_valueLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CardTipsKeyValue cardTipsKeyValue = (CardTipsKeyValue)obj;
			UILabel uilabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			cardTipsKeyValue.valueLabel = uilabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valueLabel on a nil value");
		}
		return result;
	}
}
