/*
 * Exposes GemInfoGridManager to Lua through the tolua binding layer. Register opens a class table
 * for the type, maps each Lua name to one of the static callbacks below, and then closes the
 * table. Each callback reads its arguments from the Lua stack by position, with slot 1 holding the
 * instance. It then calls the matching C# member, pushes any result and returns the number of
 * values it pushed. Exceptions are caught inside every callback and passed to toluaL_exception, so
 * they reach Lua as a Lua error instead of crossing the native call boundary.
 */
using System;
using LuaInterface;

public class GemInfoGridManagerWrap
{
	public static void Register(LuaState L)
	{
		// Passing ItemContainer as the base type links this table to that class's binding, so
		// members not registered here can still be found from Lua through the base. Every
		// RegFunction, RegVar and RegConstant call must sit between BeginClass and EndClass,
		// because they add entries to the class table that is currently open.
		L.BeginClass(typeof(GemInfoGridManager), typeof(ItemContainer), null);
		L.RegFunction("InitItemCellGrid", new LuaCSFunction(GemInfoGridManagerWrap.InitItemCellGrid));
		L.RegFunction("SetHeadInfo", new LuaCSFunction(GemInfoGridManagerWrap.SetHeadInfo));
		L.RegFunction("RefreshUI", new LuaCSFunction(GemInfoGridManagerWrap.RefreshUI));
		L.RegFunction("ItemCmpFunc", new LuaCSFunction(GemInfoGridManagerWrap.ItemCmpFunc));
		L.RegFunction("SelectFirstItem", new LuaCSFunction(GemInfoGridManagerWrap.SelectFirstItem));
		L.RegFunction("RefreshItem", new LuaCSFunction(GemInfoGridManagerWrap.RefreshItem));
		L.RegFunction("GetCurItemNum", new LuaCSFunction(GemInfoGridManagerWrap.GetCurItemNum));
		L.RegFunction("GetCurItemNumNormal", new LuaCSFunction(GemInfoGridManagerWrap.GetCurItemNumNormal));
		L.RegFunction("GetCurItemNumZhuan", new LuaCSFunction(GemInfoGridManagerWrap.GetCurItemNumZhuan));
		L.RegFunction("ResetPosition", new LuaCSFunction(GemInfoGridManagerWrap.ResetPosition));
		L.RegFunction("GetCurFirstCell", new LuaCSFunction(GemInfoGridManagerWrap.GetCurFirstCell));
		// Lua calls __eq only when both operands are userdata. The callback compares them with
		// UnityEngine.Object equality, so a destroyed Unity object compares equal to a null
		// reference, as in C#.
		L.RegFunction("__eq", new LuaCSFunction(GemInfoGridManagerWrap.op_Equality));
		// String conversion uses tolua's shared helper and needs no code specific to this type.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading or assigning this field from Lua
		// goes through the get_ and set_ callbacks defined further down.
		L.RegVar("GemListHead", new LuaCSFunction(GemInfoGridManagerWrap.get_GemListHead), new LuaCSFunction(GemInfoGridManagerWrap.set_GemListHead));
		L.RegVar("PageGrid", new LuaCSFunction(GemInfoGridManagerWrap.get_PageGrid), new LuaCSFunction(GemInfoGridManagerWrap.set_PageGrid));
		L.RegVar("PageScrollView", new LuaCSFunction(GemInfoGridManagerWrap.get_PageScrollView), new LuaCSFunction(GemInfoGridManagerWrap.set_PageScrollView));
		L.RegVar("ChildPrefab", new LuaCSFunction(GemInfoGridManagerWrap.get_ChildPrefab), new LuaCSFunction(GemInfoGridManagerWrap.set_ChildPrefab));
		// The limit is stored as a fixed number on the class table and is not read from any
		// instance. Lua numbers are doubles, which is why it is written as 20.0.
		L.RegConstant("MaxShowItemNum", 20.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitItemCellGrid(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance in slot 1, so Lua passes the object plus two
			// arguments, typically with colon syntax. Any other count raises an error that the
			// catch below reports.
			ToLua.CheckArgsCount(L, 3);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			// The enum value is checked through the overload that takes a runtime Type, and the
			// result is then cast to the enum.
			ItemCell.ItemCellType itemCellType = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
			// The Lua function in slot 3 is wrapped as an IsItemFunc delegate before being handed
			// to the C# method.
			SItemUnitClient.IsItemFunc func = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 3);
			gemInfoGridManager.InitItemCellGrid(itemCellType, func);
			// Returning 0 tells Lua that this call pushed no results.
			result = 0;
		}
		catch (Exception e)
		{
			// The return value of toluaL_exception is returned unchanged, so the Lua error raised
			// from the exception propagates to the caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeadInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			string atlasName = ToLua.CheckString(L, 3);
			gemInfoGridManager.SetHeadInfo(name, atlasName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshUI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			gemInfoGridManager.RefreshUI();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemCmpFunc(IntPtr L)
	{
		int result;
		try
		{
			// Slots 2 and 3 must both be SItemUnitClient objects; the instance method compares
			// them and returns an int.
			ToLua.CheckArgsCount(L, 3);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			SItemUnitClient obj = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			SItemUnitClient obj2 = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 3);
			int num = gemInfoGridManager.ItemCmpFunc(obj, obj2);
			// The int result from the comparison is pushed as a Lua integer, and the single return
			// value is reported as 1.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectFirstItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			gemInfoGridManager.SelectFirstItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			// The delegate passed here comes from Lua in slot 2. It follows the same conversion as
			// the one passed to InitItemCellGrid.
			SItemUnitClient.IsItemFunc func = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 2);
			gemInfoGridManager.RefreshItem(func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurItemNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			int curItemNum = gemInfoGridManager.GetCurItemNum();
			// GetCurItemNum and its Normal and Zhuan variants share this exact pattern: check the
			// instance, call the method and push one integer.
			LuaDLL.lua_pushinteger(L, curItemNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurItemNumNormal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			int curItemNumNormal = gemInfoGridManager.GetCurItemNumNormal();
			LuaDLL.lua_pushinteger(L, curItemNumNormal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurItemNumZhuan(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			int curItemNumZhuan = gemInfoGridManager.GetCurItemNumZhuan();
			LuaDLL.lua_pushinteger(L, curItemNumZhuan);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			gemInfoGridManager.ResetPosition();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurFirstCell(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)ToLua.CheckObject<GemInfoGridManager>(L, 1);
			ItemCellBase curFirstCell = gemInfoGridManager.GetCurFirstCell();
			// The returned cell is pushed with the general Push call, which looks up the Lua
			// binding from the object's runtime type.
			ToLua.Push(L, curFirstCell);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject accepts any value without a type check. If either operand is not a
			// UnityEngine.Object, the cast throws InvalidCastException, which the catch below
			// reports.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GemListHead(IntPtr L)
	{
		// obj is declared outside the try block so the catch can hand it to toluaL_exception. That
		// call uses it to choose the "attempt to index ... on a nil value" message when the
		// instance turned out to be nil.
		object obj = null;
		int result;
		try
		{
			// Property accessors read the instance with ToObject instead of CheckObject. A nil
			// self therefore gives a null reference, and the property access on the next line
			// throws NullReferenceException, which the catch reports.
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			GemInfoGridManager.GemListHeadInfo gemListHead = gemInfoGridManager.GemListHead;
			// The nested GemListHeadInfo type is pushed through the generic PushValue path rather
			// than the object Push used for the other properties.
			ToLua.PushValue<GemInfoGridManager.GemListHeadInfo>(L, gemListHead);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GemListHead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PageGrid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			UIGrid pageGrid = gemInfoGridManager.PageGrid;
			// UIGrid is pushed with the general Push, which resolves the binding from the runtime
			// type.
			ToLua.Push(L, pageGrid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PageGrid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PageScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			UIScrollView pageScrollView = gemInfoGridManager.PageScrollView;
			ToLua.Push(L, pageScrollView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PageScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChildPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			UnityEngine.GameObject childPrefab = gemInfoGridManager.ChildPrefab;
			// GameObject is a sealed type, so PushSealed can use that one known binding and skip
			// the runtime type lookup that Push performs.
			ToLua.PushSealed(L, childPrefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChildPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GemListHead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			// StackTraits checks that slot 2 holds a GemListHeadInfo and raises an error on a
			// mismatch. That error is routed through the same catch and nil-index message as a bad
			// instance.
			GemInfoGridManager.GemListHeadInfo gemListHead = StackTraits<GemInfoGridManager.GemListHeadInfo>.Check(L, 2);
			gemInfoGridManager.GemListHead = gemListHead;
			// Setters return 0 because an assignment in Lua produces no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GemListHead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PageGrid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			// The new value in slot 2 is type-checked as UIGrid before it is assigned. The
			// instance in slot 1 is not checked and is only cast.
			UIGrid pageGrid = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			gemInfoGridManager.PageGrid = pageGrid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PageGrid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PageScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			// The same rule applies as for PageGrid: slot 2 must be a UIScrollView, otherwise the
			// check raises an error before any assignment is made.
			UIScrollView pageScrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			gemInfoGridManager.PageScrollView = pageScrollView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PageScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChildPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GemInfoGridManager gemInfoGridManager = (GemInfoGridManager)obj;
			// The GameObject is checked through the runtime Type overload and then cast. This
			// matches how the enum is read in InitItemCellGrid, rather than the generic
			// CheckObject<T> used for the other setters.
			UnityEngine.GameObject childPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			gemInfoGridManager.ChildPrefab = childPrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChildPrefab on a nil value");
		}
		return result;
	}
}
