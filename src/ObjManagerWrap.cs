/*
 * Exposes the C# ObjManager class to Lua through tolua. Each static int function is a
 * LuaCSFunction: it reads its arguments from the Lua stack starting at index 1, converts them to
 * C# types, calls the matching ObjManager member, pushes any result and returns how many values it
 * pushed. Register binds these functions to Lua names inside one BeginClass/EndClass block, so Lua
 * calls methods with the instance at index 1 and reads or writes fields through the get_/set_
 * pairs. Methods with optional trailing parameters pick an overload by counting stack slots with
 * lua_gettop. Every LuaCSFunction here wraps its body in try/catch and passes C# exceptions to
 * toluaL_exception, so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class ObjManagerWrap
{
	/// <summary>
	/// Constructor exposed under the Lua name New. Only a call with no arguments is accepted, so
	/// ObjManager.New() works. ObjManager:New(), or New with any argument, puts at least one value
	/// on the stack and reaches the error branch. The new instance is pushed as userdata, and the
	/// function returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateObjManager(IntPtr L)
	{
		try
		{
			// At entry the stack holds only this call's arguments, so lua_gettop gives the
			// argument count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ObjManager obj = new ObjManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ObjManager.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions thrown by the ObjManager constructor are turned into a Lua error here
			// rather than escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads are chosen by argument count, and the count includes the instance at index 1.
	/// With two slots, as in mgr:RemoveObj(7), the second C# parameter is filled with 0f, so the
	/// call becomes RemoveObj(7, 0f). With three slots, mgr:RemoveObj(7, 1.5) passes 1.5 through.
	/// The bool result is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveObj(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number and returns a double. The
				// (int) cast truncates toward zero, so 7.9 becomes 7. Values outside the int range
				// give an unspecified result under C#'s unchecked conversion.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.RemoveObj(arg0, 0f);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The cast narrows the Lua double to float, so a value such as 0.1 is passed with
				// float precision.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.RemoveObj(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any count other than two or three ends here with a Lua error that names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ObjManager.RemoveObj");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the instance is accepted. CheckArgsCount raises an error when the stack holds anything
	/// but exactly one value, and nothing is pushed, hence the 0 return.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateLogic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.UpdateLogic();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up an entry by the integer taken from argument 2, truncated like every int argument in
	/// this file. The ClientCha found is pushed with ToLua.Push, so a null result reaches Lua as
	/// nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ClientCha o = obj.GetObj(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The type argument is read with the non-generic CheckObject against
	/// typeof(GlobalDefine.ObjType), so index 2 must hold a value of that enum type as tolua
	/// represents it. The result is cast to the non-generic IEnumerator and pushed as that type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumeratorByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			GlobalDefine.ObjType arg0 = (GlobalDefine.ObjType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.ObjType));
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumeratorByType(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The id is read as a 64-bit long with CheckLuaInteger64OrString instead of luaL_checknumber,
	/// so it does not travel through a Lua double. The found ClientCha, or nil for null, is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindChaInSceneByCharID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			long arg0 = ToLua.CheckLuaInteger64OrString(L, 2);
			ClientCha o = obj.FindChaInSceneByCharID(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the scene-entry call to the instance. Only self is accepted, and no value comes
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnterScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.OnEnterScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same one-argument, no-result shape as OnEnterScene. Lua must call it with a colon,
	/// as in mgr:OnLeaveSceneAndGoLoginScene(), so the instance sits at index 1; a dot call with no
	/// arguments fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLeaveSceneAndGoLoginScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.OnLeaveSceneAndGoLoginScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to the game-scene variant of leaving. Like the login-scene variant, it requires
	/// exactly the instance and returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLeaveSceneAndGoGameScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.OnLeaveSceneAndGoGameScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls RemoveAllObj on the instance at index 1. Extra arguments are rejected by the count
	/// check rather than ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.RemoveAllObj();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one Obj_Init_Data to CreateItem. CheckObject&lt;Obj_Init_Data&gt; raises a Lua error
	/// when argument 2 is not that type. Nothing created by the call is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Obj_Init_Data arg0 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 2);
			obj.CreateItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same two-slot layout as CreateItem and forwards the init data to CreateMainPlayer.
	/// Lua receives no value from this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMainPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Obj_Init_Data arg0 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 2);
			obj.CreateMainPlayer(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs an existing ClientCha at index 2 and its Obj_Init_Data at index 3, in that order. Each
	/// slot is type-checked separately, so swapped arguments raise an error before the method runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMainPlayerInternal_InitProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			Obj_Init_Data arg1 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 3);
			obj.CreateMainPlayerInternal_InitProperty(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one Obj_Init_Data to CreateNPCPelrera. Exactly two stack values are required, and
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNPCPelrera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Obj_Init_Data arg0 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 2);
			obj.CreateNPCPelrera(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same arguments in the same order as CreateMainPlayerInternal_InitProperty
	/// (ClientCha, then Obj_Init_Data) and forwards them to the NPC method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNPCPelrera_InitProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			Obj_Init_Data arg1 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 3);
			obj.CreateNPCPelrera_InitProperty(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards init data to CreateOtherPlayer with the same two-slot check and empty result as the
	/// other Create forwarders.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Obj_Init_Data arg0 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 2);
			obj.CreateOtherPlayer(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the neighbouring Create forwarders, this one checks index 2 against Collect_Init_Data
	/// rather than Obj_Init_Data.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateCollectObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Collect_Init_Data arg0 = (Collect_Init_Data)ToLua.CheckObject<Collect_Init_Data>(L, 2);
			obj.CreateCollectObj(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Seven overloads are selected by stack size from 4 to 10, self included. The int array and
	/// the next two ints are always read. Each further slot supplies the next C# parameter, and any
	/// parameter not given is filled with zero of its type. For example, a count of 6 reads arg3
	/// and arg4 from slots 5 and 6 and passes 0u, 0u, 0, 0 for the last four. The GameObject result
	/// is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMainPlayerActorObj(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				// CheckNumberArray<int> turns the Lua value at index 2 into an int[] and raises a
				// Lua error if it cannot convert that slot.
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, 0, 0, 0u, 0u, 0, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, 0, 0u, 0u, 0, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, arg4, 0u, 0u, 0, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 7)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Parameters six and seven are uint, and the Lua double is cast straight to uint.
				// Only non-negative values within uint range convert predictably; others give an
				// unspecified value under unchecked conversion.
				uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, arg4, arg5, 0u, 0, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 8)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
				// From this branch on, both uint parameters come from Lua, and only the two
				// trailing ints are still defaulted.
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 8);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, arg4, arg5, arg6, 0, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 9)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, 0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 10)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				// With ten slots, every C# parameter is supplied from Lua and none is defaulted.
				UnityEngine.GameObject o = obj.CreateMainPlayerActorObj(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Counts below 4 or above 10 end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ObjManager.CreateMainPlayerActorObj");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed five-slot form: self, an int array and three ints, forwarded to CreateAcotrObjModel
	/// with no defaulted parameters. The GameObject result is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAcotrObjModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.GameObject o = obj.CreateAcotrObjModel(arg0, arg1, arg2, arg3);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same five-slot layout as CreateAcotrObjModel and forwards it to
	/// CreatePreLoadActorObjModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePreLoadActorObjModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.GameObject o = obj.CreatePreLoadActorObjModel(arg0, arg1, arg2, arg3);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same five-slot layout again, for CreateSceneNPCModel. Any stack size other than
	/// five raises the count error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateSceneNPCModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.GameObject o = obj.CreateSceneNPCModel(arg0, arg1, arg2, arg3);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots: the int array and three ints, followed by a string read with CheckString at index
	/// 6. The created GameObject is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			UnityEngine.GameObject o = obj.CreatePlayer(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same six-slot layout as CreatePlayer, ending in a string, and forwards it to
	/// CreateFakeModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFakeModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			UnityEngine.GameObject o = obj.CreateFakeModel(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same six-slot layout and forwards it to CreateFakeModelRT. In this wrapper, only
	/// the target method differs from CreateFakeModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFakeModelRT(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			UnityEngine.GameObject o = obj.CreateFakeModelRT(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the count returned by GetAllPlayerCount as a Lua integer through lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllPlayerCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int o = obj.GetAllPlayerCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a ClientCha at index 2 and pushes the bool returned by LoadChaModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadChaModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			bool o = obj.LoadChaModel(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls CacheMainPlayer with only the instance. Nothing is pushed, so the function returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CacheMainPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.CacheMainPlayer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the init data at index 2 to ReUseMainPlayer and pushes its bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReUseMainPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			Obj_Init_Data arg0 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 2);
			bool o = obj.ReUseMainPlayer(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a ClientCha at index 2, passes it to DeleteAttachedObjs and returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteAttachedObjs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.DeleteAttachedObjs(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a ClientCha at index 2, passes it to ChangeClientChaParent and returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeClientChaParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.ChangeClientChaParent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an int at index 2 and an Obj_Init_Data at index 3, in that order. It pushes the
	/// ClientCha returned, which reaches Lua as nil when the method returns null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOneCachedNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Obj_Init_Data arg1 = (Obj_Init_Data)ToLua.CheckObject<Obj_Init_Data>(L, 3);
			ClientCha o = obj.GetOneCachedNpc(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an int at index 2 and a ClientCha at index 3, then pushes the bool returned by
	/// AddOneNpc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOneNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ClientCha arg1 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 3);
			bool o = obj.AddOneNpc(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five overloads are selected by count from 3 to 7, self included. The ClientCha and int array
	/// are required. The delegate at index 4 and the untyped values at indexes 5 to 7 are optional
	/// and fill in order, with null for those not given. For example, a count of 5 passes arg2 and
	/// arg3 and nulls for the last two. Because slots map by position, supplying a later value
	/// means placing something at index 4 as well.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddInitEquipVisualQueue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
				obj.AddInitEquipVisualQueue(arg0, arg1, null, null, null, null);
				return 0;
			}
			else if (count == 4)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
				// CheckDelegate turns the Lua value at index 4 into a
				// ModelVisualManager.LoadMainBoneFinish delegate, so a Lua function can serve as
				// the callback.
				ModelVisualManager.LoadMainBoneFinish arg2 = (ModelVisualManager.LoadMainBoneFinish)ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 4);
				obj.AddInitEquipVisualQueue(arg0, arg1, arg2, null, null, null);
				return 0;
			}
			else if (count == 5)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
				ModelVisualManager.LoadMainBoneFinish arg2 = (ModelVisualManager.LoadMainBoneFinish)ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 4);
				// ToVarObject converts whatever Lua value sits at index 5 into a C# object without
				// a type check.
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AddInitEquipVisualQueue(arg0, arg1, arg2, arg3, null, null);
				return 0;
			}
			else if (count == 6)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
				ModelVisualManager.LoadMainBoneFinish arg2 = (ModelVisualManager.LoadMainBoneFinish)ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				obj.AddInitEquipVisualQueue(arg0, arg1, arg2, arg3, arg4, null);
				return 0;
			}
			else if (count == 7)
			{
				ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
				ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
				ModelVisualManager.LoadMainBoneFinish arg2 = (ModelVisualManager.LoadMainBoneFinish)ToLua.CheckDelegate<ModelVisualManager.LoadMainBoneFinish>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				object arg4 = ToLua.ToVarObject(L, 6);
				object arg5 = ToLua.ToVarObject(L, 7);
				obj.AddInitEquipVisualQueue(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Counts outside 3 to 7 fall through to this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ObjManager.AddInitEquipVisualQueue");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls TickToInitEquipVisual with only the instance and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TickToInitEquipVisual(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ObjManager obj = (ObjManager)ToLua.CheckObject<ObjManager>(L, 1);
			obj.TickToInitEquipVisual();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for PlayerCha. The instance is read with ToObject, which does no type check; if index
	/// 1 is nil, obj is null and reading the field throws. o is declared before the try so the
	/// catch can pass it, together with the nil-indexing message, to toluaL_exception. The
	/// ClientCha is pushed with Push, so null becomes nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerCha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			ClientCha ret = obj.PlayerCha;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCha on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Dictionary&lt;int,ObjPELRERA&gt; held in allPlayerChaIdInScene to Lua as a C#
	/// object with PushSealed, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allPlayerChaIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> ret = obj.allPlayerChaIdInScene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allPlayerChaIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Follows the same getter pattern for allClientChaIdInScene, also a
	/// Dictionary&lt;int,ObjPELRERA&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allClientChaIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> ret = obj.allClientChaIdInScene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allClientChaIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Follows the same getter pattern for the collect-object dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allCollectObjIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> ret = obj.allCollectObjIdInScene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allCollectObjIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Follows the same getter pattern for the item-object dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allItemObjIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> ret = obj.allItemObjIdInScene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allItemObjIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Transform with Push, the same call used for ClientCha, while the GameObject
	/// getters below use PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientChaRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.Transform ret = obj.ClientChaRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientChaRoot on a nil value");
		}
	}

	/// <summary>
	/// Returns the BitArray stored in privateIDArray as is. Register publishes
	/// MaxPrivateIDArrayLength as 2000 alongside it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_privateIDArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.BitArray ret = obj.privateIDArray;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index privateIDArray on a nil value");
		}
	}

	/// <summary>
	/// Exposes DelayDeleteDict, which is keyed by ClientCha and holds float values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DelayDeleteDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<ClientCha,float> ret = obj.DelayDeleteDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayDeleteDict on a nil value");
		}
	}

	/// <summary>
	/// Exposes the List&lt;ClientCha&gt; held in DelayDeleteTempList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DelayDeleteTempList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.List<ClientCha> ret = obj.DelayDeleteTempList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayDeleteTempList on a nil value");
		}
	}

	/// <summary>
	/// Getter for the GameObject ItemObjPrefab, pushed with PushSealed like the four prefab fields
	/// that follow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject ret = obj.ItemObjPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for OtherPlayerObjPrefab, with the same shape as ItemObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherPlayerObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject ret = obj.OtherPlayerObjPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherPlayerObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for NPCPlayerObjPrefab, with the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NPCPlayerObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject ret = obj.NPCPlayerObjPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCPlayerObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for CollectItemObjPrefab, with the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollectItemObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject ret = obj.CollectItemObjPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollectItemObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for ActorObjPrefab, the last of the prefab getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActorObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject ret = obj.ActorObjPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Exposes ObjCreateInitMap, which maps an int key to an int array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjCreateInitMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,int[]> ret = obj.ObjCreateInitMap;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjCreateInitMap on a nil value");
		}
	}

	/// <summary>
	/// Int fields go out through lua_pushinteger rather than Push; this one is maxCacheNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxCacheNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int ret = obj.maxCacheNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCacheNum on a nil value");
		}
	}

	/// <summary>
	/// maxCacheType uses the same lua_pushinteger path as maxCacheNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxCacheType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int ret = obj.maxCacheType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCacheType on a nil value");
		}
	}

	/// <summary>
	/// Exposes AddQueueSortByTime, a List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AddQueueSortByTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.List<int> ret = obj.AddQueueSortByTime;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddQueueSortByTime on a nil value");
		}
	}

	/// <summary>
	/// Exposes allCachedNpcList, which maps int keys to lists of ClientCha.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allCachedNpcList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<ClientCha>> ret = obj.allCachedNpcList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allCachedNpcList on a nil value");
		}
	}

	/// <summary>
	/// sceneMaxObjNum has only this getter. Register passes null as its setter, so Lua cannot
	/// assign the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneMaxObjNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int ret = obj.sceneMaxObjNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneMaxObjNum on a nil value");
		}
	}

	/// <summary>
	/// Getter for freePrivateID. Like sceneMaxObjNum, it is registered without a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_freePrivateID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int ret = obj.freePrivateID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freePrivateID on a nil value");
		}
	}

	/// <summary>
	/// useCache is read-only from Lua as well and is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useCache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			bool ret = obj.useCache;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useCache on a nil value");
		}
	}

	/// <summary>
	/// Every setter follows this pattern: index 1 is the instance, read unchecked with ToObject,
	/// and index 2 is the new value. Here the value is checked with CheckObject&lt;ClientCha&gt;,
	/// so a wrong type raises an error before anything is assigned. A nil instance makes the
	/// assignment throw, and that is reported with the nil-indexing message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerCha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.PlayerCha = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allPlayerChaIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			// The generic dictionary type is checked against its exact runtime type, so a Lua
			// table is not accepted. Lua must pass back a Dictionary<int,ObjPELRERA> object it
			// obtained from C#.
			System.Collections.Generic.Dictionary<int,ObjPELRERA> arg0 = (System.Collections.Generic.Dictionary<int,ObjPELRERA>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,ObjPELRERA>));
			obj.allPlayerChaIdInScene = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allPlayerChaIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Uses the same exact-type dictionary check as set_allPlayerChaIdInScene. The field is
	/// replaced by the object passed in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allClientChaIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> arg0 = (System.Collections.Generic.Dictionary<int,ObjPELRERA>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,ObjPELRERA>));
			obj.allClientChaIdInScene = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allClientChaIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Applies the same dictionary check and replacement to allCollectObjIdInScene.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allCollectObjIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> arg0 = (System.Collections.Generic.Dictionary<int,ObjPELRERA>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,ObjPELRERA>));
			obj.allCollectObjIdInScene = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allCollectObjIdInScene on a nil value");
		}
	}

	/// <summary>
	/// Applies the same dictionary check and replacement to allItemObjIdInScene.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allItemObjIdInScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,ObjPELRERA> arg0 = (System.Collections.Generic.Dictionary<int,ObjPELRERA>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,ObjPELRERA>));
			obj.allItemObjIdInScene = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allItemObjIdInScene on a nil value");
		}
	}

	/// <summary>
	/// The Transform value is checked with the generic CheckObject&lt;UnityEngine.Transform&gt;, as
	/// set_PlayerCha does for ClientCha.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientChaRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.ClientChaRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientChaRoot on a nil value");
		}
	}

	/// <summary>
	/// The BitArray is read with the non-generic CheckObject and a typeof argument before it is
	/// assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_privateIDArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.BitArray arg0 = (System.Collections.BitArray)ToLua.CheckObject(L, 2, typeof(System.Collections.BitArray));
			obj.privateIDArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index privateIDArray on a nil value");
		}
	}

	/// <summary>
	/// The value must be a Dictionary&lt;ClientCha,float&gt; object of exactly that type before it
	/// replaces DelayDeleteDict.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DelayDeleteDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<ClientCha,float> arg0 = (System.Collections.Generic.Dictionary<ClientCha,float>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ClientCha,float>));
			obj.DelayDeleteDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayDeleteDict on a nil value");
		}
	}

	/// <summary>
	/// The value must be a List&lt;ClientCha&gt; before it replaces DelayDeleteTempList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DelayDeleteTempList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.List<ClientCha> arg0 = (System.Collections.Generic.List<ClientCha>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ClientCha>));
			obj.DelayDeleteTempList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayDeleteTempList on a nil value");
		}
	}

	/// <summary>
	/// The prefab setters check index 2 against typeof(UnityEngine.GameObject) before assigning;
	/// this one sets ItemObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ItemObjPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Applies the same GameObject check and assignment to OtherPlayerObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OtherPlayerObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OtherPlayerObjPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherPlayerObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Applies the same GameObject check and assignment to NPCPlayerObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NPCPlayerObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.NPCPlayerObjPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCPlayerObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Applies the same GameObject check and assignment to CollectItemObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CollectItemObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.CollectItemObjPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollectItemObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// Applies the same GameObject check and assignment to ActorObjPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActorObjPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ActorObjPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorObjPrefab on a nil value");
		}
	}

	/// <summary>
	/// The value must be a Dictionary&lt;int,int[]&gt; before it replaces ObjCreateInitMap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjCreateInitMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,int[]> arg0 = (System.Collections.Generic.Dictionary<int,int[]>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,int[]>));
			obj.ObjCreateInitMap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjCreateInitMap on a nil value");
		}
	}

	/// <summary>
	/// The Lua number is truncated by the int cast, so assigning 12.9 stores 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxCacheNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxCacheNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCacheNum on a nil value");
		}
	}

	/// <summary>
	/// maxCacheType is set through the same truncating int conversion as maxCacheNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxCacheType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxCacheType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCacheType on a nil value");
		}
	}

	/// <summary>
	/// The value must be a List&lt;int&gt; before it replaces AddQueueSortByTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AddQueueSortByTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.AddQueueSortByTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddQueueSortByTime on a nil value");
		}
	}

	/// <summary>
	/// The value must be the exact nested Dictionary&lt;int,List&lt;ClientCha&gt;&gt; type before
	/// it replaces allCachedNpcList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allCachedNpcList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ObjManager obj = (ObjManager)o;
			System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<ClientCha>> arg0 = (System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<ClientCha>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<ClientCha>>));
			obj.allCachedNpcList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allCachedNpcList on a nil value");
		}
	}

	/// <summary>
	/// Builds the Lua class table for ObjManager. BeginClass names Singleton&lt;ObjManager&gt; as
	/// the base type, so names not registered here are looked up through that base class's
	/// registration. Every Reg call attaches to the class opened by BeginClass, so all of them must
	/// stay before EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ObjManager), typeof(Singleton<ObjManager>));
		L.RegFunction("RemoveObj", RemoveObj);
		L.RegFunction("UpdateLogic", UpdateLogic);
		L.RegFunction("GetObj", GetObj);
		L.RegFunction("GetEnumeratorByType", GetEnumeratorByType);
		L.RegFunction("FindChaInSceneByCharID", FindChaInSceneByCharID);
		L.RegFunction("OnEnterScene", OnEnterScene);
		L.RegFunction("OnLeaveSceneAndGoLoginScene", OnLeaveSceneAndGoLoginScene);
		L.RegFunction("OnLeaveSceneAndGoGameScene", OnLeaveSceneAndGoGameScene);
		L.RegFunction("RemoveAllObj", RemoveAllObj);
		L.RegFunction("CreateItem", CreateItem);
		L.RegFunction("CreateMainPlayer", CreateMainPlayer);
		L.RegFunction("CreateMainPlayerInternal_InitProperty", CreateMainPlayerInternal_InitProperty);
		L.RegFunction("CreateNPCPelrera", CreateNPCPelrera);
		L.RegFunction("CreateNPCPelrera_InitProperty", CreateNPCPelrera_InitProperty);
		L.RegFunction("CreateOtherPlayer", CreateOtherPlayer);
		L.RegFunction("CreateCollectObj", CreateCollectObj);
		L.RegFunction("CreateMainPlayerActorObj", CreateMainPlayerActorObj);
		L.RegFunction("CreateAcotrObjModel", CreateAcotrObjModel);
		L.RegFunction("CreatePreLoadActorObjModel", CreatePreLoadActorObjModel);
		L.RegFunction("CreateSceneNPCModel", CreateSceneNPCModel);
		L.RegFunction("CreatePlayer", CreatePlayer);
		L.RegFunction("CreateFakeModel", CreateFakeModel);
		L.RegFunction("CreateFakeModelRT", CreateFakeModelRT);
		L.RegFunction("GetAllPlayerCount", GetAllPlayerCount);
		L.RegFunction("LoadChaModel", LoadChaModel);
		L.RegFunction("CacheMainPlayer", CacheMainPlayer);
		L.RegFunction("ReUseMainPlayer", ReUseMainPlayer);
		L.RegFunction("DeleteAttachedObjs", DeleteAttachedObjs);
		L.RegFunction("ChangeClientChaParent", ChangeClientChaParent);
		L.RegFunction("GetOneCachedNpc", GetOneCachedNpc);
		L.RegFunction("AddOneNpc", AddOneNpc);
		L.RegFunction("AddInitEquipVisualQueue", AddInitEquipVisualQueue);
		L.RegFunction("TickToInitEquipVisual", TickToInitEquipVisual);
		// The constructor wrapper is exposed under the name New, and __tostring uses tolua's
		// shared op_ToString handler.
		L.RegFunction("New", _CreateObjManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants are registered as Lua numbers, so 200.0 is read as 200 in Lua.
		L.RegConstant("DefaultClientCreateSize", 200.0);
		L.RegConstant("DefaultCollectObjCreateSize", 20.0);
		L.RegConstant("DefaultItemObjCreateSize", 20.0);
		L.RegConstant("MaxPrivateIDArrayLength", 2000.0);
		// Each RegVar pairs a getter with a setter. Passing null as the setter makes the field
		// read-only from Lua, as with the last three entries.
		L.RegVar("PlayerCha", get_PlayerCha, set_PlayerCha);
		L.RegVar("allPlayerChaIdInScene", get_allPlayerChaIdInScene, set_allPlayerChaIdInScene);
		L.RegVar("allClientChaIdInScene", get_allClientChaIdInScene, set_allClientChaIdInScene);
		L.RegVar("allCollectObjIdInScene", get_allCollectObjIdInScene, set_allCollectObjIdInScene);
		L.RegVar("allItemObjIdInScene", get_allItemObjIdInScene, set_allItemObjIdInScene);
		L.RegVar("ClientChaRoot", get_ClientChaRoot, set_ClientChaRoot);
		L.RegVar("privateIDArray", get_privateIDArray, set_privateIDArray);
		L.RegVar("DelayDeleteDict", get_DelayDeleteDict, set_DelayDeleteDict);
		L.RegVar("DelayDeleteTempList", get_DelayDeleteTempList, set_DelayDeleteTempList);
		L.RegVar("ItemObjPrefab", get_ItemObjPrefab, set_ItemObjPrefab);
		L.RegVar("OtherPlayerObjPrefab", get_OtherPlayerObjPrefab, set_OtherPlayerObjPrefab);
		L.RegVar("NPCPlayerObjPrefab", get_NPCPlayerObjPrefab, set_NPCPlayerObjPrefab);
		L.RegVar("CollectItemObjPrefab", get_CollectItemObjPrefab, set_CollectItemObjPrefab);
		L.RegVar("ActorObjPrefab", get_ActorObjPrefab, set_ActorObjPrefab);
		L.RegVar("ObjCreateInitMap", get_ObjCreateInitMap, set_ObjCreateInitMap);
		L.RegVar("maxCacheNum", get_maxCacheNum, set_maxCacheNum);
		L.RegVar("maxCacheType", get_maxCacheType, set_maxCacheType);
		L.RegVar("AddQueueSortByTime", get_AddQueueSortByTime, set_AddQueueSortByTime);
		L.RegVar("allCachedNpcList", get_allCachedNpcList, set_allCachedNpcList);
		L.RegVar("sceneMaxObjNum", get_sceneMaxObjNum, null);
		L.RegVar("freePrivateID", get_freePrivateID, null);
		L.RegVar("useCache", get_useCache, null);
		L.EndClass();
	}
}
