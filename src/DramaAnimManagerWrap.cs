/// <summary>
/// Exposes DramaAnimManager to Lua through ToLua: Register declares the class with MonoBehaviour as
/// its base and binds each Lua-visible method name, metamethod and property to one of the static
/// callbacks below. The callbacks share one pattern. Each reads its arguments off the Lua stack at
/// fixed indices and checks their count or type. It then forwards them to the matching
/// DramaAnimManager member, pushes any result and returns how many values it pushed. Each callback
/// catches every exception and hands it to toluaL_exception, so failures surface as Lua errors
/// instead of escaping the native callback. Register must run on a LuaState before scripts use
/// these names.
/// </summary>
public class DramaAnimManagerWrap
{
	public DramaAnimManagerWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass goes into the DramaAnimManager
		// class table; naming MonoBehaviour as the base lets lookups of members not listed here
		// fall through to the base type's bindings.
		L.BeginClass(typeof(DramaAnimManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsDuelSceneAnim", (LuaInterface.LuaCSFunction)IsDuelSceneAnim);
		L.RegFunction("SetDramaAnimData", (LuaInterface.LuaCSFunction)SetDramaAnimData);
		L.RegFunction("OnDramaCameraEnded", (LuaInterface.LuaCSFunction)OnDramaCameraEnded);
		L.RegFunction("StopCurAnimition", (LuaInterface.LuaCSFunction)StopCurAnimition);
		L.RegFunction("StartPlayCutScene", (LuaInterface.LuaCSFunction)StartPlayCutScene);
		L.RegFunction("GetCutSceneID", (LuaInterface.LuaCSFunction)GetCutSceneID);
		L.RegFunction("StartPlayCutSceneWithTimeCallBack", (LuaInterface.LuaCSFunction)StartPlayCutSceneWithTimeCallBack);
		L.RegFunction("StopCurCutScene", (LuaInterface.LuaCSFunction)StopCurCutScene);
		L.RegFunction("CutSceneStopHandler", (LuaInterface.LuaCSFunction)CutSceneStopHandler);
		L.RegFunction("EnableBlackScreen", (LuaInterface.LuaCSFunction)EnableBlackScreen);
		L.RegFunction("DisableBlackScreen", (LuaInterface.LuaCSFunction)DisableBlackScreen);
		L.RegFunction("StartBlackScreenFade", (LuaInterface.LuaCSFunction)StartBlackScreenFade);
		L.RegFunction("SetCutSceneParam", (LuaInterface.LuaCSFunction)SetCutSceneParam);
		L.RegFunction("OnFinishCutscene", (LuaInterface.LuaCSFunction)OnFinishCutscene);
		// __eq makes Lua's == on two wrapped managers run op_Equality, and __tostring reuses
		// ToLua's generic converter rather than a wrapper of its own.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback, so reading or assigning the property
		// name from Lua runs that callback instead of touching a plain table field.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, (LuaInterface.LuaCSFunction)set_Instance);
		L.RegVar("OnCutSceneEnded", (LuaInterface.LuaCSFunction)get_OnCutSceneEnded, (LuaInterface.LuaCSFunction)set_OnCutSceneEnded);
		L.RegVar("OnSetDramaAnimEnded", (LuaInterface.LuaCSFunction)get_OnSetDramaAnimEnded, (LuaInterface.LuaCSFunction)set_OnSetDramaAnimEnded);
		L.RegVar("DramaCamera", (LuaInterface.LuaCSFunction)get_DramaCamera, (LuaInterface.LuaCSFunction)set_DramaCamera);
		L.RegVar("isPlayingCutscene", (LuaInterface.LuaCSFunction)get_isPlayingCutscene, (LuaInterface.LuaCSFunction)set_isPlayingCutscene);
		L.RegVar("cutSceneType", (LuaInterface.LuaCSFunction)get_cutSceneType, (LuaInterface.LuaCSFunction)set_cutSceneType);
		L.RegVar("cutScenePath", (LuaInterface.LuaCSFunction)get_cutScenePath, (LuaInterface.LuaCSFunction)set_cutScenePath);
		L.RegVar("oldClientNetType", (LuaInterface.LuaCSFunction)get_oldClientNetType, (LuaInterface.LuaCSFunction)set_oldClientNetType);
		// Passing null as the setter makes FadeEffect read-only from Lua, because an assignment
		// has no callback to run.
		L.RegVar("FadeEffect", (LuaInterface.LuaCSFunction)get_FadeEffect, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsDuelSceneAnim(System.IntPtr L)
	{
		try
		{
			// Requires exactly two stack values, self at index 1 and the animation type at index
			// 2, which is what a colon call such as mgr:IsDuelSceneAnim(t) supplies.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 2.7 reaches the manager as 2 and -1.5 as -1.
			int animType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool bOk = dramaAnimManager.IsDuelSceneAnim(animType);
			LuaInterface.LuaDLL.lua_pushboolean(L, bOk);
			// Returning 1 tells Lua that exactly one value, the boolean just pushed, is the call's
			// result.
			return 1;
		}
		catch (System.Exception e)
		{
			// Turns the managed exception into a Lua error, so a wrong self or argument becomes a
			// script error at the call site.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDramaAnimData(System.IntPtr L)
	{
		try
		{
			// The number of stack values selects between two call forms: two values means the
			// float argument was left out.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
				int resID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// With only self and an id, 0f is passed as the float; from Lua,
				// mgr:SetDramaAnimData(5) becomes SetDramaAnimData(5, 0f).
				dramaAnimManager.SetDramaAnimData(resID, 0f);
				return 0;
			}
			else if (count == 3)
			{
				DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
				int dataID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float f = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// With three values, the Lua number is narrowed to float, so
				// mgr:SetDramaAnimData(5, 1.5) arrives as (5, 1.5f).
				dramaAnimManager.SetDramaAnimData(dataID, f);
				return 0;
			}
			else
			{
				// Any other count, including a dot call that omits self, is reported as a Lua
				// error with this message and reaches no manager method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DramaAnimManager.SetDramaAnimData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDramaCameraEnded(System.IntPtr L)
	{
		try
		{
			// Takes only self; extra arguments fail the count check instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.OnDramaCameraEnded();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopCurAnimition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.StopCurAnimition();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartPlayCutScene(System.IntPtr L)
	{
		try
		{
			// As in SetDramaAnimData, the argument count chooses between a form with a default and
			// a form with an explicit value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
				int cutSceneId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// Without a type argument, -1 is passed in its place, so mgr:StartPlayCutScene(12)
				// becomes StartPlayCutScene(12, -1).
				dramaAnimManager.StartPlayCutScene(cutSceneId, -1);
				return 0;
			}
			else if (count == 3)
			{
				DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
				int cutSceneId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The type here is read as a plain number and truncated to int, not as a DramaType
				// object as the cutSceneType setter requires.
				int cutSceneType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				dramaAnimManager.StartPlayCutScene(cutSceneId, cutSceneType);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DramaAnimManager.StartPlayCutScene");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCutSceneID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			int o = dramaAnimManager.GetCutSceneID();
			// The id is pushed with lua_pushinteger rather than as a floating-point number.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartPlayCutSceneWithTimeCallBack(System.IntPtr L)
	{
		try
		{
			// All three stack values are required: self, the cut-scene id and the callback object.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			int cutSceneId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The callback is fetched with CheckObject as an existing DramaTimeCallBack instance,
			// not built from a Lua function the way the Action setters build their delegates.
			DramaTimeCallBack timeCallBack = (DramaTimeCallBack)LuaInterface.ToLua.CheckObject<DramaTimeCallBack>(L, 3);
			dramaAnimManager.StartPlayCutSceneWithTimeCallBack(cutSceneId, timeCallBack);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopCurCutScene(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.StopCurCutScene();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CutSceneStopHandler(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.CutSceneStopHandler();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EnableBlackScreen(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			// The single boolean argument is read with luaL_checkboolean and forwarded as is.
			bool fade = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			dramaAnimManager.EnableBlackScreen(fade);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DisableBlackScreen(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.DisableBlackScreen();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartBlackScreenFade(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			// Same shape as EnableBlackScreen: self plus one boolean, checked by count first and
			// then by type.
			bool show = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			dramaAnimManager.StartBlackScreenFade(show);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCutSceneParam(System.IntPtr L)
	{
		try
		{
			// Only self is accepted; the call takes no parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.SetCutSceneParam();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnFinishCutscene(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 1);
			dramaAnimManager.OnFinishCutscene();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check of its own; a value that is not a UnityEngine.Object
			// makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == overload is used, so two wrappers of the same object compare equal, and a
			// destroyed object compares equal to null.
			bool o = a == b;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// This static property reads no self; whatever DramaAnimManager.Instance currently
			// holds is pushed.
			LuaInterface.ToLua.Push(L, DramaAnimManager.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnCutSceneEnded(System.IntPtr L)
	{
		// o is declared outside the try, so the catch can pass toluaL_exception both the value
		// read from index 1 and a message naming the property for the case where that value was
		// nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self casts to null and then fails on the member access, and a non-manager
			// value fails the cast; both routes end in the catch below.
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			System.Action ret = dramaAnimManager.OnCutSceneEnded;
			// The stored delegate is pushed through ToLua.Push exactly as held, so scripts see
			// whatever handler was last assigned.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCutSceneEnded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnSetDramaAnimEnded(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			System.Action ret = dramaAnimManager.OnSetDramaAnimEnded;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSetDramaAnimEnded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DramaCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			UnityEngine.Camera ret = dramaAnimManager.DramaCamera;
			// Camera is pushed with PushSealed, unlike the other reference-type getters, which use
			// Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DramaCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPlayingCutscene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			bool ret = dramaAnimManager.isPlayingCutscene;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlayingCutscene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cutSceneType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			DramaAnimManager.DramaType ret = dramaAnimManager.cutSceneType;
			// The enum is pushed as an object through ToLua.Push, and set_cutSceneType expects the
			// same kind of value back rather than a plain number.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cutSceneType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cutScenePath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			string ret = dramaAnimManager.cutScenePath;
			// The path is pushed as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cutScenePath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_oldClientNetType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// Same enum round trip as cutSceneType, here for GlobalDefine.ClientNetConnectType.
			GlobalDefine.ClientNetConnectType ret = dramaAnimManager.oldClientNetType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index oldClientNetType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FadeEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			FadeScreenEffect ret = dramaAnimManager.FadeEffect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FadeEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Instance(System.IntPtr L)
	{
		try
		{
			// For this static property the assigned value sits at index 2 and index 1 is never
			// read; the value replaces the reference that get_Instance returns.
			DramaAnimManager arg0 = (DramaAnimManager)LuaInterface.ToLua.CheckObject<DramaAnimManager>(L, 2);
			DramaAnimManager.Instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnCutSceneEnded(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is the object being assigned to and index 2 the new value, the layout every
			// instance setter below shares.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// CheckDelegate turns the Lua value into a System.Action, and plain assignment
			// replaces any handler already stored instead of adding to it.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			dramaAnimManager.OnCutSceneEnded = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCutSceneEnded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnSetDramaAnimEnded(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			dramaAnimManager.OnSetDramaAnimEnded = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSetDramaAnimEnded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DramaCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// The non-generic CheckObject checks the value at index 2 against the Camera type
			// before the cast.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			dramaAnimManager.DramaCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DramaCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isPlayingCutscene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// The new flag must be a boolean; it is written straight to the field.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			dramaAnimManager.isPlayingCutscene = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlayingCutscene on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cutSceneType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// The value must be a DramaType object like the one get_cutSceneType pushes; the cast
			// unboxes what CheckObject returns.
			DramaAnimManager.DramaType arg0 = (DramaAnimManager.DramaType)LuaInterface.ToLua.CheckObject(L, 2, typeof(DramaAnimManager.DramaType));
			dramaAnimManager.cutSceneType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cutSceneType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cutScenePath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// CheckString reads index 2 as a string before it is stored as the new path.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			dramaAnimManager.cutScenePath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cutScenePath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_oldClientNetType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DramaAnimManager dramaAnimManager = (DramaAnimManager)o;
			// As with cutSceneType, CheckObject checks index 2 against the enum type and the cast
			// unboxes the result.
			GlobalDefine.ClientNetConnectType arg0 = (GlobalDefine.ClientNetConnectType)LuaInterface.ToLua.CheckObject(L, 2, typeof(GlobalDefine.ClientNetConnectType));
			dramaAnimManager.oldClientNetType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index oldClientNetType on a nil value");
		}
	}
}
