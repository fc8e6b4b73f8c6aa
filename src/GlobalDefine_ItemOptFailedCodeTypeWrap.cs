/*
 * Binds GlobalDefine.ItemOptFailedCodeType into Lua as a read-only enum table of six named codes
 * with IntToEnum and EnumToInt. Register builds the table between BeginEnum and EndEnum, then
 * points the type's TypeTraits check and StackTraits push slots at CheckType and Push. Lua then
 * reads the codes through the getters, and the two functions convert between plain numbers and
 * enum values.
 */
using LuaInterface;

public class GlobalDefine_ItemOptFailedCodeTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginEnum(typeof(GlobalDefine.ItemOptFailedCodeType));

        // A null setter leaves each code readable but not assignable from Lua.
        L.RegVar("ItemOptFailedCode_None", get_ItemOptFailedCode_None, null);
        L.RegVar("ItemOptFailedCode_Reinforce_LackMaterial", get_ItemOptFailedCode_Reinforce_LackMaterial, null);
        L.RegVar("ItemOptFailedCode_Reinforce_MaxLevel", get_ItemOptFailedCode_Reinforce_MaxLevel, null);
        L.RegVar("ItemOptFailedCode_Refine_LackMaterial", get_ItemOptFailedCode_Refine_LackMaterial, null);
        L.RegVar("ItemOptFailedCode_Refine_MaxLevel", get_ItemOptFailedCode_Refine_MaxLevel, null);
        L.RegVar("ItemOptFailedCode_Refine_None", get_ItemOptFailedCode_Refine_None, null);
		L.RegFunction("IntToEnum", IntToEnum);
        L.RegFunction("EnumToInt", EnumToInt);

		L.EndEnum();
		// Set after EndEnum; generic tolua code checking or pushing this enum uses these two
		// delegates.
		TypeTraits<GlobalDefine.ItemOptFailedCodeType>.Check = CheckType;
        StackTraits<GlobalDefine.ItemOptFailedCodeType>.Push = Push;
	}

	static void Push(System.IntPtr L, GlobalDefine.ItemOptFailedCodeType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemOptFailedCodeType), L, pos);
	}

	/// <summary>
	/// Pushes one constant and returns 1 so Lua sees exactly one result; every getter below repeats
	/// this shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_None(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_Reinforce_LackMaterial(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_Reinforce_LackMaterial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_Reinforce_MaxLevel(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_Reinforce_MaxLevel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_Refine_LackMaterial(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_Refine_LackMaterial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_Refine_MaxLevel(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_Refine_MaxLevel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemOptFailedCode_Refine_None(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOptFailedCodeType.ItemOptFailedCode_Refine_None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// A non-numeric argument reads as 0, and a value like 2.9 truncates to 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // No membership check: an integer outside the named codes still becomes an enum value
        // carrying that integer.
        GlobalDefine.ItemOptFailedCodeType o = (GlobalDefine.ItemOptFailedCodeType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
        // Argument 1 must pass CheckObject for ItemOptFailedCodeType before it is unboxed and cast
        // to its integer value.
        GlobalDefine.ItemOptFailedCodeType arg0 = (GlobalDefine.ItemOptFailedCodeType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemOptFailedCodeType));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
