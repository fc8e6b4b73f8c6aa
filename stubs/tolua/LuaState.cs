// Stand-in for tolua#'s LuaState: one Lua 5.4 VM (KeraLua), its class registry, loader and call helpers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        public IntPtr L;
        internal Lua lua;
        internal readonly ObjectTranslator translator = new ObjectTranslator();
        internal int wrapRef, indexRef, newindexRef, rootRef, bindthisRef, tracebackRef, getRef, setRef, printerRef, uboxRef, gcRef;
        internal readonly int[] structMeta = new int[ToLua.StructKinds];
        internal bool disposed;
        // LuaManager binds on a worker thread and OnDestroy may dispose meanwhile: registration and Dispose take
        // turns on this lock, and registration into a closed state does nothing.
        internal readonly object sync = new object();
        internal readonly Dictionary<KeyValuePair<Type, IntPtr>, Delegate> events = new Dictionary<KeyValuePair<Type, IntPtr>, Delegate>();

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static LuaState mainState;

        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly List<int> modules = new List<int>();
        readonly ConcurrentQueue<int> unrefs = new ConcurrentQueue<int>();
        int objectMeta;

        public LuaState()
        {
            lua = new Lua(true);
            L = lua.Handle;
            lock (states) states[L] = this;
            if (mainState == null) mainState = this;

            byte[] code;
            using (Stream s = typeof(LuaState).Assembly.GetManifestResourceStream("tolua.lua"))
            using (var ms = new MemoryStream()) { s.CopyTo(ms); code = ms.ToArray(); }
            lua.LoadBuffer(code, "@tolua.lua");
            lua.PushLightUserData(LuaDLL.Sentinel);
            if (lua.PCall(1, 1, 0) != LuaStatus.OK) throw new LuaException(LuaDLL.ToStr(lua, -1));
            wrapRef = Field("wrap"); indexRef = Field("index"); newindexRef = Field("newindex"); rootRef = Field("Root");
            bindthisRef = Field("bindthis"); tracebackRef = Field("traceback"); getRef = Field("get"); setRef = Field("set"); printerRef = Field("printer");
            lua.Pop(1);

            lua.NewTable();
            lua.NewTable();
            LuaDLL.PushStr(lua, "v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);
            LuaDLL.PushRaw(L, GcObject);
            gcRef = lua.Ref(LuaRegistry.Index);
            for (int i = 0; i < structMeta.Length; i++)
            {
                lua.NewTable();
                lua.PushInteger(i);
                lua.SetField(-2, ".vt");
                structMeta[i] = lua.Ref(LuaRegistry.Index);
            }

            objectMeta = BeginClass(typeof(object), null, "object");
            EndClass();
            BeginClass(typeof(EventObject), null, "EventObject");
            RegFunction("__add", EventObject.Add);
            RegFunction("__sub", EventObject.Sub);
            EndClass();
            BeginClass(typeof(Array), null, "Array");
            RegFunction(".geti", ToLua.ArrayGet);
            RegFunction(".seti", ToLua.ArraySet);
            RegFunction("ToTable", ToLua.ArrayToTable);
            RegVar("Length", ToLua.ArrayLength, null);
            EndClass();
            classes.Remove(typeof(object));

            // package.searchers[2]: scripts from the search paths, then the bundles (LuaFileUtils)
            lua.GetGlobal("table");
            lua.GetField(-1, "insert");
            lua.GetGlobal("package");
            lua.GetField(-1, "searchers");
            lua.Remove(-2);
            lua.PushInteger(2);
            PushFunction(L, Searcher);
            lua.PCall(3, 0, 0);
            lua.SetTop(0);
        }

        int Field(string name)
        {
            lua.GetField(-1, name);
            return lua.Ref(LuaRegistry.Index);
        }

        public static LuaState Get(IntPtr ptr)
        {
            lock (states)
            {
                LuaState state;
                if (ptr == IntPtr.Zero) return mainState;
                if (states.TryGetValue(ptr, out state)) return state;
                Lua l = Lua.FromIntPtr(ptr);
                l.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
                IntPtr main = l.ToThread(-1).Handle;
                l.Pop(1);
                state = states[main];
                states[ptr] = state;
                return state;
            }
        }

        // Registered C# functions run behind the runtime's raising trampoline.
        internal void PushFunction(IntPtr ptr, LuaCSFunction f)
        {
            Lua l = LuaDLL.S(ptr);
            l.RawGetInteger(LuaRegistry.Index, wrapRef);
            LuaDLL.PushRaw(ptr, f);
            l.PCall(1, 1, 0);
        }

        static int Searcher(IntPtr ptr)
        {
            Lua l = LuaDLL.S(ptr);
            string name = LuaDLL.ToStr(l, 1);
            string file = name.Replace('.', '/') + ".lua";
            byte[] code = LuaFileUtils.Instance.ReadFile(file);
            if (code == null)
            {
                LuaDLL.PushStr(l, "\n\tno file '" + file + "' in the search paths or bundles");
                return 1;
            }
            if (l.LoadBuffer(code, "@" + file) != LuaStatus.OK) return LuaDLL.luaL_throw(ptr, LuaDLL.ToStr(l, -1));
            LuaDLL.PushStr(l, file);
            return 2;
        }

        static int GcObject(IntPtr ptr)
        {
            Lua l = LuaDLL.S(ptr);
            if (l.Type(1) != LuaType.UserData) return 0;
            LuaState state = Get(ptr);
            state.translator.Remove(Marshal.ReadInt32(l.ToUserData(1)));
            return 0;
        }

        // print goes to the game log, as under tolua.
        public void Start()
        {
            lua.RawGetInteger(LuaRegistry.Index, printerRef);
            PushFunction(L, Print);
            lua.PCall(1, 1, 0);
            lua.SetGlobal("print");
        }

        static int Print(IntPtr ptr)
        {
            Debugger.Log(LuaDLL.ToStr(LuaDLL.S(ptr), 1));
            return 0;
        }

        /// <summary>
        /// This stub does no rooted-path check and stores the folder as given, then joins it to the
        /// file name with Path.Combine. tolua# throws for a relative path.
        /// </summary>
        public void AddSearchPath(string fullPath) { LuaFileUtils.Instance.AddSearchPath(fullPath); }

        // Calls the function under nargs arguments at the top; leaves its results, returns their base index.
        internal int PCallTop(int nargs)
        {
            int func = lua.GetTop() - nargs;
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);
            lua.Insert(func);
            if (lua.PCall(nargs, -1, func) != LuaStatus.OK)
            {
                string msg = LuaDLL.ToStr(lua, -1) ?? "error object is not a string";
                lua.SetTop(func - 1);
                throw new LuaException(msg);
            }
            lua.Remove(func);
            return func;
        }

        void LoadChunk(byte[] code, string chunkName)
        {
            if (lua.LoadBuffer(code, chunkName) != LuaStatus.OK)
            {
                string msg = LuaDLL.ToStr(lua, -1);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        byte[] ReadScript(string fileName)
        {
            byte[] code = LuaFileUtils.Instance.ReadFile(fileName);
            if (code == null) throw new LuaException("cannot open " + fileName);
            return code;
        }

        public void DoFile(string fileName) { DoFile<object>(fileName); }

        public T DoFile<T>(string fileName)
        {
            return Run<T>(ReadScript(fileName), "@" + fileName);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs") { DoString<object>(chunk, chunkName); }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs")
        {
            return Run<T>(System.Text.Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        T Run<T>(byte[] code, string chunkName)
        {
            Collect();
            int top = lua.GetTop();
            LoadChunk(code, chunkName);
            int b = PCallTop(0);
            T ret = lua.GetTop() >= b ? (T)ToLua.CheckVar(L, b, typeof(T)) : default(T);
            lua.SetTop(top);
            return ret;
        }

        public void Require(string fileName)
        {
            if (fileName.EndsWith(".lua")) fileName = fileName.Substring(0, fileName.Length - 4);
            int top = lua.GetTop();
            lua.GetGlobal("require");
            LuaDLL.PushStr(lua, fileName.Replace('/', '.'));
            PCallTop(1);
            lua.SetTop(top);
        }

        // Pushes the value at a dotted path from the globals (nil when a step is missing).
        internal void PushPath(string path)
        {
            lua.PushGlobalTable();
            foreach (string part in path.Split('.'))
            {
                LuaType t = lua.Type(-1);
                if (t != LuaType.Table && t != LuaType.UserData) { lua.Pop(1); lua.PushNil(); return; }
                LuaDLL.PushStr(lua, part);
                SafeGet(lua);
            }
        }

        // [obj, key] -> [obj[key]] with metamethods, never raising into C#.
        internal void SafeGet(Lua l)
        {
            if (l.Type(-2) == LuaType.Table)
            {
                if (!l.GetMetaTable(-2)) { l.RawGet(-2); l.Remove(-2); return; }
                l.Pop(1);
            }
            l.RawGetInteger(LuaRegistry.Index, getRef);
            l.Insert(-3);
            if (l.PCall(2, 1, 0) != LuaStatus.OK) { l.Pop(1); l.PushNil(); }
        }

        // [obj, key, value] -> [] with metamethods; a raised error becomes a LuaException.
        internal void SafeSet(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, setRef);
            l.Insert(-4);
            if (l.PCall(3, 0, 0) != LuaStatus.OK)
            {
                string msg = LuaDLL.ToStr(l, -1);
                l.Pop(1);
                throw new LuaException(msg);
            }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            Collect();
            PushPath(name);
            if (lua.Type(-1) == LuaType.Function) return new LuaFunction(lua.Ref(LuaRegistry.Index), this) { name = name };
            lua.Pop(1);
            if (beLogMiss) Debugger.LogWarning("Lua function " + name + " not exists");
            return null;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            Collect();
            PushPath(name);
            if (lua.Type(-1) == LuaType.Table) return new LuaTable(lua.Ref(LuaRegistry.Index), this) { name = name };
            lua.Pop(1);
            if (beLogMiss) Debugger.LogWarning("Lua table " + name + " not exists");
            return null;
        }

        public object this[string fullPath]
        {
            get
            {
                PushPath(fullPath);
                object o = ToLua.ToVarObject(L, -1);
                lua.Pop(1);
                return o;
            }
            set
            {
                int dot = fullPath.LastIndexOf('.');
                if (dot < 0) lua.PushGlobalTable();
                else PushPath(fullPath.Substring(0, dot));
                LuaDLL.PushStr(lua, fullPath.Substring(dot + 1));
                ToLua.Push(L, value);
                SafeSet(lua);
            }
        }

        public void OpenLibs(LuaCSFunction open) { open(L); }
        public void LuaSetTop(int newTop) { lua.SetTop(newTop); }
        /// <summary>
        /// SafeGet turns an error raised by an __index metamethod into nil on the stack.
        /// lua_getfield, which tolua#'s LuaGetField calls, would raise the error instead.
        /// </summary>
        public void LuaGetField(int index, string key) { lua.PushCopy(index); LuaDLL.PushStr(lua, key); SafeGet(lua); }
        public void LuaSetField(int index, string key)
        {
            index = lua.AbsIndex(index);
            LuaDLL.PushStr(lua, key);
            lua.Insert(-2);
            // RawSet bypasses any __newindex metamethod on the target. lua_setfield, used by
            // tolua#'s LuaSetField, would call it.
            lua.RawSet(index);
        }

        public int LuaGC(LuaGCOptions what, int data = 0) { return lua.GarbageCollector((LuaGC)what, data); }

        internal void DelayUnref(int reference) { unrefs.Enqueue(reference); }

        internal void Unref(int reference)
        {
            if (!disposed) lua.Unref(LuaRegistry.Index, reference);
        }

        public void Collect()
        {
            int r;
            while (unrefs.TryDequeue(out r)) Unref(r);
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (disposed) return;
                disposed = true;
                lua.Close();
            }
            lock (states)
            {
                var keys = new List<IntPtr>();
                foreach (var kv in states) if (kv.Value == this) keys.Add(kv.Key);
                foreach (var k in keys) states.Remove(k);
                if (mainState == this) mainState = null;
            }
            LuaDLL.generation++;
            translator.Clear();
        }

        // ---- class registration (the *Wrap.Register calls) ----

        int Top { get { return modules[modules.Count - 1]; } }

        void PushNamed(int table, string name, bool create)
        {
            lua.RawGetInteger(LuaRegistry.Index, table);
            LuaDLL.PushStr(lua, name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table && create)
            {
                lua.Pop(1);
                lua.NewTable();
                LuaDLL.PushStr(lua, name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
            lua.Remove(-2);
        }

        public void BeginModule(string name)
        {
            lock (sync)
            {
                if (disposed) return;
                if (name == null) lua.PushGlobalTable();
                else PushNamed(Top, name, true);
                modules.Add(lua.Ref(LuaRegistry.Index));
            }
        }

        public void EndModule()
        {
            lock (sync)
            {
                if (disposed) return;
                lua.Unref(LuaRegistry.Index, Top);
                modules.RemoveAt(modules.Count - 1);
            }
        }

        public void BeginPreLoad()
        {
            lock (sync)
            {
                if (disposed) return;
                lua.GetGlobal("package");
                lua.GetField(-1, "preload");
                lua.Remove(-2);
                modules.Add(lua.Ref(LuaRegistry.Index));
            }
        }

        public void EndPreLoad() { EndModule(); }

        public static string GetTypeName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            string n = t.Name.Substring(0, t.Name.IndexOf('`'));
            foreach (Type a in t.GetGenericArguments()) n += "_" + GetTypeName(a);
            return n;
        }

        // The third argument is the Lua-side name (a string) or null.
        public int BeginClass(Type t, Type baseType, object name = null)
        {
            lock (sync)
            {
                if (disposed) return 0;
                string luaName = name as string ?? GetTypeName(t);
                if (modules.Count > 0) PushNamed(Top, luaName, true);
                else lua.NewTable();
                Set("__index", indexRef);
                Set("__newindex", newindexRef);
                Set("__gc", gcRef);
                LuaDLL.PushStr(lua, t != null ? t.FullName : luaName);
                lua.SetField(-2, "__name");
                PushFunction(L, ToLua.op_ToString);
                lua.SetField(-2, "__tostring");
                lua.NewTable();
                lua.SetField(-2, ".get");
                lua.NewTable();
                lua.SetField(-2, ".set");
                lua.RawGetInteger(LuaRegistry.Index, rootRef);
                lua.SetMetaTable(-2);
                int reference = lua.Ref(LuaRegistry.Index);
                if (t != null) classes[t] = reference;
                modules.Add(reference);
                metaCache.Clear();
                return reference;
            }
        }

        void Set(string key, int reference)
        {
            lua.RawGetInteger(LuaRegistry.Index, reference);
            lua.SetField(-2, key);
        }

        public void EndClass()
        {
            lock (sync)
            {
                if (disposed) return;
                modules.RemoveAt(modules.Count - 1);
                // link every class to its nearest registered base class (registration order is free)
                foreach (var kv in classes)
                {
                    int b = rootRef;
                    for (Type t = kv.Key.BaseType; t != null; t = t.BaseType)
                    {
                        int r;
                        if (classes.TryGetValue(t, out r)) { b = r; break; }
                    }
                    lua.RawGetInteger(LuaRegistry.Index, kv.Value);
                    lua.RawGetInteger(LuaRegistry.Index, b);
                    lua.SetMetaTable(-2);
                    lua.Pop(1);
                }
            }
        }

        public int BeginEnum(Type t) { return BeginClass(t, null, null); }
        public void EndEnum() { EndClass(); }
        public int BeginStaticLibs(string name) { return BeginClass(null, null, name); }
        public void EndStaticLibs() { EndClass(); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lock (sync)
            {
                if (disposed) return;
                lua.RawGetInteger(LuaRegistry.Index, Top);
                LuaDLL.PushStr(lua, name);
                PushFunction(L, func);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lock (sync)
            {
                if (disposed) return;
                lua.RawGetInteger(LuaRegistry.Index, Top);
                if (get != null) { lua.GetField(-1, ".get"); LuaDLL.PushRaw(L, get); lua.SetField(-2, name); lua.Pop(1); }
                if (set != null) { lua.GetField(-1, ".set"); LuaDLL.PushRaw(L, set); lua.SetField(-2, name); lua.Pop(1); }
                lua.Pop(1);
            }
        }

        public void RegConstant(string name, double d)
        {
            lock (sync)
            {
                if (disposed) return;
                lua.RawGetInteger(LuaRegistry.Index, Top);
                LuaDLL.PushStr(lua, name);
                LuaDLL.lua_pushnumber(L, d);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        // Registry reference of the class table that objects of type t get as metatable.
        internal int GetMeta(Type t)
        {
            int r;
            if (metaCache.TryGetValue(t, out r)) return r;
            r = objectMeta;
            for (Type b = t; b != null; b = b.BaseType)
                if (classes.TryGetValue(b, out r)) break;
                else r = objectMeta;
            metaCache[t] = r;
            return r;
        }

    }
}
