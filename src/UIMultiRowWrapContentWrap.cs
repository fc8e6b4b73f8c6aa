/*
 * Exposes UIMultiRowWrapContent to Lua through ToLua. Register maps Lua names to the static
 * callbacks below. Each callback reads its arguments from the Lua stack at L, calls the matching
 * C# member, pushes any result, and returns how many values it pushed. Exceptions are caught and
 * passed to toluaL_exception instead of escaping the native callback.
 */
using System;
using LuaInterface;

public class UIMultiRowWrapContentWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls must sit between BeginClass and EndClass.
		// UIWrapContentEx is given as the base type.
		L.BeginClass(typeof(UIMultiRowWrapContent), typeof(UIWrapContentEx), null);
		L.RegFunction("SortBasedOnScrollMovement", SortBasedOnScrollMovement);
		L.RegFunction("WrapContent", WrapContent);
		// Both operands are cast to UnityEngine.Object, so Unity's overloaded == decides equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("RowNum", get_RowNum, set_RowNum);
		L.RegVar("itemWidth", get_itemWidth, set_itemWidth);
		L.RegVar("itemHeight", get_itemHeight, set_itemHeight);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortBasedOnScrollMovement(IntPtr L)
	{
		try
		{
			// The only argument is the instance itself, as in the Lua call
			// content:SortBasedOnScrollMovement().
			ToLua.CheckArgsCount(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)ToLua.CheckObject<UIMultiRowWrapContent>(L, 1);
			content.SortBasedOnScrollMovement();
			// Returning 0 tells Lua the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WrapContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)ToLua.CheckObject<UIMultiRowWrapContent>(L, 1);
			// WrapContent takes the same single-instance argument and also returns nothing.
			content.WrapContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject. A Lua value that is not a
			// UnityEngine.Object makes the cast throw, and the catch below reports it.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = left == right;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RowNum(IntPtr L)
	{
		object obj = null;
		try
		{
			// If the instance is nil, obj stays null and reading RowNum throws. The catch then
			// passes obj with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			int rowNum = content.RowNum;
			LuaDLL.lua_pushinteger(L, rowNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RowNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			int itemWidth = content.itemWidth;
			LuaDLL.lua_pushinteger(L, itemWidth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemHeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			int itemHeight = content.itemHeight;
			// Width and height reach Lua as integers, just like RowNum.
			LuaDLL.lua_pushinteger(L, itemHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RowNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.7
			// stores 2 and -2.7 stores -2.
			int rowNum = (int)LuaDLL.luaL_checknumber(L, 2);
			content.RowNum = rowNum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RowNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			// Fractional widths are truncated the same way as RowNum.
			int itemWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			content.itemWidth = itemWidth;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemHeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIMultiRowWrapContent content = (UIMultiRowWrapContent)obj;
			// Fractional heights are truncated the same way.
			int itemHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			content.itemHeight = itemHeight;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemHeight on a nil value");
		}
	}
}
