/*
 * Lets Lua scripts create and drive a CastManager, bound as a plain object class rather than a
 * Unity component. Scripts construct one with New and a ClientCha. IsCasting, StartCast,
 * BreakCast, EndCast, OnUpdate and OnEvent each forward to the same-named method on the instance,
 * and the fields ownerCha, currTime, totalTime, typeID, targetID and loopCast are readable and
 * writable. The overloaded StartCast and BreakCast are resolved by counting stack slots, and fixed
 * defaults fill in omitted trailing arguments. Each callback turns C# exceptions into Lua errors
 * and returns how many results it left on the stack.
 */
using System;
using LuaInterface;

public class CastManagerWrap
{
	public static void Register(LuaState L)
	{
		// Unlike the component wrappers in this program, no __eq is registered here, so Lua
		// equality is not routed through Unity's overloaded operator.
		L.BeginClass(typeof(CastManager), typeof(object));
		L.RegFunction("IsCasting", new LuaCSFunction(CastManagerWrap.IsCasting));
		L.RegFunction("StartCast", new LuaCSFunction(CastManagerWrap.StartCast));
		L.RegFunction("BreakCast", new LuaCSFunction(CastManagerWrap.BreakCast));
		L.RegFunction("EndCast", new LuaCSFunction(CastManagerWrap.EndCast));
		L.RegFunction("OnUpdate", new LuaCSFunction(CastManagerWrap.OnUpdate));
		L.RegFunction("OnEvent", new LuaCSFunction(CastManagerWrap.OnEvent));
		// Registered under the name New, so Lua constructs an instance with CastManager.New(cha).
		L.RegFunction("New", new LuaCSFunction(CastManagerWrap._CreateCastManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ownerCha", new LuaCSFunction(CastManagerWrap.get_ownerCha), new LuaCSFunction(CastManagerWrap.set_ownerCha));
		L.RegVar("currTime", new LuaCSFunction(CastManagerWrap.get_currTime), new LuaCSFunction(CastManagerWrap.set_currTime));
		L.RegVar("totalTime", new LuaCSFunction(CastManagerWrap.get_totalTime), new LuaCSFunction(CastManagerWrap.set_totalTime));
		L.RegVar("typeID", new LuaCSFunction(CastManagerWrap.get_typeID), new LuaCSFunction(CastManagerWrap.set_typeID));
		L.RegVar("targetID", new LuaCSFunction(CastManagerWrap.get_targetID), new LuaCSFunction(CastManagerWrap.set_targetID));
		L.RegVar("loopCast", new LuaCSFunction(CastManagerWrap.get_loopCast), new LuaCSFunction(CastManagerWrap.set_loopCast));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCastManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts every argument on the stack. Exactly one, the owning ClientCha, is
			// accepted; any other count raises a Lua error naming CastManager.New.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ClientCha cha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				CastManager o = new CastManager(cha);
				// PushObject hands the new instance to Lua as userdata so scripts can call the
				// members registered above on it.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CastManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsCasting(IntPtr L)
	{
		int result;
		try
		{
			// Methods are called from Lua with colon syntax, so the instance is argument 1 and
			// counts toward the expected total of one.
			ToLua.CheckArgsCount(L, 1);
			CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
			bool b = castManager.IsCasting();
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
	private static int StartCast(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by argument count including self, and only 3 to 6 are
			// accepted. For cm:StartCast(101, 2.5) the top is 3, so the call becomes
			// StartCast(101, 2.5f, false, 0f, 0). With all six slots filled, every value is
			// forwarded as given.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 101.9
				// passed from Lua becomes skill 101.
				int skillConfigID = (int)LuaDLL.luaL_checknumber(L, 2);
				float totalTime = (float)LuaDLL.luaL_checknumber(L, 3);
				// Arguments the caller omitted are filled in with false, 0f and 0, in that order.
				// Each longer branch below replaces one more of these defaults with a value read
				// from the stack.
				bool b = castManager.StartCast(skillConfigID, totalTime, false, 0f, 0);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 4)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				int skillConfigID = (int)LuaDLL.luaL_checknumber(L, 2);
				float totalTime = (float)LuaDLL.luaL_checknumber(L, 3);
				bool negBreakCast = LuaDLL.luaL_checkboolean(L, 4);
				bool b = castManager.StartCast(skillConfigID, totalTime, negBreakCast, 0f, 0);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 5)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				int skillConfigID = (int)LuaDLL.luaL_checknumber(L, 2);
				float totalTime = (float)LuaDLL.luaL_checknumber(L, 3);
				bool negBreakCast = LuaDLL.luaL_checkboolean(L, 4);
				float durationProgress = (float)LuaDLL.luaL_checknumber(L, 5);
				bool b = castManager.StartCast(skillConfigID, totalTime, negBreakCast, durationProgress, 0);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 6)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				int skillConfigID = (int)LuaDLL.luaL_checknumber(L, 2);
				float totalTime = (float)LuaDLL.luaL_checknumber(L, 3);
				bool negBreakCast = LuaDLL.luaL_checkboolean(L, 4);
				float durationProgress = (float)LuaDLL.luaL_checknumber(L, 5);
				int releaseSkillID = (int)LuaDLL.luaL_checknumber(L, 6);
				bool b = castManager.StartCast(skillConfigID, totalTime, negBreakCast, durationProgress, releaseSkillID);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				// Fewer than three or more than six arguments end here. luaL_throw raises the Lua
				// error, and its return value is passed back as the result count.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CastManager.StartCast");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BreakCast(IntPtr L)
	{
		int result;
		try
		{
			// With only the instance, this calls BreakCast(false). A second, boolean argument is
			// forwarded as breakServer.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				bool b = castManager.BreakCast(false);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 2)
			{
				CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
				bool breakServer = LuaDLL.luaL_checkboolean(L, 2);
				bool b = castManager.BreakCast(breakServer);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CastManager.BreakCast");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndCast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
			bool b = castManager.EndCast();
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
	private static int OnUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance and a time value, narrowed from a Lua double to float. Nothing is
			// pushed back, so the result count is 0.
			ToLua.CheckArgsCount(L, 2);
			CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
			float fTime = (float)LuaDLL.luaL_checknumber(L, 2);
			castManager.OnUpdate(fTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CastManager castManager = (CastManager)ToLua.CheckObject<CastManager>(L, 1);
			// The event must arrive as a boxed GlobalDefine.EventType. CheckObject with the enum
			// type rejects any other value before the cast runs.
			GlobalDefine.EventType eventType = (GlobalDefine.EventType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.EventType));
			castManager.OnEvent(eventType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ownerCha(IntPtr L)
	{
		// The field accessors share one shape. The receiver is fetched unchecked with ToObject and
		// cast, and obj lives outside the try so the catch can pass it on with a message naming
		// the field.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			ClientCha clientCha = castManager.ownerCha;
			ToLua.Push(L, clientCha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerCha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			float num = castManager.currTime;
			// The float field is widened to double for Lua, so a stored 0.1f reads back as
			// 0.10000000149011612 rather than exactly 0.1.
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			float num = castManager.totalTime;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_typeID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			int num = castManager.typeID;
			// Integer fields go through lua_pushinteger, so Lua receives a whole number.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index typeID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			int num = castManager.targetID;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loopCast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			bool b = castManager.loopCast;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loopCast on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ownerCha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			// ownerCha is type-checked as ClientCha, but the receiver at index 1 is not. A wrong
			// receiver fails in the cast and is reported through the catch.
			ClientCha ownerCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			castManager.ownerCha = ownerCha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerCha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			// The Lua number is narrowed to float here, so precision beyond about seven
			// significant digits is lost on write.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			castManager.currTime = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			castManager.totalTime = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_typeID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			// Non-integral input truncates toward zero: setting typeID to -2.7 stores -2. targetID
			// uses the same conversion.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			castManager.typeID = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index typeID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_targetID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			castManager.targetID = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loopCast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CastManager castManager = (CastManager)obj;
			bool loopCast = LuaDLL.luaL_checkboolean(L, 2);
			castManager.loopCast = loopCast;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loopCast on a nil value");
		}
		return result;
	}
}
