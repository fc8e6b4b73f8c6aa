/// <summary>
/// Exposes MethodManager to Lua through tolua: Register builds a Lua class table whose entries
/// point at the static callbacks here, New creates an instance, and each other callback serves one
/// instance method. Each callback reads its arguments from the Lua stack L, with the MethodManager
/// at index 1 where Lua's colon syntax puts it. It then calls the C# method, pushes any result and
/// returns how many values it pushed. The lookups take one numeric ID at index 2 and hand back the
/// object found. A C# exception thrown inside a callback is caught and raised as a Lua error
/// instead of crossing the native boundary.
/// </summary>
public class MethodManagerWrap
{
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMethodManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed; New accepts only zero, so
			// MethodManager.New(5) takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MethodManager obj = new MethodManager();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object on top of the stack, is the
				// call's result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MethodManager.New");
			}
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error; its return value is
			// what the callback hands back to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance itself, is accepted; mgr:Init() supplies it
			// implicitly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if argument 1 is not a MethodManager, for example when
			// Init is called with a dot instead of a colon.
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			obj.Init();
			// Init leaves nothing on the stack, so zero results are reported.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTriggerByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			// luaL_checknumber raises a Lua error if argument 2 is not a number; the int cast
			// truncates toward zero, so 12.9 looks up ID 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SkillTrigger o = obj.GetTriggerByID(arg0);
			// Whatever GetTriggerByID returns, null included, goes to PushObject unchanged; Lua
			// receives that one value.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelMethodMainByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModelMethodMain o = obj.GetModelMethodMainByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelMethodGroupByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModelMethodGroup o = obj.GetModelMethodGroupByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelMethodUnitByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModelMethodUnit o = obj.GetModelMethodUnitByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelPlayerSkillByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ModelPlayerSkill o = obj.GetModelPlayerSkillByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelPlayerSkillCostByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SkillLearnCost o = obj.GetModelPlayerSkillCostByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelPlayerLearnSkillsByID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SkillLearn o = obj.GetModelPlayerLearnSkillsByID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetModelPlayerSkillByMethodGroupID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MethodManager obj = (MethodManager)LuaInterface.ToLua.CheckObject<MethodManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Keyed by a method group ID rather than a skill ID, but otherwise handled the same
			// way as the other lookups.
			ModelPlayerSkill o = obj.GetModelPlayerSkillByMethodGroupID(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the Lua table for MethodManager with System.Object as its base; each
		// RegFunction must come before EndClass closes it.
		L.BeginClass(typeof(MethodManager), typeof(System.Object), null);
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("GetTriggerByID", new LuaInterface.LuaCSFunction(GetTriggerByID));
		L.RegFunction("GetModelMethodMainByID", new LuaInterface.LuaCSFunction(GetModelMethodMainByID));
		L.RegFunction("GetModelMethodGroupByID", new LuaInterface.LuaCSFunction(GetModelMethodGroupByID));
		L.RegFunction("GetModelMethodUnitByID", new LuaInterface.LuaCSFunction(GetModelMethodUnitByID));
		L.RegFunction("GetModelPlayerSkillByID", new LuaInterface.LuaCSFunction(GetModelPlayerSkillByID));
		L.RegFunction("GetModelPlayerSkillCostByID", new LuaInterface.LuaCSFunction(GetModelPlayerSkillCostByID));
		L.RegFunction("GetModelPlayerLearnSkillsByID", new LuaInterface.LuaCSFunction(GetModelPlayerLearnSkillsByID));
		L.RegFunction("GetModelPlayerSkillByMethodGroupID", new LuaInterface.LuaCSFunction(GetModelPlayerSkillByMethodGroupID));
		// Lua code constructs instances as MethodManager.New(), which maps to
		// _CreateMethodManager.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateMethodManager));
		// The __tostring metamethod lets tostring(mgr) in Lua produce the object's string form.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
}
