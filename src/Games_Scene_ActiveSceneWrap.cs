/// <summary>
/// Exposes Games.Scene.ActiveScene to Lua through ToLua. Register builds a Lua class table that
/// maps method and property names to static callbacks, each of which receives the raw Lua state
/// pointer. The method callbacks check the argument count, read the ActiveScene instance from stack
/// slot 1 and any further arguments from the following slots, call the C# member, and return how
/// many values they pushed. The property getters and setters read the instance with the unchecked
/// ToObject and keep it in `o`, so the error helper can report a nil receiver. Every callback
/// catches all exceptions and turns them into a Lua error, so no managed exception escapes into the
/// native Lua runtime.
/// </summary>
public class Games_Scene_ActiveSceneWrap {
	public Games_Scene_ActiveSceneWrap() {
	}
	/// <summary>
	/// Each registration call must sit between BeginClass and EndClass, which attach it to the
	/// ActiveScene class table whose declared base is object. Calling RegFunction after EndClass
	/// would not add the name to this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(Games.Scene.ActiveScene), typeof(object), null);
		L.RegFunction("ActiveMovingCircle", (LuaInterface.LuaCSFunction)ActiveMovingCircle);
		L.RegFunction("DeactiveMovingCircle", (LuaInterface.LuaCSFunction)DeactiveMovingCircle);
		L.RegFunction("ActiveSelectCircle", (LuaInterface.LuaCSFunction)ActiveSelectCircle);
		L.RegFunction("DeactiveSelectCircle", (LuaInterface.LuaCSFunction)DeactiveSelectCircle);
		L.RegFunction("PreInit", (LuaInterface.LuaCSFunction)PreInit);
		L.RegFunction("Init", (LuaInterface.LuaCSFunction)Init);
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("RelaseActiveSceneData", (LuaInterface.LuaCSFunction)RelaseActiveSceneData);
		L.RegFunction("IsCopyScene", (LuaInterface.LuaCSFunction)IsCopyScene);
		L.RegFunction("SetSceneSoundEffect", (LuaInterface.LuaCSFunction)SetSceneSoundEffect);
		// Lua constructs instances with ActiveScene.New(), which routes to the constructor
		// callback below. __tostring lets Lua's tostring() show the object through the library's
		// shared op_ToString.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateGames_Scene_ActiveScene);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter. MainCamera, UIRoot and TargetFrameLogic are
		// registered with a null setter, so Lua code gets no write path for them.
		L.RegVar("ClientChaRoot", (LuaInterface.LuaCSFunction)get_ClientChaRoot, (LuaInterface.LuaCSFunction)set_ClientChaRoot);
		L.RegVar("ClientItemRoot", (LuaInterface.LuaCSFunction)get_ClientItemRoot, (LuaInterface.LuaCSFunction)set_ClientItemRoot);
		L.RegVar("ClientFakeModelRoot", (LuaInterface.LuaCSFunction)get_ClientFakeModelRoot, (LuaInterface.LuaCSFunction)set_ClientFakeModelRoot);
		L.RegVar("UIRootComponent", (LuaInterface.LuaCSFunction)get_UIRootComponent, (LuaInterface.LuaCSFunction)set_UIRootComponent);
		L.RegVar("MainCamera", (LuaInterface.LuaCSFunction)get_MainCamera, null);
		L.RegVar("UIRoot", (LuaInterface.LuaCSFunction)get_UIRoot, null);
		L.RegVar("SceneAudioSources", (LuaInterface.LuaCSFunction)get_SceneAudioSources, (LuaInterface.LuaCSFunction)set_SceneAudioSources);
		L.RegVar("SelectObj", (LuaInterface.LuaCSFunction)get_SelectObj, (LuaInterface.LuaCSFunction)set_SelectObj);
		L.RegVar("TargetFrameLogic", (LuaInterface.LuaCSFunction)get_TargetFrameLogic, null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which is needed when
	/// the methods are compiled ahead of time. The same attribute appears on every callback in this
	/// class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGames_Scene_ActiveScene(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments. Only an argument-free ActiveScene.New() builds an object. For example,
			// ActiveScene.New(5) sees a count of 1 and raises the "invalid arguments" error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0) {
				Games.Scene.ActiveScene obj = new Games.Scene.ActiveScene();
				// The return value tells Lua how many results were pushed, here the single new
				// instance.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Games.Scene.ActiveScene.New");
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ActiveMovingCircle(System.IntPtr L) {
		try {
			// A colon call such as scene:ActiveMovingCircle(pos) puts scene in slot 1 and pos in
			// slot 2, so exactly 2 values are required. Any other count raises an error that the
			// catch turns into a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> throws when slot 1 is not an ActiveScene, for instance when the
			// method is called with a dot instead of a colon and slot 1 holds the position.
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// ToVector3 converts the Lua-side vector in slot 2 into a UnityEngine.Vector3 value.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.ActiveMovingCircle(arg0);
			// The method has no result, so no values are pushed.
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeactiveMovingCircle(System.IntPtr L) {
		try {
			// Only the receiver is expected here, so a call like scene:DeactiveMovingCircle(x)
			// with one extra argument fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			obj.DeactiveMovingCircle();
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ActiveSelectCircle(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// Slot 2 must hold a GameObject, or a value CheckObject accepts for that type.
			// Anything else throws before ActiveSelectCircle runs.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ActiveSelectCircle(arg0);
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeactiveSelectCircle(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			obj.DeactiveSelectCircle();
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreInit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			obj.PreInit();
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// The C# bool result is pushed as a Lua boolean, so Lua receives true or false as the
			// one return value.
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			obj.Update();
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RelaseActiveSceneData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// The exposed name is spelled RelaseActiveSceneData both here and in Register. Lua
			// code must use that exact spelling.
			obj.RelaseActiveSceneData();
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCopyScene(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// Like Init, this returns one Lua boolean taken straight from the C# result.
			bool o = obj.IsCopyScene();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSceneSoundEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)LuaInterface.ToLua.CheckObject<Games.Scene.ActiveScene>(L, 1);
			// luaL_checkboolean requires slot 2 to be a boolean and raises an error for other
			// types, so scene:SetSceneSoundEffect(1) fails.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSceneSoundEffect(arg0);
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClientChaRoot(System.IntPtr L) {
		// `o` is declared outside the try block so the catch can pass it to toluaL_exception. If
		// ToObject returns null, the cast still succeeds and the property access throws. The
		// helper then receives the null `o` together with the message naming ClientChaRoot.
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject ret = obj.ClientChaRoot;
			// The getter runs with no argument-count check. Lua indexing (scene.ClientChaRoot)
			// supplies the instance as slot 1, and one value is returned.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientChaRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClientItemRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject ret = obj.ClientItemRoot;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientItemRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClientFakeModelRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject ret = obj.ClientFakeModelRoot;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientFakeModelRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIRootComponent(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UIRoot ret = obj.UIRootComponent;
			// The UIRoot value is pushed through the UnityEngine.Object overload. For this cast to
			// compile, UIRoot must derive from UnityEngine.Object.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIRootComponent on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MainCamera(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.Camera ret = obj.MainCamera;
			// The camera is pushed typed as UnityEngine.Camera, in the same pattern as the
			// GameObject getters.
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCamera on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UIRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject ret = obj.UIRoot;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SceneAudioSources(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject[] ret = obj.SceneAudioSources;
			// The GameObject array is pushed through the System.Array overload, so Lua receives
			// the array as a whole.
			LuaInterface.ToLua.Push(L, (System.Array)ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneAudioSources on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelectObj(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject ret = obj.SelectObj;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectObj on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetFrameLogic(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			TargetFrameLogic ret = obj.TargetFrameLogic;
			// TargetFrameLogic goes through the generic PushObject rather than a Unity-typed push.
			// It has no setter, so Lua can read it but not replace it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetFrameLogic on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClientChaRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			// An assignment like scene.ClientChaRoot = go calls this setter with scene in slot 1
			// and go in slot 2. No count check is made, and slot 2 must convert to a GameObject or
			// CheckObject throws.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The setter returns 0 because an assignment produces no Lua values.
			obj.ClientChaRoot = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientChaRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClientItemRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ClientItemRoot = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientItemRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClientFakeModelRoot(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ClientFakeModelRoot = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ClientFakeModelRoot on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UIRootComponent(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			// This setter uses the generic CheckObject<UIRoot> overload rather than passing a
			// Type, so slot 2 must be a UIRoot.
			UIRoot arg0 = (UIRoot)LuaInterface.ToLua.CheckObject<UIRoot>(L, 2);
			obj.UIRootComponent = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIRootComponent on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SceneAudioSources(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			// CheckObjectArray converts the value in slot 2 into a new GameObject[], and the
			// property is assigned that array. Contents that cannot convert throw, and the catch
			// reports the error under the SceneAudioSources message.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.SceneAudioSources = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneAudioSources on a nil value"); }
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SelectObj(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Games.Scene.ActiveScene obj = (Games.Scene.ActiveScene)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// As with the other setters, a nil or wrong-typed receiver in slot 1 surfaces as an
			// exception, which the catch reports using `o` and the SelectObj message.
			obj.SelectObj = arg0;
			return 0;
		} catch (System.Exception e) { return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectObj on a nil value"); }
	}
}
