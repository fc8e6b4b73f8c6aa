/// <summary>
/// Exposes the GlobalDefine.Race enum to Lua. Register opens an enum table, binds read-only getters
/// for each named race and the two integer converters, and then sets the Race check and push
/// delegates. Each callback pushes exactly one value and returns 1.
/// </summary>
public class GlobalDefine_RaceWrap
{
	public GlobalDefine_RaceWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.Race));
		// The string is the key Lua code uses on the enum table. It is bound to a getter only.
		L.RegVar("RACE_INVALID", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.get_RACE_INVALID), null);
		L.RegVar("RACE_RENZU", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.get_RACE_RENZU), null);
		L.RegVar("RACE_XIANZU", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.get_RACE_XIANZU), null);
		L.RegVar("RACE_YAOZU", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.get_RACE_YAOZU), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaInterface.LuaCSFunction(GlobalDefine_RaceWrap.EnumToInt));
		L.EndEnum();
		LuaInterface.TypeTraits<GlobalDefine.Race>.Check = new System.Func<System.IntPtr, int, bool>(GlobalDefine_RaceWrap.CheckType);
		// This routes generic pushes of a Race through the same System.Enum overload that the
		// getters use.
		LuaInterface.StackTraits<GlobalDefine.Race>.Push = new System.Action<System.IntPtr, GlobalDefine.Race>(GlobalDefine_RaceWrap.Push);
	}

	private static void Push(System.IntPtr L, GlobalDefine.Race arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(GlobalDefine.Race), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RACE_INVALID(System.IntPtr L)
	{
		// The value is boxed as System.Enum, so Lua receives it through ToLua's enum push rather
		// than as a raw integer.
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Race.RACE_INVALID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RACE_RENZU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Race.RACE_RENZU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RACE_XIANZU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Race.RACE_XIANZU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RACE_YAOZU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Race.RACE_YAOZU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Both this cast and the one in EnumToInt keep the integer unchanged, so
		// EnumToInt(IntToEnum(3)) gives back 3.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.Race arg = (GlobalDefine.Race)num;
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EnumToInt(System.IntPtr L)
	{
		// Argument 1 must pass CheckObject as a Race before it is unboxed and converted to its
		// underlying int.
		GlobalDefine.Race race = (GlobalDefine.Race)LuaInterface.ToLua.CheckObject(L, 1, typeof(GlobalDefine.Race));
		int arg = (int)race;
		LuaInterface.ToLua.Push(L, (object)arg);
		return 1;
	}
}
