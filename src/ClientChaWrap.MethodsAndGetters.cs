/*
 * Binds ClientCha instance methods, static methods, field reads and two field writes to Lua
 * through ToLua. Each static callback reads its arguments from the Lua stack L, with the receiver
 * at index 1 for instance members, converts them to C# types, calls the ClientCha member, pushes
 * any result and returns how many values it pushed. Overloaded members choose a C# overload by the
 * stack height from lua_gettop instead of a fixed count check. Every callback catches exceptions
 * and turns them into Lua errors with toluaL_exception, so no C# exception unwinds through the
 * native Lua frames. The callbacks keep no state of their own; everything they touch comes from
 * the stack or from the ClientCha instance.
 */
using System;
using LuaInterface;

public partial class ClientChaWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method as one native code may call through a delegate,
	/// which ahead-of-time compiled builds need for functions handed to Lua; every callback below
	/// carries it for the same reason. Awake takes only the receiver and forwards to obj.Awake.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless the stack holds exactly one value, so
			// obj:Awake(1) fails instead of silently dropping the extra argument.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<ClientCha> raises a Lua error when index 1 is nil or not a ClientCha, so
			// the cast that follows cannot see a wrong type.
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.Awake();
			// The return value is the number of results left for Lua; 0 means the call yields
			// nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Any exception from the checks or the call is converted into a Lua error here, so the
			// Lua caller sees an error raised at this call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ClearDataForReuse with the same one-value shape as Awake: the receiver in, no
	/// results out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDataForReuse(IntPtr L)
	{
		try
		{
			// Exactly one stack value is accepted; ClearDataForReuse has no arguments to read.
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ClearDataForReuse();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to obj.Start; a call with any value after the receiver, such as obj:Start(x), is
	/// rejected by the count check before index 1 is examined.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one number and answers with the bool from IsPlayerMove.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlayerMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// luaL_checknumber returns a double and raises a Lua error for non-numbers; the cast
			// narrows it to float, so 0.1 becomes the nearest float, about 0.1000000015.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsPlayerMove(arg0);
			// lua_pushboolean leaves the answer on the stack and the 1 below tells Lua one result
			// is there.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for InitClientChaForReUse; it is a separate Lua entry from
	/// ClearDataForReuse, and nothing here ties the two together or orders them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitClientChaForReUse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.InitClientChaForReUse();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// InitMountManager takes no arguments and returns no results; the manager it works on is
	/// readable later through get_mountManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMountManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.InitMountManager();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded binding: instead of a fixed count check it reads the stack height and calls the
	/// InitStateManager overload that matches it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitStateManager(IntPtr L)
	{
		try
		{
			// lua_gettop counts the receiver as well, so obj:InitStateManager(s) gives 2 and
			// obj:InitStateManager(s, t) gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The state comes in as a boxed object checked against GlobalDefine.RoleState,
				// then the cast unboxes it to the enum.
				GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				obj.InitStateManager(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
				// Only the three-value form reads index 3; a non-number there raises a Lua error
				// rather than falling back to the two-value overload.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.InitStateManager(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other height, for example 1 when the state is left out, raises a Lua error
				// whose text names ClientCha.InitStateManager.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.InitStateManager");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for SetMainPlayerNetSpeed; it neither reads an argument nor pushes a
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMainPlayerNetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.SetMainPlayerNetSpeed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a boolean flag and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean, so passing nil or 0 raises an error
			// instead of being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsPlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to CreateHeadInfo with only the receiver on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.CreateHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binding for InitHeadInfo; like CreateHeadInfo it expects one stack value and returns no
	/// results, and the binding itself imposes no order between the two.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.InitHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both stack values must be ClientCha: index 1 is the receiver and index 2 the other character
	/// passed in; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIsNeedShowBlood(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The second ClientCha goes through the same type check as the receiver, so passing
			// nil raises a Lua error before CheckIsNeedShowBlood runs.
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.CheckIsNeedShowBlood(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-ClientCha shape as CheckIsNeedShowBlood, forwarding to the _Client variant; neither
	/// returns a value to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIsNeedShowBlood_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			obj.CheckIsNeedShowBlood_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three values: receiver, a vector at index 2 and a number at index 3, with no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCollisionShake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// ToLua.ToVector3 reads index 2 into a UnityEngine.Vector3 struct, so
			// SetCollisionShake works on its own copy of the components.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The second argument is narrowed from double to float like every other float
			// parameter in this file.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCollisionShake(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a 64-bit id and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetcharID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The id is read with StackTraits<long>.Check, the long-typed reader, instead of
			// luaL_checknumber, whose double result holds integers exactly only up to 2^53.
			long arg0 = StackTraits<long>.Check(L, 2);
			obj.SetcharID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the receiver's long id as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetcharID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			long o = obj.GetcharID();
			// The static type of o is long, so the long overload of ToLua.Push is chosen, matching
			// the long-typed read in SetcharID.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one string: whatever GetClientCharIDForLua produces is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClientCharIDForLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			string o = obj.GetClientCharIDForLua();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one number, narrowed to float before SetLockFrameTime runs; get_lockFrameTime
	/// below reads a field of the same name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLockFrameTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetLockFrameTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number and returns a bool from IsMyMethodGroup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMyMethodGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The (int) cast truncates toward zero, so 3.9 from Lua becomes 3 and -3.9 becomes -3;
			// a fractional value is not rejected.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsMyMethodGroup(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Query with no arguments; the bool from IsOnMount is pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsOnMount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsOnMount();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one integer, truncated from the Lua number, and a bool result pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsUseSkillManaPointOk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsUseSkillManaPointOk(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads chosen by stack height: 2 for the id alone, 3 when a boolean follows it; both
	/// push one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUseSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The id at index 2 is read the same way in both branches, truncated from the Lua
				// number.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.CanUseSkill(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The extra flag must be a real Lua boolean; a number at index 3 raises an error
				// instead of selecting the shorter overload.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.CanUseSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Calling with only the receiver, or with four or more values, lands here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.CanUseSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four or five arguments after the receiver: a position, a rotation, a move status, a second
	/// vector and, in the longer form, an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendChaMove(IntPtr L)
	{
		try
		{
			// Heights 5 and 6 map to the two SendChaMove overloads; 5 means the receiver plus four
			// arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// ToLua.ToQuaternion reads index 3 into a UnityEngine.Quaternion struct.
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				// The move status must be a PathFinder.MoveStatus enum value; it is type-checked
				// at index 4 and then unboxed.
				PathFinder.MoveStatus arg2 = (PathFinder.MoveStatus)ToLua.CheckObject(L, 4, typeof(PathFinder.MoveStatus));
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				obj.SendChaMove(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				PathFinder.MoveStatus arg2 = (PathFinder.MoveStatus)ToLua.CheckObject(L, 4, typeof(PathFinder.MoveStatus));
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				// Only the six-value form supplies this trailing int, truncated from the Lua
				// number.
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.SendChaMove(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Heights other than 5 and 6 raise this error, for example a call that leaves out
				// the second vector.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SendChaMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call that pushes the bool from BreakCurMethod as its one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BreakCurMethod(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.BreakCurMethod();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three overloads at stack heights 3, 4 and 5; each adds one trailing int to the previous form
	/// and all push the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Index 3 is a rotation here, while SendSkill below expects a Vector3 at the same
				// position.
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				bool o = obj.UseSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				// Heights 4 and 5 both read an int at index 4; height 5 reads a second one at
				// index 5.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.UseSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.UseSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Heights outside 3 to 5, such as passing only the skill id without a rotation,
				// raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.UseSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer in and integer out: the index is truncated from a Lua number and the int result goes
	/// back with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMethodGroupIDByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetMethodGroupIDByIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads at heights 3, 4 and 5 like UseSkill, but index 3 is a position vector and index 4
	/// is an unsigned value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The vector at index 3 is read the same way in all three branches.
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				bool o = obj.SendSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				// The double is cast to uint, so a fractional value such as 7.5 is truncated to 7.
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.SendSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// Only the five-value form reads this trailing int at index 5.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.SendSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Heights outside 3 to 5 raise a Lua error naming ClientCha.SendSkill.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SendSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GlobalDefine.RoleFlagType at index 2 and pushes the bool returned by IsEnbleFlag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnbleFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The flag is checked as a boxed enum of that exact type and unboxed by the cast.
			GlobalDefine.RoleFlagType arg0 = (GlobalDefine.RoleFlagType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleFlagType));
			bool o = obj.IsEnbleFlag(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flag argument as IsEnbleFlag, but the result is an int pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFlagStateValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			GlobalDefine.RoleFlagType arg0 = (GlobalDefine.RoleFlagType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleFlagType));
			int o = obj.GetFlagStateValue(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three values: receiver, flag enum and a boolean; EnableFlag's effect is not reported back,
	/// so it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			GlobalDefine.RoleFlagType arg0 = (GlobalDefine.RoleFlagType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleFlagType));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.EnableFlag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Identical argument shape to EnableFlag, forwarding to RefreshCurrentStateByChangeFlag; the
	/// binding does not order the two calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCurrentStateByChangeFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			GlobalDefine.RoleFlagType arg0 = (GlobalDefine.RoleFlagType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleFlagType));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.RefreshCurrentStateByChangeFlag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ShowHitPoint with no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHitPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ShowHitPoint();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one number narrowed to float and passed to ChangeHitPoint_Client.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeHitPoint_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeHitPoint_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-float shape as ChangeHitPoint_Client, forwarding to ChangeManaPoint_Client.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeManaPoint_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeManaPoint_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ShowManaPoint, the counterpart of ShowHitPoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowManaPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ShowManaPoint();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query with no arguments; the answer from IsParter is pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsParter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsParter();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One float after the receiver, passed to ChangeRagePoint_Client.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeRagePoint_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeRagePoint_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ShowRagePoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowRagePoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ShowRagePoint();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ShowPZPoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPZPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ShowPZPoint();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One float after the receiver, passed to ChangePZPoint_Client.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePZPoint_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangePZPoint_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must be a MethodBase as resolved in this file's scope; System.Reflection is not
	/// imported, so it is not System.Reflection.MethodBase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetComboHitNum_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// CheckObject<MethodBase> raises a Lua error for nil or another type, so
			// SetComboHitNum_Client never receives a missing value from Lua.
			MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			obj.SetComboHitNum_Client(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an integer and pushes the bool returned by ShowComboHitNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowComboHitNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.ShowComboHitNum(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for QuotaRevive.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuotaRevive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.QuotaRevive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly seven values: the receiver, five ints at indices 2 to 6 and a float at index
	/// 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAttackImpact(IntPtr L)
	{
		try
		{
			// A call with six values, for example leaving out the float, fails at this check.
			ToLua.CheckArgsCount(L, 7);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			// The last argument is the only non-integer one; it is narrowed from double to float.
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			obj.ShowAttackImpact(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three overloads chosen by height 1, 2 or 3: no argument, a MethodBase, or a MethodBase plus
	/// a GlobalDefine.ObjDestroyType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDeadPELRERA(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Height 1 is the receiver alone; CanInteract below also has a form with no arguments.
			if (count == 1)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				obj.SetDeadPELRERA();
				return 0;
			}
			else if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
				obj.SetDeadPELRERA(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
				// The destroy type is type-checked as a boxed GlobalDefine.ObjDestroyType at index
				// 3 and unboxed.
				GlobalDefine.ObjDestroyType arg1 = (GlobalDefine.ObjDestroyType)ToLua.CheckObject(L, 3, typeof(GlobalDefine.ObjDestroyType));
				obj.SetDeadPELRERA(arg0, arg1);
				return 0;
			}
			else
			{
				// Four or more values raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetDeadPELRERA");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ClearBeAttackFlash.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearBeAttackFlash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ClearBeAttackFlash();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver, a MethodBase and a SkillTrigger, both checked by type; the bool from SetBeAttack
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBeAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			SkillTrigger arg1 = (SkillTrigger)ToLua.CheckObject<SkillTrigger>(L, 3);
			bool o = obj.SetBeAttack(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same three-value shape as SetBeAttack, forwarding to SetBeAttack_Client and pushing its
	/// bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBeAttack_Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			SkillTrigger arg1 = (SkillTrigger)ToLua.CheckObject<SkillTrigger>(L, 3);
			bool o = obj.SetBeAttack_Client(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must be a ClientCI object; it is handed to SetClientCI and nothing comes back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetClientCI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCI arg0 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 2);
			obj.SetClientCI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the ClientCI returned by GetClientCI; ToLua.Push wraps the object for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClientCI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCI o = obj.GetClientCI();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads by height: 3 for two ints, 4 when a boolean follows; both push the bool result
	/// of SetChaAtb.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChaAtb(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Both ints are truncated from Lua numbers, so 5.7 becomes 5.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.SetChaAtb(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The four-value form requires a Lua boolean at index 4.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.SetChaAtb(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.SetChaAtb");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the float from GetDestroyDelayTime; lua_pushnumber widens it to a double, so 0.1f
	/// arrives as 0.10000000149011612.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDestroyDelayTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float o = obj.GetDestroyDelayTime();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query with only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDeadDissolve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsDeadDissolve();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one float, passed to OnWillDestroy; no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnWillDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnWillDestroy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnCache.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnDestroy, called explicitly from Lua through this entry.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnModelLoaded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnModelLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnModelLoaded();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for RemoveModelObj.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveModelObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.RemoveModelObj();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two floats after the receiver, passed in order to SetPositionPELRERA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPositionPELRERA(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPositionPELRERA(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-float shape as SetPositionPELRERA, forwarding to Trans.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Trans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Trans(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsEnemyNPC with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnemyNPC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsEnemyNPC();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsNeutralNPC with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeutralNPC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsNeutralNPC();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsInFightingNPC with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInFightingNPC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsInFightingNPC();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsTongLingShiNPC with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsTongLingShiNPC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsTongLingShiNPC();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance form: the receiver at index 1 tests the ClientCha at index 2 and the bool is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMyEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			bool o = obj.IsMyEnemy(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static form: ClientCha.IsEnemy has no receiver, so index 1 is the first argument rather than
	/// self; both values are type-checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha arg1 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			bool o = ClientCha.IsEnemy(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver and another ClientCha; the bool from IsMyGroup is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			bool o = obj.IsMyGroup(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads by height: 1 for the receiver alone, 2 when a boolean follows; both push one
	/// bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanInteract(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				bool o = obj.CanInteract();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The optional argument must be a Lua boolean; anything else raises an error
				// instead of using the one-value form.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.CanInteract(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Heights of 3 or more raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.CanInteract");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a number as a short and pushes the short result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// The (short) cast truncates toward zero, so 12.8 becomes 12.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			short o = obj.GetSkillLevel(arg0);
			// The short result is widened to the integer type pushed to Lua.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsCaptain with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCaptain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsCaptain();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int from GetMyTeamNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyTeamNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int o = obj.GetMyTeamNum();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int from GetTeamLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTeamLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int o = obj.GetTeamLevel();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer index in, string out, pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGroupNameByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetGroupNameByIndex(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A MethodBase and a float in, a float out; the result is widened to double by lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleAttackerBuffFixDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.HandleAttackerBuffFixDamage(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer in, integer out, for DerateDamageCentDecrease.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DerateDamageCentDecrease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.DerateDamageCentDecrease(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five ints at indices 2 to 6, each truncated from a Lua number, and a float result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CaculateDamage(IntPtr L)
	{
		try
		{
			// Exactly six values are required: the receiver plus the five ints.
			ToLua.CheckArgsCount(L, 6);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			float o = obj.CaculateDamage(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A MethodBase in, an int out from CaculateSkillDamage.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CaculateSkillDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			MethodBase arg0 = (MethodBase)ToLua.CheckObject<MethodBase>(L, 2);
			int o = obj.CaculateSkillDamage(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the float from GetAttackInterval as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttackInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float o = obj.GetAttackInterval();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A boolean in, a bool out from HideOrShowModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideOrShowModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = obj.HideOrShowModel(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A boolean in, nothing out; unlike HideOrShowModel no result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideOrShowEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideOrShowEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A boolean in, a bool out from ChangeModelState_Loaded_Internal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeModelState_Loaded_Internal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = obj.ChangeModelState_Loaded_Internal(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A boolean in, a bool out from ChangeModelState_UnLoaded_Internal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeModelState_UnLoaded_Internal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = obj.ChangeModelState_UnLoaded_Internal(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A boolean in, a bool out from ChangeModelState_Loading_Internal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeModelState_Loading_Internal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = obj.ChangeModelState_Loading_Internal(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnBecameVisible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBecameVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnBecameVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnBecameInvisible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBecameInvisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnBecameInvisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for HandleVisibleListOnInvisible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleVisibleListOnInvisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.HandleVisibleListOnInvisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for HandleVisibleListOnVisible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleVisibleListOnVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.HandleVisibleListOnVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for RemoveListNode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveListNode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.RemoveListNode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the VisibleListType value from GetVisibleListType; get_currentInVisibleList below
	/// reads a field of the same type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVisibleListType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			VisibleListType o = obj.GetVisibleListType();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver, a LinkedList&lt;ClientCha&gt; and a LinkedListNode&lt;ClientCha&gt;; both are
	/// checked against those exact generic types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFromVisibleList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			// A list of any other element type fails CheckObject here with a Lua error.
			System.Collections.Generic.LinkedList<ClientCha> arg0 = (System.Collections.Generic.LinkedList<ClientCha>)ToLua.CheckObject<System.Collections.Generic.LinkedList<ClientCha>>(L, 2);
			System.Collections.Generic.LinkedListNode<ClientCha> arg1 = (System.Collections.Generic.LinkedListNode<ClientCha>)ToLua.CheckObject<System.Collections.Generic.LinkedListNode<ClientCha>>(L, 3);
			obj.RemoveFromVisibleList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same three-value shape as RemoveFromVisibleList, forwarding to AddToVisibleList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToVisibleList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			System.Collections.Generic.LinkedList<ClientCha> arg0 = (System.Collections.Generic.LinkedList<ClientCha>)ToLua.CheckObject<System.Collections.Generic.LinkedList<ClientCha>>(L, 2);
			System.Collections.Generic.LinkedListNode<ClientCha> arg1 = (System.Collections.Generic.LinkedListNode<ClientCha>)ToLua.CheckObject<System.Collections.Generic.LinkedListNode<ClientCha>>(L, 3);
			obj.AddToVisibleList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Another ClientCha and a ModelObjPELRERA.ModelState enum after the receiver; no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnOtherChaModelState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			// The state is checked as a boxed ModelObjPELRERA.ModelState and unboxed.
			ModelObjPELRERA.ModelState arg1 = (ModelObjPELRERA.ModelState)ToLua.CheckObject(L, 3, typeof(ModelObjPELRERA.ModelState));
			obj.OnOtherChaModelState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads chosen by stack height 2, 3, 4 or 9.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginQingGong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// Heights 2 to 4 all start with an int at index 2 and add one more argument per
				// step: an int, then a float.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.BeginQingGong(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.BeginQingGong(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.BeginQingGong(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				// The nine-value form is a different overload: vector, three floats, vector and
				// three ints; it returns nothing, so this branch returns 0 while the others push a
				// bool.
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				obj.BeginQingGong(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else
			{
				// Heights 5 to 8, and any other height, raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.BeginQingGong");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for StopQingGong.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopQingGong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.StopQingGong();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two ints after the receiver, both truncated from Lua numbers, passed to SetTargetPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTargetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetTargetPosition(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for RefCurAtb.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefCurAtb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.RefCurAtb();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads by height 2 to 5: a speech event, then a float, then one int and then a
	/// second int, each form extending the previous one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerSpeech(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				// The event is checked as a boxed SpeechBubbleManager.SpeechEvent and unboxed;
				// every branch reads it first.
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				obj.TriggerSpeech(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.TriggerSpeech(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.TriggerSpeech(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
				SpeechBubbleManager.SpeechEvent arg0 = (SpeechBubbleManager.SpeechEvent)ToLua.CheckObject(L, 2, typeof(SpeechBubbleManager.SpeechEvent));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.TriggerSpeech(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Heights of 1 or of 6 and more raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCha.TriggerSpeech");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no value; set_clientChaRelationType below is the entry that writes an int into the
	/// field directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChaRelationType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.SetChaRelationType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for RemoveMyPartner.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMyPartner(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.RemoveMyPartner();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for CleanUpPartnerRelation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CleanUpPartnerRelation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.CleanUpPartnerRelation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnClientChaRename.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClientChaRename(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnClientChaRename();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query isNeedShowInCamera with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isNeedShowInCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.isNeedShowInCamera();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the IsPlayer method; get_bPlayer below reads a field instead, and the binding does not
	/// assume the two agree.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsPlayer();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsBoss with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBoss(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsBoss();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bool query IsCanFindPath with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanFindPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsCanFindPath();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static binding: no receiver and no arguments, one float result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CurrentTime(IntPtr L)
	{
		try
		{
			// The count must be 0, so a call that passes a self value, such as
			// ClientCha:CurrentTime(), fails.
			ToLua.CheckArgsCount(L, 0);
			float o = ClientCha.CurrentTime();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the IsMainPlayer method; get_bMainPlayer below reads a field of a similar name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMainPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.IsMainPlayer();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for AIInit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AIInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.AIInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for StopAIAction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAIAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.StopAIAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One vector after the receiver, passed to SureRunToPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SureRunToPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SureRunToPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One int after the receiver, passed to SureRunToTarget.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SureRunToTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SureRunToTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One int after the receiver, passed to RunToTarget.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunToTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RunToTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One vector after the receiver, passed to RunTo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.RunTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One vector after the receiver, passed to TryRunTo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRunTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.TryRunTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One int after the receiver, passed to TryRunToTarget.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRunToTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TryRunToTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnPathFinish.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPathFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnPathFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for StopRun.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopRun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.StopRun();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for SureStopRun.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SureStopRun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.SureStopRun();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One Lua boolean after the receiver, passed to PlayerStoped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayerStoped(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayerStoped(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnPathComplete.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPathComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnPathComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must be a UnityEngine.GameObject; nil or any other type raises a Lua error before
	/// FaceToObject runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FaceToObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.FaceToObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for FinishSearchPath.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinishSearchPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.FinishSearchPath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for OnPathFailed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPathFailed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.OnPathFailed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs eight values: the receiver and seven numbers, each narrowed to float and passed in
	/// stack order to Adjust.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Adjust(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 8);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			obj.Adjust(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ResetShadow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ResetShadow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only binding for ResetShadowRotation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetShadowRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			obj.ResetShadowRotation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One int after the receiver, passed to ShadowMove.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShadowMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShadowMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only query; pushes the bool from UpdateNetAsynOtherPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateNetAsynOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCha obj = (ClientCha)ToLua.CheckObject<ClientCha>(L, 1);
			bool o = obj.UpdateNetAsynOtherPlayer();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Equality callback: ToObject is used instead of CheckObject, so either value may be nil or
	/// another type without a check error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both locals are typed UnityEngine.Object, so Unity's overloaded == runs, which also
			// counts a destroyed object as equal to null, rather than a plain reference
			// comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field setter: o is assigned before the cast so the catch can hand the receiver, possibly
	/// null, to toluaL_exception together with a message naming clientChaType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clientChaType(IntPtr L)
	{
		object o = null;
		// ToObject does no type check: a nil receiver casts to null and the assignment throws,
		// which the catch reports; the enum at index 2 is still checked before that assignment.
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; GlobalDefine.ClientChaType arg0 = (GlobalDefine.ClientChaType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.ClientChaType)); obj.clientChaType = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index clientChaType on a nil value"); }
	}

	/// <summary>
	/// Writes the int field directly, unlike SetChaRelationType above, which takes no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clientChaRelationType(IntPtr L)
	{
		object o = null;
		// The relation value is truncated from the Lua number, so 2.9 is stored as 2.
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.clientChaRelationType = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index clientChaRelationType on a nil value"); }
	}

	/// <summary>
	/// Field getter: reads the receiver with ToObject, pushes the bool field isDie and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDie(IntPtr L)
	{
		object o = null;
		// When index 1 is nil, obj is null and reading isDie throws; the catch turns it into the
		// message about indexing isDie on a nil value.
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.isDie; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDie on a nil value"); }
	}

	/// <summary>
	/// Pushes the StateManager held in the stateManager field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; StateManager ret = obj.stateManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the CastManager held in the castManager field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_castManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; CastManager ret = obj.castManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index castManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the BuffManager held in the buffManager field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buffManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; BuffManager ret = obj.buffManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the SpeechBubbleManager held in speechBubbleManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speechBubbleManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; SpeechBubbleManager ret = obj.speechBubbleManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index speechBubbleManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the MountMng held in mountManager, the field InitMountManager above works with by
	/// name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mountManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; MountMng ret = obj.mountManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index mountManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the float lockFrameTime as a Lua number, widened to double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockFrameTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.lockFrameTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockFrameTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the MethodMain held in currMethod.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currMethod(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; MethodMain ret = obj.currMethod; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index currMethod on a nil value"); }
	}

	/// <summary>
	/// Pushes the ForceMoveParameter held in forceMoveParam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_forceMoveParam(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ForceMoveParameter ret = obj.forceMoveParam; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index forceMoveParam on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool forceMoving.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_forceMoving(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.forceMoving; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index forceMoving on a nil value"); }
	}

	/// <summary>
	/// Pushes the float chaForceMoveHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaForceMoveHeight(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.chaForceMoveHeight; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaForceMoveHeight on a nil value"); }
	}

	/// <summary>
	/// Pushes the float floatVelocity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_floatVelocity(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.floatVelocity; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index floatVelocity on a nil value"); }
	}

	/// <summary>
	/// Pushes the float floatUpTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_floatUpTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.floatUpTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index floatUpTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the float floatDownTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_floatDownTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.floatDownTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index floatDownTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool playedFloatStayAnim.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playedFloatStayAnim(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.playedFloatStayAnim; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index playedFloatStayAnim on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool playedFloatDownAnim.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playedFloatDownAnim(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.playedFloatDownAnim; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index playedFloatDownAnim on a nil value"); }
	}

	/// <summary>
	/// Pushes the float chaFloatTrueHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaFloatTrueHeight(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.chaFloatTrueHeight; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaFloatTrueHeight on a nil value"); }
	}

	/// <summary>
	/// Pushes the float chaFloatHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaFloatHeight(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.chaFloatHeight; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaFloatHeight on a nil value"); }
	}

	/// <summary>
	/// Pushes the GlobalDefine.PlayActType value actToPlay through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actToPlay(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; GlobalDefine.PlayActType ret = obj.actToPlay; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index actToPlay on a nil value"); }
	}

	/// <summary>
	/// Pushes the string poseAnimName with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_poseAnimName(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; string ret = obj.poseAnimName; LuaDLL.lua_pushstring(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index poseAnimName on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool isDef.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDef(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.isDef; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDef on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientCha held in attackCha.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCha(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha ret = obj.attackCha; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCha on a nil value"); }
	}

	/// <summary>
	/// Pushes the float beHitFrontTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_beHitFrontTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.beHitFrontTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index beHitFrontTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the float groundTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_groundTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.groundTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index groundTime on a nil value"); }
	}

	/// <summary>
	/// moveDir is a Vector3 struct, so ret is a copy and changes made to the pushed value in Lua do
	/// not reach the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveDir(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.moveDir; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveDir on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 lastFramePosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastFramePosition(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.lastFramePosition; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastFramePosition on a nil value"); }
	}

	/// <summary>
	/// Pushes the float comboHitTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_comboHitTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.comboHitTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index comboHitTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the int comboHitNum with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_comboHitNum(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.comboHitNum; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index comboHitNum on a nil value"); }
	}

	/// <summary>
	/// Pushes the int bePZComboHitNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bePZComboHitNum(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.bePZComboHitNum; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bePZComboHitNum on a nil value"); }
	}

	/// <summary>
	/// Pushes the int beHitAudioID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_beHitAudioID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.beHitAudioID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index beHitAudioID on a nil value"); }
	}

	/// <summary>
	/// Pushes the delegate held in onDeadDelegate; only a getter is bound here, so Lua can read it
	/// but not assign it through this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDeadDelegate(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha.OnDeadDelegate ret = obj.onDeadDelegate; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeadDelegate on a nil value"); }
	}

	/// <summary>
	/// Pushes the Action&lt;ClientCha&gt; held in onClientChaDestroyByUnity; as with onDeadDelegate
	/// there is no setter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClientChaDestroyByUnity(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Action<ClientCha> ret = obj.onClientChaDestroyByUnity; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClientChaDestroyByUnity on a nil value"); }
	}

	/// <summary>
	/// Pushes the float chaCollisionRaduis.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaCollisionRaduis(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.chaCollisionRaduis; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaCollisionRaduis on a nil value"); }
	}

	/// <summary>
	/// Pushes the long charID through the long overload of ToLua.Push, the field form of GetcharID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_charID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; long ret = obj.charID; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index charID on a nil value"); }
	}

	/// <summary>
	/// Pushes the int chaProfession.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaProfession(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.chaProfession; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaProfession on a nil value"); }
	}

	/// <summary>
	/// Pushes the int chaSex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaSex(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.chaSex; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaSex on a nil value"); }
	}

	/// <summary>
	/// Pushes the instance int curLine_mainPlayer; get_CurLine below reads a static value instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curLine_mainPlayer(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.curLine_mainPlayer; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLine_mainPlayer on a nil value"); }
	}

	/// <summary>
	/// Pushes the instance int lineMax_mainPlayer; get_LineMax below is its static counterpart by
	/// name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lineMax_mainPlayer(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.lineMax_mainPlayer; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineMax_mainPlayer on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool isFakePlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFakePlayer(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.isFakePlayer; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFakePlayer on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientCha held in myPartner.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myPartner(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha ret = obj.myPartner; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index myPartner on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientCha held in myOwner.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myOwner(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha ret = obj.myOwner; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index myOwner on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 myOwnerOldPostion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myOwnerOldPostion(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.myOwnerOldPostion; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index myOwnerOldPostion on a nil value"); }
	}

	/// <summary>
	/// Pushes the uint partnerEffectGlobalID with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_partnerEffectGlobalID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; uint ret = obj.partnerEffectGlobalID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index partnerEffectGlobalID on a nil value"); }
	}

	/// <summary>
	/// Pushes the OnShowStateChanged delegate; no setter is bound for it here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onShowStateChanged(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha.OnShowStateChanged ret = obj.onShowStateChanged; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index onShowStateChanged on a nil value"); }
	}

	/// <summary>
	/// Pushes the Dictionary&lt;string, Transform&gt; held in childCachedTransform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_childCachedTransform(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Collections.Generic.Dictionary<string, UnityEngine.Transform> ret = obj.childCachedTransform; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index childCachedTransform on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool isDeadFloating.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDeadFloating(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.isDeadFloating; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeadFloating on a nil value"); }
	}

	/// <summary>
	/// Pushes the GlobalDefine.ObjDestroyType value clientDestroyType, the enum SetDeadPELRERA also
	/// takes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clientDestroyType(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; GlobalDefine.ObjDestroyType ret = obj.clientDestroyType; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index clientDestroyType on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool bIsInUse.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bIsInUse(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.bIsInUse; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bIsInUse on a nil value"); }
	}

	/// <summary>
	/// Pushes the UIHeadInfoHolder held in headInfoHodler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headInfoHodler(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UIHeadInfoHolder ret = obj.headInfoHodler; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index headInfoHodler on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientCha.ModelCommandType value ModelCommand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelCommand(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientCha.ModelCommandType ret = obj.ModelCommand; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelCommand on a nil value"); }
	}

	/// <summary>
	/// Pushes the LinkedListNode&lt;ClientCha&gt; visibleListNode, the node type AddToVisibleList
	/// and RemoveFromVisibleList take.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_visibleListNode(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Collections.Generic.LinkedListNode<ClientCha> ret = obj.visibleListNode; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleListNode on a nil value"); }
	}

	/// <summary>
	/// Pushes the VisibleListType value currentInVisibleList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentInVisibleList(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; VisibleListType ret = obj.currentInVisibleList; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentInVisibleList on a nil value"); }
	}

	/// <summary>
	/// Pushes the Action held in OnPlayerBeginQingGong; read-only from Lua here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayerBeginQingGong(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Action ret = obj.OnPlayerBeginQingGong; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerBeginQingGong on a nil value"); }
	}

	/// <summary>
	/// Pushes the Action held in OnPlayerBeginLastQingGong.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayerBeginLastQingGong(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Action ret = obj.OnPlayerBeginLastQingGong; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerBeginLastQingGong on a nil value"); }
	}

	/// <summary>
	/// Pushes the Action held in OnPlayerQiongGongEnded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayerQiongGongEnded(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Action ret = obj.OnPlayerQiongGongEnded; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerQiongGongEnded on a nil value"); }
	}

	/// <summary>
	/// Pushes the float fRadius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fRadius(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.fRadius; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index fRadius on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool field bPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bPlayer(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.bPlayer; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bPlayer on a nil value"); }
	}

	/// <summary>
	/// Pushes the string Title_; get_Title below reads a separate member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Title_(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; string ret = obj.Title_; LuaDLL.lua_pushstring(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title_ on a nil value"); }
	}

	/// <summary>
	/// Pushes the int NameStyle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameStyle(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.NameStyle; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameStyle on a nil value"); }
	}

	/// <summary>
	/// Pushes the int TitleStyle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TitleStyle(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.TitleStyle; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleStyle on a nil value"); }
	}

	/// <summary>
	/// Pushes the float PatrolDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PatrolDistance(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.PatrolDistance; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PatrolDistance on a nil value"); }
	}

	/// <summary>
	/// Pushes the float SearchEnemDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SearchEnemDistance(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.SearchEnemDistance; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SearchEnemDistance on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool FindingNextHeapMonster.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FindingNextHeapMonster(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.FindingNextHeapMonster; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index FindingNextHeapMonster on a nil value"); }
	}

	/// <summary>
	/// Pushes the float lastFindPathTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastFindPathTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.lastFindPathTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastFindPathTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool isAutoMining.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoMining(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.isAutoMining; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoMining on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 lastMovePos.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastMovePos(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.lastMovePos; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastMovePos on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 lastFace.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastFace(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.lastFace; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastFace on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 lastSendDirection.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastSendDirection(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.lastSendDirection; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSendDirection on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool field bMainPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bMainPlayer(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.bMainPlayer; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bMainPlayer on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool IsMoving, read as a member rather than called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMoving(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.IsMoving; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMoving on a nil value"); }
	}

	/// <summary>
	/// Static getter: the stack is not read at all, so it needs no receiver and cannot fail on a
	/// nil one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurLine(IntPtr L)
	{
		// With no receiver there is nothing to name, so the catch uses the plain exception form.
		try { LuaDLL.lua_pushinteger(L, ClientCha.CurLine); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing the int CurLineUniqueID without touching the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurLineUniqueID(IntPtr L)
	{
		try { LuaDLL.lua_pushinteger(L, ClientCha.CurLineUniqueID); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing the int LineMax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LineMax(IntPtr L)
	{
		try { LuaDLL.lua_pushinteger(L, ClientCha.LineMax); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter; ToLua.Push picks its overload from the static type of PlayerScnID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerScnID(IntPtr L)
	{
		try { ToLua.Push(L, ClientCha.PlayerScnID); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing FRAME_DELAY as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRAME_DELAY(IntPtr L)
	{
		try { LuaDLL.lua_pushinteger(L, ClientCha.FRAME_DELAY); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing timesvr as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timesvr(IntPtr L)
	{
		try { LuaDLL.lua_pushinteger(L, ClientCha.timesvr); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing frame with lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_frame(IntPtr L)
	{
		try { LuaDLL.lua_pushnumber(L, ClientCha.frame); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing timebase with lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timebase(IntPtr L)
	{
		try { LuaDLL.lua_pushnumber(L, ClientCha.timebase); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter; like PlayerScnID it goes through ToLua.Push, whose overload follows the
	/// static type of MainPlayerCharID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerCharID(IntPtr L)
	{
		try { ToLua.Push(L, ClientCha.MainPlayerCharID); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static getter pushing CurLogicServerID as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurLogicServerID(IntPtr L)
	{
		try { LuaDLL.lua_pushinteger(L, ClientCha.CurLogicServerID); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Instance getter again: reads the receiver at index 1 and pushes the bool bStoped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bStoped(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.bStoped; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bStoped on a nil value"); }
	}

	/// <summary>
	/// Pushes the AIToolkit.AIEntity held in aiEntity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aiEntity(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; AIToolkit.AIEntity ret = obj.aiEntity; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index aiEntity on a nil value"); }
	}

	/// <summary>
	/// Pushes the int AIMustUseMethodGroupID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIMustUseMethodGroupID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.AIMustUseMethodGroupID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index AIMustUseMethodGroupID on a nil value"); }
	}

	/// <summary>
	/// Pushes the int aiCharacter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aiCharacter(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.aiCharacter; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index aiCharacter on a nil value"); }
	}

	/// <summary>
	/// Pushes the Predicate&lt;int&gt; held in XinShouGuan_UserCheckCanUseSkill; no setter is bound
	/// here, so Lua can read it but not replace it through this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_XinShouGuan_UserCheckCanUseSkill(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; System.Predicate<int> ret = obj.XinShouGuan_UserCheckCanUseSkill; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index XinShouGuan_UserCheckCanUseSkill on a nil value"); }
	}

	/// <summary>
	/// Pushes the ChaShadow held in shadow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadow(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ChaShadow ret = obj.shadow; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadow on a nil value"); }
	}

	/// <summary>
	/// Pushes the int[] held in chaEquipVisual through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaEquipVisual(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int[] ret = obj.chaEquipVisual; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaEquipVisual on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool chaVisible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chaVisible(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.chaVisible; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index chaVisible on a nil value"); }
	}

	/// <summary>
	/// Pushes the int defaultWeaponVisualID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultWeaponVisualID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.defaultWeaponVisualID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultWeaponVisualID on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool bCanNoUseShadow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bCanNoUseShadow(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.bCanNoUseShadow; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bCanNoUseShadow on a nil value"); }
	}

	/// <summary>
	/// Though named like a method, GetGroup is read as a member here and its int pushed; no
	/// arguments are read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetGroup(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.GetGroup; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetGroup on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientChaTongInfo held in TongInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongInfo(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; ClientChaTongInfo ret = obj.TongInfo; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index TongInfo on a nil value"); }
	}

	/// <summary>
	/// GetPKMode is read as a member, not invoked, and its int pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetPKMode(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.GetPKMode; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetPKMode on a nil value"); }
	}

	/// <summary>
	/// GetGroupID is read as a member and its int pushed; it is a separate member from GetGroup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetGroupID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.GetGroupID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetGroupID on a nil value"); }
	}

	/// <summary>
	/// Pushes the int MonsterUID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonsterUID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.MonsterUID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterUID on a nil value"); }
	}

	/// <summary>
	/// Pushes the string Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; string ret = obj.Name; LuaDLL.lua_pushstring(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value"); }
	}

	/// <summary>
	/// Pushes the string Title, separate from Title_ above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Title(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; string ret = obj.Title; LuaDLL.lua_pushstring(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value"); }
	}

	/// <summary>
	/// Pushes the float BeginMoveTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginMoveTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.BeginMoveTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeginMoveTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the bool IsDoingAI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDoingAI(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; bool ret = obj.IsDoingAI; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDoingAI on a nil value"); }
	}

	/// <summary>
	/// Pushes the float LastUseSkillTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastUseSkillTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.LastUseSkillTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastUseSkillTime on a nil value"); }
	}

	/// <summary>
	/// Pushes the int LastUseSkillID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastUseSkillID(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; int ret = obj.LastUseSkillID; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastUseSkillID on a nil value"); }
	}

	/// <summary>
	/// Pushes the float ChangeActionTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangeActionTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; float ret = obj.ChangeActionTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeActionTime on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 NextPatrolPos.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NextPatrolPos(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.NextPatrolPos; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index NextPatrolPos on a nil value"); }
	}

	/// <summary>
	/// Pushes a copy of the Vector3 BornPostion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BornPostion(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Vector3 ret = obj.BornPostion; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index BornPostion on a nil value"); }
	}

	/// <summary>
	/// Pushes the PathFinder held in PathFinderIns, the type whose MoveStatus enum SendChaMove
	/// takes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathFinderIns(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; PathFinder ret = obj.PathFinderIns; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathFinderIns on a nil value"); }
	}

	/// <summary>
	/// Pushes the Transform held in transCached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transCached(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); ClientCha obj = (ClientCha)o; UnityEngine.Transform ret = obj.transCached; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index transCached on a nil value"); }
	}
}
