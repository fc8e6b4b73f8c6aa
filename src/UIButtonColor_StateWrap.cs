/*
 * Publishes the UIButtonColor.State enum to Lua as a table of four read-only members plus
 * IntToEnum and EnumToInt. It also installs the check and push hooks that generic ToLua
 * marshalling uses for this enum type. These hooks are set only inside Register.
 */
using System;
using LuaInterface;

public class UIButtonColor_StateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIButtonColor.State));
		// A null setter makes Normal, Hover, Pressed and Disabled read-only from Lua.
		L.RegVar("Normal", new LuaCSFunction(UIButtonColor_StateWrap.get_Normal), null);
		L.RegVar("Hover", new LuaCSFunction(UIButtonColor_StateWrap.get_Hover), null);
		L.RegVar("Pressed", new LuaCSFunction(UIButtonColor_StateWrap.get_Pressed), null);
		L.RegVar("Disabled", new LuaCSFunction(UIButtonColor_StateWrap.get_Disabled), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UIButtonColor_StateWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(UIButtonColor_StateWrap.EnumToInt));
		L.EndEnum();
		// From here on, generic type checks and pushes of State go through CheckType and Push
		// below.
		TypeTraits<UIButtonColor.State>.Check = new Func<IntPtr, int, bool>(UIButtonColor_StateWrap.CheckType);
		StackTraits<UIButtonColor.State>.Push = new Action<IntPtr, UIButtonColor.State>(UIButtonColor_StateWrap.Push);
	}

	private static void Push(IntPtr L, UIButtonColor.State arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIButtonColor.State), L, pos);
	}

	/// <summary>
	/// Each member getter ignores the stack, pushes its constant as an enum value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, (Enum)UIButtonColor.State.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hover(IntPtr L)
	{
		ToLua.Push(L, (Enum)UIButtonColor.State.Hover);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pressed(IntPtr L)
	{
		ToLua.Push(L, (Enum)UIButtonColor.State.Pressed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Disabled(IntPtr L)
	{
		ToLua.Push(L, (Enum)UIButtonColor.State.Disabled);
		return 1;
	}

	/// <summary>
	/// lua_tonumber yields 0 for a non-number, and the int cast truncates, so 2.9 becomes State
	/// value 2. The C# enum cast accepts any int, so no range check happens here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int i = (int)LuaDLL.lua_tonumber(L, 1);
		UIButtonColor.State arg = (UIButtonColor.State)i;
		ToLua.Push(L, (Enum)arg);
		return 1;
	}

	/// <summary>
	/// This is the reverse of IntToEnum: index 1 must be a State, and its underlying int is pushed
	/// as a boxed number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		UIButtonColor.State state = (UIButtonColor.State)((int)ToLua.CheckObject(L, 1, typeof(UIButtonColor.State)));
		int arg = (int)state;
		ToLua.Push(L, (object)arg);
		return 1;
	}
}
