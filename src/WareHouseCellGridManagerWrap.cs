/*
 * Exposes the game's warehouse cell grid manager to Lua through the LuaInterface binding layer.
 * Register is called once on a LuaState to create the Lua class and bind each callback; each
 * callback then reads its arguments from the Lua stack, calls the C# object, and returns how many
 * results it pushed. Exceptions are caught in every callback and turned into Lua errors.
 */
using System;
using LuaInterface;

public class WareHouseCellGridManagerWrap {
    public static void Register(LuaState L) {
        // The base type is passed so that Lua lookups of members not registered here go on to
        // ItemCellGridManager's bindings.
        L.BeginClass(typeof(WareHouseCellGridManager), typeof(ItemCellGridManager), null);
        L.RegFunction("RefreshItem", RefreshItem);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // The setter is null, so Instance is read-only from Lua.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int RefreshItem(IntPtr L) {
        try {
            // Argument 1 is the instance (method-call syntax in Lua), and argument 2 is the
            // callback, converted to an IsItemFunc delegate.
            ToLua.CheckArgsCount(L, 2);
            WareHouseCellGridManager obj = (WareHouseCellGridManager)ToLua.CheckObject<WareHouseCellGridManager>(L, 1);
            SItemUnitClient.IsItemFunc isItemFunc = (SItemUnitClient.IsItemFunc)ToLua.CheckDelegate<SItemUnitClient.IsItemFunc>(L, 2);
            obj.RefreshItem(isItemFunc);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This uses UnityEngine.Object's overloaded equality, so a destroyed object compares
            // equal to nil. A non-Unity argument fails the cast and becomes a Lua error.
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L) {
        try {
            ToLua.Push(L, WareHouseCellGridManager.Instance);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
