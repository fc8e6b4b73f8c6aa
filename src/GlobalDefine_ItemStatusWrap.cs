/*
 * Makes GlobalDefine.ItemStatus available in Lua as a read-only table of seven named statuses
 * together with IntToEnum and EnumToInt. Register populates the table between BeginEnum and
 * EndEnum, then routes the type's generic check and push through CheckType and Push. Getters
 * return the fixed values, and the conversion functions move between numbers and ItemStatus.
 */
using LuaInterface;

public class GlobalDefine_ItemStatusWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginEnum(typeof(GlobalDefine.ItemStatus));

        // Each status is registered with a getter and no setter, so it is read-only in Lua.
        L.RegVar("None", get_None, null);
        L.RegVar("Valuable", get_Valuable, null);
        L.RegVar("Reinforced", get_Reinforced, null);
        L.RegVar("Refined", get_Refined, null);
        L.RegVar("GWPolished", get_GWPolished, null);
        L.RegVar("GWRecasted", get_GWRecasted, null);
        L.RegVar("GWFireActived", get_GWFireActived, null);
		L.RegFunction("IntToEnum", IntToEnum);
        L.RegFunction("EnumToInt", EnumToInt);

		L.EndEnum();
		// After these assignments, generic code checking or pushing ItemStatus calls CheckType and
		// Push.
		TypeTraits<GlobalDefine.ItemStatus>.Check = CheckType;
        StackTraits<GlobalDefine.ItemStatus>.Push = Push;
	}

	static void Push(System.IntPtr L, GlobalDefine.ItemStatus arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemStatus), L, pos);
	}

	/// <summary>
	/// Pushes a single constant and returns 1, the result count Lua receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Valuable(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.Valuable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reinforced(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.Reinforced);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Refined(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.Refined);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GWPolished(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.GWPolished);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GWRecasted(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.GWRecasted);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GWFireActived(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemStatus.GWFireActived);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Missing or non-numeric input reads as 0; 1.8 truncates to 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast does not validate, so an integer that is not a named status still becomes an
        // ItemStatus with that value.
        GlobalDefine.ItemStatus o = (GlobalDefine.ItemStatus)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
        // CheckObject tests argument 1 against ItemStatus before unboxing it for the int cast.
        GlobalDefine.ItemStatus arg0 = (GlobalDefine.ItemStatus)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemStatus));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
