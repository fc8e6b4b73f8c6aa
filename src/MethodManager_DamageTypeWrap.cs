/// <summary>
/// Exposes the DamageType enum to Lua: Register creates an enum table with four read-only constants
/// and two conversion functions. It then installs this class's type check and push routines as the
/// generic hooks tolua uses for DamageType values. Each getter pushes one constant and returns 1
/// for that single result.
/// </summary>
public class MethodManager_DamageTypeWrap
{
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DAMAGETYPE_PHYSIC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, MethodManager.DamageType.DAMAGETYPE_PHYSIC);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DAMAGETYPE_PHYSICCENT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, MethodManager.DamageType.DAMAGETYPE_PHYSICCENT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DAMAGETYPE_MAGIC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, MethodManager.DamageType.DAMAGETYPE_MAGIC);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DAMAGETYPE_MAGICCENT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, MethodManager.DamageType.DAMAGETYPE_MAGICCENT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber does no type check; an argument that is not a number reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does not validate, so IntToEnum(99) yields a DamageType holding 99 even if no
		// member has that value.
		MethodManager.DamageType o = (MethodManager.DamageType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject raises an error unless argument 1 is a DamageType, so a plain number has to
		// go through IntToEnum first.
		MethodManager.DamageType arg0 = (MethodManager.DamageType)LuaInterface.ToLua.CheckObject(L, 1, typeof(MethodManager.DamageType));
		int o = (int)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	static void Push(System.IntPtr L, MethodManager.DamageType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(MethodManager.DamageType), L, pos);
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(MethodManager.DamageType));
		// A null setter leaves each constant read-only from Lua.
		L.RegVar("DAMAGETYPE_PHYSIC", new LuaInterface.LuaCSFunction(get_DAMAGETYPE_PHYSIC), null);
		L.RegVar("DAMAGETYPE_PHYSICCENT", new LuaInterface.LuaCSFunction(get_DAMAGETYPE_PHYSICCENT), null);
		L.RegVar("DAMAGETYPE_MAGIC", new LuaInterface.LuaCSFunction(get_DAMAGETYPE_MAGIC), null);
		L.RegVar("DAMAGETYPE_MAGICCENT", new LuaInterface.LuaCSFunction(get_DAMAGETYPE_MAGICCENT), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.RegFunction("EnumToInt", new LuaInterface.LuaCSFunction(EnumToInt));
		L.EndEnum();
		// Set after EndEnum; these delegates route generic argument checks through CheckEnumType
		// and pushes of DamageType values through ToLua.Push.
		LuaInterface.TypeTraits<MethodManager.DamageType>.Check = CheckType;
		LuaInterface.StackTraits<MethodManager.DamageType>.Push = Push;
	}
}
