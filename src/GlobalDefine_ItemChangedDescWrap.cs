/*
 * Exposes the GlobalDefine.ItemChangedDesc enum to Lua scripts through ToLua. Register builds a
 * Lua enum table whose fields are read-only getters, each pushing one enum member, plus IntToEnum
 * and EnumToInt converters. It then hooks CheckType and Push into ToLua's generic type traits.
 * Register must run on a LuaState before Lua code reads these fields; after that, the getters are
 * reached only as native callbacks from Lua.
 */
using System;
using LuaInterface;

public class GlobalDefine_ItemChangedDescWrap
{
	/// <summary>
	/// Everything registered between BeginEnum and EndEnum goes into the same Lua table, so the
	/// RegVar and RegFunction calls must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ItemChangedDesc));
		// Passing null as the setter registers no write path, so each name is read-only from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("Add", get_Add, null);
		L.RegVar("Delete", get_Delete, null);
		L.RegVar("Num", get_Num, null);
		L.RegVar("Pos", get_Pos, null);
		L.RegVar("ModelID", get_ModelID, null);
		L.RegVar("Status", get_Status, null);
		L.RegVar("FlagNum", get_FlagNum, null);
		L.RegVar("TraitNum", get_TraitNum, null);
		L.RegVar("Type", get_Type, null);
		L.RegVar("NeedLevel", get_NeedLevel, null);
		L.RegVar("RefineExp", get_RefineExp, null);
		L.RegVar("RefineLevel", get_RefineLevel, null);
		L.RegVar("ReinforceLevel", get_ReinforceLevel, null);
		L.RegVar("Flags", get_Flags, null);
		L.RegVar("TraitList", get_TraitList, null);
		L.RegVar("BindType", get_BindType, null);
		L.RegVar("CombatStrength", get_CombatStrength, null);
		L.RegVar("CharID", get_CharID, null);
		L.RegVar("UniqueID", get_UniqueID, null);
		L.RegVar("BackFromBW_Reload", get_BackFromBW_Reload, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These generic hooks let other generated code check and push ItemChangedDesc values
		// without knowing this wrapper. They are set after EndEnum, so they take effect only once
		// Register has run.
		TypeTraits<GlobalDefine.ItemChangedDesc>.Check = CheckType;
		StackTraits<GlobalDefine.ItemChangedDesc>.Push = Push;
	}

	/// <summary>
	/// Delegates to ToLua's generic enum push, giving StackTraits a typed entry point for this
	/// enum.
	/// </summary>
	static void Push(IntPtr L, GlobalDefine.ItemChangedDesc arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Answers whether the Lua value at stack index pos can be read as this enum, for type checks
	/// that go through TypeTraits.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{ 
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemChangedDesc), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which AOT builds need for
	/// static callbacks. The return value 1 tells Lua that one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Add(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Add);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delete(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Delete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Pos(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.ModelID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Status(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Status);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FlagNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.FlagNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TraitNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.TraitNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedLevel(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.NeedLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RefineExp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.RefineExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RefineLevel(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.RefineLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReinforceLevel(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.ReinforceLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Flags(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.Flags);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TraitList(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.TraitList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BindType(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.BindType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CombatStrength(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.CombatStrength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CharID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.CharID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UniqueID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.UniqueID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackFromBW_Reload(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemChangedDesc.BackFromBW_Reload);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, giving 0 if it is neither a number nor a
		// numeric string. The cast truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
		int arg1 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does no range check, so an integer that matches no member still yields an
		// ItemChangedDesc carrying that raw value.
		GlobalDefine.ItemChangedDesc o = (GlobalDefine.ItemChangedDesc)arg1;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Unlike IntToEnum, this requires argument 1 to be an ItemChangedDesc value; CheckObject
		// raises a Lua error for other types.
		GlobalDefine.ItemChangedDesc arg1 = (GlobalDefine.ItemChangedDesc)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemChangedDesc));
		// The member's numeric value is what Lua receives, as a plain number.
		int o = (int)arg1;
		ToLua.Push(L, o);
		return 1;
	}
}
