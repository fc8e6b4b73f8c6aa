/*
 * Publishes GlobalDefine.ItemQuality to Lua as a read-only table of eight named qualities, None
 * through Yellow, plus IntToEnum and EnumToInt. Register fills the table between BeginEnum and
 * EndEnum, then wires CheckType and Push into the type's generic check and push slots. Getters
 * hand Lua the fixed values, and the two functions map between numbers and enum values.
 */
using LuaInterface;

public class GlobalDefine_ItemQualityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginEnum(typeof(GlobalDefine.ItemQuality));

        // Only getters are bound; the null setter leaves Lua with nothing to write through.
        L.RegVar("None", get_None, null);
        L.RegVar("White", get_White, null);
        L.RegVar("Green", get_Green, null);
        L.RegVar("Blue", get_Blue, null);
        L.RegVar("Purple", get_Purple, null);
        L.RegVar("Orange", get_Orange, null);
        L.RegVar("Red", get_Red, null);
        L.RegVar("Yellow", get_Yellow, null);
		L.RegFunction("IntToEnum", IntToEnum);
        L.RegFunction("EnumToInt", EnumToInt);

		L.EndEnum();
		// These slots let generic tolua paths check and push ItemQuality through the two methods
		// below.
		TypeTraits<GlobalDefine.ItemQuality>.Check = CheckType;
        StackTraits<GlobalDefine.ItemQuality>.Push = Push;
	}

	static void Push(System.IntPtr L, GlobalDefine.ItemQuality arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemQuality), L, pos);
	}

	/// <summary>
	/// Returning 1 tells Lua one value was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_White(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.White);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Green(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Green);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Blue(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Blue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Purple(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Purple);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Orange(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Orange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Red(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Red);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Yellow(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemQuality.Yellow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 comes back as 0 when it is not a number, and the cast drops any fraction, so
		// 4.5 gives 4.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // Integers that match no named quality still cast to an ItemQuality holding that number.
        GlobalDefine.ItemQuality o = (GlobalDefine.ItemQuality)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
        // CheckObject validates argument 1 as an ItemQuality before the cast to int.
        GlobalDefine.ItemQuality arg0 = (GlobalDefine.ItemQuality)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemQuality));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
