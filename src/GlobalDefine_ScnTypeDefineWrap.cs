/*
 * Binds GlobalDefine.ScnTypeDefine into Lua via ToLua. Register fills an enum table with
 * twenty-one read-only members and adds IntToEnum and EnumToInt for number conversion. Each member
 * is backed by a getter that pushes the matching value. Register then installs the Check and Push
 * hooks that generic ToLua code uses for this type. Lua reaches values only through these
 * callbacks, and the class holds no fields of its own.
 */
using UnityEngine;
using LuaInterface;

public class GlobalDefine_ScnTypeDefineWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndEnum goes into the ScnTypeDefine table that BeginEnum
		// opens.
		L.BeginEnum(typeof(GlobalDefine.ScnTypeDefine));
		// Each Lua-visible name matches its getter and enum member exactly, including DeulScene
		// and PELRERAMeeting; the null setter means no Lua write is wired to the member.
		L.RegVar("TongScene", get_TongScene, null);
		L.RegVar("LocalFuBen", get_LocalFuBen, null);
		L.RegVar("DeulScene", get_DeulScene, null);
		L.RegVar("TuanTiJingJi", get_TuanTiJingJi, null);
		L.RegVar("WorldBoss", get_WorldBoss, null);
		L.RegVar("LianYaoTa", get_LianYaoTa, null);
		L.RegVar("TongMenLunJian", get_TongMenLunJian, null);
		L.RegVar("ChengZhan", get_ChengZhan, null);
		L.RegVar("MoJinScene", get_MoJinScene, null);
		L.RegVar("CutSceneJingxiang", get_CutSceneJingxiang, null);
		L.RegVar("JieBiaoScene", get_JieBiaoScene, null);
		L.RegVar("TongMatch", get_TongMatch, null);
		L.RegVar("PELRERAMeeting", get_PELRERAMeeting, null);
		L.RegVar("TopTong", get_TopTong, null);
		L.RegVar("SoloArena", get_SoloArena, null);
		L.RegVar("SoloArenaDuel", get_SoloArenaDuel, null);
		L.RegVar("YunXiaoWar", get_YunXiaoWar, null);
		L.RegVar("KuaFuLuanDou", get_KuaFuLuanDou, null);
		L.RegVar("KuaFuZhunBei", get_KuaFuZhunBei, null);
		L.RegVar("TongLeague", get_TongLeague, null);
		L.RegVar("HuiZhanBaFang", get_HuiZhanBaFang, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// TypeTraits and StackTraits hold static per-type fields, so these assignments take effect
		// for every later generic check or push of ScnTypeDefine, and not before Register runs.
		TypeTraits<GlobalDefine.ScnTypeDefine>.Check = CheckType;
		StackTraits<GlobalDefine.ScnTypeDefine>.Push = Push;
	}
	
	/// <summary>
	/// Matches the delegate shape StackTraits expects and hands the value straight to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, GlobalDefine.ScnTypeDefine arg)
	{
		ToLua.Push(L, arg);
	}
	
	/// <summary>
	/// Answers whether the Lua value at stack index pos is a ScnTypeDefine, leaving the decision to
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ScnTypeDefine), L, pos);
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongScene(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TongScene);
		// Returning 1 reports the single pushed value as the getter's result; every getter below
		// follows this pattern with its own member.
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalFuBen(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.LocalFuBen);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeulScene(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.DeulScene);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TuanTiJingJi(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TuanTiJingJi);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldBoss(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.WorldBoss);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LianYaoTa(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.LianYaoTa);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMenLunJian(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TongMenLunJian);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChengZhan(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.ChengZhan);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoJinScene(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.MoJinScene);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneJingxiang(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.CutSceneJingxiang);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JieBiaoScene(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.JieBiaoScene);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMatch(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TongMatch);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PELRERAMeeting(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.PELRERAMeeting);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TopTong(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TopTong);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoloArena(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.SoloArena);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoloArenaDuel(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.SoloArenaDuel);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YunXiaoWar(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.YunXiaoWar);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KuaFuLuanDou(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.KuaFuLuanDou);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KuaFuZhunBei(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.KuaFuZhunBei);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeague(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.TongLeague);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HuiZhanBaFang(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ScnTypeDefine.HuiZhanBaFang);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 goes through lua_tonumber, which yields 0 for a non-numeric value; the double
		// is then truncated toward zero, so 12.8 becomes 12.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, so a number with no named member still yields a ScnTypeDefine
		// holding that number.
		GlobalDefine.ScnTypeDefine o = (GlobalDefine.ScnTypeDefine)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject reads argument 1 as a ScnTypeDefine; a plain Lua number is not the expected
		// input, and IntToEnum turns one into this type.
		GlobalDefine.ScnTypeDefine arg0 = (GlobalDefine.ScnTypeDefine)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ScnTypeDefine));
		
		// The cast returns the member's underlying integer, so EnumToInt(IntToEnum(n)) gives back
		// n for any int n.
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
