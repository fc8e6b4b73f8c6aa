/*
 * Exposes the ChatLockScreenUI component to Lua through ToLua: two methods, Lua equality and four
 * fields readable and writable from scripts. Register attaches each name to a static callback that
 * reads the Lua stack, touches the component and returns how many values it pushed. Field getters
 * and setters share one pattern: the object is fetched without a type check, so a nil or wrong
 * value fails at the cast or the field access, and the catch reports it with a message naming the
 * field. Managed exceptions are always converted to Lua errors instead of leaving the callback.
 */
using System;

public class Games_DJChat_ChatLockScreenUIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is given as the base class, linking this class table to that type's
		// registration instead of to plain object.
		L.BeginClass(typeof(Games.DJChat.ChatLockScreenUI), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("lockScreenUI", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.lockScreenUI));
		L.RegFunction("reset", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.reset));
		// Lua uses the __eq metamethod when == compares two wrapped values of this class.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so a Lua read of the field runs the get_ callback
		// and an assignment runs the set_ callback.
		L.RegVar("m_ballSprite", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.get_m_ballSprite), new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.set_m_ballSprite));
		L.RegVar("m_moveTime", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.get_m_moveTime), new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.set_m_moveTime));
		L.RegVar("m_initBallPositon", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.get_m_initBallPositon), new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.set_m_initBallPositon));
		L.RegVar("m_movetoPostion", new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.get_m_movetoPostion), new LuaInterface.LuaCSFunction(Games_DJChat_ChatLockScreenUIWrap.set_m_movetoPostion));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int lockScreenUI(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required: the component and a boolean, and luaL_checkboolean
			// raises a Lua error if slot 2 is not a boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatLockScreenUI>(L, 1);
			bool isOpen = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			chatLockScreenUI.lockScreenUI(isOpen);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int reset(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)LuaInterface.ToLua.CheckObject<Games.DJChat.ChatLockScreenUI>(L, 1);
			chatLockScreenUI.reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, so a destroyed component compares equal to null,
			// not only to itself.
			bool o = a == b;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_ballSprite(IntPtr L)
	{
		// obj is declared before the try so the catch can hand it to toluaL_exception; if slot 1
		// was nil, obj stays null, the field access throws, and the nil-value message is used.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			UISprite ballSprite = chatLockScreenUI.m_ballSprite;
			LuaInterface.ToLua.Push(L, ballSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ballSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_moveTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			float mMoveTime = chatLockScreenUI.m_moveTime;
			// The float is widened to double because Lua numbers are pushed as doubles.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)mMoveTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_moveTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_initBallPositon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			UnityEngine.Vector3 mInitBallPositon = chatLockScreenUI.m_initBallPositon;
			LuaInterface.ToLua.Push(L, mInitBallPositon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_initBallPositon on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_movetoPostion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			UnityEngine.Vector3 mMovetoPostion = chatLockScreenUI.m_movetoPostion;
			LuaInterface.ToLua.Push(L, mMovetoPostion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_movetoPostion on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_ballSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			// CheckObject raises a Lua error when slot 2 is not a UISprite, so the field is never
			// set to an unrelated object.
			UISprite uisprite = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			chatLockScreenUI.m_ballSprite = uisprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ballSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_moveTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			// The Lua double is narrowed to float, so values beyond float precision are rounded
			// when stored.
			float mMoveTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			chatLockScreenUI.m_moveTime = mMoveTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_moveTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_initBallPositon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			// ToVector3 reads the Lua-side vector in slot 2 and converts it into a
			// UnityEngine.Vector3 value before it is stored.
			UnityEngine.Vector3 mInitBallPositon = LuaInterface.ToLua.ToVector3(L, 2);
			chatLockScreenUI.m_initBallPositon = mInitBallPositon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_initBallPositon on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_movetoPostion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Games.DJChat.ChatLockScreenUI chatLockScreenUI = (Games.DJChat.ChatLockScreenUI)obj;
			UnityEngine.Vector3 mMovetoPostion = LuaInterface.ToLua.ToVector3(L, 2);
			chatLockScreenUI.m_movetoPostion = mMovetoPostion;
			// Setters push nothing back, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_movetoPostion on a nil value");
		}
		return result;
	}
}
