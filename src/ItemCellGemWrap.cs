/*
 * Exposes ItemCellGem to Lua, registering it with ItemCellBase as its base type. It re-registers
 * the lock, select, filter, update and data methods with callbacks that check self as an
 * ItemCellGem. It also exposes four component references, itemCell, gemName, gemTrait and
 * myToggle, as fields that Lua can read and write. Each callback reads the gem cell from slot 1,
 * converts the other arguments, calls the member and pushes any result. Every exception is turned
 * into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ItemCellGemWrap
{
    public static void Register(LuaState L)
    {
        // ItemCellBase is named as the base type, so a name such as slotPos that is not registered
        // here can resolve through the ItemCellBaseWrap registration.
        L.BeginClass(typeof(ItemCellGem), typeof(ItemCellBase), (System.Type)null);
        // These names are registered again on the gem class. A lookup on a gem cell therefore
        // finds these callbacks, which call the members through an ItemCellGem reference.
        L.RegFunction("IsLocked", new LuaCSFunction(IsLocked));
        L.RegFunction("SetLocked", new LuaCSFunction(SetLocked));
        L.RegFunction("SetSelected", new LuaCSFunction(SetSelected));
        L.RegFunction("SetFiltered", new LuaCSFunction(SetFiltered));
        L.RegFunction("UpdateCell", new LuaCSFunction(UpdateCell));
        L.RegFunction("SetData", new LuaCSFunction(SetData));
        // As in the base wrapper, Lua's == is routed to UnityEngine.Object equality.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("itemCell", new LuaCSFunction(get_itemCell), new LuaCSFunction(set_itemCell));
        L.RegVar("gemName", new LuaCSFunction(get_gemName), new LuaCSFunction(set_gemName));
        L.RegVar("gemTrait", new LuaCSFunction(get_gemTrait), new LuaCSFunction(set_gemTrait));
        L.RegVar("myToggle", new LuaCSFunction(get_myToggle), new LuaCSFunction(set_myToggle));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsLocked(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject<ItemCellGem> rejects a self that is not an ItemCellGem, so a plain
            // ItemCellBase passed here raises a Lua error.
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            bool value = itemCellGem.IsLocked();
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetLocked(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            // luaL_checkboolean requires slot 2 to hold a Lua boolean. A missing value or a number
            // is rejected rather than being treated as false.
            bool islocked = LuaDLL.luaL_checkboolean(L, 2);
            itemCellGem.SetLocked(islocked);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetSelected(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            bool o = LuaDLL.luaL_checkboolean(L, 2);
            itemCellGem.SetSelected(o);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetFiltered(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            bool isFiltered = LuaDLL.luaL_checkboolean(L, 2);
            itemCellGem.SetFiltered(isFiltered);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UpdateCell(IntPtr L)
    {
        try
        {
            // Only self is expected, so exactly one stack value is accepted.
            ToLua.CheckArgsCount(L, 1);
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            itemCellGem.UpdateCell();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ItemCellGem itemCellGem = (ItemCellGem)ToLua.CheckObject<ItemCellGem>(L, 1);
            SItemUnitClient item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
            bool value = itemCellGem.SetData(item);
            // The bool returned by SetData is pushed, and returning 1 hands that one value back to
            // Lua.
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Neither side is type-checked before the cast, so a non-Unity object on either side
            // makes the cast throw, which is reported as a Lua error.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Because UnityEngine.Object's == is used, a destroyed gem cell compares equal to nil.
            bool value = left == right;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_itemCell(IntPtr L)
    {
        // obj is kept outside the try so that the catch can pass it, still null on a nil self, to
        // toluaL_exception with the nil-index message.
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase itemCell = ((ItemCellGem)obj).itemCell;
            // The cast selects the UnityEngine.Object overload of Push for the referenced cell.
            ToLua.Push(L, (UnityEngine.Object)itemCell);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemCell on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemName(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UILabel gemName = ((ItemCellGem)obj).gemName;
            // The label component is pushed through the UnityEngine.Object overload, like the
            // other component fields in this file.
            ToLua.Push(L, (UnityEngine.Object)gemName);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemName on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemTrait(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            // A nil self leaves obj null, so this field read throws, and the catch reports it with
            // the gemTrait message.
            UILabel gemTrait = ((ItemCellGem)obj).gemTrait;
            ToLua.Push(L, (UnityEngine.Object)gemTrait);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemTrait on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_myToggle(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIToggle myToggle = ((ItemCellGem)obj).myToggle;
            // The toggle is pushed through the same UnityEngine.Object overload as the labels.
            ToLua.Push(L, (UnityEngine.Object)myToggle);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myToggle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_itemCell(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellGem itemCellGem = (ItemCellGem)obj;
            // Slot 2 must be an ItemCellBase. Because ItemCellGem is registered as deriving from
            // it, another gem cell is accepted here as well.
            ItemCellBase itemCell = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 2);
            itemCellGem.itemCell = itemCell;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemCell on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemName(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellGem itemCellGem = (ItemCellGem)obj;
            // Slot 2 must be a UILabel; a value of any other type is rejected before the field is
            // written.
            UILabel gemName = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            itemCellGem.gemName = gemName;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemName on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemTrait(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellGem itemCellGem = (ItemCellGem)obj;
            // Like gemName, this accepts only a UILabel in slot 2 and replaces the existing
            // reference.
            UILabel gemTrait = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            itemCellGem.gemTrait = gemTrait;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemTrait on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_myToggle(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellGem itemCellGem = (ItemCellGem)obj;
            // Slot 2 must be a UIToggle; a value of any other type is rejected before the field is
            // written.
            UIToggle myToggle = (UIToggle)ToLua.CheckObject<UIToggle>(L, 2);
            itemCellGem.myToggle = myToggle;
            return 0;
        }
        catch (Exception e)
        {
            // The setter reports failures with the same nil-index message as its getter, so reads
            // and writes of myToggle fail the same way.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myToggle on a nil value");
        }
    }
}
