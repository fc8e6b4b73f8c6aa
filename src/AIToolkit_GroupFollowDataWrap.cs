/*
 * Exposes AIToolkit.GroupFollowData to Lua. Register declares the class, a parameterless
 * constructor, one method and eleven read/write fields. Each callback reads its arguments from the
 * Lua stack, works on the C# object and returns how many results it pushed. Getters take the
 * instance at stack index 1 and push one value. Setters take the instance at index 1 and the new
 * value at index 2, and push nothing. Every callback catches exceptions and passes them to
 * LuaDLL.toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class AIToolkit_GroupFollowDataWrap
{
	public static void Register(LuaState L)
	{
		// Registration must open with BeginClass and close with EndClass, because every
		// RegFunction and RegVar between them attaches to the class being built.
		// Singleton<AIToolkit.GroupFollowData> is named as the base type.
		L.BeginClass(typeof(AIToolkit.GroupFollowData), typeof(Singleton<AIToolkit.GroupFollowData>));
		L.RegFunction("ResetFollowParam", ResetFollowParam);
		L.RegFunction("New", _CreateAIToolkit_GroupFollowData);
		// Lets Lua's tostring(obj) go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua code can both read obj.name and assign
		// to it.
		L.RegVar("iScnTableID", get_iScnTableID, set_iScnTableID);
		L.RegVar("iScnUniqueID", get_iScnUniqueID, set_iScnUniqueID);
		L.RegVar("iCapTainObjID", get_iCapTainObjID, set_iCapTainObjID);
		L.RegVar("CaptainPos", get_CaptainPos, set_CaptainPos);
		L.RegVar("iTargetID", get_iTargetID, set_iTargetID);
		L.RegVar("iLogicServerID", get_iLogicServerID, set_iLogicServerID);
		L.RegVar("MaxMemberDis", get_MaxMemberDis, set_MaxMemberDis);
		L.RegVar("MinMemberDis", get_MinMemberDis, set_MinMemberDis);
		L.RegVar("MinNeedStopDis", get_MinNeedStopDis, set_MinNeedStopDis);
		L.RegVar("fAutoFollowFightDis", get_fAutoFollowFightDis, set_fAutoFollowFightDis);
		L.RegVar("bAutoFollowFight", get_bAutoFollowFight, set_bAutoFollowFight);
		L.EndClass();
	}

	/// <summary>
	/// Backs GroupFollowData.New() and accepts only zero arguments; any argument count other than
	/// zero raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAIToolkit_GroupFollowData(IntPtr L)
	{
		try
		{
			// A colon call such as GroupFollowData:New() passes the class table as one argument,
			// so it lands in the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AIToolkit.GroupFollowData obj = new AIToolkit.GroupFollowData();
				// The new instance is pushed onto the stack, and the return value of 1 tells Lua
				// there is one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AIToolkit.GroupFollowData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the Lua call obj:ResetFollowParam(n), which requires exactly two stack values: the
	/// instance and a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetFollowParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject requires index 1 to hold a GroupFollowData. A dot call without the
			// instance fails here or at the argument count check.
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)ToLua.CheckObject<AIToolkit.GroupFollowData>(L, 1);
			// The int cast truncates the Lua number toward zero, so 3.7 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetFollowParam(arg0);
			// No results are pushed back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the first of the getters, and every later getter follows the same steps with a
	/// different field and push call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iScnTableID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception with the
		// nil-index message. It is still null if ToObject threw or if Lua passed nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil instance casts to null, and reading the field then throws a
			// NullReferenceException. The catch turns that into the "attempt to index" error.
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint ret = obj.iScnTableID;
			// A uint converts to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iScnTableID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iScnUniqueID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint ret = obj.iScnUniqueID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iScnUniqueID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iCapTainObjID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint ret = obj.iCapTainObjID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iCapTainObjID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CaptainPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// Vector3 is a struct, so ret is a copy. Changing the pushed vector in Lua leaves
			// CaptainPos unchanged until the new value is assigned back through set_CaptainPos.
			UnityEngine.Vector3 ret = obj.CaptainPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CaptainPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint ret = obj.iTargetID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iTargetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iLogicServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint ret = obj.iLogicServerID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iLogicServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxMemberDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// A float widens to double exactly, so Lua reads the stored value unchanged.
			float ret = obj.MaxMemberDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMemberDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinMemberDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float ret = obj.MinMemberDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinMemberDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinNeedStopDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float ret = obj.MinNeedStopDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinNeedStopDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fAutoFollowFightDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float ret = obj.fAutoFollowFightDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fAutoFollowFightDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bAutoFollowFight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			bool ret = obj.bAutoFollowFight;
			// The field is pushed as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAutoFollowFight on a nil value");
		}
	}

	/// <summary>
	/// This is the first of the setters. Each setter reads the instance at index 1 and the value at
	/// index 2, assigns the value, and returns 0 results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iScnTableID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// luaL_checknumber raises a Lua error if index 2 is not a number. The double is then
			// truncated, so 42.9 stores 42.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iScnTableID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iScnTableID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iScnUniqueID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// The same truncation applies here: a fractional number loses its fraction before
			// iScnUniqueID is assigned.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iScnUniqueID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iScnUniqueID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iCapTainObjID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iCapTainObjID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iCapTainObjID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CaptainPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// ToLua.ToVector3 reads the vector at index 2, and CaptainPos is replaced as a whole
			// rather than component by component.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.CaptainPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CaptainPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iTargetID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iTargetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iLogicServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iLogicServerID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iLogicServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxMemberDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// The double is narrowed to float, so the value is stored at float precision. For
			// example, 0.1 keeps only its nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxMemberDis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMemberDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MinMemberDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinMemberDis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinMemberDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MinNeedStopDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinNeedStopDis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinNeedStopDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fAutoFollowFightDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fAutoFollowFightDis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fAutoFollowFightDis on a nil value");
		}
	}

	/// <summary>
	/// Assigns bAutoFollowFight from a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bAutoFollowFight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AIToolkit.GroupFollowData obj = (AIToolkit.GroupFollowData)o;
			// luaL_checkboolean reads index 2 as a boolean before the assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bAutoFollowFight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAutoFollowFight on a nil value");
		}
	}
}
