/*
 * Exposes ItemCellBase to Lua scripts through the ToLua binding layer. Register declares the class
 * with MonoBehaviour as its base and maps each Lua-visible name to a static callback. Each
 * callback reads its arguments from the Lua stack by slot number, with slot 1 holding the cell,
 * then calls the matching member and pushes any result. It returns the number of values pushed.
 * Any exception inside a callback is caught and passed to toluaL_exception, so a C# failure is
 * reported to the calling script as a Lua error.
 */
using System;
using LuaInterface;

public class ItemCellBaseWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
        // between them attaches to the ItemCellBase class, with MonoBehaviour named as its base
        // type.
        L.BeginClass(typeof(ItemCellBase), typeof(UnityEngine.MonoBehaviour), (System.Type)null);
        L.RegFunction("SetSelected", new LuaCSFunction(SetSelected));
        L.RegFunction("SetFiltered", new LuaCSFunction(SetFiltered));
        L.RegFunction("UpdateCell", new LuaCSFunction(UpdateCell));
        L.RegFunction("SetData", new LuaCSFunction(SetData));
        L.RegFunction("IsLocked", new LuaCSFunction(IsLocked));
        L.RegFunction("SetLocked", new LuaCSFunction(SetLocked));
        // Lua's == on two cells is routed to op_Equality, so the comparison goes through
        // UnityEngine.Object's == operator.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("slotPos", new LuaCSFunction(get_slotPos), new LuaCSFunction(set_slotPos));
        L.RegVar("cellType", new LuaCSFunction(get_cellType), new LuaCSFunction(set_cellType));
        L.RegVar("itemData", new LuaCSFunction(get_itemData), new LuaCSFunction(set_itemData));
        L.RegVar("OnItemCellBeClicked", new LuaCSFunction(get_OnItemCellBeClicked), new LuaCSFunction(set_OnItemCellBeClicked));
        // Only a setter is registered, so Lua can assign this static value but has no getter to
        // read it.
        L.RegVar("Touch3DEnable", (LuaCSFunction)null, new LuaCSFunction(set_Touch3DEnable));
        // This is registered as a function rather than a field. Calling it from Lua builds an
        // OnItemCellClicked delegate from a Lua function (see ItemCellBase_OnItemCellClicked),
        // which can then be assigned to OnItemCellBeClicked.
        L.RegFunction("OnItemCellClicked", new LuaCSFunction(ItemCellBase_OnItemCellClicked));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetSelected(IntPtr L)
    {
        try
        {
            // Slot 1 is the cell, the self of a colon call, and slot 2 is the flag. CheckArgsCount
            // rejects any other count, for example cell:SetSelected() with no flag.
            ToLua.CheckArgsCount(L, 2);
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            bool o = LuaDLL.luaL_checkboolean(L, 2);
            itemCellBase.SetSelected(o);
            // Returning 0 tells Lua that the call pushed no results.
            return 0;
        }
        catch (Exception e)
        {
            // The exception is turned into a Lua error here, so it surfaces in the calling script
            // instead of escaping across the native boundary.
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetFiltered(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            bool isFiltered = LuaDLL.luaL_checkboolean(L, 2);
            itemCellBase.SetFiltered(isFiltered);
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
            // UpdateCell takes only self, so exactly one stack value is accepted.
            ToLua.CheckArgsCount(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            itemCellBase.UpdateCell();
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
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            SItemUnitClient item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
            bool o = itemCellBase.SetData(item);
            // SetData's bool result is left on the stack, and returning 1 tells Lua to take one
            // value.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsLocked(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            bool value = itemCellBase.IsLocked();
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
            ItemCellBase itemCellBase = (ItemCellBase)ToLua.CheckObject<ItemCellBase>(L, 1);
            bool isLocked = LuaDLL.luaL_checkboolean(L, 2);
            itemCellBase.SetLocked(isLocked);
            return 0;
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
            // ToObject does no type check, so either side may be nil or any object. A non-Unity
            // object fails the cast, and that exception becomes a Lua error.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
            // nil.
            bool o = left == right;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_slotPos(IntPtr L)
    {
        // obj is declared outside the try so that the catch can pass it to toluaL_exception
        // together with the nil-index message.
        object obj = (object)null;
        try
        {
            // A nil self leaves obj null, so the field read below throws, and the catch reports
            // that as the nil-index error.
            obj = ToLua.ToObject(L, 1);
            int slotPos = ((ItemCellBase)obj).slotPos;
            LuaDLL.lua_pushinteger(L, slotPos);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index slotPos on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cellType(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCell.ItemCellType cellType = ((ItemCellBase)obj).cellType;
            // The value is pushed through the Enum overload of Push rather than as a plain
            // integer.
            ToLua.Push(L, (Enum)cellType);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_itemData(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            SItemUnitClient itemData = ((ItemCellBase)obj).itemData;
            ToLua.PushObject(L, (object)itemData);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemData on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnItemCellBeClicked(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase.OnItemCellClicked itemCellClicked = ((ItemCellBase)obj).OnItemCellBeClicked;
            // The field is pushed as it stands; it is null when no handler has been assigned.
            ToLua.Push(L, (Delegate)itemCellClicked);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnItemCellBeClicked on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_slotPos(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)obj;
            // luaL_checknumber returns a double, and the cast truncates it toward zero, so 2.7
            // from Lua stores 2 and -2.7 stores -2.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            itemCellBase.slotPos = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index slotPos on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cellType(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)obj;
            // Slot 2 must hold an ItemCellType value; a value of any other type is rejected before
            // the field is written.
            ItemCell.ItemCellType cellType = (ItemCell.ItemCellType)ToLua.CheckObject(L, 2, typeof(ItemCell.ItemCellType));
            itemCellBase.cellType = cellType;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_itemData(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)obj;
            // Slot 2 must hold an SItemUnitClient; a value of any other type is rejected before
            // the field is written.
            SItemUnitClient itemData = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
            itemCellBase.itemData = itemData;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemData on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnItemCellBeClicked(IntPtr L)
    {
        object obj = (object)null;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ItemCellBase itemCellBase = (ItemCellBase)obj;
            // Slot 2 must be a delegate of this type, such as one built by the OnItemCellClicked
            // function. The assignment replaces any existing handlers rather than adding to them.
            ItemCellBase.OnItemCellClicked itemCellClicked = (ItemCellBase.OnItemCellClicked)(object)ToLua.CheckDelegate<ItemCellBase.OnItemCellClicked>(L, 2);
            itemCellBase.OnItemCellBeClicked = itemCellClicked;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnItemCellBeClicked on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Touch3DEnable(IntPtr L)
    {
        // Touch3DEnable is static, so slot 1 is ignored, only the value in slot 2 is read, and no
        // argument count is checked.
        try
        {
            bool isSet = LuaDLL.luaL_checkboolean(L, 2);
            ItemCellBase.Touch3DEnable = isSet;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ItemCellBase_OnItemCellClicked(IntPtr L)
    {
        try
        {
            // The stack size chooses the overload. OnItemCellClicked(f) wraps the bare function,
            // while OnItemCellClicked(f, t) requires slot 2 to be a table, which is passed to
            // Create as the target.
            int num = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);
            if (num == 1)
            {
                Delegate o = DelegateTraits<ItemCellBase.OnItemCellClicked>.Create(func);
                ToLua.Push(L, o);
            }
            else
            {
                LuaTable target = ToLua.CheckLuaTable(L, 2);
                Delegate o = DelegateTraits<ItemCellBase.OnItemCellClicked>.Create(func, target);
                ToLua.Push(L, o);
            }
            // Both branches push exactly one delegate, so 1 is returned either way.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, (object)null);
        }
    }
}
