/// <summary>
/// Exposes the GlobalDefine.RoleState enum to Lua scripts through the ToLua binding layer. Register
/// fills an enum table with one read-only getter per member plus two conversion functions, then
/// installs this class's Push and CheckType as the generic push and type-check hooks for RoleState.
/// Each getter is a native callback that pushes one constant onto the Lua stack and reports one
/// result. IntToEnum and EnumToInt convert between numbers and enum values in both directions.
/// </summary>
public class GlobalDefine_RoleStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so every RegVar and RegFunction between
		// them lands in the RoleState table rather than in an enclosing namespace.
		L.BeginEnum(typeof(GlobalDefine.RoleState));
		// The setter argument is null for every member, so Lua gets a getter and no setter for
		// each name.
		L.RegVar("STATE_INVALID", get_STATE_INVALID, null);
		L.RegVar("STATE_IDLE", get_STATE_IDLE, null);
		L.RegVar("STATE_RUN", get_STATE_RUN, null);
		L.RegVar("STATE_SKILL", get_STATE_SKILL, null);
		L.RegVar("STATE_BEHIT", get_STATE_BEHIT, null);
		L.RegVar("STATE_DEF_BEHIT", get_STATE_DEF_BEHIT, null);
		L.RegVar("STATE_TRUE_BEHIT", get_STATE_TRUE_BEHIT, null);
		L.RegVar("STATE_FLOAT", get_STATE_FLOAT, null);
		L.RegVar("STATE_GROUND_STANDUP", get_STATE_GROUND_STANDUP, null);
		L.RegVar("STATE_HITDOWN", get_STATE_HITDOWN, null);
		L.RegVar("STATE_HITBACK", get_STATE_HITBACK, null);
		L.RegVar("STATE_DRAG", get_STATE_DRAG, null);
		L.RegVar("STATE_DIE", get_STATE_DIE, null);
		L.RegVar("STATE_PREPARE_SKILL", get_STATE_PREPARE_SKILL, null);
		L.RegVar("STATE_CAST", get_STATE_CAST, null);
		L.RegVar("STATE_IDLE02", get_STATE_IDLE02, null);
		L.RegVar("STATE_PLAY_ACT", get_STATE_PLAY_ACT, null);
		L.RegVar("STATE_QINGGONG_BEGIN", get_STATE_QINGGONG_BEGIN, null);
		L.RegVar("STATE_QINGGONG_END", get_STATE_QINGGONG_END, null);
		L.RegVar("STATE_PLAY_POSE", get_STATE_PLAY_POSE, null);
		L.RegVar("STATE_END_SKILL", get_STATE_END_SKILL, null);
		// STATE_COUNT is registered exactly like the real states, so scripts can read it as a
		// bound or size.
		L.RegVar("STATE_COUNT", get_STATE_COUNT, null);
		// These two functions are the only way from Lua to turn a plain number into a RoleState or
		// back again.
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These static trait slots are filled only once Register has run, and from then on generic
		// ToLua code that checks or pushes a RoleState calls the two methods below.
		LuaInterface.TypeTraits<GlobalDefine.RoleState>.Check = CheckType;
		LuaInterface.StackTraits<GlobalDefine.RoleState>.Push = Push;
	}

	static void Push(System.IntPtr L, GlobalDefine.RoleState arg)
	{
		// Hands the value to ToLua's enum push, so the Lua side receives an enum object rather
		// than a raw number.
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Reports whether the value at stack index pos holds a RoleState, letting overload
		// resolution and argument checks accept or reject it.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(GlobalDefine.RoleState), L, pos);
	}

	/// <summary>
	/// Every getter follows this pattern: push one constant and return 1, the count of values left
	/// on the Lua stack for the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_INVALID(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_INVALID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_IDLE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_IDLE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_RUN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_RUN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_SKILL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_SKILL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_BEHIT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_BEHIT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_DEF_BEHIT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_DEF_BEHIT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_TRUE_BEHIT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_TRUE_BEHIT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_FLOAT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_FLOAT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_GROUND_STANDUP(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_GROUND_STANDUP);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_HITDOWN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_HITDOWN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_HITBACK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_HITBACK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_DRAG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_DRAG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_DIE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_DIE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_PREPARE_SKILL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_PREPARE_SKILL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_CAST(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_CAST);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_IDLE02(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_IDLE02);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_PLAY_ACT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_PLAY_ACT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_QINGGONG_BEGIN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_QINGGONG_BEGIN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_QINGGONG_END(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_QINGGONG_END);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_PLAY_POSE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_PLAY_POSE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_END_SKILL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_END_SKILL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_STATE_COUNT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GlobalDefine.RoleState.STATE_COUNT);
		return 1;
	}

	/// <summary>
	/// For example, a script calling IntToEnum(3) gets back the member whose underlying value is 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates toward zero, so 2.9 becomes 2 and
		// -1.5 becomes -1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast is not range-checked, so a number matching no declared member still produces a
		// RoleState value.
		GlobalDefine.RoleState o = (GlobalDefine.RoleState)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject verifies that argument 1 is a RoleState before the cast. A plain number
		// passed here is not converted the way IntToEnum converts it.
		GlobalDefine.RoleState arg0 = (GlobalDefine.RoleState)LuaInterface.ToLua.CheckObject(L, 1, typeof(GlobalDefine.RoleState));
		int o = (int)arg0;
		// Casting to object selects the general Push overload, which sends the boxed int to Lua as
		// an ordinary number.
		LuaInterface.ToLua.Push(L, (object)o);
		return 1;
	}
}
