/*
 * Exposes ClientCollectObj to Lua scripts through ToLua. Register declares the class with its
 * methods, metamethods and property accessors, and each private static callback reads its
 * arguments from the Lua stack, calls the matching C# member and pushes the result. Every callback
 * returns the number of values it pushed: 1 for a result and 0 for none. Any C# exception is
 * handed back to Lua through toluaL_exception. Method callbacks check self with CheckObject, while
 * property accessors fetch it with ToObject and a plain cast, so a bad self surfaces as the
 * "attempt to index" error naming the property.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every callback is static and works only on what the Lua stack passes in.
/// </summary>
public class ClientCollectObjWrap
{
	public ClientCollectObjWrap()
	{
	}

	/// <summary>
	/// RegFunction entries become callable members, and each RegVar getter/setter pair becomes a
	/// Lua property; the four RegVar entries given a null setter expose only a getter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// ModelObjPELRERA is registered as the base, so Lua looks up any member not listed here on
		// that class's binding.
		L.BeginClass(typeof(ClientCollectObj), typeof(ModelObjPELRERA));
		L.RegFunction("InitObjAttr", new LuaCSFunction(ClientCollectObjWrap.InitObjAttr));
		L.RegFunction("InitCollectObjModel", new LuaCSFunction(ClientCollectObjWrap.InitCollectObjModel));
		L.RegFunction("IsCollectLimit", new LuaCSFunction(ClientCollectObjWrap.IsCollectLimit));
		L.RegFunction("CanInteract", new LuaCSFunction(ClientCollectObjWrap.CanInteract));
		L.RegFunction("CheckMission", new LuaCSFunction(ClientCollectObjWrap.CheckMission));
		L.RegFunction("OnDestroy", new LuaCSFunction(ClientCollectObjWrap.OnDestroy));
		// __eq routes Lua's == on two of these userdata through op_Equality instead of Lua's own
		// identity test; __tostring uses ToLua's shared formatter.
		L.RegFunction("__eq", new LuaCSFunction(ClientCollectObjWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("effectGlobalID", new LuaCSFunction(ClientCollectObjWrap.get_effectGlobalID), new LuaCSFunction(ClientCollectObjWrap.set_effectGlobalID));
		L.RegVar("IsMissionCollectObj", new LuaCSFunction(ClientCollectObjWrap.get_IsMissionCollectObj), new LuaCSFunction(ClientCollectObjWrap.set_IsMissionCollectObj));
		L.RegVar("Holder", new LuaCSFunction(ClientCollectObjWrap.get_Holder), new LuaCSFunction(ClientCollectObjWrap.set_Holder));
		L.RegVar("objName", new LuaCSFunction(ClientCollectObjWrap.get_objName), null);
		L.RegVar("effectID", new LuaCSFunction(ClientCollectObjWrap.get_effectID), null);
		L.RegVar("collectLevel", new LuaCSFunction(ClientCollectObjWrap.get_collectLevel), null);
		L.RegVar("collectLimitFlag", new LuaCSFunction(ClientCollectObjWrap.get_collectLimitFlag), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitObjAttr(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the self object, is accepted; any other count raises a Lua
			// error before InitObjAttr runs.
			ToLua.CheckArgsCount(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
			bool b = clientCollectObj.InitObjAttr();
			// The bool is pushed and 1 is returned, so Lua receives it as the single result of the
			// call.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error raised in the calling script; the
			// returned count comes from that helper.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCollectObjModel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
			bool b = clientCollectObj.InitCollectObjModel();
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
	private static int IsCollectLimit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
			bool b = clientCollectObj.IsCollectLimit();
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
	private static int CanInteract(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by stack size. CanInteract(obj) passes false for ignoreDead,
			// and CanInteract(obj, flag) passes the given flag; a call with 3 arguments falls
			// through to the invalid-arguments error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
				bool flag = clientCollectObj.CanInteract(false);
				LuaDLL.lua_pushboolean(L, flag);
				result = 1;
			}
			else if (num == 2)
			{
				ClientCollectObj clientCollectObj2 = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
				// The second argument becomes ignoreDead and is read through the checked boolean
				// accessor rather than converted from another type.
				bool ignoreDead = LuaDLL.luaL_checkboolean(L, 2);
				bool flag2 = clientCollectObj2.CanInteract(ignoreDead);
				LuaDLL.lua_pushboolean(L, flag2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCollectObj.CanInteract");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckMission(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
			bool b = clientCollectObj.CheckMission();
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
	private static int OnDestroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)ToLua.CheckObject<ClientCollectObj>(L, 1);
			clientCollectObj.OnDestroy();
			// OnDestroy returns nothing, so 0 values are reported back to Lua.
			result = 0;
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
			// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
			// overloaded == rather than plain reference equality.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == obj;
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
	private static int get_effectGlobalID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Self is fetched unchecked with ToObject and a cast; if the property read then
			// throws, the catch reports obj with the attempt-to-index message.
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			uint effectGlobalID = clientCollectObj.effectGlobalID;
			// The uint is pushed as a Lua number (a double), which holds every uint value exactly.
			LuaDLL.lua_pushnumber(L, effectGlobalID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectGlobalID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMissionCollectObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			bool isMissionCollectObj = clientCollectObj.IsMissionCollectObj;
			LuaDLL.lua_pushboolean(L, isMissionCollectObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsMissionCollectObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Holder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			UIHeadInfoHolder holder = clientCollectObj.Holder;
			// PushObject wraps the holder as userdata, so Lua can call that object's own bound
			// members.
			ToLua.PushObject(L, holder);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Holder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			string objName = clientCollectObj.objName;
			LuaDLL.lua_pushstring(L, objName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index objName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			int effectID = clientCollectObj.effectID;
			LuaDLL.lua_pushinteger(L, effectID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_collectLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			int collectLevel = clientCollectObj.collectLevel;
			LuaDLL.lua_pushinteger(L, collectLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index collectLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_collectLimitFlag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			int collectLimitFlag = clientCollectObj.collectLimitFlag;
			// Like effectID and collectLevel, this int is pushed as a Lua integer, and no setter
			// is registered for it.
			LuaDLL.lua_pushinteger(L, collectLimitFlag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index collectLimitFlag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectGlobalID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			// The cast truncates the Lua number toward zero; for example, 3.7 stores 3.
			uint effectGlobalID = (uint)LuaDLL.luaL_checknumber(L, 2);
			clientCollectObj.effectGlobalID = effectGlobalID;
			// Setters leave nothing on the stack, hence 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectGlobalID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsMissionCollectObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			bool isMissionCollectObj = LuaDLL.luaL_checkboolean(L, 2);
			clientCollectObj.IsMissionCollectObj = isMissionCollectObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsMissionCollectObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Holder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCollectObj clientCollectObj = (ClientCollectObj)obj;
			// Unlike the unchecked self lookup, the new value is type-checked, so a wrongly typed
			// argument raises an error before Holder is assigned.
			UIHeadInfoHolder holder = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 2);
			clientCollectObj.Holder = holder;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Holder on a nil value");
		}
		return result;
	}
}
