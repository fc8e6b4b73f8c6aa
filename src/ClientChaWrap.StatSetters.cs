/*
 * Lets Lua scripts write fields of ClientCha, one static callback per field. Each callback reads
 * the target object from Lua stack slot 1 and the new value from slot 2. It converts the value to
 * the field's C# type, assigns it, and returns 0. The callbacks share no state with each other;
 * they touch only the ClientCha instance passed in, so the last write to a field wins and call
 * order matters only in that sense. An exception during reading, casting or assigning goes to
 * LuaDLL.toluaL_exception with the object read so far and a message naming the field.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class ClientChaWrap
{
	/// <summary>
	/// Stores a CharacterController reference. The non-generic CheckObject validates slot 2 against
	/// typeof(CharacterController) and returns object, so the result is cast to the field's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controller(IntPtr L)
	{
		// Declared outside the try so the catch block can still pass on whatever slot 1 produced,
		// or null if reading it threw first.
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A plain cast: an object of another type in slot 1 throws InvalidCastException, which
			// is caught below. If ToObject gives null, the cast passes and the assignment throws
			// NullReferenceException instead.
			ClientCha o = (ClientCha)obj;
			CharacterController arg0 = (CharacterController)ToLua.CheckObject(L, 2, typeof(CharacterController));
			o.controller = arg0;
			// Zero is the number of values pushed back onto the Lua stack, so a field write yields
			// nothing on the Lua side.
			return 0;
		}
		catch(Exception e)
		{
			// The handler gets the exception, the object from slot 1 and a message naming this
			// field. Its return value becomes the callback's result.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index controller on a nil value");
		}
	}

	/// <summary>
	/// Float field. luaL_checknumber reads slot 2 as a Lua number, a double, and raises a Lua error
	/// if slot 2 is not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chaSpeed(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			// Narrowing double to float loses precision: Lua 0.1 is stored as about
			// 0.100000001490116. A magnitude beyond float's range becomes infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.chaSpeed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaSpeed on a nil value");
		}
	}

	/// <summary>
	/// MonoPInvokeCallbackAttribute is the same attribute as MonoPInvokeCallback above, written
	/// with its full name. Either form marks the static method so native Lua code can call it under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaRotationVel(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.chaRotationVel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaRotationVel on a nil value");
		}
	}

	/// <summary>
	/// This setter writes the cap on its own. It does not compare the value with hitPoint or adjust
	/// hitPoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxHitPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.maxHitPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxHitPoint on a nil value");
		}
	}

	/// <summary>
	/// This setter does no range check, so a value such as -5, or one above maxHitPoint, is
	/// assigned as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hitPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.hitPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hitPoint on a nil value");
		}
	}

	/// <summary>
	/// Mana cap, written without any check against manaPoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxManaPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.maxManaPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxManaPoint on a nil value");
		}
	}

	/// <summary>
	/// Stored unchecked, like hitPoint. A value of 150 with maxManaPoint at 100 passes through
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_manaPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.manaPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index manaPoint on a nil value");
		}
	}

	/// <summary>
	/// Rage cap, written independently of ragePoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxRagePoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.maxRagePoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxRagePoint on a nil value");
		}
	}

	/// <summary>
	/// Assigned without clamping to maxRagePoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ragePoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ragePoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ragePoint on a nil value");
		}
	}

	/// <summary>
	/// Cap for pzPoint. It is written on its own, with the same double-to-float narrowing as the
	/// other number setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPZPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.maxPZPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxPZPoint on a nil value");
		}
	}

	/// <summary>
	/// Assigned without clamping to maxPZPoint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pzPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.pzPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pzPoint on a nil value");
		}
	}

	/// <summary>
	/// The (int) cast truncates toward zero, so Lua 12.9 stores 12 and -1.5 stores -1. A number
	/// outside int's range gives an unspecified value under C#'s default unchecked conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaLevel(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.chaLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaLevel on a nil value");
		}
	}

	/// <summary>
	/// Truncated to int like chaLevel. Lua 3.99 becomes 3, so scripts must pass whole numbers to
	/// get exact levels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vipLevel(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.vipLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vipLevel on a nil value");
		}
	}

	/// <summary>
	/// Float timing value, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RadomActionTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.RadomActionTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RadomActionTime on a nil value");
		}
	}

	/// <summary>
	/// Float value, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RadomCoolDown(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.RadomCoolDown = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RadomCoolDown on a nil value");
		}
	}

	/// <summary>
	/// Integer field. A fractional Lua number loses its fraction, for example 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atbSin(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.atbSin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atbSin on a nil value");
		}
	}

	/// <summary>
	/// Enum field. CheckObject is given the RoleState type and returns object, which is then
	/// unboxed to the enum. A boxed value of an unrelated type makes the unboxing throw
	/// InvalidCastException, which is caught below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stateBeforeInit(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)ToLua.CheckObject(L, 2, typeof(GlobalDefine.RoleState));
			o.stateBeforeInit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateBeforeInit on a nil value");
		}
	}

	/// <summary>
	/// Float field, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stateTimeBeforeInit(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.stateTimeBeforeInit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateTimeBeforeInit on a nil value");
		}
	}

	/// <summary>
	/// Float time value. Lua's double is narrowed, so large values keep fewer significant digits
	/// than the Lua side had.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastStopRunTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.LastStopRunTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastStopRunTime on a nil value");
		}
	}

	/// <summary>
	/// Object reference. The generic CheckObject&lt;T&gt; validates slot 2 for ChaStateFlagManager,
	/// and the explicit cast repeats that type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaStateFlagManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			ChaStateFlagManager arg0 = (ChaStateFlagManager)ToLua.CheckObject<ChaStateFlagManager>(L, 2);
			o.chaStateFlagManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaStateFlagManager on a nil value");
		}
	}

	/// <summary>
	/// Float field, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defPoint(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.defPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defPoint on a nil value");
		}
	}

	/// <summary>
	/// Quaternion is a struct, so the field receives its own copy. Later changes to the Lua-side
	/// value do not reach it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaRotation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			o.chaRotation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaRotation on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag read from slot 2 with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isClickNpc(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isClickNpc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isClickNpc on a nil value");
		}
	}

	/// <summary>
	/// CheckString converts slot 2 to a C# string, and the field then refers to that string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_standbyAnimation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.standbyAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index standbyAnimation on a nil value");
		}
	}

	/// <summary>
	/// Integer id. The fraction is truncated, so 7.8 stores 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetObjID(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.targetObjID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetObjID on a nil value");
		}
	}

	/// <summary>
	/// Integer id with the same truncation as targetObjID. This setter does not link it to
	/// targetNPC.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetNpcID(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.targetNpcID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetNpcID on a nil value");
		}
	}

	/// <summary>
	/// Stores a reference to a ClientCha taken from slot 2. Nothing here stops it being the same
	/// object as slot 1 or checks that it matches targetNpcID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetNPC(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			o.targetNPC = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetNPC on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag read from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaDefBreaked(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.chaDefBreaked = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaDefBreaked on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag. This setter does not touch forceMoving or forceMoveParam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableForceMove(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.enableForceMove = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableForceMove on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag read from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCreateDead(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isCreateDead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCreateDead on a nil value");
		}
	}

	/// <summary>
	/// This callback only assigns the flag. It does not change hitPoint or any manager field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isDie(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isDie = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDie on a nil value");
		}
	}

	/// <summary>
	/// Manager reference checked with CheckObject&lt;StateManager&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stateManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			StateManager arg0 = (StateManager)ToLua.CheckObject<StateManager>(L, 2);
			o.stateManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateManager on a nil value");
		}
	}

	/// <summary>
	/// Manager reference checked with CheckObject&lt;CastManager&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_castManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			CastManager arg0 = (CastManager)ToLua.CheckObject<CastManager>(L, 2);
			o.castManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index castManager on a nil value");
		}
	}

	/// <summary>
	/// Manager reference checked with CheckObject&lt;BuffManager&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buffManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			BuffManager arg0 = (BuffManager)ToLua.CheckObject<BuffManager>(L, 2);
			o.buffManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buffManager on a nil value");
		}
	}

	/// <summary>
	/// Manager reference checked with CheckObject&lt;SpeechBubbleManager&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speechBubbleManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			SpeechBubbleManager arg0 = (SpeechBubbleManager)ToLua.CheckObject<SpeechBubbleManager>(L, 2);
			o.speechBubbleManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speechBubbleManager on a nil value");
		}
	}

	/// <summary>
	/// The field is named mountManager, but its type is MountMng, so slot 2 is checked against
	/// MountMng.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mountManager(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			MountMng arg0 = (MountMng)ToLua.CheckObject<MountMng>(L, 2);
			o.mountManager = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mountManager on a nil value");
		}
	}

	/// <summary>
	/// Float time value, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockFrameTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.lockFrameTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockFrameTime on a nil value");
		}
	}

	/// <summary>
	/// Reference to a MethodMain, checked with CheckObject&lt;MethodMain&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currMethod(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			MethodMain arg0 = (MethodMain)ToLua.CheckObject<MethodMain>(L, 2);
			o.currMethod = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index currMethod on a nil value");
		}
	}

	/// <summary>
	/// Uses StackTraits&lt;ForceMoveParameter&gt;.Check rather than CheckObject. Check already
	/// returns ForceMoveParameter, so no cast is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_forceMoveParam(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			ForceMoveParameter arg0 = StackTraits<ForceMoveParameter>.Check(L, 2);
			o.forceMoveParam = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceMoveParam on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag, written independently of enableForceMove.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_forceMoving(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.forceMoving = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceMoving on a nil value");
		}
	}

	/// <summary>
	/// Float height, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaForceMoveHeight(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.chaForceMoveHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaForceMoveHeight on a nil value");
		}
	}

	/// <summary>
	/// Float velocity. A negative Lua number is kept as negative.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_floatVelocity(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.floatVelocity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatVelocity on a nil value");
		}
	}

	/// <summary>
	/// Float duration, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_floatUpTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.floatUpTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatUpTime on a nil value");
		}
	}

	/// <summary>
	/// Float duration, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_floatDownTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.floatDownTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatDownTime on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag read from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playedFloatStayAnim(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.playedFloatStayAnim = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index playedFloatStayAnim on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag, written independently of playedFloatStayAnim.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playedFloatDownAnim(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.playedFloatDownAnim = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index playedFloatDownAnim on a nil value");
		}
	}

	/// <summary>
	/// Float height. It is assigned separately from chaFloatHeight, and this setter keeps no
	/// relation between the two.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaFloatTrueHeight(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.chaFloatTrueHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaFloatTrueHeight on a nil value");
		}
	}

	/// <summary>
	/// Float height, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chaFloatHeight(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.chaFloatHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaFloatHeight on a nil value");
		}
	}

	/// <summary>
	/// Enum field handled like stateBeforeInit: the non-generic CheckObject is given the
	/// PlayActType type, and the result is unboxed to the enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actToPlay(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			GlobalDefine.PlayActType arg0 = (GlobalDefine.PlayActType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.PlayActType));
			o.actToPlay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index actToPlay on a nil value");
		}
	}

	/// <summary>
	/// CheckString reads slot 2 as a string before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_poseAnimName(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.poseAnimName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index poseAnimName on a nil value");
		}
	}

	/// <summary>
	/// Boolean flag read from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isDef(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isDef = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDef on a nil value");
		}
	}

	/// <summary>
	/// Stores a reference to another ClientCha, checked with CheckObject&lt;ClientCha&gt;. As with
	/// targetNPC, it may be the same object as slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackCha(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCha o = (ClientCha)obj;
			ClientCha arg0 = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			o.attackCha = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackCha on a nil value");
		}
	}
}
