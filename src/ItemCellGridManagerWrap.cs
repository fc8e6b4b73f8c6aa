/*
 * Exposes ItemCellGridManager to Lua through the ToLua binding: Register builds the Lua class
 * table, and each static callback below serves one Lua call. Every method wrapper follows the same
 * path: check the argument count, read the target object from stack slot 1 and the remaining
 * arguments from slots 2 and up, call the managed method, push any result, and return how many
 * values were pushed. The property accessors read or assign one field on the object found in slot
 * 1. A managed exception never crosses back into Lua unconverted; each catch turns it into a Lua
 * error through toluaL_exception.
 */
using System;
using LuaInterface;

public class ItemCellGridManagerWrap
{
	/// <summary>
	/// Registrations must come between BeginClass and EndClass. Passing ItemContainer as the base
	/// type means Lua lookups for a name not listed here fall through to the base class's binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemCellGridManager), typeof(ItemContainer), null);
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("InitItemCellGrid", new LuaCSFunction(InitItemCellGrid));
		L.RegFunction("AddFilterToCell", new LuaCSFunction(AddFilterToCell));
		L.RegFunction("SelectItem", new LuaCSFunction(SelectItem));
		L.RegFunction("SelectItemByQuality", new LuaCSFunction(SelectItemByQuality));
		L.RegFunction("RefreshUI", new LuaCSFunction(RefreshUI));
		L.RegFunction("RefreshItem", new LuaCSFunction(RefreshItem));
		L.RegFunction("RefreshItemEx", new LuaCSFunction(RefreshItemEx));
		L.RegFunction("GetCurItemList", new LuaCSFunction(GetCurItemList));
		L.RegFunction("GetCurItemNum", new LuaCSFunction(GetCurItemNum));
		L.RegFunction("GetCell", new LuaCSFunction(GetCell));
		L.RegFunction("SetUnLockedSlotNum", new LuaCSFunction(SetUnLockedSlotNum));
		L.RegFunction("GoToPage", new LuaCSFunction(GoToPage));
		L.RegFunction("RealIndexToLogicIndex", new LuaCSFunction(RealIndexToLogicIndex));
		L.RegFunction("GetCurCenterPageLogicPageIndex", new LuaCSFunction(GetCurCenterPageLogicPageIndex));
		L.RegFunction("GetCurFirstCell", new LuaCSFunction(GetCurFirstCell));
		L.RegFunction("DisableSpring", new LuaCSFunction(DisableSpring));
		// Binds the Lua __eq metamethod, so an == comparison in Lua between two of these objects
		// runs op_Equality below instead of plain reference comparison.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua can both read and assign the field with
		// ordinary field syntax.
		L.RegVar("ScrollView", new LuaCSFunction(get_ScrollView), new LuaCSFunction(set_ScrollView));
		L.RegVar("PageGrid", new LuaCSFunction(get_PageGrid), new LuaCSFunction(set_PageGrid));
		L.RegVar("WrapContent", new LuaCSFunction(get_WrapContent), new LuaCSFunction(set_WrapContent));
		L.RegVar("PageSign", new LuaCSFunction(get_PageSign), new LuaCSFunction(set_PageSign));
		L.RegVar("CenterOnChild", new LuaCSFunction(get_CenterOnChild), new LuaCSFunction(set_CenterOnChild));
		L.RegVar("prototype", new LuaCSFunction(get_prototype), new LuaCSFunction(set_prototype));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms. The same holds for every callback in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Slot 1 is the instance, which a Lua colon call supplies, so grid:Init(a, b, c)
			// arrives as 4 values. Any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 4);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			// luaL_checknumber yields a double, and the cast to int truncates toward zero, so 2.9
			// becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// A ushort holds 0 to 65535. A Lua number outside that range has no defined result
			// when cast, so callers must keep this argument within it.
			ushort arg2 = (ushort)LuaDLL.luaL_checknumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitItemCellGrid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			// The enum value is checked as an object of exactly this enum type, not read as a raw
			// Lua number.
			ItemCell.ItemCellType arg0 = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
			// CheckDelegate turns the Lua function in slot 3 into a managed IsItemFunc, and that
			// delegate is then called from C# code.
			SItemUnitClient.IsItemFunc arg1 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 3);
			obj.InitItemCellGrid(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFilterToCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			SItemUnitClient.IsItemFunc arg1 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 3);
			obj.AddFilterToCell(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectItem(IntPtr L)
	{
		try
		{
			// The count is taken from the stack instead of being fixed, because two managed
			// overloads share this one Lua name.
			int count = LuaDLL.lua_gettop(L);

			// Two values means grid:SelectItem(f): only the instance and the delegate were passed.
			if (count == 2)
			{
				ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
				SItemUnitClient.IsItemFunc arg0 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 2);
				obj.SelectItem(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
				SItemUnitClient.IsItemFunc arg0 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SelectItem(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as a call with no delegate, matches neither overload and
				// is reported as a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ItemCellGridManager.SelectItem");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectItemByQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			SItemUnitClient.IsItemFunc arg1 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 3);
			obj.SelectItemByQuality(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			obj.RefreshUI();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			SItemUnitClient.IsItemFunc arg0 = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 2);
			obj.RefreshItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshItemEx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			// Unlike RefreshItem, this wrapper expects the IsItemFuncEx delegate type, so the Lua
			// function in slot 2 is converted to that signature.
			SItemUnitClient.IsItemFuncEx arg0 = (SItemUnitClient.IsItemFuncEx)ToLua.CheckDelegate<SItemUnitClient.IsItemFuncEx>(L, 2);
			obj.RefreshItemEx(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			System.Collections.Generic.List<SItemUnitClient> o = obj.GetCurItemList();
			// Returns 1 because exactly one value, the list, is left on the stack for the Lua
			// caller.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurItemNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			int o = obj.GetCurItemNum();
			// The int is pushed as a Lua integer, which is the single return value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			// The cell index is narrowed to ushort in the same way as in Init, so it must lie
			// within 0 to 65535.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			ItemCellBase o = obj.GetCell(arg0);
			// The returned cell is pushed as-is. If GetCell gives null, the Lua caller receives
			// nil.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUnLockedSlotNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetUnLockedSlotNum(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoToPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GoToPage(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealIndexToLogicIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The converted index is returned to Lua as an integer. How real indices map to
			// logical ones is decided entirely by the managed method.
			int o = obj.RealIndexToLogicIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurCenterPageLogicPageIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			int o = obj.GetCurCenterPageLogicPageIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurFirstCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			ItemCellBase o = obj.GetCurFirstCell();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableSpring(IntPtr L)
	{
		try
		{
			// Only the instance is accepted; a call with any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)ToLua.CheckObject<ItemCellGridManager>(L, 1);
			obj.DisableSpring();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are read untyped and cast to UnityEngine.Object, so a value of any
			// other type fails the cast and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == operator, under which a destroyed object compares
			// equal to null, not the plain reference check.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollView(IntPtr L)
	{
		// o is declared outside the try so the catch can still see what slot 1 held when the error
		// occurred.
		object o = null;

		try
		{
			// If slot 1 is nil, obj is null and the field read on the next line throws. The catch
			// then passes o and the message to toluaL_exception to report that case.
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UIScrollView ret = obj.ScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The extra arguments let the error name the field that was being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageGrid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UIGrid ret = obj.PageGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageGrid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WrapContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UIWrapContent ret = obj.WrapContent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WrapContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			// Like every getter here, this pushes whatever reference the field holds, with no copy
			// made. An unset field reaches Lua as nil.
			PageSignGroup ret = obj.PageSign;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageSign on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CenterOnChild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UICenterOnChild ret = obj.CenterOnChild;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CenterOnChild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prototype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UnityEngine.GameObject ret = obj.prototype;
			// This uses PushSealed, not Push, for the GameObject value. It is otherwise the same
			// single-result pattern as the other getters.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prototype on a nil value");
		}
	}

	/// <summary>
	/// Setters follow the getters' error path, and the assigned value comes from slot 2. Lua field
	/// assignment supplies the object and then the new value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			// The generic CheckObject raises an error if slot 2 is not a UIScrollView, so the
			// field is left unchanged on a type mismatch.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.ScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PageGrid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.PageGrid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageGrid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WrapContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UIWrapContent arg0 = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
			obj.WrapContent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WrapContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PageSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			// The new PageSignGroup replaces the stored reference directly. No other field is
			// touched.
			PageSignGroup arg0 = (PageSignGroup)ToLua.CheckObject<PageSignGroup>(L, 2);
			obj.PageSign = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageSign on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CenterOnChild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			UICenterOnChild arg0 = (UICenterOnChild)ToLua.CheckObject<UICenterOnChild>(L, 2);
			obj.CenterOnChild = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CenterOnChild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prototype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemCellGridManager obj = (ItemCellGridManager)o;
			// This uses the CheckObject overload that takes a Type, not the generic one the other
			// setters use, and also checks that slot 2 holds a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prototype = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The message says "index" for setters too, because it is shared with the getter for
			// the same field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prototype on a nil value");
		}
	}
}
