/*
 * Exposes the ItemCell UI component to Lua through ToLua: Register builds a Lua class table for
 * ItemCell that links to ItemCellBase, binds a set of Lua names to the static callbacks below, and
 * pairs each exposed field with a getter and setter. Every callback takes its arguments from the
 * Lua stack by position, with the cell itself at index 1, calls the matching ItemCell member,
 * pushes any result, and returns how many values it pushed. Any C# exception is caught and turned
 * into a Lua error with toluaL_exception. None of these callbacks is reachable from Lua until
 * Register has run on that LuaState.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own; every member is static, and the LuaState or native state pointer is
/// passed into each call.
/// </summary>
public class ItemCellWrap
{
	/// <summary>
	/// Registers between BeginClass and EndClass, so every RegFunction and RegVar call here adds to
	/// the ItemCell table; the string given to each call is the name Lua code must use.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing ItemCellBase as the base type links this class table to the one registered for
		// ItemCellBase, so members not bound here are looked up there.
		L.BeginClass(typeof(ItemCell), typeof(ItemCellBase));
		L.RegFunction("CreateCell", new LuaCSFunction(ItemCellWrap.CreateCell));
		L.RegFunction("UpdateCell", new LuaCSFunction(ItemCellWrap.UpdateCell));
		L.RegFunction("ShowPowerArrow", new LuaCSFunction(ItemCellWrap.ShowPowerArrow));
		L.RegFunction("ShowBindIcon", new LuaCSFunction(ItemCellWrap.ShowBindIcon));
		L.RegFunction("SetSelected", new LuaCSFunction(ItemCellWrap.SetSelected));
		L.RegFunction("SetFiltered", new LuaCSFunction(ItemCellWrap.SetFiltered));
		L.RegFunction("SetNum", new LuaCSFunction(ItemCellWrap.SetNum));
		L.RegFunction("SetData", new LuaCSFunction(ItemCellWrap.SetData));
		L.RegFunction("SetLocked", new LuaCSFunction(ItemCellWrap.SetLocked));
		L.RegFunction("IsLocked", new LuaCSFunction(ItemCellWrap.IsLocked));
		// Lua calls __eq when comparing two userdata with ==, and __tostring when converting one
		// to text; the latter reuses ToLua's shared op_ToString instead of a local callback.
		L.RegFunction("__eq", new LuaCSFunction(ItemCellWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a field name to a getter and setter pair, so Lua can both read and
		// assign it, e.g. cell.itemNum or cell.itemNum = label.
		L.RegVar("itemNum", new LuaCSFunction(ItemCellWrap.get_itemNum), new LuaCSFunction(ItemCellWrap.set_itemNum));
		L.RegVar("ItemIcon", new LuaCSFunction(ItemCellWrap.get_ItemIcon), new LuaCSFunction(ItemCellWrap.set_ItemIcon));
		L.RegVar("bgSprite", new LuaCSFunction(ItemCellWrap.get_bgSprite), new LuaCSFunction(ItemCellWrap.set_bgSprite));
		L.RegVar("borderSprite", new LuaCSFunction(ItemCellWrap.get_borderSprite), new LuaCSFunction(ItemCellWrap.set_borderSprite));
		// The Lua-side name is spelled the same as the C# field fillterSprite, so Lua scripts must
		// use this exact spelling.
		L.RegVar("fillterSprite", new LuaCSFunction(ItemCellWrap.get_fillterSprite), new LuaCSFunction(ItemCellWrap.set_fillterSprite));
		L.RegVar("selectedSprite", new LuaCSFunction(ItemCellWrap.get_selectedSprite), new LuaCSFunction(ItemCellWrap.set_selectedSprite));
		L.RegVar("bindIcon", new LuaCSFunction(ItemCellWrap.get_bindIcon), new LuaCSFunction(ItemCellWrap.set_bindIcon));
		L.RegVar("backColorSprite", new LuaCSFunction(ItemCellWrap.get_backColorSprite), new LuaCSFunction(ItemCellWrap.set_backColorSprite));
		L.RegVar("powerArrowSprite", new LuaCSFunction(ItemCellWrap.get_powerArrowSprite), new LuaCSFunction(ItemCellWrap.set_powerArrowSprite));
		L.RegVar("canNotEquipSprite", new LuaCSFunction(ItemCellWrap.get_canNotEquipSprite), new LuaCSFunction(ItemCellWrap.set_canNotEquipSprite));
		L.RegVar("posName", new LuaCSFunction(ItemCellWrap.get_posName), new LuaCSFunction(ItemCellWrap.set_posName));
		L.RegVar("cdPic", new LuaCSFunction(ItemCellWrap.get_cdPic), new LuaCSFunction(ItemCellWrap.set_cdPic));
		L.RegVar("effect", new LuaCSFunction(ItemCellWrap.get_effect), new LuaCSFunction(ItemCellWrap.set_effect));
		// Closes the class table opened by BeginClass; registering further members for ItemCell
		// has to happen before this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled Mono builds need for static callbacks passed as LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateCell(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which at entry equals the
			// number of arguments Lua passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				// The cell type enum is taken from the stack as a checked object, so Lua must pass
				// the enum value rather than a plain number.
				ItemCell.ItemCellType type = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
				ItemCell o = ItemCell.CreateCell(go, type, -1, null);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				GameObject go2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				ItemCell.ItemCellType type2 = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
				// luaL_checknumber yields a double and the int cast truncates toward zero, so a
				// depth of 3.9 becomes 3 and -1.5 becomes -1.
				int depth = (int)LuaDLL.luaL_checknumber(L, 3);
				ItemCell o2 = ItemCell.CreateCell(go2, type2, depth, null);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (num == 4)
			{
				GameObject go3 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				ItemCell.ItemCellType type3 = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
				int depth2 = (int)LuaDLL.luaL_checknumber(L, 3);
				GameObject selfTipGo = (GameObject)ToLua.CheckObject(L, 4, typeof(GameObject));
				ItemCell o3 = ItemCell.CreateCell(go3, type3, depth2, selfTipGo);
				ToLua.Push(L, o3);
				result = 1;
			}
			else
			{
				// Any count other than 2, 3 or 4, including zero arguments, ends here and raises a
				// Lua error with this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ItemCell.CreateCell");
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error so it is reported to the Lua caller rather
			// than escaping the native callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateCell(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises an error unless the count matches exactly, so calling with
			// extra arguments fails instead of ignoring them.
			ToLua.CheckArgsCount(L, 1);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			itemCell.UpdateCell();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowPowerArrow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool show = LuaDLL.luaL_checkboolean(L, 2);
			itemCell.ShowPowerArrow(show);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBindIcon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool show = LuaDLL.luaL_checkboolean(L, 2);
			itemCell.ShowBindIcon(show);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSelected(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool isSelected = LuaDLL.luaL_checkboolean(L, 2);
			itemCell.SetSelected(isSelected);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFiltered(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool isFiltered = LuaDLL.luaL_checkboolean(L, 2);
			itemCell.SetFiltered(isFiltered);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			string num = ToLua.CheckString(L, 2);
			itemCell.SetNum(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			// The item data must be an SItemUnitClient object exposed to Lua; CheckObject raises
			// an error for another type.
			SItemUnitClient itemData = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			bool b = itemCell.SetData(itemData);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLocked(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool isLock = LuaDLL.luaL_checkboolean(L, 2);
			itemCell.SetLocked(isLock);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsLocked(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemCell itemCell = (ItemCell)ToLua.CheckObject<ItemCell>(L, 1);
			bool o = itemCell.IsLocked();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// With Unity's overloaded ==, comparing a destroyed cell with nil gives true here,
			// while a plain reference comparison would give false.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemNum(IntPtr L)
	{
		// Declared before the try so the catch can pass the object to toluaL_exception, which
		// reports the nil-value message when self could not be read.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This cast throws if index 1 holds another type, and that exception becomes a Lua
			// error in the catch below.
			ItemCell itemCell = (ItemCell)obj;
			UILabel o = itemCell.itemNum;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.ItemIcon;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bgSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.bgSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bgSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_borderSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.borderSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index borderSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fillterSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.fillterSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillterSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectedSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.selectedSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectedSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bindIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.bindIcon;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backColorSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.backColorSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index backColorSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_powerArrowSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.powerArrowSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index powerArrowSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canNotEquipSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.canNotEquipSprite;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index canNotEquipSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UILabel o = itemCell.posName;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index posName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cdPic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite o = itemCell.cdPic;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cdPic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			GameObject o = itemCell.effect;
			ToLua.PushSealed<GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			// CheckObject<UILabel> raises an error if Lua passes a value of another type, so a
			// sprite cannot be stored in a label field.
			UILabel itemNum = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			itemCell.itemNum = itemNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite itemIcon = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.ItemIcon = itemIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bgSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite bgSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.bgSprite = bgSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bgSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_borderSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite borderSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.borderSprite = borderSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index borderSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fillterSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite fillterSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.fillterSprite = fillterSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillterSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectedSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite selectedSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.selectedSprite = selectedSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectedSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bindIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite bindIcon = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.bindIcon = bindIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backColorSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite backColorSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.backColorSprite = backColorSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index backColorSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_powerArrowSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite powerArrowSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.powerArrowSprite = powerArrowSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index powerArrowSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canNotEquipSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite canNotEquipSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.canNotEquipSprite = canNotEquipSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index canNotEquipSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UILabel posName = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			itemCell.posName = posName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index posName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cdPic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			UISprite cdPic = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			itemCell.cdPic = cdPic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cdPic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemCell itemCell = (ItemCell)obj;
			// The assignment replaces the field's reference; no GameObject is created or destroyed
			// here.
			GameObject effect = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			itemCell.effect = effect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effect on a nil value");
		}
		return result;
	}
}
