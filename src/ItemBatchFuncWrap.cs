/*
 * Exposes the ItemBatchFunc component to Lua by registering its methods, fields and a delegate
 * constructor under one class table. Register binds each Lua name to a static callback with the
 * LuaCSFunction shape. Every callback reads its arguments from the Lua stack, converts them to C#
 * values, calls the matching ItemBatchFunc member and pushes any result back. Instance methods
 * expect the component as stack slot 1, which a Lua colon call supplies. Each callback turns a
 * thrown C# exception into a Lua error instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: Register for setup, plus one callback per exposed method, per field
/// accessor and for the delegate constructor.
/// </summary>
public class ItemBatchFuncWrap
{
    /// <summary>
    /// Must run against a LuaState before any Lua script touches ItemBatchFunc, because the class
    /// table and its entries exist only after EndClass completes.
    /// </summary>
    public static void Register(LuaState L)
    {
		// Declaring UnityEngine.MonoBehaviour as the base lets Lua look up inherited members
		// through the base class table instead of re-registering them here.
		L.BeginClass(typeof(ItemBatchFunc), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("UpdateNumber", UpdateNumber);
		L.RegFunction("OnClickInput", OnClickInput);
		L.RegFunction("NumPadHandler", NumPadHandler);
		L.RegFunction("Instance", Instance);
		L.RegFunction("ShowItemBatchUI", ShowItemBatchUI);
		L.RegFunction("InitItemBatchUI", InitItemBatchUI);
		L.RegFunction("onOkBtn", onOkBtn);
		L.RegFunction("onCancelBtn", onCancelBtn);
		L.RegFunction("onNumAddBtn", onNumAddBtn);
		L.RegFunction("onNumMinusBtn", onNumMinusBtn);
		L.RegFunction("onNumMaxBtn", onNumMaxBtn);
		// Maps the Lua __eq metamethod to op_Equality, so Lua == between two wrapped components
		// compares them with Unity's object equality rather than by userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua helper, so printing an instance in Lua gives the C#
		// object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one field name, so reading obj.m_title in Lua
		// calls get_m_title and assigning to it calls set_m_title.
		L.RegVar("m_title", get_m_title, set_m_title);
		L.RegVar("m_background", get_m_background, set_m_background);
		L.RegVar("m_background2", get_m_background2, set_m_background2);
		L.RegVar("m_uitable", get_m_uitable, set_m_uitable);
		L.RegVar("m_item", get_m_item, set_m_item);
		L.RegVar("m_number", get_m_number, set_m_number);
		L.RegVar("m_price", get_m_price, set_m_price);
		L.RegVar("m_func", get_m_func, set_m_func);
		// Registered as a function, so Lua scripts can build a BatchFuncDelegate from a Lua
		// function before passing it to ShowItemBatchUI or InitItemBatchUI.
		L.RegFunction("BatchFuncDelegate", ItemBatchFunc_BatchFuncDelegate);
		// Closes the class table opened by BeginClass; every registration in this method has to
		// come between these two calls.
		L.EndClass();
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
    /// function pointer; each callback here returns the number of values it pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateNumber(IntPtr L)
    {
        try
        {
            // The overload is chosen from the argument count on the Lua stack, which includes the
            // receiver in slot 1.
            int count = LuaDLL.lua_gettop(L);

            // One value (the receiver alone) calls the parameterless UpdateNumber; two values call
            // the int overload; any other count raises a Lua error.
            if (count == 1)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                obj.UpdateNumber();
                return 0;
            }
            else if (count == 2)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                // luaL_checknumber raises a Lua error on a non-number, and the cast to int
                // truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.UpdateNumber(arg0);
                return 0;
            }
            else
            {
                // Reached for zero arguments or more than two, for example when Lua uses a dot
                // call without passing the receiver.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ItemBatchFunc.UpdateNumber");
            }
        }
        catch (Exception e)
        {
            // Catches any C# exception from the call and hands it to toluaL_exception, which
            // reports it as a Lua error rather than letting it unwind through native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnClickInput(IntPtr L)
    {
        try
        {
            // Exactly one argument, the receiver, is accepted; this pattern repeats for every
            // parameterless instance method below.
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.OnClickInput();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int NumPadHandler(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.NumPadHandler();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Instance(IntPtr L)
    {
        try
        {
            // Static accessor: no receiver and no arguments, so any extra value passed from Lua is
            // rejected.
            ToLua.CheckArgsCount(L, 0);
            ItemBatchFunc o = ItemBatchFunc.Instance();
            // Pushes the returned component, or whatever ToLua.Push produces for null, and returns
            // 1 because one value was pushed.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static, so slot 1 holds the first real argument and not a receiver, unlike InitItemBatchUI,
    /// whose arguments start one slot later.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowItemBatchUI(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Three arguments select the three-parameter overload; four add a trailing int for the
            // four-parameter overload.
            if (count == 3)
            {
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                // CheckDelegate accepts a value that converts to BatchFuncDelegate, such as one
                // built by the BatchFuncDelegate constructor registered above.
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 2);
                // ToVarObject reads slot 3 with no type check, so any Lua value reaches
                // ShowItemBatchUI as a plain object.
                object arg2 = ToLua.ToVarObject(L, 3);
                ItemBatchFunc.ShowItemBatchUI(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4)
            {
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 2);
                object arg2 = ToLua.ToVarObject(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                ItemBatchFunc.ShowItemBatchUI(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ItemBatchFunc.ShowItemBatchUI");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Dispatches on the stack size: the receiver plus three fixed arguments (int, delegate,
    /// object) and zero to three trailing ints, giving counts 4 through 8.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitItemBatchUI(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Example: obj:InitItemBatchUI(5, f, data, 10) puts 5 values on the stack, so this
            // chain takes the count == 5 branch and calls the four-parameter overload with arg3 =
            // 10.
            if (count == 4)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 3);
                object arg2 = ToLua.ToVarObject(L, 4);
                obj.InitItemBatchUI(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 3);
                object arg2 = ToLua.ToVarObject(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                obj.InitItemBatchUI(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 6)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 3);
                object arg2 = ToLua.ToVarObject(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                // Each trailing int is read and truncated the same way as arg0; a non-number in
                // any of these slots raises a Lua error before the call is made.
                int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
                obj.InitItemBatchUI(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else if (count == 7)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 3);
                object arg2 = ToLua.ToVarObject(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
                int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
                obj.InitItemBatchUI(arg0, arg1, arg2, arg3, arg4, arg5);
                return 0;
            }
            else if (count == 8)
            {
                ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                ItemBatchFunc.BatchFuncDelegate arg1 = (ItemBatchFunc.BatchFuncDelegate)ToLua.CheckDelegate<ItemBatchFunc.BatchFuncDelegate>(L, 3);
                object arg2 = ToLua.ToVarObject(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
                int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
                int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
                obj.InitItemBatchUI(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                return 0;
            }
            else
            {
                // Fewer than four or more than eight stack values match no overload and are
                // rejected here.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ItemBatchFunc.InitItemBatchUI");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onOkBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies slot 1 holds an ItemBatchFunc, so a missing or wrong receiver
            // fails before the button handler runs.
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.onOkBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onCancelBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.onCancelBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onNumAddBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.onNumAddBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onNumMinusBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.onNumMinusBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onNumMaxBtn(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)ToLua.CheckObject<ItemBatchFunc>(L, 1);
            obj.onNumMaxBtn();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs the __eq metamethod; Lua calls it with the two operands of == in slots 1 and 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both operands are cast to UnityEngine.Object, so a slot holding a value of some
            // other type throws here and is reported through the catch.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Uses Unity's overloaded == for UnityEngine.Object, under which a destroyed object
            // compares equal to null.
            bool o = arg0 == arg1;
            // The result is pushed as a Lua boolean and counted as the single return value.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_title(IntPtr L)
    {
        // Declared outside the try so the catch block can pass the receiver it read, possibly
        // null, to toluaL_exception along with the nil-index message.
        object o = null;

        try
        {
            // ToObject is used here instead of CheckObject, so the cast on the next line is the
            // only type check on the receiver.
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UILabel ret = obj.m_title;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Supplies the message that is paired with the receiver when the field read fails, for
            // example when Lua indexes m_title on a nil value.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_title on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_background(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UISprite ret = obj.m_background;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_background on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_background2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UISprite ret = obj.m_background2;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_background2 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_uitable(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UITable ret = obj.m_uitable;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_uitable on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_item(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_item ret = obj.m_item;
            // m_item is pushed with PushValue, while the UI component fields above are pushed with
            // Push; m_number, m_price and m_func follow the same PushValue pattern.
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_item on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_number(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_number ret = obj.m_number;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_number on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_price(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_price ret = obj.m_price;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_price on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_func(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_func ret = obj.m_func;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_func on a nil value");
        }
    }

    /// <summary>
    /// Setter bound by RegVar: slot 1 is the receiver and slot 2 is the value on the right of the
    /// Lua assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_title(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            // CheckObject type-checks the new value against UILabel before the field is assigned,
            // so the field is left unchanged if the check fails.
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.m_title = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_title on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_background(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.m_background = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_background on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_background2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            obj.m_background2 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_background2 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_uitable(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            UITable arg0 = (UITable)ToLua.CheckObject<UITable>(L, 2);
            obj.m_uitable = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_uitable on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_item(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            // StackTraits<T>.Check reads and checks slot 2 as ItemBatch_item, pairing with the
            // PushValue used in get_m_item; the setters for m_number, m_price and m_func read
            // their values the same way.
            ItemBatchFunc.ItemBatch_item arg0 = StackTraits<ItemBatchFunc.ItemBatch_item>.Check(L, 2);
            obj.m_item = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_item on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_number(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_number arg0 = StackTraits<ItemBatchFunc.ItemBatch_number>.Check(L, 2);
            obj.m_number = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_number on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_price(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_price arg0 = StackTraits<ItemBatchFunc.ItemBatch_price>.Check(L, 2);
            obj.m_price = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_price on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_func(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ItemBatchFunc obj = (ItemBatchFunc)o;
            ItemBatchFunc.ItemBatch_func arg0 = StackTraits<ItemBatchFunc.ItemBatch_func>.Check(L, 2);
            obj.m_func = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_func on a nil value");
        }
    }

    /// <summary>
    /// Lets Lua scripts construct a BatchFuncDelegate, called either as BatchFuncDelegate(fn) or as
    /// BatchFuncDelegate(fn, selfTable).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ItemBatchFunc_BatchFuncDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The first argument must be a Lua function; if it is missing or of another type,
            // CheckLuaFunction raises an error before any delegate is made.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With only the function given, the delegate wraps it alone; with two or more
            // arguments the second is taken as the self table and later values are ignored.
            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<ItemBatchFunc.BatchFuncDelegate>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // A non-table in slot 2 raises an error, so a method-style callback must be paired
                // with the table that owns it.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The created delegate carries both the function and the self table, so the Lua
                // function can receive that table as its first argument when the delegate is
                // invoked.
                Delegate arg0 = DelegateTraits<ItemBatchFunc.BatchFuncDelegate>.Create(func, self);
                ToLua.Push(L, arg0);
            }

            // Both branches push exactly one delegate, so the return count is always 1 on success.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
