/*
 * Exposes Unity's SendMessageOptions enum to Lua: Register builds an enum table with read-only
 * value getters and int conversion functions, then installs check and push hooks for this enum
 * type. Every callback pushes one value and returns 1, the Lua result count.
 */
using System;
using LuaInterface;

public class UnityEngine_SendMessageOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.SendMessageOptions));
		// A null setter leaves the value read-only from Lua.
		L.RegVar("RequireReceiver", get_RequireReceiver, null);
		L.RegVar("DontRequireReceiver", get_DontRequireReceiver, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These hooks let generic argument checking and pushing handle this enum type.
		TypeTraits<UnityEngine.SendMessageOptions>.Check = CheckType;
		StackTraits<UnityEngine.SendMessageOptions>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.SendMessageOptions arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SendMessageOptions), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RequireReceiver(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SendMessageOptions.RequireReceiver);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DontRequireReceiver(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SendMessageOptions.DontRequireReceiver);
        return 1;
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast to int truncates, so 1.9 becomes 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.SendMessageOptions o = (UnityEngine.SendMessageOptions)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// The argument at stack slot 1 is checked against the enum type before unboxing.
		UnityEngine.SendMessageOptions arg0 = (UnityEngine.SendMessageOptions)ToLua.CheckObject(L, 1, typeof(UnityEngine.SendMessageOptions));
		int o = (int)arg0;
        ToLua.Push(L, o);
        return 1;
	}
}
