/// <summary>
/// Exposes the AnimationBlendMode enum to Lua. Register builds an enum table with two read-only
/// values and two conversion functions. It then installs Push and CheckType as the ToLua type hooks
/// for this enum, so other bindings can check and push AnimationBlendMode values through those
/// hooks.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap {
	public UnityEngine_AnimationBlendModeWrap () {
	}

	public static void Register (LuaInterface.LuaState L) {
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		// Passing null as the setter makes each enum value read-only from Lua.
		L.RegVar("Blend", (LuaInterface.LuaCSFunction)get_Blend, null);
		L.RegVar("Additive", (LuaInterface.LuaCSFunction)get_Additive, null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.RegFunction("EnumToInt", new LuaInterface.LuaCSFunction(EnumToInt));
		L.EndEnum();
		// The hooks are set on static generic classes, so they are shared by every binding of this
		// enum type once Register has run.
		LuaInterface.TypeTraits<UnityEngine.AnimationBlendMode>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.AnimationBlendMode>.Push = Push;
	}

	private static void Push(System.IntPtr L, UnityEngine.AnimationBlendMode arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_Blend(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_Additive(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L) {
		// lua_tonumber does not raise on a non-number; it yields 0. Any integer is cast to the
		// enum even when it matches no named member, and the result is pushed as is.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int EnumToInt(System.IntPtr L) {
		// CheckObject raises a Lua error when slot 1 does not hold this enum type, so EnumToInt
		// rejects plain numbers.
		UnityEngine.AnimationBlendMode arg = (UnityEngine.AnimationBlendMode)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.AnimationBlendMode));
		int o = (int)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
