/*
 * Exposes the UITweener.Method enum to Lua scripts as a read-only table of named values plus two
 * conversion functions. Register opens an enum table on the LuaState, binds each name to a getter
 * that pushes the matching enum value, adds IntToEnum and EnumToInt, and closes the table. It then
 * installs CheckType and Push into the generic TypeTraits and StackTraits hooks, so other bound
 * code checks and pushes this enum through them. The getters and both conversion functions follow
 * the Lua C calling convention: they read arguments from the stack passed as L and return how many
 * results they pushed.
 */
using LuaInterface;
using System;

public class UITweener_MethodWrap
{
	/// <summary>
	/// All RegVar and RegFunction calls sit between BeginEnum and EndEnum so that they are added to
	/// the enum's table, and the trait hooks are set only after EndEnum has closed it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UITweener.Method));
		// Each entry passes null as the setter, so Lua code can read UITweener.Method.Linear and
		// its siblings but cannot assign to them; the getter is called to produce the value when
		// Lua reads the name.
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("EaseIn", get_EaseIn, null);
		L.RegVar("EaseOut", get_EaseOut, null);
		L.RegVar("EaseInOut", get_EaseInOut, null);
		L.RegVar("BounceIn", get_BounceIn, null);
		L.RegVar("BounceOut", get_BounceOut, null);
		L.RegVar("QuadEaseOut", get_QuadEaseOut, null);
		L.RegVar("QuadEaseIn", get_QuadEaseIn, null);
		L.RegVar("QuadEaseInOut", get_QuadEaseInOut, null);
		L.RegVar("QuadEaseOutIn", get_QuadEaseOutIn, null);
		L.RegVar("ExpoEaseOut", get_ExpoEaseOut, null);
		L.RegVar("ExpoEaseIn", get_ExpoEaseIn, null);
		L.RegVar("ExpoEaseInOut", get_ExpoEaseInOut, null);
		L.RegVar("ExpoEaseOutIn", get_ExpoEaseOutIn, null);
		L.RegVar("CubicEaseOut", get_CubicEaseOut, null);
		L.RegVar("CubicEaseIn", get_CubicEaseIn, null);
		L.RegVar("CubicEaseInOut", get_CubicEaseInOut, null);
		L.RegVar("CubicEaseOutIn", get_CubicEaseOutIn, null);
		L.RegVar("QuartEaseOut", get_QuartEaseOut, null);
		L.RegVar("QuartEaseIn", get_QuartEaseIn, null);
		L.RegVar("QuartEaseInOut", get_QuartEaseInOut, null);
		L.RegVar("QuartEaseOutIn", get_QuartEaseOutIn, null);
		L.RegVar("QuintEaseOut", get_QuintEaseOut, null);
		L.RegVar("QuintEaseIn", get_QuintEaseIn, null);
		L.RegVar("QuintEaseInOut", get_QuintEaseInOut, null);
		L.RegVar("QuintEaseOutIn", get_QuintEaseOutIn, null);
		L.RegVar("CircEaseOut", get_CircEaseOut, null);
		L.RegVar("CircEaseIn", get_CircEaseIn, null);
		L.RegVar("CircEaseInOut", get_CircEaseInOut, null);
		L.RegVar("CircEaseOutIn", get_CircEaseOutIn, null);
		L.RegVar("SineEaseOut", get_SineEaseOut, null);
		L.RegVar("SineEaseIn", get_SineEaseIn, null);
		L.RegVar("SineEaseInOut", get_SineEaseInOut, null);
		L.RegVar("SineEaseOutIn", get_SineEaseOutIn, null);
		L.RegVar("ElasticEaseOut", get_ElasticEaseOut, null);
		L.RegVar("ElasticEaseIn", get_ElasticEaseIn, null);
		L.RegVar("ElasticEaseInOut", get_ElasticEaseInOut, null);
		L.RegVar("ElasticEaseOutIn", get_ElasticEaseOutIn, null);
		L.RegVar("BounceEaseOut", get_BounceEaseOut, null);
		L.RegVar("BounceEaseIn", get_BounceEaseIn, null);
		L.RegVar("BounceEaseInOut", get_BounceEaseInOut, null);
		L.RegVar("BounceEaseOutIn", get_BounceEaseOutIn, null);
		L.RegVar("BackEaseOut", get_BackEaseOut, null);
		L.RegVar("BackEaseIn", get_BackEaseIn, null);
		L.RegVar("BackEaseInOut", get_BackEaseInOut, null);
		L.RegVar("BackEaseOutIn", get_BackEaseOutIn, null);
		// IntToEnum and EnumToInt are the only registered members that take arguments, and they
		// let Lua convert between plain numbers and enum values in both directions.
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These assignments replace the generic check and push delegates for UITweener.Method, so
		// typed checks and pushes of this enum elsewhere in the bindings go through CheckType and
		// Push below.
		TypeTraits<UITweener.Method>.Check = CheckType;
		StackTraits<UITweener.Method>.Push = Push;
	}

	/// <summary>
	/// Reached through StackTraits&lt;UITweener.Method&gt;.Push; it forwards to ToLua.Push for
	/// enums and leaves one value on the stack.
	/// </summary>
	private static void Push(IntPtr L, UITweener.Method arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reached through TypeTraits&lt;UITweener.Method&gt;.Check; returns true when the Lua value at
	/// stack index pos is accepted as this enum type.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UITweener.Method), L, pos);
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so Lua can invoke it under
	/// ahead-of-time compilation; every getter below repeats this shape, pushing one constant and
	/// returning 1 as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.EaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuadEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuadEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuadEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuadEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuadEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuadEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuadEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuadEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpoEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ExpoEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpoEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ExpoEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpoEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ExpoEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpoEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ExpoEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CubicEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CubicEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CubicEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CubicEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CubicEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CubicEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CubicEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CubicEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuartEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuartEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuartEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuartEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuartEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuartEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuartEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuartEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuintEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuintEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuintEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuintEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuintEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuintEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QuintEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.QuintEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CircEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CircEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CircEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CircEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CircEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CircEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CircEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.CircEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SineEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.SineEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SineEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.SineEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SineEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.SineEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SineEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.SineEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ElasticEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ElasticEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ElasticEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ElasticEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ElasticEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ElasticEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ElasticEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.ElasticEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceEaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BounceEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BounceEaseOutIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackEaseOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BackEaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackEaseIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BackEaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackEaseInOut(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BackEaseInOut);
		return 1;
	}

	/// <summary>
	/// Last of the named getters; a member added to UITweener.Method needs both a getter like this
	/// and a RegVar line in Register before Lua can see it by name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackEaseOutIn(IntPtr L)
	{
		ToLua.Push(L, UITweener.Method.BackEaseOutIn);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number to the enum; for example, IntToEnum(2) pushes whichever
	/// UITweener.Method member has the underlying value 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, and the int cast drops any fraction toward zero, so 2.9
		// becomes 2 and -1.5 becomes -1; a value Lua cannot convert to a number reads as 0.
		int number = (int)LuaDLL.lua_tonumber(L, 1);
		// The C# cast does not check membership, so a number that matches no named member still
		// produces a Method value carrying that number, and it is pushed as-is.
		UITweener.Method method = (UITweener.Method)number;
		ToLua.Push(L, method);
		return 1;
	}

	/// <summary>
	/// Inverse of IntToEnum: takes an enum value at stack index 1 and pushes its underlying
	/// integer, so a round trip through both functions returns the starting number for any named
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// CheckObject validates that the first argument is of the enum type before it is unboxed
		// to UITweener.Method.
		UITweener.Method method = (UITweener.Method)ToLua.CheckObject(L, 1, typeof(UITweener.Method));
		// The int is boxed into an object, so the object overload of ToLua.Push is the one chosen
		// to hand the number back to Lua.
		object number = (int)method;
		ToLua.Push(L, number);
		return 1;
	}
}
