/*
 * Exposes GameManager to Lua through static callbacks that the Lua runtime calls with a raw state
 * pointer. Each callback reads its inputs from fixed stack slots: the GameManager receiver is in
 * slot 1 and any argument or new value is in slot 2. It converts them to C# types, calls, reads or
 * writes one member, pushes any result and returns how many values it pushed. Instance getters and
 * setters take the receiver from slot 1 without a type check, and static members never read slot
 * 1. Every callback routes exceptions through toluaL_exception, so a C# failure becomes a Lua
 * error instead of unwinding into native code.
 */
using System;
using LuaInterface;

public partial class GameManagerWrap
{
	/// <summary>
	/// Forwards a Lua call to GameManager.LateUpdate. The attribute marks this static method as a
	/// callback that native Lua code may invoke, which ahead-of-time compiled Unity builds need for
	/// calls coming back from native code. The int result is the count of values left on the Lua
	/// stack for the caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the receiver. A Lua call written obj:LateUpdate()
			// passes obj as slot 1, while obj.LateUpdate() with no argument fails this count and
			// raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects slot 1 unless it holds a GameManager, so a wrong receiver such
			// as a number or a table becomes a Lua error before the method is reached.
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.LateUpdate();
			// Returning zero means nothing was pushed, so the Lua expression that made the call
			// yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Catching here keeps the exception from crossing back into native Lua code.
			// toluaL_exception turns it into a Lua error, and its return value becomes this
			// callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Gives Lua a direct way to call TickToInitEquipVisual with the receiver as the only argument.
	/// This wrapper adds no pacing or repetition, so each Lua call makes exactly one call to the
	/// method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TickToInitEquipVisual(IntPtr L)
	{
		try
		{
			// The count check runs before the receiver is fetched, so a call with an extra
			// argument fails without touching the GameManager at all.
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.TickToInitEquipVisual();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls PlayerStateChange on the receiver. Lua passes no data for it; only the receiver
	/// crosses the boundary, and nothing comes back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayerStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// Runs on whatever thread is executing the Lua state that called in; the wrapper adds
			// no thread switch or locking of its own.
			obj.PlayerStateChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands Lua the IEnumerator that GameManager.InitGameThread returns, as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitGameThread(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// This only obtains the enumerator. The wrapper never calls MoveNext, so advancing it
			// is left to whoever receives it in Lua.
			System.Collections.IEnumerator o = obj.InitGameThread();
			// The enumerator is pushed with ToLua.Push, so Lua holds a wrapped C# object rather
			// than a Lua function or coroutine.
			ToLua.Push(L, o);
			// One result pushed: the enumerator. This is the only method wrapper in this group
			// that returns a value.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls InitGame on the receiver. Unlike InitGameThread, it hands nothing back to Lua, so any
	/// progress or completion must be observed through other members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// The call is made each time Lua invokes this callback; nothing here remembers whether
			// InitGame already ran.
			obj.InitGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls BeginReqServerTimeLoop on the receiver. Repeat calls from Lua are not filtered here
	/// and each one reaches the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginReqServerTimeLoop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.BeginReqServerTimeLoop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a scene number from Lua to OnChangeScene. Lua must supply the receiver and exactly
	/// one number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnChangeScene(IntPtr L)
	{
		try
		{
			// Two arguments are required, receiver and number. A missing or extra value is a Lua
			// error, so optional parameters cannot be expressed through this wrapper.
			ToLua.CheckArgsCount(L, 2);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero: 12.9 arrives
			// as 12 and -1.5 as -1. A non-number in slot 2 is a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The converted int is the only data passed; the receiver's existing scene state is
			// not consulted by the wrapper.
			obj.OnChangeScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument handling as OnChangeScene: the receiver plus one number that is cut to an int
	/// before ReloadLevelWithoutReloadScn runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReloadLevelWithoutReloadScn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// Standard Lua rules let luaL_checknumber accept a numeric string, so the string "5"
			// passes as 5 while "abc" raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReloadLevelWithoutReloadScn(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls CloseUIAfterExitJingXiang with the receiver only and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseUIAfterExitJingXiang(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// No UI object is passed in; the wrapper supplies only the GameManager, so whatever
			// gets closed is chosen by that method.
			obj.CloseUIAfterExitJingXiang();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls ReLogin on the receiver. The wrapper does nothing around the call, so ordering it
	/// against other calls such as ReChooseRole is up to the Lua side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// If ReLogin throws partway, the catch reports the error to Lua, but nothing it
			// already changed is rolled back here.
			obj.ReLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same wrapper shape as ReLogin; the two differ only in which GameManager method runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReChooseRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.ReChooseRole();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls ValidClientNetType on the receiver. Its outcome is not returned to Lua, and any return
	/// value the method has is discarded, so Lua has to read the result through another member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ValidClientNetType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.ValidClientNetType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua invoke OnDestroy as an ordinary method call. Nothing in this wrapper destroys the
	/// GameObject itself; only the method body runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// Because this is a plain call, Unity's own lifecycle may still run OnDestroy again
			// later when the object is actually destroyed.
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a number from Lua to OnLowMemoryWarning, requiring the receiver and that one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLowMemoryWarning(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			// The double from Lua is truncated, so 3.0 becomes 3. A value beyond int range has no
			// defined result from this conversion, so only in-range integers should be passed.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OnLowMemoryWarning(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls CleanAllNotification with the receiver only; no filter or category can be passed from
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CleanAllNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)ToLua.CheckObject<GameManager>(L, 1);
			obj.CleanAllNotification();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares the values in slots 1 and 2 with UnityEngine.Object's equality operator and pushes
	/// the boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Two operands are needed. The check does not require either one to be a GameManager,
			// only that there are exactly two.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes this
			// cast throw, which the catch turns into a Lua error, while nil becomes null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null. So a GameManager
			// whose native side is gone compares equal to nil here, even though the C# reference
			// is not null.
			bool o = arg0 == arg1;
			// The result is a real Lua boolean, not a number.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static GameManager.gameManager, so no receiver is needed and slot 1 is ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameManager(IntPtr L)
	{
		// The ToLua.Push overload is chosen at compile time from the field's static type,
		// GameManager.
		try { ToLua.Push(L, GameManager.gameManager); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces the static GameManager.gameManager with the value in slot 2. Every later reader of
	/// that static field, C# or Lua, sees the new object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gameManager(IntPtr L)
	{
		// For a static setter the value sits in slot 2 and slot 1 is never read. CheckObject
		// rejects a value that is not a GameManager before the assignment, so bad input leaves the
		// field unchanged.
		try { GameManager arg0 = (GameManager)ToLua.CheckObject<GameManager>(L, 2); GameManager.gameManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Reads the static shader shared by all GameManager instances; no receiver is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_ShaderForStealth(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.m_ShaderForStealth); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns the static shader from slot 2. The change is immediate and applies to every reader
	/// of the field, not to one instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_ShaderForStealth(IntPtr L)
	{
		// Slot 2 must hold a UnityEngine.Shader; any other type raises a Lua error and the old
		// shader stays.
		try { UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject<UnityEngine.Shader>(L, 2); GameManager.m_ShaderForStealth = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Instance getter: the receiver comes from slot 1 through ToObject, which does no type check,
	/// and the enum value of ClientNetType is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientNetType(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, along with a message naming the member.
		object o = null;
		// If slot 1 is nil, o is null and reading ClientNetType throws; if it holds another type,
		// the cast throws. Both cases land in the catch.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GlobalDefine.ClientNetConnectType ret = obj.ClientNetType; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetType on a nil value"); }
	}

	/// <summary>
	/// Instance setter for ClientNetType; the receiver is in slot 1 and the new enum value in slot
	/// 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientNetType(IntPtr L)
	{
		object o = null;
		// The non-generic CheckObject is given the enum type explicitly and validates slot 2
		// before the cast. A value of another type fails before any assignment, so the field keeps
		// its old value.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GlobalDefine.ClientNetConnectType arg0 = (GlobalDefine.ClientNetConnectType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.ClientNetConnectType)); obj.ClientNetType = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetType on a nil value"); }
	}

	/// <summary>
	/// Pushes the int field m_RunningScene as a Lua integer, so Lua sees a whole number with no
	/// fractional part.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_RunningScene(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int ret = obj.m_RunningScene; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RunningScene on a nil value"); }
	}

	/// <summary>
	/// Writes m_RunningScene only. It is a distinct member from RunningScene further down, and each
	/// wrapper touches only its own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_RunningScene(IntPtr L)
	{
		object o = null;
		// The number is truncated to int, so 1001.6 stores 1001. A nil or non-numeric receiver
		// fails before the write.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.m_RunningScene = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RunningScene on a nil value"); }
	}

	/// <summary>
	/// Pushes m_IsMainPlayerDoingAI as a Lua boolean. It is a separate member from
	/// IsMainPlayerDoingAI below, read by its own wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.m_IsMainPlayerDoingAI; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMainPlayerDoingAI on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;
		// Slot 2 goes through luaL_checkboolean instead of plain Lua truthiness, so the value is
		// checked rather than coerced.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.m_IsMainPlayerDoingAI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMainPlayerDoingAI on a nil value"); }
	}

	/// <summary>
	/// Returns the PowerSavingWatcher object that the receiver currently holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PowerSavingWatcher(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; PowerSavingWatcher ret = obj.PowerSavingWatcher; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PowerSavingWatcher on a nil value"); }
	}

	/// <summary>
	/// Replaces the receiver's PowerSavingWatcher with the object in slot 2. The previous object is
	/// simply no longer referenced through this member; nothing here stops or disposes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PowerSavingWatcher(IntPtr L)
	{
		object o = null;
		// CheckObject requires slot 2 to be a PowerSavingWatcher before the assignment happens.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; PowerSavingWatcher arg0 = (PowerSavingWatcher)ToLua.CheckObject<PowerSavingWatcher>(L, 2); obj.PowerSavingWatcher = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PowerSavingWatcher on a nil value"); }
	}

	/// <summary>
	/// Pushes the IsLowAndroid flag as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLowAndroid(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.IsLowAndroid; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLowAndroid on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLowAndroid(IntPtr L)
	{
		object o = null;
		// Lua can overwrite this flag directly; the wrapper does not compare it with the device or
		// with IsLow.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.IsLowAndroid = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLowAndroid on a nil value"); }
	}

	/// <summary>
	/// Pushes the float m_NPCRefreshTime. lua_pushnumber takes a double, so a stored 0.1f reaches
	/// Lua as about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_NPCRefreshTime(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float ret = obj.m_NPCRefreshTime; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_NPCRefreshTime on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_NPCRefreshTime(IntPtr L)
	{
		object o = null;
		// The double from Lua is narrowed to float: 0.1 stores as the nearest float, about
		// 0.100000001, and reading it back shows that value rather than exactly 0.1.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float arg0 = (float)LuaDLL.luaL_checknumber(L, 2); obj.m_NPCRefreshTime = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_NPCRefreshTime on a nil value"); }
	}

	/// <summary>
	/// Pushes IsLow as a boolean. It is separate from IsLowAndroid; each has its own getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLow(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.IsLow; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLow on a nil value"); }
	}

	/// <summary>
	/// Sets IsLow from a Lua boolean in slot 2 on the receiver in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLow(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.IsLow = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLow on a nil value"); }
	}

	/// <summary>
	/// Pushes the LoadRawDataFinishDelegate currently held in rawDataCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rawDataCallback(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GameManager.LoadRawDataFinishDelegate ret = obj.rawDataCallback; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawDataCallback on a nil value"); }
	}

	/// <summary>
	/// Stores a LoadRawDataFinishDelegate into rawDataCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rawDataCallback(IntPtr L)
	{
		object o = null;
		// CheckDelegate turns slot 2 into the delegate type before the assignment. The plain
		// assignment replaces any delegate already stored instead of adding to it.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GameManager.LoadRawDataFinishDelegate arg0 = (GameManager.LoadRawDataFinishDelegate)ToLua.CheckDelegate<GameManager.LoadRawDataFinishDelegate>(L, 2); obj.rawDataCallback = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawDataCallback on a nil value"); }
	}

	/// <summary>
	/// Pushes the InitDataFinishDelegate held in initDataCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initDataCallback(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GameManager.InitDataFinishDelegate ret = obj.initDataCallback; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index initDataCallback on a nil value"); }
	}

	/// <summary>
	/// Stores an InitDataFinishDelegate into initDataCallback, replacing any earlier one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initDataCallback(IntPtr L)
	{
		object o = null;
		// Slot 2 is converted with CheckDelegate for InitDataFinishDelegate. A value that cannot
		// become that delegate type raises a Lua error and the old callback stays.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GameManager.InitDataFinishDelegate arg0 = (GameManager.InitDataFinishDelegate)ToLua.CheckDelegate<GameManager.InitDataFinishDelegate>(L, 2); obj.initDataCallback = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index initDataCallback on a nil value"); }
	}

	/// <summary>
	/// Pushes the int m_MaxErrorNum as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_MaxErrorNum(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int ret = obj.m_MaxErrorNum; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MaxErrorNum on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_MaxErrorNum(IntPtr L)
	{
		object o = null;
		// Stores the truncated number, so 5.9 becomes 5. Nothing here checks it against
		// m_loadErrorNum or keeps it non-negative.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.m_MaxErrorNum = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MaxErrorNum on a nil value"); }
	}

	/// <summary>
	/// Pushes the UnityEngine.WWW object held in rawWWW.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rawWWW(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.WWW ret = obj.rawWWW; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawWWW on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rawWWW(IntPtr L)
	{
		object o = null;
		// Replaces rawWWW with the WWW object in slot 2. The old one is not disposed by this
		// wrapper.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.WWW arg0 = (UnityEngine.WWW)ToLua.CheckObject<UnityEngine.WWW>(L, 2); obj.rawWWW = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawWWW on a nil value"); }
	}

	/// <summary>
	/// Pushes the int counter m_loadErrorNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_loadErrorNum(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int ret = obj.m_loadErrorNum; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadErrorNum on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_loadErrorNum(IntPtr L)
	{
		object o = null;
		// Lua can set the counter to any value that fits an int, including zero to reset it. The
		// cast truncates fractional input.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.m_loadErrorNum = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadErrorNum on a nil value"); }
	}

	/// <summary>
	/// Pushes the m_isLevelRestartOk flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_isLevelRestartOk(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.m_isLevelRestartOk; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isLevelRestartOk on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_isLevelRestartOk(IntPtr L)
	{
		object o = null;
		// Sets the flag from a checked boolean in slot 2.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.m_isLevelRestartOk = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isLevelRestartOk on a nil value"); }
	}

	/// <summary>
	/// Pushes the GameObject stored in SceneNpcRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneNpcRoot(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.GameObject ret = obj.SceneNpcRoot; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneNpcRoot on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneNpcRoot(IntPtr L)
	{
		object o = null;
		// Slot 2 must be a GameObject. Only the reference is stored; nothing here reparents
		// existing children.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2); obj.SceneNpcRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneNpcRoot on a nil value"); }
	}

	/// <summary>
	/// Pushes the GameObject stored in CutSceneNpcRoot, a separate member from SceneNpcRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneNpcRoot(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.GameObject ret = obj.CutSceneNpcRoot; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index CutSceneNpcRoot on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CutSceneNpcRoot(IntPtr L)
	{
		object o = null;
		// Assigns CutSceneNpcRoot from slot 2 after a GameObject type check.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2); obj.CutSceneNpcRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index CutSceneNpcRoot on a nil value"); }
	}

	/// <summary>
	/// Pushes the bUsePathFinderThread flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bUsePathFinderThread(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.bUsePathFinderThread; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bUsePathFinderThread on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bUsePathFinderThread(IntPtr L)
	{
		object o = null;
		// Changes the flag only. The wrapper starts or stops nothing itself, so any effect depends
		// on code that later reads the flag.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.bUsePathFinderThread = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bUsePathFinderThread on a nil value"); }
	}

	/// <summary>
	/// Pushes the float fMinAttackDistance widened to double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fMinAttackDistance(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float ret = obj.fMinAttackDistance; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index fMinAttackDistance on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fMinAttackDistance(IntPtr L)
	{
		object o = null;
		// Narrows the Lua number to float before storing. Negative values pass through unchanged,
		// because nothing here checks the range.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float arg0 = (float)LuaDLL.luaL_checknumber(L, 2); obj.fMinAttackDistance = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index fMinAttackDistance on a nil value"); }
	}

	/// <summary>
	/// Pushes MinJoyStickRotation as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinJoyStickRotation(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float ret = obj.MinJoyStickRotation; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinJoyStickRotation on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MinJoyStickRotation(IntPtr L)
	{
		object o = null;
		// Stores the float with no range check; any limit on the value would have to come from
		// code that reads it.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float arg0 = (float)LuaDLL.luaL_checknumber(L, 2); obj.MinJoyStickRotation = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinJoyStickRotation on a nil value"); }
	}

	/// <summary>
	/// Pushes StuckResetDistance as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StuckResetDistance(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float ret = obj.StuckResetDistance; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index StuckResetDistance on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StuckResetDistance(IntPtr L)
	{
		object o = null;
		// Stores the number narrowed to float; 2.5 stays exactly 2.5 because it is representable
		// as a float.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float arg0 = (float)LuaDLL.luaL_checknumber(L, 2); obj.StuckResetDistance = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index StuckResetDistance on a nil value"); }
	}

	/// <summary>
	/// Pushes LongPathPreSendLong as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LongPathPreSendLong(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float ret = obj.LongPathPreSendLong; LuaDLL.lua_pushnumber(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LongPathPreSendLong on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LongPathPreSendLong(IntPtr L)
	{
		object o = null;
		// Stores the value narrowed to float, so values with more precision than a float can hold
		// lose their low digits.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; float arg0 = (float)LuaDLL.luaL_checknumber(L, 2); obj.LongPathPreSendLong = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LongPathPreSendLong on a nil value"); }
	}

	/// <summary>
	/// Pushes the int RunningScnFrameNumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningScnFrameNumber(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int ret = obj.RunningScnFrameNumber; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningScnFrameNumber on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RunningScnFrameNumber(IntPtr L)
	{
		object o = null;
		// Lua can overwrite the frame number; the cast truncates, so 300.7 stores 300.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.RunningScnFrameNumber = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningScnFrameNumber on a nil value"); }
	}

	/// <summary>
	/// Pushes the bEnableLocalDirSmooth flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bEnableLocalDirSmooth(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.bEnableLocalDirSmooth; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bEnableLocalDirSmooth on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bEnableLocalDirSmooth(IntPtr L)
	{
		object o = null;
		// Sets the flag from a checked boolean.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.bEnableLocalDirSmooth = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index bEnableLocalDirSmooth on a nil value"); }
	}

	/// <summary>
	/// Pushes the isSDKGameStart flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSDKGameStart(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.isSDKGameStart; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSDKGameStart on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSDKGameStart(IntPtr L)
	{
		object o = null;
		// Lets Lua set isSDKGameStart directly; no SDK call is made by this wrapper.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.isSDKGameStart = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSDKGameStart on a nil value"); }
	}

	/// <summary>
	/// Reads the static IsLoadInThread flag, so slot 1 is ignored and no instance is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoadInThread(IntPtr L)
	{
		try { LuaDLL.lua_pushboolean(L, GameManager.IsLoadInThread); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets the static IsLoadInThread flag for every GameManager at once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLoadInThread(IntPtr L)
	{
		// The value comes from slot 2 even though slot 1 is unused, matching the layout of the
		// instance setters.
		try { bool arg0 = LuaDLL.luaL_checkboolean(L, 2); GameManager.IsLoadInThread = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes the MethodManager held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MethodManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; MethodManager ret = obj.MethodManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MethodManager on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MethodManager(IntPtr L)
	{
		object o = null;
		// Replaces the receiver's MethodManager with the object in slot 2 after a type check.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; MethodManager arg0 = (MethodManager)ToLua.CheckObject<MethodManager>(L, 2); obj.MethodManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MethodManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the Games.Scene.SceneLogic held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneLogic(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; Games.Scene.SceneLogic ret = obj.SceneLogic; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLogic on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneLogic(IntPtr L)
	{
		object o = null;
		// Slot 2 must be a Games.Scene.SceneLogic; the assignment swaps the reference only.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; Games.Scene.SceneLogic arg0 = (Games.Scene.SceneLogic)ToLua.CheckObject<Games.Scene.SceneLogic>(L, 2); obj.SceneLogic = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneLogic on a nil value"); }
	}

	/// <summary>
	/// Pushes the OnLineState flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnLineState(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.OnLineState; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLineState on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnLineState(IntPtr L)
	{
		object o = null;
		// Sets OnLineState from a checked boolean; no network action happens in this wrapper.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.OnLineState = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLineState on a nil value"); }
	}

	/// <summary>
	/// Pushes ShowMainPlayerServerTrace.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowMainPlayerServerTrace(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.ShowMainPlayerServerTrace; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowMainPlayerServerTrace on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowMainPlayerServerTrace(IntPtr L)
	{
		object o = null;
		// Toggles the flag on the receiver in slot 1.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.ShowMainPlayerServerTrace = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowMainPlayerServerTrace on a nil value"); }
	}

	/// <summary>
	/// Pushes the Games.Scene.ActiveScene held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActiveScene(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; Games.Scene.ActiveScene ret = obj.ActiveScene; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveScene on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActiveScene(IntPtr L)
	{
		object o = null;
		// Assigns ActiveScene from slot 2 after a type check.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; Games.Scene.ActiveScene arg0 = (Games.Scene.ActiveScene)ToLua.CheckObject<Games.Scene.ActiveScene>(L, 2); obj.ActiveScene = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveScene on a nil value"); }
	}

	/// <summary>
	/// Read-only from Lua: there is no set_MissionManager here, so Lua can reach the
	/// Games.Mission.MissionManager but not replace it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; Games.Mission.MissionManager ret = obj.MissionManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionManager on a nil value"); }
	}

	/// <summary>
	/// Read-only from Lua as well; only a getter exists for the GCGame.Table.TableManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TableManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; GCGame.Table.TableManager ret = obj.TableManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index TableManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the SoundManager held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoundManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; SoundManager ret = obj.SoundManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundManager on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SoundManager(IntPtr L)
	{
		object o = null;
		// Replaces the receiver's SoundManager; nothing here stops sounds the old one may be
		// playing.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; SoundManager arg0 = (SoundManager)ToLua.CheckObject<SoundManager>(L, 2); obj.SoundManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the EffectManager held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; EffectManager ret = obj.EffectManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectManager on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EffectManager(IntPtr L)
	{
		object o = null;
		// Swaps in another EffectManager after checking that slot 2 has that type.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; EffectManager arg0 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 2); obj.EffectManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectManager on a nil value"); }
	}

	/// <summary>
	/// Getter only. The member name TongMgr differs from its type ClientTongMgr, and Lua sees it
	/// under TongMgr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMgr(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ClientTongMgr ret = obj.TongMgr; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index TongMgr on a nil value"); }
	}

	/// <summary>
	/// Getter only; it returns a MountDataManager under the name MountDataMgr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MountDataMgr(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; MountDataManager ret = obj.MountDataMgr; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index MountDataMgr on a nil value"); }
	}

	/// <summary>
	/// Getter only for ItemEventMgr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemEventMgr(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ItemEventMgr ret = obj.ItemEventMgr; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemEventMgr on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientNetMng held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientNetMng(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ClientNetMng ret = obj.ClientNetMng; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetMng on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientNetMng(IntPtr L)
	{
		object o = null;
		// Replaces the receiver's ClientNetMng with the object in slot 2. Any connection the old
		// object held is not closed here.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ClientNetMng arg0 = (ClientNetMng)ToLua.CheckObject<ClientNetMng>(L, 2); obj.ClientNetMng = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetMng on a nil value"); }
	}

	/// <summary>
	/// Pushes the LuaManager held by the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; LuaManager ret = obj.LuaManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaManager on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LuaManager(IntPtr L)
	{
		object o = null;
		// Lets Lua assign the LuaManager that the receiver holds. Only the reference changes; the
		// Lua state running this call is not switched.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; LuaManager arg0 = (LuaManager)ToLua.CheckObject<LuaManager>(L, 2); obj.LuaManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaManager on a nil value"); }
	}

	/// <summary>
	/// Pushes the member named PlayerDataPool, whose type is PlayerData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerDataPool(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; PlayerData ret = obj.PlayerDataPool; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerDataPool on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerDataPool(IntPtr L)
	{
		object o = null;
		// Slot 2 must be a PlayerData; the assignment replaces the reference.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; PlayerData arg0 = (PlayerData)ToLua.CheckObject<PlayerData>(L, 2); obj.PlayerDataPool = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerDataPool on a nil value"); }
	}

	/// <summary>
	/// Pushes the ClientNetMngForLua held by the receiver, separate from ClientNetMng.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientNetMngForLua(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ClientNetMngForLua ret = obj.ClientNetMngForLua; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetMngForLua on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientNetMngForLua(IntPtr L)
	{
		object o = null;
		// Assigns ClientNetMngForLua after a type check on slot 2.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; ClientNetMngForLua arg0 = (ClientNetMngForLua)ToLua.CheckObject<ClientNetMngForLua>(L, 2); obj.ClientNetMngForLua = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientNetMngForLua on a nil value"); }
	}

	/// <summary>
	/// Pushes the int RunningScene. It is read independently of m_RunningScene above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningScene(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int ret = obj.RunningScene; LuaDLL.lua_pushinteger(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningScene on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RunningScene(IntPtr L)
	{
		object o = null;
		// Writes RunningScene with a truncated int; 7.2 stores 7.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; int arg0 = (int)LuaDLL.luaL_checknumber(L, 2); obj.RunningScene = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningScene on a nil value"); }
	}

	/// <summary>
	/// Pushes IsMainPlayerDoingAI, read independently of m_IsMainPlayerDoingAI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool ret = obj.IsMainPlayerDoingAI; LuaDLL.lua_pushboolean(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainPlayerDoingAI on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;
		// Sets IsMainPlayerDoingAI from a checked boolean on the receiver.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; bool arg0 = LuaDLL.luaL_checkboolean(L, 2); obj.IsMainPlayerDoingAI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainPlayerDoingAI on a nil value"); }
	}

	/// <summary>
	/// Pushes the AutoSearchManager exposed under the name SearchManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SearchManager(IntPtr L)
	{
		object o = null;
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; AutoSearchManager ret = obj.SearchManager; ToLua.Push(L, ret); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SearchManager on a nil value"); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SearchManager(IntPtr L)
	{
		object o = null;
		// Replaces SearchManager with the AutoSearchManager in slot 2.
		try { o = ToLua.ToObject(L, 1); GameManager obj = (GameManager)o; AutoSearchManager arg0 = (AutoSearchManager)ToLua.CheckObject<AutoSearchManager>(L, 2); obj.SearchManager = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index SearchManager on a nil value"); }
	}

	/// <summary>
	/// Static, read-only from Lua: no set_Debugger exists, and slot 1 is ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Debugger(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.Debugger); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for Log.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Log(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.Log); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for Fsm; Lua can use the object but cannot replace it through this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fsm(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.Fsm); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for Procedure.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Procedure(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.Procedure); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes the static AppVersion. The push overload is chosen from the field's declared type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppVersion(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.AppVersion); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for Photographer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Photographer(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.Photographer); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for ShareManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShareManager(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.ShareManager); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Static read-only getter for ObjPool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.ObjPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Every callback from here to GameManager_InitDataFinishDelegate is a read-only static getter
	/// for one pool field. Each ignores slot 1, checks no argument count, pushes one value and has
	/// no setter, so Lua can use a pool but cannot replace it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PINGPool(IntPtr L)
	{
		// Extra arguments are ignored because there is no CheckArgsCount, so pool.CG_PINGPool and
		// GameManager.CG_PINGPool style accesses behave the same.
		try { ToLua.Push(L, GameManager.CG_PINGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RET_PINGPool(IntPtr L)
	{
		// The field is read anew on each call. If C# later assigns a different pool, the next Lua
		// read sees the new one, while a value Lua pushed earlier stays the old object.
		try { ToLua.Push(L, GameManager.GC_RET_PINGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Client_Obj_MovePool(IntPtr L)
	{
		// Reading a static field can trigger GameManager's static initialization; if that throws,
		// the exception is caught here and reported as a Lua error.
		try { ToLua.Push(L, GameManager.CG_Client_Obj_MovePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Init_ScnOKPool(IntPtr L)
	{
		// Return 1 reports the single pushed value.
		try { ToLua.Push(L, GameManager.CG_Init_ScnOKPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Get_Clock_StatusPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Get_Clock_StatusPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AdjustClockPool(IntPtr L)
	{
		// The try covers only the field read and the push, so the catch can only see failures from
		// those two steps.
		try { ToLua.Push(L, GameManager.GC_AdjustClockPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Server_Obj_MovePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Server_Obj_MovePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_TestPool(IntPtr L)
	{
		// No receiver is needed, so this works even before any GameManager instance exists,
		// provided the static field has been set.
		try { ToLua.Push(L, GameManager.CG_SRS_TestPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Use_SkillPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Use_SkillPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Use_SkillPool(IntPtr L)
	{
		// GC_Use_SkillPool and CG_Use_SkillPool are separate static fields; each getter reads only
		// its own.
		try { ToLua.Push(L, GameManager.GC_Use_SkillPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongMain_OperateMsgPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongMain_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AddFriend_ReqPool(IntPtr L)
	{
		// Static read with no arguments; nothing is checked on the Lua stack before the push.
		try { ToLua.Push(L, GameManager.CG_SRS_AddFriend_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AddFriend_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AddFriend_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AddFriendTOClientPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AddFriendTOClientPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_DelFriend_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_DelFriend_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_DelFriend_RstPool(IntPtr L)
	{
		// Same read-only pattern; Lua cannot assign this field through this file.
		try { ToLua.Push(L, GameManager.GC_SRS_DelFriend_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AddFriend2BlackListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_AddFriend2BlackListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AddFriend2BlackList_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AddFriend2BlackList_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_DelPlayerFromBlackListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_DelPlayerFromBlackListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_DelPlayerFromBlackList_RstPool(IntPtr L)
	{
		// The value pushed is whatever the field holds at the moment of the call.
		try { ToLua.Push(L, GameManager.GC_SRS_DelPlayerFromBlackList_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_RemarkFriendNamePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_RemarkFriendNamePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_RemarkFriendName_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_RemarkFriendName_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AskAllFriendsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_AskAllFriendsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FriendinfoPool(IntPtr L)
	{
		// Read-only static getter; the shorter catch passes no object because there is no receiver
		// to name.
		try { ToLua.Push(L, GameManager.GC_FriendinfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AskAllFriendsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AskAllFriendsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AskAllBlacksPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AskAllBlacksPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AskAllStrangersPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AskAllStrangersPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UpdataRelationState2ClientPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_UpdataRelationState2ClientPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CharAtbChangePool(IntPtr L)
	{
		// Like the others in this run, the Push overload follows the field's declared type.
		try { ToLua.Push(L, GameManager.GC_CharAtbChangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AttackImpactPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AttackImpactPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CharBigAtbChangePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CharBigAtbChangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Init_ClientCIPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Init_ClientCIPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Create_ObjPool(IntPtr L)
	{
		// Static getter; slot 1 may hold anything, or nothing, without affecting the result.
		try { ToLua.Push(L, GameManager.GC_Create_ObjPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongMain_OperateMsgPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongMain_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongCommonOperation_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongCommonOperation_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongBuilding_OperateMsgPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongBuilding_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongBuilding_OperateMsgPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongBuilding_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChangeScenePool(IntPtr L)
	{
		// No setter pairs with this getter.
		try { ToLua.Push(L, GameManager.CG_ChangeScenePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Change_StatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Change_StatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GroupPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GroupPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GroupPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GroupPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_InitFriendMagPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_InitFriendMagPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongMember_InfoPool(IntPtr L)
	{
		// Static pool read, one value pushed.
		try { ToLua.Push(L, GameManager.GC_TongMember_InfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongALLMember_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongALLMember_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_InfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_InfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongALL_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongALL_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Change_RotationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Change_RotationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Change_RotationPool(IntPtr L)
	{
		// CG_Change_RotationPool and GC_Change_RotationPool are read by two separate callbacks
		// with no shared state here.
		try { ToLua.Push(L, GameManager.GC_Change_RotationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Server_Obj_AddBuffPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Server_Obj_AddBuffPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool(IntPtr L)
	{
		// The longest name in this run changes nothing about the pattern: one static read, one
		// push.
		try { ToLua.Push(L, GameManager.GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Server_Obj_RemoveBuffPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Server_Obj_RemoveBuffPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_MyTongDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_MyTongDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_BuildingInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_BuildingInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_AllBuildingPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_AllBuildingPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Chan_AskPlayerDataPool(IntPtr L)
	{
		// Static getter with no argument validation.
		try { ToLua.Push(L, GameManager.CG_Chan_AskPlayerDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Chan_AskPlayerDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Chan_AskPlayerDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Char_RevivePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Char_RevivePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Char_Revive_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Char_Revive_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_ApplyInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_ApplyInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_ALLApplyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_ALLApplyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Teleport_TriggerPool(IntPtr L)
	{
		// Read-only: Lua gets the object but cannot replace it.
		try { ToLua.Push(L, GameManager.CG_Teleport_TriggerPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SceneNotifyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SceneNotifyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CHATPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CHATPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Force_MovePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Force_MovePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SceneNotifyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SceneNotifyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Char_Flag_ChangedPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Char_Flag_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Scn_Flag_ChangedPool(IntPtr L)
	{
		// Reads the current value of the static field on every call.
		try { ToLua.Push(L, GameManager.GC_Scn_Flag_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Set_DefPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Set_DefPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Set_DefPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Set_DefPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CHATPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CHATPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Create_ItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Create_ItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongNote_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongNote_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SetTongNote_DataPool(IntPtr L)
	{
		// Static getter; failures surface as Lua errors through the catch.
		try { ToLua.Push(L, GameManager.CG_SetTongNote_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SetApply_InfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SetApply_InfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AcceptALL_Apply_SortListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AcceptALL_Apply_SortListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WayPoint_UpdatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WayPoint_UpdatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MemberAtt_ChangePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MemberAtt_ChangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Misssion_UpdatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Misssion_UpdatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Mission_UpdatePool(IntPtr L)
	{
		// No receiver is involved; slot 1 is ignored.
		try { ToLua.Push(L, GameManager.GC_Mission_UpdatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Option_DialogPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Option_DialogPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Option_DialogPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Option_DialogPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Change_TargetPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Change_TargetPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Change_TargetPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Change_TargetPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongData_ChangedPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongData_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Destroy_ObjPool(IntPtr L)
	{
		// One value pushed, taken from the static field.
		try { ToLua.Push(L, GameManager.GC_Destroy_ObjPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_TongAtrrValueChangePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_TongAtrrValueChangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GroupData_ChangedPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GroupData_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongMyFlag_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongMyFlag_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ChangeMyFlag_ValuePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ChangeMyFlag_ValuePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ChangeTongBuilding_ValuePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ChangeTongBuilding_ValuePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongWar_OperateMsgPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongWar_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongWar_OperateMsgPool(IntPtr L)
	{
		// Static pool with a getter and no setter.
		try { ToLua.Push(L, GameManager.GC_TongWar_OperateMsgPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ObjPKModePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ObjPKModePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ObjPKModePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ObjPKModePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Start_CastPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Start_CastPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_End_CastPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_End_CastPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_InitFriendFinshPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_InitFriendFinshPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AI_GROUPPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AI_GROUPPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_InteractNPCPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_InteractNPCPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_InteractNPCPool(IntPtr L)
	{
		// Static read; extra Lua arguments have no effect.
		try { ToLua.Push(L, GameManager.GC_InteractNPCPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_HideClientObjPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_HideClientObjPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowAtbChangeEffectPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowAtbChangeEffectPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CharAtbChange_BigPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CharAtbChange_BigPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CharFlagChange_BigPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CharFlagChange_BigPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowTongWarVoiceUIPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowTongWarVoiceUIPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Item_ChangedPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Item_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongBuildingStatus_ChangedPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongBuildingStatus_ChangedPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FriendStatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_FriendStatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UpateRelation2ClientPool(IntPtr L)
	{
		// The name is used exactly as spelled; this getter reads only that field.
		try { ToLua.Push(L, GameManager.GC_SRS_UpateRelation2ClientPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_UpdateRelation_StatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_UpdateRelation_StatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Item_Operate_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Item_Operate_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongChaInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongChaInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_REFRESH_TongChaInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_REFRESH_TongChaInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MailPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MailPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MailPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MailPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowTimerToClientPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowTimerToClientPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_ApplyIDListPool(IntPtr L)
	{
		// Static getter that pushes one value.
		try { ToLua.Push(L, GameManager.GC_Tong_ApplyIDListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Tong_SHSTrainingPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Tong_SHSTrainingPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Levelup_Title_ByIDPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Levelup_Title_ByIDPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Title_LevelupRstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Title_LevelupRstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Achievement_ActiveRstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Achievement_ActiveRstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_IssuedAllTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_IssuedAllTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChangeTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ChangeTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ChangeTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ChangeTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_IssuedCurrentHeadTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_IssuedCurrentHeadTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskTitlePool(IntPtr L)
	{
		// Read-only static getter; the catch reports failures without an object.
		try { ToLua.Push(L, GameManager.CG_AskTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TitleInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TitleInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AchievementInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AchievementInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AskallAchievementInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AskallAchievementInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Create_CollectObjPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Create_CollectObjPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_issuedAchievementPointPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_issuedAchievementPointPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ADD_HATREDPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ADD_HATREDPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_REMOVE_HATREDPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_REMOVE_HATREDPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskAllHeadTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AskAllHeadTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_HeadTitle_StrPool(IntPtr L)
	{
		// Fresh read of the static field on each call.
		try { ToLua.Push(L, GameManager.GC_HeadTitle_StrPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_RevivalPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_RevivalPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Change_EquipPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Change_EquipPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_IN_OUT_BATTLE_STATUSPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_IN_OUT_BATTLE_STATUSPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_REQUEST_RANKPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_REQUEST_RANKPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANK_SINGLE_TONGPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANK_SINGLE_TONGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANK_TONGPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANK_TONGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANK_SINGLE_PLAYERPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANK_SINGLE_PLAYERPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANK_PLAYER_INFOPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANK_PLAYER_INFOPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANK_PLAYERPool(IntPtr L)
	{
		// Pushes one value; slot 1 is not consulted.
		try { ToLua.Push(L, GameManager.GC_RANK_PLAYERPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKS_PLAYERPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKS_PLAYERPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKLISTSPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKLISTSPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OUT_PRISONPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OUT_PRISONPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ASK_OTHER_PLAYER_DATAPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ASK_OTHER_PLAYER_DATAPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_OTHER_PLAYER_ITEMPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_OTHER_PLAYER_ITEMPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_OTHER_PLAYER_DATAPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_OTHER_PLAYER_DATAPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskallAchievementInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AskallAchievementInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AddPic_NoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AddPic_NoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_NineTripodPool(IntPtr L)
	{
		// Each of CG_NineTripodPool and GC_NineTripodPool has its own getter and no setter.
		try { ToLua.Push(L, GameManager.CG_NineTripodPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NineTripodPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NineTripodPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NotifyCombatStrengthModifyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NotifyCombatStrengthModifyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ItemShop_bugPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ItemShop_bugPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Card_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Card_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Card_OperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Card_OperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Card_GetPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Card_GetPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SetAutoDrinkPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SetAutoDrinkPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_REWARD_GETPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_REWARD_GETPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_REWARD_SIGN_INPool(IntPtr L)
	{
		// Static read and push; the result count is always 1 on success.
		try { ToLua.Push(L, GameManager.GC_REWARD_SIGN_INPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_REWARD_ONLINEPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_REWARD_ONLINEPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_REWARD_LEVELPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_REWARD_LEVELPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NotifyLackItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NotifyLackItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MountPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MountPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MountPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MountPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Mount_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Mount_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_REWARD_DATAPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_REWARD_DATAPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Achievement_UpdateSchedulePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Achievement_UpdateSchedulePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Skill_Level_ItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Skill_Level_ItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Skill_level_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Skill_level_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Skill_learnPool(IntPtr L)
	{
		// Static getter; Lua cannot assign this pool.
		try { ToLua.Push(L, GameManager.CG_Skill_learnPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Skill_Learn_AllPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Skill_Learn_AllPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Skill_learn_dataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Skill_learn_dataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Item_Operate_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Item_Operate_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CopyScene_ChoujiangPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CopyScene_ChoujiangPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CopyScene_EnterScenePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CopyScene_EnterScenePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopyScene_tiaozhan_structPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopyScene_tiaozhan_structPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopyScene_FinshInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopyScene_FinshInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopyScene_EnterSceneRstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopyScene_EnterSceneRstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopyScene_TongguanAwardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopyScene_TongguanAwardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CopyScene_askCopysceneInfoPool(IntPtr L)
	{
		// Reads the static field; no instance is required.
		try { ToLua.Push(L, GameManager.CG_CopyScene_askCopysceneInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ClientCopyScenePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ClientCopyScenePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_REQUEST_RANKINGLISTPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_REQUEST_RANKINGLISTPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINTLIST_DATA_TONGPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINTLIST_DATA_TONGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINGLIST_TONGPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINGLIST_TONGPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINTLIST_DATA_PLAYERPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINTLIST_DATA_PLAYERPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINGLIST_PLAYERPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINGLIST_PLAYERPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINTLIST_DATA_DEFAULTPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINTLIST_DATA_DEFAULTPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINGLIST_DEFAULTPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINGLIST_DEFAULTPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINGLISTS_STOREPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RANKINGLISTS_STOREPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RANKINGLISTPool(IntPtr L)
	{
		// One static read, one push, no argument checks.
		try { ToLua.Push(L, GameManager.GC_RANKINGLISTPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ItemCombinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ItemCombinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ItemCombinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ItemCombinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AllMissionStatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AllMissionStatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongCommonOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongCommonOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SealtheDemonPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SealtheDemonPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SealtheDemonPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SealtheDemonPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ItemEventPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ItemEventPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_DuelPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_DuelPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ServerDuelPool(IntPtr L)
	{
		// Read-only static getter.
		try { ToLua.Push(L, GameManager.GC_ServerDuelPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AddEffectPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AddEffectPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ExtendItemSlotPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ExtendItemSlotPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_UseItemToAddDegreePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_UseItemToAddDegreePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AddToFoeListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_AddToFoeListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AddToFoeList_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AddToFoeList_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_OnLineBrostPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_OnLineBrostPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AskAllFoesPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_AskAllFoesPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UpdataGressPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_UpdataGressPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UseItemToAddDegree_rstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_UseItemToAddDegree_rstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Add_DynamicBlockPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Add_DynamicBlockPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Delete_DynamicBlockPool(IntPtr L)
	{
		// Each call reads the field again rather than caching it.
		try { ToLua.Push(L, GameManager.GC_Delete_DynamicBlockPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Check_FriendIsOnlinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Check_FriendIsOnlinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Check_FriendIsOnline_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Check_FriendIsOnline_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Scn_Settlement_cslwPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Scn_Settlement_cslwPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CopyScene_CSLangWang_EnterPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CopyScene_CSLangWang_EnterPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopyScene_CSLangWang_EnterPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopyScene_CSLangWang_EnterPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetActiveBonusPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetActiveBonusPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GetActiveBonus_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GetActiveBonus_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JoinActivePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_JoinActivePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JoinActive_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JoinActive_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AskAllFoesPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_AskAllFoesPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_UseItemToTransToPosPool(IntPtr L)
	{
		// Static getter with slot 1 ignored.
		try { ToLua.Push(L, GameManager.CG_UseItemToTransToPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UseItemToTransToPos_rstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_UseItemToTransToPos_rstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PickUpItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_PickUpItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_UseItemToTransToPos_changeScenePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_UseItemToTransToPos_changeScenePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LockItem_relationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LockItem_relationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TangNamePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TangNamePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskForMoJinPosPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AskForMoJinPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AskForMoJinPos_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AskForMoJinPos_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskForTreasureMapPosPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AskForTreasureMapPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AskForTreasureMapPos_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AskForTreasureMapPos_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskForMoJinResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AskForMoJinResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskForTreasureMapResultPool(IntPtr L)
	{
		// No setter; Lua can only read this pool.
		try { ToLua.Push(L, GameManager.CG_AskForTreasureMapResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_NormalActionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_NormalActionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NormalActionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NormalActionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_UIControllPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_UIControllPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RelationNoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RelationNoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ArenaPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ArenaPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ArenaPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ArenaPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ClearChatCdPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ClearChatCdPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_examine_AnswerPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_examine_AnswerPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_examine_Answer_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_examine_Answer_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_examine_updataForce_NumPool(IntPtr L)
	{
		// Static read; failures become Lua errors.
		try { ToLua.Push(L, GameManager.GC_examine_updataForce_NumPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_examine_DownloadQuestionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_examine_DownloadQuestionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_examine_OpenUIPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_examine_OpenUIPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_examine_OpenUIPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_examine_OpenUIPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_examine_asknext_questionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_examine_asknext_questionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Misssion_HelpPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Misssion_HelpPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Tong_FarmPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Tong_FarmPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongEventDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongEventDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongEventListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongEventListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Tong_Farm_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Tong_Farm_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_AskActivityProgressPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_AskActivityProgressPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_AnswerActivityProgressPool(IntPtr L)
	{
		// One value pushed from the static field.
		try { ToLua.Push(L, GameManager.GC_SRS_AnswerActivityProgressPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongSkillItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongSkillItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongSkillListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongSkillListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LearnTongSkillPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LearnTongSkillPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetTongSkillsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetTongSkillsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ContinueUseTreasureMapPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ContinueUseTreasureMapPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongBuilding_Operation_ForGssPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongBuilding_Operation_ForGssPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TitleOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TitleOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TitleOperationRstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TitleOperationRstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_yaoqianshuPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_yaoqianshuPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_yaoqianshuPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_yaoqianshuPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_RetrieveRewardPool(IntPtr L)
	{
		// Read-only static getter.
		try { ToLua.Push(L, GameManager.CG_RetrieveRewardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_checksendflower_statePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_checksendflower_statePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_checksendflower_statePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_checksendflower_statePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MineWarRankList_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MineWarRankList_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FB_TargetInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_FB_TargetInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LoginGift_updateProgressPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LoginGift_updateProgressPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_LoginGift_updateProgressPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_LoginGift_updateProgressPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LoginGiftPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LoginGiftPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_LoginGiftPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_LoginGiftPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_RefreshEscortPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_RefreshEscortPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RefreshEscortPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RefreshEscortPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_StartEscortPool(IntPtr L)
	{
		// Static read with no receiver.
		try { ToLua.Push(L, GameManager.CG_StartEscortPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_StartEscortPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_StartEscortPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_EndEscortPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_EndEscortPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ScnDamagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ScnDamagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChooseTongBossPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ChooseTongBossPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ScnSelfDamagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ScnSelfDamagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CopySceneMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CopySceneMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CopySceneMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CopySceneMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WorldBossOpenMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WorldBossOpenMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Auction_ReqPagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Auction_ReqPagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_GoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_GoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_GoodsListPool(IntPtr L)
	{
		// Pushes the current static value; earlier pushes are unaffected by later changes.
		try { ToLua.Push(L, GameManager.GC_Auction_GoodsListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Auction_ReqGoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Auction_ReqGoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_GoodsDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_GoodsDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_addLocalChatPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_addLocalChatPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LootEscort_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LootEscort_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_PelreraMeetingPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_PelreraMeetingPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_BattleKillNoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_BattleKillNoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_CityWar_RequestPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_CityWar_RequestPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_CityWar_ResponsePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_CityWar_ResponsePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CityWar_RankPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CityWar_RankPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetAutoFightPointMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetAutoFightPointMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_FreezeAutoFightPointMessagePool(IntPtr L)
	{
		// Static getter, argument count unchecked.
		try { ToLua.Push(L, GameManager.CG_FreezeAutoFightPointMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChgAutoFightItemUseStateMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ChgAutoFightItemUseStateMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GroupPlatformPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GroupPlatformPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GroupPlatformPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GroupPlatformPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Mount_VisionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Mount_VisionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Mount_VisionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Mount_VisionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SpecialShop_BuyItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SpecialShop_BuyItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Auction_CommonRequestPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Auction_CommonRequestPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_CommonResponsePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_CommonResponsePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Auction_ReqMySellListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Auction_ReqMySellListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_MySellList_GoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_MySellList_GoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_MySellListPool(IntPtr L)
	{
		// Read-only from Lua.
		try { ToLua.Push(L, GameManager.GC_Auction_MySellListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_TradingRecordPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_TradingRecordPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_TradingRecordListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_TradingRecordListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Auction_ReqOtherSellListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Auction_ReqOtherSellListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_OtherSellList_GoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_OtherSellList_GoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_OtherSellListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_OtherSellListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SpecialShop_BuyItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SpecialShop_BuyItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WorldBoss_DamageRankPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WorldBoss_DamageRankPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ClearingRewardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ClearingRewardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Lianyaota_DamageRankPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Lianyaota_DamageRankPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetMatchBattleInfoMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetMatchBattleInfoMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MatchPlayerInfoPool(IntPtr L)
	{
		// Static field read and pushed.
		try { ToLua.Push(L, GameManager.GC_MatchPlayerInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SendMatchBattleInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SendMatchBattleInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SyncTMLJDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SyncTMLJDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongAuctionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongAuctionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongAuctionInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongAuctionInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongAuctionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongAuctionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_CutSceneSkipOrFinishPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_CutSceneSkipOrFinishPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MiWuXunBaoInfoTipsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MiWuXunBaoInfoTipsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MessageBoxConfirmOrCancelPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MessageBoxConfirmOrCancelPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MiWuXunBaoOpenBoxResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MiWuXunBaoOpenBoxResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MiWuXunDiceGamblerResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MiWuXunDiceGamblerResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MiWuXunFateGamblerResultPool(IntPtr L)
	{
		// No receiver; slot 1 is ignored.
		try { ToLua.Push(L, GameManager.GC_MiWuXunFateGamblerResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FakePlayerPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_FakePlayerPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TopTongRankListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TopTongRankListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LyzmBossInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LyzmBossInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_LyzmBossInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_LyzmBossInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MWCommonRequestGetItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MWCommonRequestGetItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_DSYWSweepingPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_DSYWSweepingPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_DSYWSweepingResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_DSYWSweepingResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_DSYWChallengeResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_DSYWChallengeResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_DSYWChallengePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_DSYWChallengePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NoticeBoxMessagePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_NoticeBoxMessagePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MailsPool(IntPtr L)
	{
		// Static getter with no setter.
		try { ToLua.Push(L, GameManager.GC_MailsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Add_SafePlacePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Add_SafePlacePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Delete_SafePlacePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Delete_SafePlacePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongMatchWarPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongMatchWarPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongMatchWarPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongMatchWarPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TopTong_BossPosPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TopTong_BossPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TopTong_BossPosPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TopTong_BossPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GreenWeapon_Operate_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GreenWeapon_Operate_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GreenWeaponPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GreenWeaponPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JieYi_Operate_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_JieYi_Operate_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChangeJieYiTitlePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ChangeJieYiTitlePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYiConditionsJudgeResultPool(IntPtr L)
	{
		// Reads the field anew on each call.
		try { ToLua.Push(L, GameManager.GC_JieYiConditionsJudgeResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYiOperateIvitationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieYiOperateIvitationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JieYiOperateResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_JieYiOperateResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_OTHER_PLAYER_MODULE_DATAPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_OTHER_PLAYER_MODULE_DATAPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_VIPFuLiDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_VIPFuLiDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_VIPFuLiDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_VIPFuLiDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYilistUIStatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieYilistUIStatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYiRefreshlistUIStatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieYiRefreshlistUIStatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PlayerConfirmJieYilistUIStatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_PlayerConfirmJieYilistUIStatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYiMoveToPointPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieYiMoveToPointPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JieYiRunToPointCompletePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_JieYiRunToPointCompletePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYi_Relation_DataPool(IntPtr L)
	{
		// One value pushed.
		try { ToLua.Push(L, GameManager.GC_JieYi_Relation_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Invitation_PlayerPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Invitation_PlayerPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Invitation_PlayerResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Invitation_PlayerResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Skill_ChangeTalentPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Skill_ChangeTalentPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongMatchWar_RankPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongMatchWar_RankPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_SimpleGoodsDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_SimpleGoodsDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_SimpleGoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_SimpleGoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ActiveRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ActiveRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SendRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SendRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SendTongRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SendTongRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OpenRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OpenRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SendRedPacketPool(IntPtr L)
	{
		// Static read; the catch covers read and push only.
		try { ToLua.Push(L, GameManager.GC_SendRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MoneyExchangePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MoneyExchangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReqTongRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReqTongRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ViewRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ViewRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetScenePlayerNumPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetScenePlayerNumPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowScenePlayerNumPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowScenePlayerNumPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_EventNoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_EventNoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReqCmdRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReqCmdRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowCmdRedPacketPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowCmdRedPacketPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieYiSortUIInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieYiSortUIInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JieYiConfirmLeaderSortInfoPool(IntPtr L)
	{
		// Read-only static getter.
		try { ToLua.Push(L, GameManager.CG_JieYiConfirmLeaderSortInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Fashion_OperatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Fashion_OperatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Fashion_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Fashion_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RedPacketRedPointPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RedPacketRedPointPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_LWPlotClientStoryCompletePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_LWPlotClientStoryCompletePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_ChatGoodsInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_ChatGoodsInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_ChatList_GoodsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_ChatList_GoodsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_MyChatGoodsListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_MyChatGoodsListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Sync_ServerValuePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Sync_ServerValuePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReNamePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReNamePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ReNamePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ReNamePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Speech_BubblePool(IntPtr L)
	{
		// Static getter with extra arguments ignored.
		try { ToLua.Push(L, GameManager.GC_Speech_BubblePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TongSignPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TongSignPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowRewardItemPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowRewardItemPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_RefreshVIPPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_RefreshVIPPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SendMusicScorePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SendMusicScorePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetUnlockGreenWeaponBonusPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetUnlockGreenWeaponBonusPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GetUnlockGreenWeaponBonus_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GetUnlockGreenWeaponBonus_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_IDiaoyanNoticePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_IDiaoyanNoticePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_IDiaoyan_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_IDiaoyan_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_IDiaoyan_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_IDiaoyan_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_FastBuyGoodsInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_FastBuyGoodsInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AskForTreasureMapPlusPosPool(IntPtr L)
	{
		// Pushes the static field's current value.
		try { ToLua.Push(L, GameManager.CG_AskForTreasureMapPlusPosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ChatRoomPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ChatRoomPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ChatRoomPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ChatRoomPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReqGrowRewardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReqGrowRewardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GrowListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GrowListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ChatRoomMemberListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ChatRoomMemberListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_KickTongVoiceMemberPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_KickTongVoiceMemberPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SetTongVoiceMembersPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SetTongVoiceMembersPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OperatingActivityGetRewardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OperatingActivityGetRewardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_OperatingActivityGetRewardResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_OperatingActivityGetRewardResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_QuickCombinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_QuickCombinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_QuickCombinePool(IntPtr L)
	{
		// No receiver is needed.
		try { ToLua.Push(L, GameManager.GC_QuickCombinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_RecommendMembersPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_RecommendMembersPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_SearchMemberPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_SearchMemberPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_DialogSkipOrFinishPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_DialogSkipOrFinishPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CarnivalListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CarnivalListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_TongDataChanged_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_TongDataChanged_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OperatingActivitySetRedPointPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OperatingActivitySetRedPointPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PushNotificationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_PushNotificationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FastFriendRequestPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_FastFriendRequestPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_FastFriendRequestActionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_FastFriendRequestActionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Auction_RefreshDirectPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Auction_RefreshDirectPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Marriage_QuestionPool(IntPtr L)
	{
		// Read-only; Lua cannot assign this pool.
		try { ToLua.Push(L, GameManager.GC_Marriage_QuestionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Marriage_AnswerPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Marriage_AnswerPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_Marrige_MarryOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_Marrige_MarryOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_Marrige_MarryOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_Marrige_MarryOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OperationActivityPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OperationActivityPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SoloArenaPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SoloArenaPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_TreasureMapPlusChangePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_TreasureMapPlusChangePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_JieHun_Relation_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_JieHun_Relation_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_YunXiaoWar_OperatePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_YunXiaoWar_OperatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_YunXiaoWar_DataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_YunXiaoWar_DataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GiftCodePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GiftCodePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GiftCodePool(IntPtr L)
	{
		// Static read and push.
		try { ToLua.Push(L, GameManager.GC_GiftCodePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_YouJieItemBuyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_YouJieItemBuyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_YouJieItemBuyPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_YouJieItemBuyPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_YouJieItemUsePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_YouJieItemUsePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PresonalSpaceInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_PresonalSpaceInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_PresonalSpaceInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_PresonalSpaceInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AutoSearchToNPCPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AutoSearchToNPCPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MarrySceneinfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MarrySceneinfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_MarrySceneListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_MarrySceneListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GoMarryScenePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GoMarryScenePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GreenWeaponUnlockReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GreenWeaponUnlockReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_PushGiftUpdatePool(IntPtr L)
	{
		// One value pushed from the static field.
		try { ToLua.Push(L, GameManager.GC_PushGiftUpdatePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_BuyPushGiftPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_BuyPushGiftPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_WeddingVowPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_WeddingVowPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetOffLineExpPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetOffLineExpPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_PresonalSpaceFriendListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_PresonalSpaceFriendListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_PresonalSpaceFriendListPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_PresonalSpaceFriendListPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_MWXBAnswerQuestionResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_MWXBAnswerQuestionResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_JieHun_ChangePosePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_JieHun_ChangePosePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_FullUIEffectPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_FullUIEffectPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_OB2017_FanliPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_OB2017_FanliPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_OB2017_FanliPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_OB2017_FanliPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_WishVowPool(IntPtr L)
	{
		// Static getter; failures become Lua errors.
		try { ToLua.Push(L, GameManager.CG_WishVowPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_WishVowRepPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_WishVowRepPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReqWishInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReqWishInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WishPlayerinfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WishPlayerinfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WishRepinfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WishRepinfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_SRS_WishInfosPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_SRS_WishInfosPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_QingRenJieQuestionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_QingRenJieQuestionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_QingRenJieQuestionPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_QingRenJieQuestionPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ValentinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ValentinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ValentinePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ValentinePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShowValentineResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ShowValentineResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ShiTuListUIPlayerInfoPool(IntPtr L)
	{
		// Read-only from Lua.
		try { ToLua.Push(L, GameManager.GC_ShiTuListUIPlayerInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ShiTuListUIOpTypePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ShiTuListUIOpTypePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_PBShiTuRelationAllDataPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_PBShiTuRelationAllDataPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ShiTuGiftBagOpTypePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ShiTuGiftBagOpTypePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SRS_SendTaskInfo_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SRS_SendTaskInfo_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_AppraiseTeacherPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_AppraiseTeacherPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_UpdateItemCDPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_UpdateItemCDPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_UnlockGemSpiritPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_UnlockGemSpiritPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GemSpiritInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GemSpiritInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_SendTaskInfo_ReqPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_SendTaskInfo_ReqPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_CurInvitionInfoPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_CurInvitionInfoPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_UseInvitionCodePool(IntPtr L)
	{
		// Static read with slot 1 ignored.
		try { ToLua.Push(L, GameManager.CG_UseInvitionCodePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GetInvitionAwardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GetInvitionAwardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GetInvitionAwardPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GetInvitionAwardPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_ClientTalkToServerTypePool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_ClientTalkToServerTypePool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_ReqAcrossServerBattleOpPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_ReqAcrossServerBattleOpPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_AcrossServerBattleMatchResultPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_AcrossServerBattleMatchResultPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_QiHunRespEquipOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_QiHunRespEquipOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_WeeklyActiveBonusOperationPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_WeeklyActiveBonusOperationPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_WeeklyActiveBonusOperation_RstPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_WeeklyActiveBonusOperation_RstPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_GroupVsPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.CG_GroupVsPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_GroupVsServerDuelPool(IntPtr L)
	{
		try { ToLua.Push(L, GameManager.GC_GroupVsServerDuelPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CG_NineTripodZhuHunPool(IntPtr L)
	{
		// Each of CG_NineTripodZhuHunPool and GC_NineTripodZhuHunPool is read by its own callback.
		try { ToLua.Push(L, GameManager.CG_NineTripodZhuHunPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GC_NineTripodZhuHunPool(IntPtr L)
	{
		// Last pool getter; the same single static read and push as all the others.
		try { ToLua.Push(L, GameManager.GC_NineTripodZhuHunPool); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Builds a GameManager.InitDataFinishDelegate from a Lua function, producing a value of the
	/// type that set_initDataCallback stores.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GameManager_InitDataFinishDelegate(IntPtr L)
	{
		try
		{
			// Counts the arguments to choose between a plain function and a function bound to a
			// table.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function. With no arguments at all this check fails and the
			// catch turns the failure into a Lua error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With exactly one argument the delegate wraps the function alone. With two or more,
			// slot 2 is treated as a self table, and anything past slot 2 is ignored.
			if (count == 1)
			{
				// DelegateTraits creates the delegate for this exact type, so its signature
				// matches InitDataFinishDelegate and not a general-purpose delegate.
				Delegate arg1 = DelegateTraits<GameManager.InitDataFinishDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table; a number or string there is a Lua error even
				// though the count already chose this branch.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table is bound together with the function, so each call of the delegate has
				// that table available as self.
				Delegate arg1 = DelegateTraits<GameManager.InitDataFinishDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Either branch pushes exactly one delegate.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same construction for LoadRawDataFinishDelegate, the type that set_rawDataCallback stores.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GameManager_LoadRawDataFinishDelegate(IntPtr L)
	{
		try
		{
			// Argument count decides binding: one argument means a bare function, two or more mean
			// function plus self table.
			int count = LuaDLL.lua_gettop(L);
			// A missing or non-function first argument is a Lua error, so no delegate is ever
			// created around nil.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<GameManager.LoadRawDataFinishDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Slot 2 must be a table here; extra arguments beyond it are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<GameManager.LoadRawDataFinishDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// One delegate is pushed in either case.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
