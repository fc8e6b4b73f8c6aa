/*
 * Binds the ItemEventLogic MonoBehaviour to Lua. Register declares the class with MonoBehaviour as
 * its Lua base, then publishes three methods, the equality and tostring metamethods, and a get/set
 * pair for each of four fields. Every callback reads its receiver from stack slot 1 and its
 * arguments from slot 2 onward. Each returns the number of values it pushed, and turns a C#
 * exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class ItemEventLogicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemEventLogic), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetData", SetData);
        L.RegFunction("OnClickUse", OnClickUse);
        L.RegFunction("OnClickClose", OnClickClose);
        // Routes Lua's == on these objects to op_Equality.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("lab_usedesc", new LuaCSFunction(get_lab_usedesc), new LuaCSFunction(set_lab_usedesc));
		L.RegVar("sp_itemicon", new LuaCSFunction(get_sp_itemicon), new LuaCSFunction(set_sp_itemicon));
		L.RegVar("lab_itemname", new LuaCSFunction(get_lab_itemname), new LuaCSFunction(set_lab_itemname));
		L.RegVar("itemeventid", new LuaCSFunction(get_itemeventid), new LuaCSFunction(set_itemeventid));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			// The count of 2 includes the receiver. The id is read with luaL_checknumber, which
			// raises a Lua error for a non-number, then truncated to int, so 4.8 passes 4.
			ToLua.CheckArgsCount(L, 2);
			ItemEventLogic obj = (ItemEventLogic)ToLua.CheckObject<ItemEventLogic>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickUse(IntPtr L)
	{
		try
		{
			// Takes only the receiver, so CheckArgsCount rejects a call that passes extra
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			ItemEventLogic obj = (ItemEventLogic)ToLua.CheckObject<ItemEventLogic>(L, 1);
			obj.OnClickUse();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemEventLogic obj = (ItemEventLogic)ToLua.CheckObject<ItemEventLogic>(L, 1);
			obj.OnClickClose();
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
			ToLua.CheckArgsCount(L, 2);
			// Uses ToObject rather than a typed check, so either side may be any wrapped object. A
			// side that is not a UnityEngine.Object fails the cast and becomes a Lua error.
			// Unity's == also treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_lab_usedesc(IntPtr L)
	{
		// o is declared outside the try so the handler can pass it along with the nil-index
		// message. When slot 1 is nil, o stays null, the field read throws, and that message is
		// reported.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			UILabel ret = obj.lab_usedesc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab_usedesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sp_itemicon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			UISprite ret = obj.sp_itemicon;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_itemicon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lab_itemname(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			UILabel ret = obj.lab_itemname;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab_itemname on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemeventid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			int ret = obj.itemeventid;
			// The integer field is pushed with lua_pushinteger instead of ToLua.Push.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemeventid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab_usedesc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			// The new value is type-checked as a UILabel, while the receiver in slot 1 is only
			// cast, not checked.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.lab_usedesc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab_usedesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sp_itemicon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.sp_itemicon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_itemicon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab_itemname(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.lab_itemname = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab_itemname on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemeventid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventLogic obj = (ItemEventLogic)o;
			// A non-numeric value raises a Lua error before the field is touched. A number like
			// 3.9 is stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemeventid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemeventid on a nil value");
		}
	}
}
