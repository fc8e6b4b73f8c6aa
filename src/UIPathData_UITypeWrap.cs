/*
 * Exposes the UIPathData.UIType enum to Lua through the LuaInterface/ToLua binding layer. Register
 * opens an enum table, binds each member name to a getter that pushes that value boxed as Enum,
 * adds IntToEnum and EnumToInt converters, and closes the table. It then installs CheckType and
 * Push as the UIType type-check and push hooks, so generic marshalling code can test for and push
 * this enum. Register must run on a LuaState before Lua code reads these names. Each getter and
 * converter returns 1, the count of values it leaves on the Lua stack.
 */
using System;
using LuaInterface;

public class UIPathData_UITypeWrap
{
    public static void Register(LuaState L)
    {
        // Everything registered between BeginEnum and EndEnum goes into this enum's table, so new
        // members must be added inside this bracket.
        L.BeginEnum(typeof(UIPathData.UIType));
        // Passing null as the second function means no setter is supplied for the member, only the
        // getter.
        L.RegVar("TYPE_ITEM", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_ITEM), (LuaCSFunction)null);
        L.RegVar("TYPE_UI", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_UI), (LuaCSFunction)null);
        L.RegVar("TYPE_NGUI", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_NGUI), (LuaCSFunction)null);
        L.RegVar("TYPE_TIPTOP", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_TIPTOP), (LuaCSFunction)null);
        L.RegVar("TYPE_BASE", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_BASE), (LuaCSFunction)null);
        L.RegVar("TYPE_POP", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_POP), (LuaCSFunction)null);
        L.RegVar("TYPE_STORY", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_STORY), (LuaCSFunction)null);
        L.RegVar("TYPE_TIP", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_TIP), (LuaCSFunction)null);
        L.RegVar("TYPE_MENUPOP", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_MENUPOP), (LuaCSFunction)null);
        L.RegVar("TYPE_MESSAGE", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_MESSAGE), (LuaCSFunction)null);
        L.RegVar("TYPE_DEATH", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_DEATH), (LuaCSFunction)null);
        L.RegVar("TYPE_BG", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_BG), (LuaCSFunction)null);
        L.RegVar("TYPE_HIDE", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_HIDE), (LuaCSFunction)null);
        L.RegVar("TYPE_FAKEMODEL", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_FAKEMODEL), (LuaCSFunction)null);
        L.RegVar("TYPE_DRAMAACTOR", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_DRAMAACTOR), (LuaCSFunction)null);
        // TYPE_MAX is exposed exactly like the real members, so Lua can read it as a value too.
        L.RegVar("TYPE_MAX", new LuaCSFunction(UIPathData_UITypeWrap.get_TYPE_MAX), (LuaCSFunction)null);
        L.RegFunction("IntToEnum", new LuaCSFunction(UIPathData_UITypeWrap.IntToEnum));
        L.RegFunction("EnumToInt", new LuaCSFunction(UIPathData_UITypeWrap.EnumToInt));
        L.EndEnum();
        // TypeTraits and StackTraits are static generic classes, so these hooks are shared
        // process-wide for UIType rather than stored per LuaState. Calling Register again
        // overwrites them with the same delegates.
        TypeTraits<UIPathData.UIType>.Check = new Func<IntPtr, int, bool>(UIPathData_UITypeWrap.CheckType);
        StackTraits<UIPathData.UIType>.Push = new Action<IntPtr, UIPathData.UIType>(UIPathData_UITypeWrap.Push);
    }

    static void Push(IntPtr L, UIPathData.UIType arg)
    {
        // The cast to Enum selects the Enum overload of ToLua.Push instead of a generic or integer
        // push.
        ToLua.Push(L, (Enum)arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        // Checks only the value at stack index pos against the UIType enum type. It does not
        // convert or pop the value.
        return TypeChecker.CheckEnumType(typeof(UIPathData.UIType), L, pos);
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute lets native Lua code call this static method back, which
    /// ahead-of-time compiled runtimes need for callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_ITEM(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_ITEM);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_UI(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_UI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_NGUI(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_NGUI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_TIPTOP(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_TIPTOP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_BASE(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_BASE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_POP(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_POP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_STORY(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_STORY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_TIP(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_TIP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_MENUPOP(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_MENUPOP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_MESSAGE(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_MESSAGE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_DEATH(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_DEATH);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_BG(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_BG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_HIDE(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_HIDE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_FAKEMODEL(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_FAKEMODEL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_DRAMAACTOR(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_DRAMAACTOR);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TYPE_MAX(IntPtr L)
    {
        ToLua.Push(L, (Enum)UIPathData.UIType.TYPE_MAX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2
        // and -1.5 becomes -1. A non-numeric argument reads as 0 under standard Lua rules.
        int value = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast has no range check, so 99 produces a UIType with no named member. That value is
        // still pushed.
        UIPathData.UIType type = (UIPathData.UIType)value;
        ToLua.Push(L, (Enum)type);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnumToInt(IntPtr L)
    {
        // CheckObject validates argument 1 against UIType before the unboxing cast, so an argument
        // of another type never reaches the cast.
        UIPathData.UIType type = (UIPathData.UIType)ToLua.CheckObject(L, 1, typeof(UIPathData.UIType));
        int value = (int)type;
        // The int is boxed to object, so it goes through the object overload of Push and reaches
        // Lua as the enum's underlying number.
        ToLua.Push(L, (object)value);
        return 1;
    }
}
