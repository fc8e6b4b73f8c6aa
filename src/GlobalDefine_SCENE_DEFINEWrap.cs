/*
 * Exposes the GlobalDefine.SCENE_DEFINE enum to Lua through the LuaInterface binding layer.
 * Register opens an enum table on the Lua state, binds one read-only getter per named member plus
 * two conversion functions, closes the table, and then installs the C#-side check and push hooks
 * for this enum type. Each getter pushes its single constant onto the Lua stack and returns 1, the
 * count of values handed back to Lua. IntToEnum and EnumToInt convert between raw integers and
 * enum values in either direction. Register has to run on a state before Lua code there can read
 * any of these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only binding class: it holds no state of its own, and everything it sets up is written
/// into the LuaState passed to Register or into the shared trait slots for SCENE_DEFINE.
/// </summary>
public class GlobalDefine_SCENE_DEFINEWrap
{
	/// <summary>
	/// The order of calls matters: every RegVar and RegFunction call sits between BeginEnum and
	/// EndEnum so it attaches to the enum's table, and the trait hooks are set only after the table
	/// is complete.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the table that the calls up to EndEnum fill in.
		L.BeginEnum(typeof(GlobalDefine.SCENE_DEFINE));
		// Each Lua key is the member's own name and is paired with a getter and a null setter, so
		// Lua gets a read path only. Adding a member to SCENE_DEFINE needs a matching RegVar line
		// and getter here; otherwise Lua cannot read it by name, though IntToEnum can still
		// produce its value.
		L.RegVar("SCENE_LOADINGSCENE", get_SCENE_LOADINGSCENE, null);
		L.RegVar("SCENE_LOGIN", get_SCENE_LOGIN, null);
		// The listing order here, with 005 ahead of 001, has no effect on values, because each
		// getter pushes the enum constant itself rather than a position in this list.
		L.RegVar("SCENE_WADANG005", get_SCENE_WADANG005, null);
		L.RegVar("SCENE_WADANG001", get_SCENE_WADANG001, null);
		L.RegVar("SCENE_WADANG002", get_SCENE_WADANG002, null);
		L.RegVar("SCENE_WADANG003", get_SCENE_WADANG003, null);
		L.RegVar("SCENE_WADANG004", get_SCENE_WADANG004, null);
		L.RegVar("SCENE_HONGYEZHAI", get_SCENE_HONGYEZHAI, null);
		L.RegVar("SCENE_BANGHUI", get_SCENE_BANGHUI, null);
		L.RegVar("SCENE_JIAOPAI", get_SCENE_JIAOPAI, null);
		L.RegVar("SCENE_ZHUYAOYINGDI", get_SCENE_ZHUYAOYINGDI, null);
		L.RegVar("SCENE_XITANG", get_SCENE_XITANG, null);
		L.RegVar("SCENE_BINGYU", get_SCENE_BINGYU, null);
		L.RegVar("SCENE_ZHUCHENG", get_SCENE_ZHUCHENG, null);
		L.RegVar("SCENE_JIANYU", get_SCENE_JIANYU, null);
		L.RegVar("SCENE_JIANYUFUBEN", get_SCENE_JIANYUFUBEN, null);
		L.RegVar("SCENE_NEWGUIDE", get_SCENE_NEWGUIDE, null);
		L.RegVar("SCENE_BAILANGKU", get_SCENE_BAILANGKU, null);
		L.RegVar("SCENE_WADANG", get_SCENE_WADANG, null);
		L.RegVar("SCENE_YAOZU", get_SCENE_YAOZU, null);
		L.RegVar("SCENE_FENGYAOFUBEN", get_SCENE_FENGYAOFUBEN, null);
		L.RegVar("SCENE_RENZU", get_SCENE_RENZU, null);
		L.RegVar("SCENE_CISHALANGWANG", get_SCENE_CISHALANGWANG, null);
		L.RegVar("SCENE_DASHENGMIAO", get_SCENE_DASHENGMIAO, null);
		L.RegVar("SCENE_BAILANGKUJQ", get_SCENE_BAILANGKUJQ, null);
		L.RegVar("SCENE_RENZU1", get_SCENE_RENZU1, null);
		L.RegVar("SCENE_RENZU2", get_SCENE_RENZU2, null);
		L.RegVar("SCENE_XINWADANG", get_SCENE_XINWADANG, null);
		L.RegVar("SCENE_XIANZU", get_SCENE_XIANZU, null);
		L.RegVar("SCENE_YAOZU1", get_SCENE_YAOZU1, null);
		L.RegVar("SCENE_YAOZU2", get_SCENE_YAOZU2, null);
		L.RegVar("SCENE_XIANZU1", get_SCENE_XIANZU1, null);
		L.RegVar("SCENE_XIANZU2", get_SCENE_XIANZU2, null);
		L.RegVar("SCENE_SHANZEIYINGDI", get_SCENE_SHANZEIYINGDI, null);
		L.RegVar("SCENE_DIJIKUANGDONG", get_SCENE_DIJIKUANGDONG, null);
		L.RegVar("SCENE_GAOJIKUANGDONG", get_SCENE_GAOJIKUANGDONG, null);
		L.RegVar("SCENE_FBSHENGSHOU", get_SCENE_FBSHENGSHOU, null);
		L.RegVar("SCENE_NANJUN", get_SCENE_NANJUN, null);
		L.RegVar("SCENE_DAIJIANDAHUI", get_SCENE_DAIJIANDAHUI, null);
		L.RegVar("SCENE_LINGSHIDAO", get_SCENE_LINGSHIDAO, null);
		L.RegVar("SCENE_ZHUYANDAO", get_SCENE_ZHUYANDAO, null);
		L.RegVar("SCENE_CISHALANGWANGPLOT", get_SCENE_CISHALANGWANGPLOT, null);
		L.RegVar("SCENE_TAIXUECUN", get_SCENE_TAIXUECUN, null);
		L.RegVar("SCENE_JIUQUXIGU", get_SCENE_JIUQUXIGU, null);
		L.RegVar("SCENE_PENGLAI", get_SCENE_PENGLAI, null);
		L.RegVar("SCENE_MIWUXUNBAO", get_SCENE_MIWUXUNBAO, null);
		L.RegVar("SCENE_HUANGQUANZHAI", get_SCENE_HUANGQUANZHAI, null);
		L.RegVar("SCENE_HUANGQUANZHAIJQ", get_SCENE_HUANGQUANZHAIJQ, null);
		L.RegVar("SCENE_SHENWU1", get_SCENE_SHENWU1, null);
		L.RegVar("SCENE_SHENWU2", get_SCENE_SHENWU2, null);
		L.RegVar("SCENE_SHENWU3", get_SCENE_SHENWU3, null);
		L.RegVar("SCENE_SHENWU4", get_SCENE_SHENWU4, null);
		L.RegVar("SCENE_JIMOCHENG", get_SCENE_JIMOCHENG, null);
		// The two conversion helpers are registered in the same table as the constants, so Lua
		// reaches them alongside the scene names.
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		// Closes the table opened by BeginEnum; the two assignments below are not Lua entries but
		// C# hooks keyed by the enum type.
		L.EndEnum();
		// Lets generic binding code ask whether a Lua stack slot holds a SCENE_DEFINE by routing
		// that test to CheckType.
		TypeTraits<GlobalDefine.SCENE_DEFINE>.Check = CheckType;
		// Lets generic binding code push a SCENE_DEFINE through this class's Push without knowing
		// the concrete enum.
		StackTraits<GlobalDefine.SCENE_DEFINE>.Push = Push;
	}

    /// <summary>
    /// Target of the StackTraits hook set in Register; it just forwards the value to ToLua.Push.
    /// </summary>
    static void Push(IntPtr L, GlobalDefine.SCENE_DEFINE arg)
    {
        ToLua.Push(L, arg);
    }

	/// <summary>
	/// Target of the TypeTraits hook; pos is the Lua stack index being tested, and the enum check
	/// itself is left to TypeChecker.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(GlobalDefine.SCENE_DEFINE), L, pos);
    }

	/// <summary>
	/// Every getter below follows this same shape. The attribute marks a static method that native
	/// Lua code calls back into, which ahead-of-time compiled Mono and IL2CPP builds need for such
	/// callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_LOADINGSCENE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_LOADINGSCENE);
		// Returning 1 tells Lua that exactly one result, the value just pushed, is on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_LOGIN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_LOGIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG005(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG001(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG002(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG003(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG004(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_HONGYEZHAI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_HONGYEZHAI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_BANGHUI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_BANGHUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_JIAOPAI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_JIAOPAI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_ZHUYAOYINGDI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_ZHUYAOYINGDI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_XITANG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_XITANG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_BINGYU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_BINGYU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_ZHUCHENG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_ZHUCHENG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_JIANYU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_JIANYU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_JIANYUFUBEN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_JIANYUFUBEN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_NEWGUIDE(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_NEWGUIDE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_BAILANGKU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_BAILANGKU);
		return 1;
	}

	/// <summary>
	/// SCENE_WADANG is a separate member from the numbered SCENE_WADANG001 to SCENE_WADANG005
	/// entries and from SCENE_XINWADANG, each with its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_WADANG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_WADANG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_YAOZU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_YAOZU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_FENGYAOFUBEN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_FENGYAOFUBEN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_RENZU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_RENZU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_CISHALANGWANG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_CISHALANGWANG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_DASHENGMIAO(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_DASHENGMIAO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_BAILANGKUJQ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_BAILANGKUJQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_RENZU1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_RENZU1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_RENZU2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_RENZU2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_XINWADANG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_XINWADANG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_XIANZU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_XIANZU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_YAOZU1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_YAOZU1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_YAOZU2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_YAOZU2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_XIANZU1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_XIANZU1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_XIANZU2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_XIANZU2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_SHANZEIYINGDI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_SHANZEIYINGDI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_DIJIKUANGDONG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_DIJIKUANGDONG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_GAOJIKUANGDONG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_GAOJIKUANGDONG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_FBSHENGSHOU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_FBSHENGSHOU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_NANJUN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_NANJUN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_DAIJIANDAHUI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_DAIJIANDAHUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_LINGSHIDAO(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_LINGSHIDAO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_ZHUYANDAO(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_ZHUYANDAO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_CISHALANGWANGPLOT(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_CISHALANGWANGPLOT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_TAIXUECUN(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_TAIXUECUN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_JIUQUXIGU(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_JIUQUXIGU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_PENGLAI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_PENGLAI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_MIWUXUNBAO(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_MIWUXUNBAO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_HUANGQUANZHAI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_HUANGQUANZHAI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_HUANGQUANZHAIJQ(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_HUANGQUANZHAIJQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_SHENWU1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_SHENWU1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_SHENWU2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_SHENWU2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_SHENWU3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_SHENWU3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_SHENWU4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_SHENWU4);
		return 1;
	}

	/// <summary>
	/// Last of the constant getters; the getters appear in the same order as their RegVar lines in
	/// Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE_JIMOCHENG(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SCENE_DEFINE.SCENE_JIMOCHENG);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number in argument 1 into a SCENE_DEFINE and returns it as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 3.7 becomes 3
		// and -2.5 becomes -2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not validate: an integer with no named member still becomes a
		// SCENE_DEFINE holding that raw value.
		GlobalDefine.SCENE_DEFINE o = (GlobalDefine.SCENE_DEFINE)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reverse of IntToEnum: it reads an enum from argument 1 and returns its underlying integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Unlike IntToEnum, this path checks argument 1 against the enum type through
		// ToLua.CheckObject before casting.
		GlobalDefine.SCENE_DEFINE arg0 = (GlobalDefine.SCENE_DEFINE)ToLua.CheckObject(L, 1, typeof(GlobalDefine.SCENE_DEFINE));
		// The cast returns the underlying integer unchanged, so EnumToInt(IntToEnum(5)) gives 5
		// whether or not 5 names a member.
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
