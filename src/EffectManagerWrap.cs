/*
 * Exposes a Unity EffectManager component to Lua through the tolua binding layer. Register
 * declares the class, with MonoBehaviour as its base, and binds each Lua-visible name to a static
 * callback. Each callback reads its arguments from the Lua stack, calls the matching EffectManager
 * member, and pushes any results. It returns how many values it pushed. Overloads are chosen by
 * counting stack slots, and any exception is turned into a Lua error rather than escaping into
 * native code.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Stateless adapter: every member is static and works only on the Lua state handed to it, so it
/// holds no data between calls.
/// </summary>
public class EffectManagerWrap
{
	/// <summary>
	/// Must run between the binder's other class registrations on the same LuaState; BeginClass and
	/// EndClass bracket every RegFunction and RegVar call so the names attach to the EffectManager
	/// metatable.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that miss here fall through to the
		// base class's bindings; the null third argument passes no extra metadata for this class.
		L.BeginClass(typeof(EffectManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RemoveEffectFromPool", new LuaInterface.LuaCSFunction(EffectManagerWrap.RemoveEffectFromPool));
		L.RegFunction("OnChangeScene", new LuaInterface.LuaCSFunction(EffectManagerWrap.OnChangeScene));
		L.RegFunction("RemoveAllEffectFromPool", new LuaInterface.LuaCSFunction(EffectManagerWrap.RemoveAllEffectFromPool));
		L.RegFunction("RemoveEffect", new LuaInterface.LuaCSFunction(EffectManagerWrap.RemoveEffect));
		L.RegFunction("StopEffect", new LuaInterface.LuaCSFunction(EffectManagerWrap.StopEffect));
		L.RegFunction("PauseEffect", new LuaInterface.LuaCSFunction(EffectManagerWrap.PauseEffect));
		L.RegFunction("ResumeEffect", new LuaInterface.LuaCSFunction(EffectManagerWrap.ResumeEffect));
		L.RegFunction("PlayEffect", new LuaInterface.LuaCSFunction(EffectManagerWrap.PlayEffect));
		L.RegFunction("GetEffectCountByID", new LuaInterface.LuaCSFunction(EffectManagerWrap.GetEffectCountByID));
		L.RegFunction("GetEffectCount", new LuaInterface.LuaCSFunction(EffectManagerWrap.GetEffectCount));
		// Lua's __eq metamethod is routed to op_Equality below, so Lua == on two wrapped managers
		// compares them as Unity objects instead of by userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(EffectManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback, so Lua reads and assignments of the
		// field go through the get_ and set_ functions further down.
		L.RegVar("skillEffectInSceneCount", new LuaInterface.LuaCSFunction(EffectManagerWrap.get_skillEffectInSceneCount), new LuaInterface.LuaCSFunction(EffectManagerWrap.set_skillEffectInSceneCount));
		L.RegVar("worldEffectRoot", new LuaInterface.LuaCSFunction(EffectManagerWrap.get_worldEffectRoot), new LuaInterface.LuaCSFunction(EffectManagerWrap.set_worldEffectRoot));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need in order to emit a reverse callback for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveEffectFromPool(IntPtr L)
	{
		int result;
		try
		{
			// Lua method calls with colon syntax put the instance at index 1, so a count of 2
			// means the receiver plus one EffectControl; any other count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			EffectControl effectControl = (EffectControl)LuaInterface.ToLua.CheckObject<EffectControl>(L, 2);
			effectManager.RemoveEffectFromPool(effectControl);
			// Zero tells Lua the call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, and its return value is handed
			// back as this callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnChangeScene(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected here, so a caller passing extra arguments gets an
			// error instead of having them silently ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			effectManager.OnChangeScene();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllEffectFromPool(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, which selects the overload: 1
			// means receiver only, and 2 adds the immediate flag.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				// The one-argument form fills in false for the flag, matching what Lua gets when
				// it omits it.
				effectManager.RemoveAllEffectFromPool(false);
				result = 0;
			}
			else if (num == 2)
			{
				EffectManager effectManager2 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, so the flag
				// must be passed explicitly.
				bool immediate = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				effectManager2.RemoveAllEffectFromPool(immediate);
				result = 0;
			}
			else
			{
				// Reached for any other count, for example a call with no receiver (0) or with
				// three values; luaL_throw raises a Lua error naming the method.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.RemoveAllEffectFromPool");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveEffect(IntPtr L)
	{
		int result;
		try
		{
			// Same pattern as RemoveAllEffectFromPool, shifted by one slot: 2 values mean receiver
			// plus effect, and 3 add the immediate flag read from slot 3.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				EffectControl effectControl = (EffectControl)LuaInterface.ToLua.CheckObject<EffectControl>(L, 2);
				effectManager.RemoveEffect(effectControl, false);
				result = 0;
			}
			else if (num == 3)
			{
				EffectManager effectManager2 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				EffectControl effectControl2 = (EffectControl)LuaInterface.ToLua.CheckObject<EffectControl>(L, 2);
				bool immediate = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				effectManager2.RemoveEffect(effectControl2, immediate);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.RemoveEffect");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopEffect(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to uint here; the instance id comes
			// from the number Lua passes, not from an EffectControl.
			uint EffectID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			effectManager.StopEffect(EffectID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PauseEffect(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			// Pause and Resume read their argument exactly like StopEffect, so all three accept
			// the same uint id shape from Lua.
			uint EffectID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			effectManager.PauseEffect(EffectID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResumeEffect(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			uint EffectID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			effectManager.ResumeEffect(EffectID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEffect(IntPtr L)
	{
		int result;
		try
		{
			// Six overloads selected by stack size from 7 to 12. Each larger count reads one more
			// trailing argument and otherwise repeats the previous branch. Arguments not supplied
			// fall back to targetID 0, follow false, scale 1, no callback and a null final object.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 7)
			{
				EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				// The effect type id is an int here, while Stop, Pause and Resume take a uint; the
				// uint returned through effectUID is the value those methods expect.
				int effectID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				// Position and rotation are converted with ToVector3 and ToQuaternion rather than
				// a Check call, so they go through tolua's table conversion instead of an explicit
				// type check.
				Vector3 position = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint effectUID;
				// PlayEffect reports the new instance id through an out parameter, which Lua
				// cannot receive directly, so it is pushed as a second return value.
				bool value = effectManager.PlayEffect(effectID, gameObject, position, rotation, life, out effectUID, 0, false, 1f, null, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, value);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)effectUID);
				// Two values are returned, so Lua receives them as "local ok, uid =
				// mgr:PlayEffect(...)".
				result = 2;
			}
			else if (num == 8)
			{
				EffectManager effectManager2 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				int effectID2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject2 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				Vector3 position2 = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation2 = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint num2;
				// With 8 stack values, the target id comes from slot 8, and follow and scale keep
				// their defaults of false and 1.
				int targetID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				bool value2 = effectManager2.PlayEffect(effectID2, gameObject2, position2, rotation2, life2, out num2, targetID, false, 1f, null, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, value2);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
				result = 2;
			}
			else if (num == 9)
			{
				EffectManager effectManager3 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				int effectID3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject3 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				Vector3 position3 = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation3 = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint num3;
				int targetID2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				// A 9-value call adds the follow flag from slot 9; for example, 9 values give
				// targetID from slot 8, follow from slot 9, and scale still 1.
				bool follow = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				bool value3 = effectManager3.PlayEffect(effectID3, gameObject3, position3, rotation3, life3, out num3, targetID2, follow, 1f, null, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, value3);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)num3);
				result = 2;
			}
			else if (num == 10)
			{
				EffectManager effectManager4 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				int effectID4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject4 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				Vector3 position4 = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation4 = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint num4;
				int targetID3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				bool follow2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				// The 10-value form is the first that lets Lua override the default scale of 1.
				float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				bool value4 = effectManager4.PlayEffect(effectID4, gameObject4, position4, rotation4, life4, out num4, targetID3, follow2, scale, null, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, value4);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)num4);
				result = 2;
			}
			else if (num == 11)
			{
				EffectManager effectManager5 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				int effectID5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject5 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				Vector3 position5 = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation5 = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint num5;
				int targetID4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				bool follow3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				float scale2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				// CheckDelegate converts the Lua function in slot 11 into a LoadEffectCallBack
				// delegate, and raises an error if the slot holds something else.
				LoadEffectCallBack callBack = (LoadEffectCallBack)LuaInterface.ToLua.CheckDelegate<LoadEffectCallBack>(L, 11);
				bool value5 = effectManager5.PlayEffect(effectID5, gameObject5, position5, rotation5, life5, out num5, targetID4, follow3, scale2, callBack, null);
				LuaInterface.LuaDLL.lua_pushboolean(L, value5);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)num5);
				result = 2;
			}
			else if (num == 12)
			{
				EffectManager effectManager6 = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
				int effectID6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameObject gameObject6 = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
				Vector3 position6 = LuaInterface.ToLua.ToVector3(L, 4);
				Quaternion rotation6 = LuaInterface.ToLua.ToQuaternion(L, 5);
				float life6 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				uint num6;
				int targetID5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				bool follow4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				float scale3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				LoadEffectCallBack callBack2 = (LoadEffectCallBack)LuaInterface.ToLua.CheckDelegate<LoadEffectCallBack>(L, 11);
				// ToVarObject converts slot 12 into a plain object without a type check, and the
				// manager receives it as the last PlayEffect argument.
				object value6 = LuaInterface.ToLua.ToVarObject(L, 12);
				bool value7 = effectManager6.PlayEffect(effectID6, gameObject6, position6, rotation6, life6, out num6, targetID5, follow4, scale3, callBack2, value6);
				LuaInterface.LuaDLL.lua_pushboolean(L, value7);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)num6);
				result = 2;
			}
			else
			{
				// Any count outside 7 to 12 falls here, including a call that omits trailing
				// arguments below the minimum.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.PlayEffect");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEffectCountByID(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			// The id is truncated from a Lua double to int before lookup; for example, 3.9 becomes
			// 3.
			int effectID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int effectCountByID = effectManager.GetEffectCountByID(effectID);
			// The count is pushed as a Lua integer and the 1 below tells Lua one value is
			// returned.
			LuaInterface.LuaDLL.lua_pushinteger(L, effectCountByID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEffectCount(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			EffectManager effectManager = (EffectManager)LuaInterface.ToLua.CheckObject<EffectManager>(L, 1);
			int effectCount = effectManager.GetEffectCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, effectCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject is used, so nil or non-manager values do not raise
			// errors here; the cast to UnityEngine.Object still fails for non-Unity objects.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null, unlike a plain reference comparison.
			bool value = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skillEffectInSceneCount(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it to toluaL_exception,
		// which uses it to produce the nil-index message when the receiver is missing.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			EffectManager effectManager = (EffectManager)obj;
			int skillEffectInSceneCount = effectManager.skillEffectInSceneCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, skillEffectInSceneCount);
			result = 1;
		}
		catch (Exception e)
		{
			// The message reports indexing a nil value; ToObject on nil does not throw, so the
			// failure comes from the field access on the null manager.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillEffectInSceneCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_worldEffectRoot(IntPtr L)
	{
		int result;
		try
		{
			// worldEffectRoot is static, so the getter ignores the stack and pushes the shared
			// GameObject; PushSealed pushes it as the sealed GameObject type.
			LuaInterface.ToLua.PushSealed<GameObject>(L, EffectManager.worldEffectRoot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillEffectInSceneCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			EffectManager effectManager = (EffectManager)obj;
			// Slot 1 is the instance and slot 2 the assigned value, as in Lua
			// "mgr.skillEffectInSceneCount = n"; the double is truncated to int.
			int skillEffectInSceneCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			effectManager.skillEffectInSceneCount = skillEffectInSceneCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillEffectInSceneCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_worldEffectRoot(IntPtr L)
	{
		int result;
		try
		{
			// The new value is read from slot 2 even though the field is static, because a Lua
			// assignment still places the object or table being indexed at slot 1; CheckObject
			// raises an error unless it is a GameObject.
			GameObject worldEffectRoot = (GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(GameObject));
			EffectManager.worldEffectRoot = worldEffectRoot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
