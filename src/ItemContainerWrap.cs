/*
 * Binds ItemContainer, a MonoBehaviour subclass, to Lua so that scripts can set up its cell grid,
 * add cells, manage a list of selected cell positions and set its selection type. Register
 * declares the class with MonoBehaviour as its base, maps each Lua name to a wrapper, and adds the
 * __eq and __tostring metamethods. Each wrapper checks the exact argument count, with self
 * counting as argument 1. It then converts the Lua arguments, calls the ItemContainer method of
 * the same name and turns any C# exception into a Lua error through toluaL_exception, so the
 * exception does not unwind into native Lua.
 */
using System;
using LuaInterface;

public class ItemContainerWrap
{
	public ItemContainerWrap ()
	{
	}

	public static void Register (LuaState L)
	{
		// Naming MonoBehaviour as the base class lets the base's bound members serve calls that
		// this table does not define.
		L.BeginClass (typeof(ItemContainer), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction ("Init", new LuaCSFunction (ItemContainerWrap.Init));
		L.RegFunction ("AddItemCell", new LuaCSFunction (ItemContainerWrap.AddItemCell));
		L.RegFunction ("AddSelectedItem", new LuaCSFunction (ItemContainerWrap.AddSelectedItem));
		L.RegFunction ("RemoveSelectedItem", new LuaCSFunction (ItemContainerWrap.RemoveSelectedItem));
		L.RegFunction ("ClearSelectItemList", new LuaCSFunction (ItemContainerWrap.ClearSelectItemList));
		L.RegFunction ("GetSelectItemList", new LuaCSFunction (ItemContainerWrap.GetSelectItemList));
		L.RegFunction ("UpdateSelectedCell", new LuaCSFunction (ItemContainerWrap.UpdateSelectedCell));
		L.RegFunction ("SetCellSelectType", new LuaCSFunction (ItemContainerWrap.SetCellSelectType));
		L.RegFunction ("__eq", new LuaCSFunction (ItemContainerWrap.op_Equality));
		L.RegFunction ("__tostring", new LuaCSFunction (ToLua.op_ToString));
		L.EndClass ();
	}

	/// <summary>
	/// Expects self plus three numbers and returns 0 because nothing is pushed. Row and line are
	/// truncated to int, so 7.9 becomes 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 4);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			int row = (int)LuaDLL.luaL_checknumber (L, 2);
			int line = (int)LuaDLL.luaL_checknumber (L, 3);
			// The cell count is truncated to ushort here with no range check, so callers should
			// pass values from 0 to 65535.
			ushort itemCellCount = (ushort)LuaDLL.luaL_checknumber (L, 4);
			itemContainer.Init (row, line, itemCellCount);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItemCell (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 3);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			int pos = (int)LuaDLL.luaL_checknumber (L, 2);
			// The cell argument must pass the ItemCellBase check, and pos is truncated to int
			// before the call.
			ItemCellBase itemCell = (ItemCellBase)ToLua.CheckObject<ItemCellBase> (L, 3);
			itemContainer.AddItemCell (pos, itemCell);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSelectedItem (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			// Cell positions go through ushort to match the element type of the list that
			// GetSelectItemList returns. Passing 4.6 selects position 4.
			ushort cellPos = (ushort)LuaDLL.luaL_checknumber (L, 2);
			itemContainer.AddSelectedItem (cellPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveSelectedItem (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			// Uses the same ushort conversion as AddSelectedItem, so a position added as 4.6 is
			// removed by passing 4.
			ushort cellPos = (ushort)LuaDLL.luaL_checknumber (L, 2);
			itemContainer.RemoveSelectedItem (cellPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearSelectItemList (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 1);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			itemContainer.ClearSelectItemList ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectItemList (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 1);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			// Pushes the list object returned by the container as one Lua value and returns 1.
			System.Collections.Generic.List<ushort> selectItemList = itemContainer.GetSelectItemList ();
			ToLua.PushSealed<System.Collections.Generic.List<ushort>> (L, selectItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSelectedCell (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 1);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			itemContainer.UpdateSelectedCell ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCellSelectType (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			ItemContainer itemContainer = (ItemContainer)ToLua.CheckObject<ItemContainer> (L, 1);
			// The selection type is read through CheckObject with the enum type, so Lua should
			// pass an ItemSelectType value rather than a raw number.
			ItemContainer.ItemSelectType selectType = (ItemContainer.ItemSelectType)ToLua.CheckObject (L, 2, typeof(ItemContainer.ItemSelectType));
			itemContainer.SetCellSelectType (selectType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}

	/// <summary>
	/// Serves __eq. ToObject is called without a type check, and then UnityEngine.Object equality
	/// is used, which also treats a destroyed Unity object as equal to null. An argument that is
	/// not a UnityEngine.Object makes the cast throw, and that exception is reported as a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject (L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject (L, 2);
			bool flag = lhs == rhs;
			LuaDLL.lua_pushboolean (L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e);
		}
		return result;
	}
}
