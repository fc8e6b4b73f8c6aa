/*
 * Owns one Lua state and bridges C# and Lua through it. Awake creates the state and loader, opens
 * the pb and cjson libraries (plus LuaSocket when debugging is on), sets search paths and binds C#
 * types, on a worker thread when GameManager.IsLoadInThread is true. The StartLua coroutine waits
 * for that binding, adds bundles, runs System_DJ/Main.lua, calls Main and caches MainUpdate,
 * MainLateUpdate and MainFixedUpdate, which the Unity frame callbacks then forward to. Until
 * startup completes, the frame callbacks do nothing and the public call helpers log an error and
 * return a default.
 */
using UnityEngine;
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using LuaFramework;

public class LuaManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; a later instance still builds its own state, but
    /// GetInstance keeps returning the first.
    /// </summary>
    static LuaManager m_Instance = null;

    LuaState m_lua = null;
    LuaLoader m_lualoader = null;
    LuaFunction m_updateFunc = null;
    LuaFunction m_lateUpdateFunc = null;
    LuaFunction m_fixedUpdateFunc = null;
    /// <summary>
    /// luaBindComplete is set at the end of BindLua and polled by StartLua; luaStartComplete gates
    /// every frame callback and every guarded public call into Lua.
    /// </summary>
    bool luaBindComplete = false, luaStartComplete = false;
    Thread loadLuaThread = null;

    static List<string> m_luaBundleNames = null;

    public static LuaManager GetInstance()
    {
        return m_Instance;
    }

    public void PrintAllLuaTable()
    {
    }

    public static List<string> LuaBundleNames
    {
        get
        {
            return m_luaBundleNames;
        }
        set
        {
            // Null or empty input is logged but still stored; InitLuaBundle later reports null as
            // an error.
            if (value == null || value.Count == 0)
                Debug.LogError("Set LuaBundleNames error");

            m_luaBundleNames = value;
        }
    }

    public static bool IsValid()
    {
        if (m_Instance != null && m_Instance.m_lua != null && m_Instance.luaStartComplete)
            return true;

        return false;
    }

    void Awake()
    {
        if (m_Instance == null)
            m_Instance = this;

        // The state and loader must exist before libraries and paths are added, and binding comes
        // last because StartLua waits on the flag it sets.
        InitLua();
        InitLuaLibs();
        InitLuaPath();

        // With threaded loading, Awake returns before binding finishes, so code that needs the
        // bound types has to go through StartLua.
        if (GameManager.IsLoadInThread)
        {
            loadLuaThread = new Thread(BindLua);
            loadLuaThread.Start();
        }
        else
        {
            BindLua();
        }
    }

    void Start()
    {
    }

    void Update()
    {
        if (!luaStartComplete)
            return;

        if (m_updateFunc != null)
        {
            // MainUpdate receives the scaled frame delta first, then the unscaled one.
            m_updateFunc.BetterCall(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }

    void FixedUpdate()
    {
        if (!luaStartComplete)
            return;

        if (m_fixedUpdateFunc != null)
        {
            m_fixedUpdateFunc.BetterCall(Time.fixedDeltaTime);
        }
    }

    void LateUpdate()
    {
        if (!luaStartComplete)
            return;

        if (m_lateUpdateFunc != null)
        {
            m_lateUpdateFunc.Call();
        }
    }

    public void InitLua()
    {
        if (m_lua == null)
            m_lua = new LuaState();

        if (m_lualoader == null)
            m_lualoader = new LuaLoader();
    }

    public void InitLuaLibs()
    {
        if (m_lua == null)
            return;

        m_lua.OpenLibs(LuaDLL.luaopen_pb);
        OpenCJson();

        if (GCGame.Utils.OpenDebug())
        {
            m_lua.OpenLibs(LuaDLL.luaopen_socket_core);
            OpenLuaSocket();
        }
       
        // Empties the stack, including the _LOADED table that OpenCJson leaves pushed.
        m_lua.LuaSetTop(0);
    }

    /// <summary>
    /// The attribute lets native Lua call these static methods back, which AOT builds need for
    /// reverse P/Invoke.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_Socket_Core(System.IntPtr L)
    {
        return LuaDLL.luaopen_socket_core(L);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_Mime_Core(System.IntPtr L)
    {
        return LuaDLL.luaopen_mime_core(L);
    }

    protected void OpenLuaSocket()
    {

        LuaConst.openLuaSocket = true;
        // Registers native openers in the preload table so that require of socket.core or
        // mime.core loads them; registration has to sit between BeginPreLoad and EndPreLoad.
        m_lua.BeginPreLoad();
        m_lua.RegFunction("socket.core",LuaOpen_Socket_Core);
        m_lua.RegFunction("mime.core", LuaOpen_Mime_Core);
        m_lua.EndPreLoad();
    }

    public void InitLuaPath()
    {
        if (m_lua == null)
            return;

        // Search paths are needed only when scripts load from plain folders; zipped scripts come
        // from the bundles added in InitLuaBundle.
        if (!m_lualoader.beZip)
        {
            m_lua.AddSearchPath(LuaConst.toluaDir);
            m_lua.AddSearchPath(LuaConst.luaDir);
        }
    }

    public void InitLuaBundle()
    {
        if (m_lualoader == null)
            return;

        // Bundle names must be assigned through LuaBundleNames before StartLua runs; otherwise an
        // error is logged and no bundle is added.
        if (m_lualoader.beZip)
        {
            if (m_luaBundleNames == null)
            {
                Debug.LogError("Lua Manager luaBundleNames is null");
                return;
            }
            for (int i = 0; i < m_luaBundleNames.Count; i++)
                m_lualoader.AddBundle(m_luaBundleNames[i]);
        }
    }

    public void BindLua()
    {
        if (m_lua == null)
            return;

        LuaBinder.Bind(m_lua);
        DelegateFactory.Init();
        LuaCoroutine.Register(m_lua, this);
        // Set last, so StartLua proceeds only after the bindings, delegates and coroutine
        // registration are all done.
        luaBindComplete = true;
    }

    public IEnumerator StartLua()
    {
        if (m_lua == null)
            yield break;

        // Polls once per frame until BindLua, which may be running on another thread, has
        // finished.
        while (!luaBindComplete)
            yield return null;

        startLua();
    }

    void startLua()
    {
        InitLuaBundle();
        m_lua.Start();    //启动LUAVM
        // Set before Main.lua runs so that the guards in DoFile, CallFunction and the other
        // helpers pass for calls made during startup, including the GameManagerLuaInitUIInfo call
        // below.
        luaStartComplete = true;
        Debug.LogWarning("Start load Lua !!!!!");
        m_lua.DoFile("System_DJ/Main.lua");   //加载lua文件
        LuaFunction func = m_lua.GetFunction("Main");
        func.Call();
        // Main is needed only once, so its handle is released; the three frame handles are kept
        // for the Unity callbacks, each of which checks its handle for null first.
        func.Dispose();
        func = null;
        m_updateFunc = m_lua.GetFunction("MainUpdate");
        m_lateUpdateFunc = m_lua.GetFunction("MainLateUpdate");
        m_fixedUpdateFunc = m_lua.GetFunction("MainFixedUpdate");
        CallFunction("GameManagerLuaInitUIInfo");
    }

    public void DoFile(string fileName)
    {
        // Same guard as the public entries below: without a started state it logs and returns
        // nothing or the default. The first value printed is True when the state itself is
        // missing.
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        m_lua.DoFile(fileName);
    }

    public T DoFile<T>(string fileName)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return default(T);
        }

        return m_lua.DoFile<T>(fileName);
    }

    public T DoString<T>(string luaScript)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return default(T);
        }

        return m_lua.DoString<T>(luaScript);
    }

    public void DoString(string luaScript)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        m_lua.DoString(luaScript);
    }

    /// <summary>
    /// 这个方法可能会引起GC，建议使用LuaFunction
    /// </summary>
    [Obsolete("Using this method may cause GC")]
    public object[] CallFunction(string funcName, params object[] args)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return null;
        }
        LuaFunction func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            // Arguments are boxed into the object array and the results come back as object[],
            // which is the allocation the summary warns about.
            return func.LazyCall(args);
        }

        return null;
    }

    public LuaFunction GetFunction(string funcName)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return null;
        }
        var func = m_lua.GetFunction(funcName);
        return func;
    }

    public object[] CallLuaFunctionScript(string funcName, string module, LuaTable table, string moduleFunc, params object[] args)
    {
        // With several arguments the params array is built from them, so args travels as one final
        // element instead of being spread: Lua receives module, table, moduleFunc and then the
        // whole array.
        return CallFunction(funcName, module, table, moduleFunc, args);
    }

    public void CallRequire(string path)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        m_lua.Require(path);
    }

    public void LuaGC()
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        // Requests a full collection cycle of the Lua heap.
        m_lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
    }

    public void SendEvent(string p_event, params object[] p_param)
    {
        // Only a missing state stops the call here; before startup, CallFunction logs the error
        // instead.
        if (m_lua == null) return;
        if (p_param != null && p_param.Length > 0)
        {
            // The params overload receives two values, the event name and p_param as a single
            // array argument, not its individual items.
            CallFunction("OnEvent", p_event, p_param);
        }
        else
        {
            // Lua then receives the event name and nil.
            CallFunction("OnEvent", p_event, null);
        }
    }

    public void OnDestroy()
    {
        // Cleared first so that frame callbacks and guarded calls stop before the state is
        // disposed.
        luaStartComplete = false;
        if (m_lua != null)
        {
            m_lua.Dispose();
            m_lua = null;
        }
    }

    public LuaTable GetLuaTable(string path)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return null;
        }

        if (m_lua != null)
            return m_lua.GetTable(path);
        return null;
    }

    protected void OpenCJson()
    {
        // Pushes the registry's _LOADED table. Each module opened next is left on top of the
        // stack, and LuaSetField(-2, ...) stores it under its require name and pops it. The
        // _LOADED table stays pushed until InitLuaLibs clears the stack.
        m_lua.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
        m_lua.OpenLibs(LuaDLL.luaopen_cjson);
        m_lua.LuaSetField(-2, "cjson");

        m_lua.OpenLibs(LuaDLL.luaopen_cjson_safe);
        m_lua.LuaSetField(-2, "cjson.safe");
    }

    public void CallFunction(string funcName)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.Call();
        }
    }

    public void CallFunction(string funcName, byte arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            // BeginPCall, Push, PCall and EndPCall pass the value typed, without the object array
            // that the params overload builds; the typed overloads below follow the same pattern.
            func.BeginPCall();
            func.Push(arg);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, int arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, long arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, GameObject arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BetterCall(arg);
        }
    }

    public void CallFunction(string funcName, LuaTable arg0, int arg1)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            // Arguments reach Lua in the order they are pushed.
            func.Push(arg0);
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, LuaTable arg0, int arg1, int arg2)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }
        
        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.Push(arg2);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, LuaTable arg0, int arg1, float arg2, int arg3)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.Push(arg2);
            func.Push(arg3);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, LuaTable arg0, int arg1, int arg2, string arg3)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.Push(arg2);
            func.Push(arg3);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, int arg0, int arg1)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, int arg0, string arg1, string arg2)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.Push(arg2);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction(string funcName, string arg0, int arg1, bool arg2, bool arg3)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.Push(arg2);
            func.Push(arg3);
            func.PCall();
            func.EndPCall();
        }
    }

    public void CallFunction<T>(string funcName, List<T> arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BetterCall(arg);
        }
    }

    public void CallFunction<T>(string funcName, T[] arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BetterCall(arg);
        }
    }

    public void BetterCallFunction(string funcName, bool arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BeginPCall();
            func.Push(arg);
            func.PCall();
            func.EndPCall();
        }
    }

    public void BetterCallFunction(string funcName, string arg)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return;
        }

        var func = m_lua.GetFunction(funcName);
        if (func != null)
        {
            func.BetterCall(arg);
        }
    }

    public float OnInitUnevenContent(string LuaName, string funcName, GameObject obj, int index)
    {
        if (m_lua == null || !luaStartComplete)
        {
            Debug.LogError(string.Format("m_lua:{0}, luaStartComplete:{1}", m_lua == null, luaStartComplete));
            return 0;
        }

        // Looks up a function inside the named Lua table: LuaName Bag resolves to
        // Bag.OnInitUnevenContent, which is called with funcName, obj and index. Its float result
        // is returned, and 0 is returned when the state is not ready or the function is absent.
        var func = m_lua.GetFunction(LuaName + ".OnInitUnevenContent");
        if (func != null)
        {
            return func.Invoke<string, GameObject, int, float>(funcName, obj, index);
        }

        return 0;
    }
}
