/// <summary>
/// Exposes ClickMenu to Lua scripts, so they can call its methods, compare two objects, turn an
/// object into a string, and read or write Instance, clickTarget and clickTargetName. Register must
/// run on the Lua state before any script touches the class, because it links each Lua name to one
/// of the static callbacks below. Each callback reads its arguments from the Lua stack, calls the
/// matching ClickMenu member, and returns how many results it pushed back. Any exception thrown
/// inside a callback is caught and handed back to Lua as an error instead of escaping into native
/// code.
/// </summary>
public class ClickMenuWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass belongs to ClickMenu, whose Lua
		// base is LuaFramework.UIModule.
		L.BeginClass(typeof(ClickMenu), typeof(LuaFramework.UIModule), null);
		L.RegFunction("Awake", Awake);
		L.RegFunction("ConfigClickMenu", ConfigClickMenu);
		L.RegFunction("OnButtonClickForCS", OnButtonClickForCS);
		L.RegFunction("OnButtonClickForLua", OnButtonClickForLua);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua field reads and assignments on these
		// names go through the callbacks below.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("clickTarget", get_clickTarget, set_clickTarget);
		L.RegVar("clickTargetName", get_clickTargetName, set_clickTargetName);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// The count is 1 because only the ClickMenu receiver is passed, for example
			// obj:Awake().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ClickMenu arg0 = (ClickMenu)LuaInterface.ToLua.CheckObject<ClickMenu>(L, 1);
			arg0.Awake();
			return 0;
		}
		catch (System.Exception e)
		{
			// The error from toluaL_exception replaces any normal return, so Lua sees a failed
			// call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConfigClickMenu(System.IntPtr L)
	{
		try
		{
			// Seven arguments means the receiver plus the six parameters of ConfigClickMenu, and
			// they are read in stack order from 1 to 7.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			ClickMenu arg0 = (ClickMenu)LuaInterface.ToLua.CheckObject<ClickMenu>(L, 1);
			MenuGroup arg1 = (MenuGroup)LuaInterface.ToLua.CheckObject(L, 2, typeof(MenuGroup));
			// Accepts a Lua 64-bit integer or a string, so ids too long for a Lua number can still
			// be passed as text.
			long arg2 = LuaInterface.ToLua.CheckLuaInteger64OrString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			// The cast truncates toward zero, so 3.9 arrives as 3 and -1.5 as -1.
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			arg0.ConfigClickMenu(arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnButtonClickForCS(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ClickMenu arg0 = (ClickMenu)LuaInterface.ToLua.CheckObject<ClickMenu>(L, 1);
			// A button index of 2.0 from Lua becomes int 2, while 2.7 also becomes 2.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.OnButtonClickForCS(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnButtonClickForLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ClickMenu arg0 = (ClickMenu)LuaInterface.ToLua.CheckObject<ClickMenu>(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.OnButtonClickForLua(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and that becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed object compares equal to
			// nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is static, so the getter reads no argument and always pushes one value.
			LuaInterface.ToLua.Push(L, ClickMenu.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_clickTarget(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 holds the object whose field is read, as in obj.clickTarget.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClickMenu obj = (ClickMenu)o;
			long ret = obj.clickTarget;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// o is kept outside the try so the handler can tell when the receiver was nil and
			// report an indexing message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_clickTargetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClickMenu obj = (ClickMenu)o;
			string ret = obj.clickTargetName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTargetName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Instance(System.IntPtr L)
	{
		try
		{
			// When Lua assigns a static field, the value sits at index 2, after the class table at
			// index 1.
			ClickMenu arg0 = (ClickMenu)LuaInterface.ToLua.CheckObject<ClickMenu>(L, 2);
			ClickMenu.Instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_clickTarget(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClickMenu obj = (ClickMenu)o;
			// Like ConfigClickMenu, this accepts an integer or a numeric string for the long
			// field.
			long arg0 = LuaInterface.ToLua.CheckLuaInteger64OrString(L, 2);
			obj.clickTarget = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_clickTargetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ClickMenu obj = (ClickMenu)o;
			// CheckString rejects values that are not strings, and the failure becomes a Lua error
			// through the catch below.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.clickTargetName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTargetName on a nil value");
		}
	}
}
