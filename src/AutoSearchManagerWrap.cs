/*
 * Exposes AutoSearchManager to a Lua state hosted through ToLua. Register builds the class table
 * between BeginClass and EndClass, and each static callback below reads its arguments from the Lua
 * stack, calls the matching manager member, pushes any result and returns the number of values
 * pushed. Instance callbacks take the manager itself in slot 1, so Lua's colon-call form is
 * expected and argument counts include it. Check failures and exceptions from the manager are
 * caught and turned into Lua errors instead of escaping into native code. Fields appear to Lua as
 * properties backed by get_/set_ pairs, and the static instance is shared by every Lua caller.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AutoSearchManagerWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code uses AutoSearchManager; MonoBehaviour is passed as
	/// the base type so this class table is linked to that base's registration.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AutoSearchManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetFindClientCha", GetFindClientCha);
		L.RegFunction("GetFindCollectObj", GetFindCollectObj);
		L.RegFunction("OnSearchFinish", OnSearchFinish);
		L.RegFunction("ContinueRunToPos", ContinueRunToPos);
		L.RegFunction("OnMainPlayerReady", OnMainPlayerReady);
		L.RegFunction("StopSearch", StopSearch);
		L.RegFunction("SearchToTarget", SearchToTarget);
		// Maps Lua's == on two of these objects to op_Equality, so the comparison uses
		// UnityEngine.Object equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so reading or assigning mgr.isAutoSearching in Lua
		// runs get_isAutoSearching or set_isAutoSearching.
		L.RegVar("isAutoSearching", get_isAutoSearching, set_isAutoSearching);
		L.RegVar("delSearchFinish", get_delSearchFinish, set_delSearchFinish);
		L.RegVar("instance", get_instance, set_instance);
		// Lets Lua build an AutoSearchFinish delegate from a Lua function, which can then be
		// stored in delSearchFinish or passed as SearchToTarget's tenth argument.
		L.RegFunction("AutoSearchFinish", AutoSearchManager_AutoSearchFinish);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback under
	/// ahead-of-time compilation, where a plain managed delegate could not be called back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFindClientCha(IntPtr L)
	{
		try
		{
			// The stack count includes the manager, so 1 means no range argument and 2 means one;
			// mgr:GetFindClientCha(10) gives count 2 and aggroRange 10.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				ObjPELRERA o = obj.GetFindClientCha();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				// luaL_checknumber raises a Lua error if slot 2 is not a number; the double it
				// returns is narrowed to float.
				float aggroRange = (float)LuaDLL.luaL_checknumber(L, 2);
				ObjPELRERA o = obj.GetFindClientCha(aggroRange);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count, including zero or extra trailing arguments, raises a Lua error
				// naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AutoSearchManager.GetFindClientCha");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so the caller can catch it with
			// pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFindCollectObj(IntPtr L)
	{
		try
		{
			// Same dispatch as GetFindClientCha: count 1 calls the no-argument form, count 2
			// passes slot 2 as aggroRange.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				ObjPELRERA o = obj.GetFindCollectObj();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				float aggroRange = (float)LuaDLL.luaL_checknumber(L, 2);
				ObjPELRERA o = obj.GetFindCollectObj(aggroRange);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AutoSearchManager.GetFindCollectObj");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSearchFinish(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the manager, so any extra argument raises a Lua
			// error before the call.
			ToLua.CheckArgsCount(L, 1);
			AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
			obj.OnSearchFinish();
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContinueRunToPos(IntPtr L)
	{
		try
		{
			// Only the manager is accepted; extra arguments raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
			obj.ContinueRunToPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnMainPlayerReady(IntPtr L)
	{
		try
		{
			// Only the manager is accepted; extra arguments raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
			obj.OnMainPlayerReady();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopSearch(IntPtr L)
	{
		try
		{
			// Only the manager is accepted; extra arguments raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
			obj.StopSearch();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SearchToTarget(IntPtr L)
	{
		try
		{
			// Counts 3 to 12 are accepted; each branch reads the same leading arguments in fixed
			// order and adds one more trailing parameter. For example, mgr:SearchToTarget(1001,
			// pos, 7) gives count 4, so the branch passes id 1001, pos and raidServerId 7.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				// The cast from double truncates toward zero, so a Lua value of 12.9 arrives as id
				// 12.
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				bool o = obj.SearchToTarget(id, pos);
				// The bool result becomes a Lua boolean, the single returned value.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.SearchToTarget(id, pos, raidServerId);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				// The seventh slot must hold a GlobalDefine.ObjType value, which CheckObject
				// verifies before the cast.
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				float limitTime = (float)LuaDLL.luaL_checknumber(L, 8);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType, limitTime);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				float limitTime = (float)LuaDLL.luaL_checknumber(L, 8);
				// luaL_checkboolean requires a real Lua boolean in slot 9; a number or nil raises
				// a Lua error.
				bool bNaviLine = LuaDLL.luaL_checkboolean(L, 9);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType, limitTime, bNaviLine);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 10)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				float limitTime = (float)LuaDLL.luaL_checknumber(L, 8);
				bool bNaviLine = LuaDLL.luaL_checkboolean(L, 9);
				// Slot 10 becomes an AutoSearchFinish delegate, either from a Lua function or from
				// a delegate made through the registered AutoSearchFinish function.
				AutoSearchManager.AutoSearchFinish finishfunc = (AutoSearchManager.AutoSearchFinish)ToLua.CheckDelegate<AutoSearchManager.AutoSearchFinish>(L, 10);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType, limitTime, bNaviLine, finishfunc);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 11)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				float limitTime = (float)LuaDLL.luaL_checknumber(L, 8);
				bool bNaviLine = LuaDLL.luaL_checkboolean(L, 9);
				AutoSearchManager.AutoSearchFinish finishfunc = (AutoSearchManager.AutoSearchFinish)ToLua.CheckDelegate<AutoSearchManager.AutoSearchFinish>(L, 10);
				// ToVarObject reads slot 11 as a plain object with no type check, so any Lua value
				// is passed through.
				object cdid = ToLua.ToVarObject(L, 11);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType, limitTime, bNaviLine, finishfunc, cdid);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 12)
			{
				AutoSearchManager obj = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 pos = ToLua.ToVector3(L, 3);
				int raidServerId = (int)LuaDLL.luaL_checknumber(L, 4);
				int limitTile2Target = (int)LuaDLL.luaL_checknumber(L, 5);
				int pushType = (int)LuaDLL.luaL_checknumber(L, 6);
				GlobalDefine.ObjType objType = (GlobalDefine.ObjType)ToLua.CheckObject(L, 7, typeof(GlobalDefine.ObjType));
				float limitTime = (float)LuaDLL.luaL_checknumber(L, 8);
				bool bNaviLine = LuaDLL.luaL_checkboolean(L, 9);
				AutoSearchManager.AutoSearchFinish finishfunc = (AutoSearchManager.AutoSearchFinish)ToLua.CheckDelegate<AutoSearchManager.AutoSearchFinish>(L, 10);
				object cdid = ToLua.ToVarObject(L, 11);
				// Slot 12 is read the same untyped way as slot 11.
				object extParam = ToLua.ToVarObject(L, 12);
				bool o = obj.SearchToTarget(id, pos, raidServerId, limitTile2Target, pushType, objType, limitTime, bNaviLine, finishfunc, cdid, extParam);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Reached for fewer than 3 or more than 12 stack values.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AutoSearchManager.SearchToTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required, as Lua supplies for an __eq metamethod call.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, so a destroyed object compares as equal to null rather
			// than by reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoSearching(IntPtr L)
	{
		// Declared before the try so the catch can pass it; if slot 1 is nil, the cast yields
		// null, the field access throws, and the catch reports the nil-index message.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			AutoSearchManager obj = (AutoSearchManager)o;
			bool ret = obj.isAutoSearching;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o lets the error use the nil-index message when the object is null.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoSearching on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delSearchFinish(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			AutoSearchManager obj = (AutoSearchManager)o;
			AutoSearchManager.AutoSearchFinish ret = obj.delSearchFinish;
			// Pushes the stored delegate back to Lua; it may be null if none was assigned.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delSearchFinish on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// instance is static, so no stack argument is read; the current value is pushed and
			// may be null.
			ToLua.Push(L, AutoSearchManager.instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isAutoSearching(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			AutoSearchManager obj = (AutoSearchManager)o;
			// The new value comes from slot 2 and must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoSearching = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoSearching on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delSearchFinish(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			AutoSearchManager obj = (AutoSearchManager)o;
			// The new callback comes from slot 2 and must be convertible to AutoSearchFinish.
			AutoSearchManager.AutoSearchFinish arg0 = (AutoSearchManager.AutoSearchFinish)ToLua.CheckDelegate<AutoSearchManager.AutoSearchFinish>(L, 2);
			obj.delSearchFinish = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delSearchFinish on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			// For this static property the new value is read from slot 2, and slot 1 is not used;
			// CheckObject rejects values that are not AutoSearchManager.
			AutoSearchManager arg0 = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 2);
			AutoSearchManager.instance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoSearchManager_AutoSearchFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, so a call with no arguments fails here before the
			// count is tested.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			
			// One argument creates an unbound delegate; any larger count reads slot 2 as a table
			// and binds it as the function's self.
			if (count == 1)
			{
				Delegate arg = DelegateTraits<AutoSearchManager.AutoSearchFinish>.Create(func);
				ToLua.Push(L, arg);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg = DelegateTraits<AutoSearchManager.AutoSearchFinish>.Create(func, self);
				ToLua.Push(L, arg);
			}
			
			// Both branches push exactly one delegate, so the Lua call always returns one value.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
