/// <summary>
/// Exposes the GlobalDefine.ObjType enum to Lua. Register builds a Lua enum table with read-only
/// named entries and the IntToEnum and EnumToInt converters, then installs type-wide check and push
/// delegates. Each callback works on the Lua stack handle it receives, pushes one result and
/// returns how many values it pushed.
/// </summary>
public class GlobalDefine_ObjTypeWrap
{
	public GlobalDefine_ObjTypeWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call up to EndEnum goes into the table that BeginEnum
		// opens, so these calls must stay between the two.
		L.BeginEnum(typeof(GlobalDefine.ObjType));
		// A null setter makes the entry read-only from Lua. Reading the entry runs the getter,
		// which pushes the matching enum value.
		L.RegVar("OBJTYPE_INVALID", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.get_OBJTYPE_INVALID), null);
		L.RegVar("OBJTYPE_CHA", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.get_OBJTYPE_CHA), null);
		L.RegVar("OBJTYPE_ITEM", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.get_OBJTYPE_ITEM), null);
		L.RegVar("OBJTYPE_COLLECT", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.get_OBJTYPE_COLLECT), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaInterface.LuaCSFunction(GlobalDefine_ObjTypeWrap.EnumToInt));
		L.EndEnum();
		// These delegates are static fields of a closed generic type, so once set they apply to
		// every LuaState. A later Register call overwrites them.
		LuaInterface.TypeTraits<GlobalDefine.ObjType>.Check = new System.Func<System.IntPtr, int, bool>(GlobalDefine_ObjTypeWrap.CheckType);
		LuaInterface.StackTraits<GlobalDefine.ObjType>.Push = new System.Action<System.IntPtr, GlobalDefine.ObjType>(GlobalDefine_ObjTypeWrap.Push);
	}

	private static void Push(System.IntPtr L, GlobalDefine.ObjType arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(GlobalDefine.ObjType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OBJTYPE_INVALID(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.ObjType.OBJTYPE_INVALID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OBJTYPE_CHA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.ObjType.OBJTYPE_CHA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OBJTYPE_ITEM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.ObjType.OBJTYPE_ITEM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OBJTYPE_COLLECT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.ObjType.OBJTYPE_COLLECT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, or 0 for a non-numeric argument. The int cast truncates
		// toward zero, so 2.9 becomes 2.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.ObjType arg = (GlobalDefine.ObjType)num;
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EnumToInt(System.IntPtr L)
	{
		GlobalDefine.ObjType objType = (GlobalDefine.ObjType)LuaInterface.ToLua.CheckObject(L, 1, typeof(GlobalDefine.ObjType));
		int arg = (int)objType;
		LuaInterface.ToLua.Push(L, (object)arg);
		return 1;
	}
}
