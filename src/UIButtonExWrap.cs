/*
 * Exposes UIButtonEx to Lua with UIButton as its Lua base. Its two delegate-typed fields get
 * getter and setter callbacks. OnDragDelegate and OnPressDelegate become Lua functions that build
 * those delegate types from a Lua function, so a script can build a delegate and assign it to
 * OnDragDelegateFun or OnPressDelegateFun. Every callback routes exceptions through
 * toluaL_exception, so errors reach Lua as Lua errors.
 */
using System;
using LuaInterface;

public class UIButtonExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonEx), typeof(UIButton), null);
		// Equality and tostring are registered the same way as for UIButtonColor.
		L.RegFunction("__eq", new LuaCSFunction(UIButtonExWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("OnPressDelegateFun", new LuaCSFunction(UIButtonExWrap.get_OnPressDelegateFun), new LuaCSFunction(UIButtonExWrap.set_OnPressDelegateFun));
		L.RegVar("OnDragDelegateFun", new LuaCSFunction(UIButtonExWrap.get_OnDragDelegateFun), new LuaCSFunction(UIButtonExWrap.set_OnDragDelegateFun));
		L.RegFunction("OnDragDelegate", new LuaCSFunction(UIButtonExWrap.UIButtonEx_OnDragDelegate));
		L.RegFunction("OnPressDelegate", new LuaCSFunction(UIButtonExWrap.UIButtonEx_OnPressDelegate));
		L.EndClass();
	}

	/// <summary>
	/// Identical to UIButtonColorWrap.op_Equality: Unity's overloaded == decides, and one boolean
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Casting to Delegate selects the delegate push, which hands the stored callback back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPressDelegateFun(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UIButtonEx.OnPressDelegate onPressDelegateFun = uIButtonEx.OnPressDelegateFun;
			ToLua.Push(L, (Delegate)onPressDelegateFun);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPressDelegateFun on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnDragDelegateFun(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UIButtonEx.OnDragDelegate onDragDelegateFun = uIButtonEx.OnDragDelegateFun;
			ToLua.Push(L, (Delegate)onDragDelegateFun);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragDelegateFun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckDelegate converts the value at index 2 into an OnPressDelegate. The plain assignment
	/// replaces whatever delegate the field held before rather than adding to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPressDelegateFun(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UIButtonEx.OnPressDelegate onPressDelegateFun = (UIButtonEx.OnPressDelegate)((Delegate)ToLua.CheckDelegate<UIButtonEx.OnPressDelegate>(L, 2));
			uIButtonEx.OnPressDelegateFun = onPressDelegateFun;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPressDelegateFun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Mirrors set_OnPressDelegateFun for the drag delegate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnDragDelegateFun(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UIButtonEx.OnDragDelegate onDragDelegateFun = (UIButtonEx.OnDragDelegate)((Delegate)ToLua.CheckDelegate<UIButtonEx.OnDragDelegate>(L, 2));
			uIButtonEx.OnDragDelegateFun = onDragDelegateFun;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragDelegateFun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds an OnDragDelegate from Lua. With OnDragDelegate(f), lua_gettop gives 1 and the
	/// delegate wraps f alone. With OnDragDelegate(f, tbl), it gives 2, and tbl is passed to
	/// DelegateTraits.Create as the self object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIButtonEx_OnDragDelegate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The function check runs before the count test, so a call with no arguments fails
			// here instead of reaching either branch.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<UIButtonEx.OnDragDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				// Any count above 1 takes this branch; index 2 must be a table, and arguments
				// after it are ignored.
				LuaTable selfObject = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<UIButtonEx.OnDragDelegate>.Create(func, selfObject);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Same branching as UIButtonEx_OnDragDelegate, but it builds an OnPressDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIButtonEx_OnPressDelegate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<UIButtonEx.OnPressDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable selfObject = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<UIButtonEx.OnPressDelegate>.Create(func, selfObject);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}
}
