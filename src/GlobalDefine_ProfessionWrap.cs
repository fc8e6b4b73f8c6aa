/// <summary>
/// Exposes the GlobalDefine.Profession enum to Lua. Register opens an enum table, binds one
/// read-only getter per named member, adds the IntToEnum and EnumToInt converters and closes the
/// table. It then sets the static check and push delegates for the type. Those delegates and the
/// getters all send values through ToLua's System.Enum push, while EnumToInt hands back a plain
/// integer. Register must run before Lua code reads the table or before generic code checks or
/// pushes a Profession.
/// </summary>
public class GlobalDefine_ProfessionWrap
{
	public GlobalDefine_ProfessionWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Entries registered after this call belong to the Profession table until EndEnum closes
		// it.
		L.BeginEnum(typeof(GlobalDefine.Profession));
		// The getter-only registration means Lua can read this entry but has no C# setter to call.
		L.RegVar("PROFESSION_INVALID", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_INVALID), null);
		L.RegVar("PROFESSION_JIANKE", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_JIANKE), null);
		L.RegVar("PROFESSION_SANXIAN", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_SANXIAN), null);
		L.RegVar("PROFESSION_LISHI", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_LISHI), null);
		L.RegVar("PROFESSION_YOUXIA", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_YOUXIA), null);
		L.RegVar("PROFESSION_NVJIANKE", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NVJIANKE), null);
		L.RegVar("PROFESSION_NANSANXIAN", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NANSANXIAN), null);
		L.RegVar("PROFESSION_NVLISHI", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NVLISHI), null);
		L.RegVar("PROFESSION_NANYOUXIA", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NANYOUXIA), null);
		L.RegVar("PROFESSION_NANWUZUN", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NANWUZUN), null);
		L.RegVar("PROFESSION_NVWUZUN", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NVWUZUN), null);
		L.RegVar("PROFESSION_NANFEIYU", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NANFEIYU), null);
		L.RegVar("PROFESSION_NVFEIYU", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NVFEIYU), null);
		L.RegVar("PROFESSION_NANQUANSHI", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NANQUANSHI), null);
		L.RegVar("PROFESSION_NVQUANSHI", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.get_PROFESSION_NVQUANSHI), null);
		// IntToEnum and EnumToInt are plain functions on the same table. Each takes one argument
		// from Lua.
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaInterface.LuaCSFunction(GlobalDefine_ProfessionWrap.EnumToInt));
		// This closes the enum table. The trait assignments below do not depend on it, because
		// they set static delegates rather than table entries.
		L.EndEnum();
		// Generic argument checks for a Profession now run CheckEnumType. Generic pushes take the
		// same System.Enum path that the getters use.
		LuaInterface.TypeTraits<GlobalDefine.Profession>.Check = new System.Func<System.IntPtr, int, bool>(GlobalDefine_ProfessionWrap.CheckType);
		LuaInterface.StackTraits<GlobalDefine.Profession>.Push = new System.Action<System.IntPtr, GlobalDefine.Profession>(GlobalDefine_ProfessionWrap.Push);
	}

	/// <summary>
	/// The cast boxes the value and selects the System.Enum overload of ToLua.Push, so a Profession
	/// is pushed the same way whether it comes from a getter, IntToEnum or a generic push.
	/// </summary>
	private static void Push(System.IntPtr L, GlobalDefine.Profession arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	/// <summary>
	/// pos is the Lua stack index being tested. The result only reports whether the value at that
	/// index has the Profession enum type.
	/// </summary>
	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(GlobalDefine.Profession), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback, so ahead-of-time compiled builds
	/// can pass it to the Lua runtime as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_INVALID(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_INVALID);
		// The return value tells Lua how many results were pushed, which is one here.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_JIANKE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_JIANKE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_SANXIAN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_SANXIAN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_LISHI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_LISHI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_YOUXIA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_YOUXIA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NVJIANKE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NVJIANKE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NANSANXIAN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NANSANXIAN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NVLISHI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NVLISHI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NANYOUXIA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NANYOUXIA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NANWUZUN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NANWUZUN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NVWUZUN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NVWUZUN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NANFEIYU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NANFEIYU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NVFEIYU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NVFEIYU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NANQUANSHI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NANQUANSHI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PROFESSION_NVQUANSHI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)GlobalDefine.Profession.PROFESSION_NVQUANSHI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// The number is truncated toward zero, for example 3.7 becomes 3. A C# enum cast accepts
		// any int, so an integer that matches no named member still produces a Profession that
		// holds that integer.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.Profession arg = (GlobalDefine.Profession)num;
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EnumToInt(System.IntPtr L)
	{
		// CheckObject reads argument 1 as a Profession before the unboxing cast. The underlying
		// integer is then pushed boxed as object, so it goes through the general push path rather
		// than the enum one.
		GlobalDefine.Profession profession = (GlobalDefine.Profession)LuaInterface.ToLua.CheckObject(L, 1, typeof(GlobalDefine.Profession));
		int arg = (int)profession;
		LuaInterface.ToLua.Push(L, (object)arg);
		return 1;
	}
}
