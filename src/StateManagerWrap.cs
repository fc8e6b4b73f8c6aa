/*
 * Exposes StateManager to Lua scripts through tolua. Register declares the class and binds four
 * methods, a constructor named New, string conversion and six read-write fields. Each callback
 * reads its arguments from the Lua stack, with the StateManager instance at index 1 for members.
 * It then calls the matching C# member, pushes any result, and returns how many values it pushed.
 * Exceptions from argument checks or from the called member are caught and passed to
 * toluaL_exception, so they surface as Lua errors instead of escaping the native callback.
 */
using System;
using LuaInterface;

public class StateManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class definition with System.Object as base. Every RegFunction and
		// RegVar call must come before EndClass on the closing line, so new bindings go in
		// between.
		L.BeginClass(typeof(StateManager), typeof(System.Object));
		L.RegFunction("GetCurrStateType", GetCurrStateType);
		L.RegFunction("CanChangeState", CanChangeState);
		L.RegFunction("ChangeState", ChangeState);
		L.RegFunction("OnUpdate", OnUpdate);
		// Scripts build instances with StateManager.New(...), which dispatches to
		// _CreateStateManager by argument count.
		L.RegFunction("New", _CreateStateManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua read or write such as mgr.currState is
		// routed to the get_ or set_ callback below.
		L.RegVar("prevState", get_prevState, set_prevState);
		L.RegVar("currState", get_currState, set_currState);
		L.RegVar("stateTime", get_stateTime, set_stateTime);
		L.RegVar("currTime", get_currTime, set_currTime);
		L.RegVar("ownerCha", get_ownerCha, set_ownerCha);
		L.RegVar("enableTimeUpdate", get_enableTimeUpdate, set_enableTimeUpdate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native-callable Lua function, which
	/// ahead-of-time compiled platforms need for the callback to be invoked from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStateManager(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by the total stack size. One argument selects the owner-only
			// constructor, and two adds the starting RoleState.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				StateManager obj = new StateManager(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The state is checked with CheckObject against the RoleState type, so it must be
				// a value tolua converts to that enum.
				GlobalDefine.RoleState arg1 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				StateManager obj = new StateManager(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// This is reached when the count is neither 1 nor 2. For example, New() with no
			// arguments raises this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StateManager.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrStateType(System.IntPtr L)
	{
		try
		{
		    // Exactly one stack slot, the instance, is accepted. mgr:GetCurrStateType() passes,
		    // but any extra argument raises an error.
		    ToLua.CheckArgsCount(L, 1);
		    StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
			GlobalDefine.RoleState o = obj.GetCurrStateType();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanChangeState(System.IntPtr L)
	{
		try
		{
		    // Two slots are required: the instance from a colon call and the state being asked
		    // about. The bool result is pushed as a Lua boolean.
		    ToLua.CheckArgsCount(L, 2);
		    StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
		    GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
			bool o = obj.CanChangeState(arg0);
		    LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeState(System.IntPtr L)
	{
		try
		{
			// The count includes the instance. With 2, ChangeState(state) is called; 3 adds a
			// float; 4 adds a float and a bool. For example, mgr:ChangeState(s, 0.5) gives count 3
			// and takes the middle branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
				GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				bool o = obj.ChangeState(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
				GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				// Lua numbers are doubles and are narrowed to float here.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.ChangeState(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
				GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.ChangeState(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: StateManager.ChangeState");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUpdate(System.IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 2);
		    StateManager obj = (StateManager)ToLua.CheckObject<StateManager>(L, 1);
		    float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
		    obj.OnUpdate(arg0);
		    // Zero is returned because OnUpdate yields nothing to push back to Lua.
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prevState(System.IntPtr L)
	{
		// o is declared before the try so the catch can hand it to toluaL_exception along with a
		// message about indexing a nil value.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds something other than a StateManager, the cast throws and control
			// goes to the catch below.
			StateManager obj = (StateManager)o;
			State ret = obj.prevState;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prevState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			State ret = obj.currState;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			float ret = obj.stateTime;
			// The float field is widened to a Lua number on push.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			float ret = obj.currTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownerCha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			ClientCha ret = obj.ownerCha;
			// ClientCha is pushed with Push rather than PushObject, unlike the State fields.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerCha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableTimeUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			bool ret = obj.enableTimeUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableTimeUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prevState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			// CheckObject<State> raises an error when slot 2 is not a State, and the field is then
			// left unchanged.
			State arg0 = (State)ToLua.CheckObject<State>(L, 2);
			obj.prevState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prevState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			// The field is assigned directly, without calling ChangeState or CanChangeState, so
			// nothing those methods do on a switch runs here.
			State arg0 = (State)ToLua.CheckObject<State>(L, 2);
			obj.currState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			// luaL_checknumber errors when slot 2 is not a number. Otherwise the value is narrowed
			// to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.stateTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.currTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownerCha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			// The new owner must pass the ClientCha check; otherwise the assignment is skipped and
			// a Lua error is raised.
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.ownerCha = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerCha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableTimeUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateManager obj = (StateManager)o;
			// luaL_checkboolean demands a boolean in slot 2 before the flag is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableTimeUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableTimeUpdate on a nil value");
		}
	}
}
