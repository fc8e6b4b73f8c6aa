/*
 * Lua-callable setters that copy a value from the Lua stack into a static or instance member of
 * ClientCha, plus two factories that wrap a Lua function as a ClientCha delegate. Every setter
 * takes its new value from stack slot 2, converts it to the member's C# type and returns 0,
 * meaning no Lua results. Static setters ignore slot 1, while instance setters cast slot 1 to
 * ClientCha first. Any exception thrown while reading, casting or assigning is caught and handed
 * to toluaL_exception, so it becomes a Lua error rather than escaping into native code.
 */
using System;
using AIToolkit;
using LuaInterface;

public partial class ClientChaWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerScnID(IntPtr L)
	{
		try
		{
			// Reading a long keeps the full 64-bit ID. A value read through luaL_checknumber would
			// pass through a double and lose exact integers above 2^53.
			long num = ToLua.CheckLuaInteger64OrString(L, 2);
			ClientCha.PlayerScnID = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FRAME_DELAY(IntPtr L)
	{
		try
		{
			// The cast truncates toward zero, so 16.9 from Lua stores 16 and -2.5 stores -2.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			ClientCha.FRAME_DELAY = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timesvr(IntPtr L)
	{
		try
		{
			// The double is truncated to a uint, so 12.7 stores 12. Only non-negative values
			// within the uint range map directly.
			uint num = (uint)LuaDLL.luaL_checknumber(L, 2);
			ClientCha.timesvr = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frame(IntPtr L)
	{
		try
		{
			// Unlike the neighbouring setters, no narrowing is done here. The Lua number is stored
			// as the double it already is.
			double num = LuaDLL.luaL_checknumber(L, 2);
			ClientCha.frame = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timebase(IntPtr L)
	{
		try
		{
			// Narrowing to float keeps about 7 significant digits, so a large value such as
			// 123456.789 is stored as 123456.8.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			ClientCha.timebase = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MainPlayerCharID(IntPtr L)
	{
		try
		{
			// This uses the same 64-bit read as set_PlayerScnID, so a large character ID survives
			// exactly.
			long num = ToLua.CheckLuaInteger64OrString(L, 2);
			ClientCha.MainPlayerCharID = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurLogicServerID(IntPtr L)
	{
		try
		{
			// A fractional server number from Lua is truncated here, so 3.9 becomes 3.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			ClientCha.CurLogicServerID = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bStoped(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it to toluaL_exception. When
		// slot 1 is not a live ClientCha, obj stays null and the nil-index message explains the
		// failure.
		object obj = null;
		try
		{
			// If slot 1 holds an object of another type, the cast on the next line throws
			// InvalidCastException, which the catch block reports.
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// luaL_checkboolean reads slot 2 as a Lua boolean; the value is assigned only after
			// this read succeeds.
			bool bStoped = LuaDLL.luaL_checkboolean(L, 2);
			clientCha.bStoped = bStoped;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bStoped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_aiEntity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// CheckObject checks that slot 2 is an AIEntity before the cast, so a wrong type
			// raises an error instead of storing a bad reference.
			AIEntity value = (AIEntity)ToLua.CheckObject<AIEntity>(L, 2);
			clientCha.aiEntity = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index aiEntity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AIMustUseMethodGroupID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The group ID is truncated like the other int setters, so 7.8 becomes 7.
			int aIMustUseMethodGroupID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.AIMustUseMethodGroupID = aIMustUseMethodGroupID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AIMustUseMethodGroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_aiCharacter(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The same truncating conversion applies to aiCharacter.
			int aiCharacter = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.aiCharacter = aiCharacter;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index aiCharacter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_XinShouGuan_UserCheckCanUseSkill(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// CheckDelegate turns the Lua value in slot 2 into a Predicate<int>. Calling that
			// predicate from C# therefore runs Lua code.
			Predicate<int> xinShouGuan_UserCheckCanUseSkill = (Predicate<int>)(object)ToLua.CheckDelegate<Predicate<int>>(L, 2);
			clientCha.XinShouGuan_UserCheckCanUseSkill = xinShouGuan_UserCheckCanUseSkill;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index XinShouGuan_UserCheckCanUseSkill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The shadow reference is replaced outright; the previous ChaShadow is not touched
			// here.
			ChaShadow value = (ChaShadow)ToLua.CheckObject<ChaShadow>(L, 2);
			clientCha.shadow = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chaEquipVisual(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// CheckNumberArray builds an int array from the Lua value in slot 2. The field gets
			// the new array reference, not a merge with the old contents.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			clientCha.chaEquipVisual = array;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaEquipVisual on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chaVisible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// chaVisible is assigned directly. Nothing in this setter reacts to the change.
			bool chaVisible = LuaDLL.luaL_checkboolean(L, 2);
			clientCha.chaVisible = chaVisible;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaVisible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defaultWeaponVisualID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The weapon visual ID is truncated to an int like the other numeric IDs.
			int defaultWeaponVisualID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.defaultWeaponVisualID = defaultWeaponVisualID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultWeaponVisualID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bCanNoUseShadow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// This follows the same boolean pattern as bStoped and chaVisible.
			bool bCanNoUseShadow = LuaDLL.luaL_checkboolean(L, 2);
			clientCha.bCanNoUseShadow = bCanNoUseShadow;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bCanNoUseShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetGroup(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// Although named like a getter, GetGroup is written here as an int member with a
			// truncated Lua number.
			int getGroup = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.GetGroup = getGroup;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetPKMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// GetPKMode is assigned the same way as GetGroup: the number is truncated to an int
			// and stored.
			int getPKMode = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.GetPKMode = getPKMode;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetPKMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetGroupID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// GetGroupID follows the same truncating int assignment.
			int getGroupID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.GetGroupID = getGroupID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetGroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MonsterUID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// MonsterUID is narrowed to an int, unlike the 64-bit IDs above, so only values in the
			// int range carry over directly.
			int monsterUID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.MonsterUID = monsterUID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MonsterUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// CheckString requires slot 2 to be usable as a string. Otherwise it throws and the
			// catch block reports the error.
			string name = ToLua.CheckString(L, 2);
			clientCha.Name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Title(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// This uses the same string read as Name and replaces the previous Title.
			string title = ToLua.CheckString(L, 2);
			clientCha.Title = title;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsDoingAI(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// IsDoingAI is overwritten directly from the Lua boolean.
			bool isDoingAI = LuaDLL.luaL_checkboolean(L, 2);
			clientCha.IsDoingAI = isDoingAI;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDoingAI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastUseSkillTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The time is narrowed from double to float, so fine fractions of very large times can
			// round.
			float lastUseSkillTime = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCha.LastUseSkillTime = lastUseSkillTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastUseSkillTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastUseSkillID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// The skill ID is truncated to an int, so 1001.0 stores 1001.
			int lastUseSkillID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCha.LastUseSkillID = lastUseSkillID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastUseSkillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChangeActionTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// This uses the same float narrowing as LastUseSkillTime.
			float changeActionTime = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCha.ChangeActionTime = changeActionTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChangeActionTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NextPatrolPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// ToVector3 converts the Lua value in slot 2 into a UnityEngine.Vector3. Because
			// Vector3 is a struct, the member receives its own copy.
			UnityEngine.Vector3 nextPatrolPos = ToLua.ToVector3(L, 2);
			clientCha.NextPatrolPos = nextPatrolPos;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NextPatrolPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BornPostion(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// BornPostion is filled the same way as NextPatrolPos, through a Vector3 copy.
			UnityEngine.Vector3 bornPostion = ToLua.ToVector3(L, 2);
			clientCha.BornPostion = bornPostion;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BornPostion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_transCached(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha clientCha = (ClientCha)obj;
			// CheckObject requires slot 2 to be a Transform. The field then refers to that same
			// Unity object.
			UnityEngine.Transform transCached = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			clientCha.transCached = transCached;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index transCached on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClientCha_OnShowStateChanged(IntPtr L)
	{
		try
		{
			// The argument count picks the branch: one argument wraps only the function, while
			// more arguments bind slot 2 as a table.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// With no self table, the delegate calls the Lua function with just the delegate's
				// own arguments.
				Delegate obj = DelegateTraits<ClientCha.OnShowStateChanged>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// The table in slot 2 becomes self, so the Lua function is called method-style
				// with that table as its first argument. A non-table value in slot 2 throws here.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<ClientCha.OnShowStateChanged>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			// Returning 1 tells Lua that one value, the delegate pushed in either branch, is the
			// result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClientCha_OnDeadDelegate(IntPtr L)
	{
		try
		{
			// This works like ClientCha_OnShowStateChanged, here producing an OnDeadDelegate.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateTraits<ClientCha.OnDeadDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// When more than one argument is passed, slot 2 must be a table; it is bound as
				// self for method-style calls.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<ClientCha.OnDeadDelegate>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			// Exactly one delegate was pushed by whichever branch ran, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
