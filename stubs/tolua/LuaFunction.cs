// Stand-in for tolua#'s LuaBaseRef/LuaFunction/LuaTable/LuaDelegate: C# handles on Lua values (registry refs).
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public string name;
        protected int reference;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        // Finalizers run off the Lua thread: the ref is released at the state's next Collect.
        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null && !luaState.disposed) luaState.DelayUnref(reference);
        }

        public virtual void Dispose()
        {
            if (reference > 0 && luaState != null) luaState.Unref(reference);
            reference = -1;
            GC.SuppressFinalize(this);
        }

        public int GetReference() { return reference; }
        public bool IsAlive { get { return reference > 0 && luaState != null && !luaState.disposed; } }

        internal Lua Push()
        {
            if (!IsAlive) throw new LuaException("Lua reference " + name + " is not alive");
            Lua l = luaState.lua;
            l.RawGetInteger(LuaRegistry.Index, reference);
            return l;
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int[]> frames = new Stack<int[]>();
        int oldTop = -1, pos;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        IntPtr L { get { return luaState.L; } }

        // The stack then holds: traceback handler, this function, the arguments pushed next.
        public void BeginPCall()
        {
            if (!IsAlive) throw new LuaException("Lua function " + name + " is not alive");
            luaState.Collect();
            frames.Push(new[] { oldTop, pos });
            Lua l = luaState.lua;
            oldTop = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, luaState.tracebackRef);
            Push();
        }

        public void PCall()
        {
            Lua l = luaState.lua;
            if (l.PCall(l.GetTop() - oldTop - 2, -1, oldTop + 1) != LuaStatus.OK)
            {
                string msg = LuaDLL.ToStr(l, -1) ?? "error object is not a string";
                EndPCall();
                throw new LuaException(msg);
            }
            pos = oldTop + 2;
        }

        public void EndPCall()
        {
            luaState.lua.SetTop(oldTop);
            int[] f = frames.Pop();
            oldTop = f[0];
            pos = f[1];
        }

        T Result<T>(Func<int, T> read)
        {
            try { return read(pos++); }
            catch { EndPCall(); throw; }
        }

        public double CheckNumber() { return Result(p => LuaDLL.luaL_checknumber(L, p)); }
        public bool CheckBoolean() { return Result(p => LuaDLL.luaL_checkboolean(L, p)); }
        public string CheckString() { return Result(p => ToLua.CheckString(L, p)); }
        public byte[] CheckByteBuffer() { return Result(p => ToLua.CheckByteBuffer(L, p)); }
        public object CheckObject(Type t) { return Result(p => ToLua.CheckObject(L, p, t)); }
        public T CheckValue<T>() { return Result(p => StackTraits<T>.Check(L, p)); }

        public void Push(bool b) { ToLua.Push(L, b); }
        public void Push(int n) { ToLua.Push(L, n); }
        public void Push(uint n) { ToLua.Push(L, n); }
        public void Push(long n) { ToLua.Push(L, n); }
        public void Push(ulong n) { ToLua.Push(L, n); }
        public void Push(float n) { ToLua.Push(L, n); }
        public void Push(double n) { ToLua.Push(L, n); }
        public void Push(string s) { ToLua.Push(L, s); }
        public void Push(IntPtr p) { ToLua.Push(L, p); }
        public void Push(Vector2 v) { ToLua.Push(L, v); }
        public void Push(Vector3 v) { ToLua.Push(L, v); }
        public void Push(Vector4 v) { ToLua.Push(L, v); }
        public void Push(Quaternion q) { ToLua.Push(L, q); }
        public void Push(Color c) { ToLua.Push(L, c); }
        public void Push(Bounds b) { ToLua.Push(L, b); }
        public void Push(LuaBaseRef r) { ToLua.Push(L, r); }
        public void Push(UnityEngine.Object o) { ToLua.Push(L, o); }
        public void Push(Enum e) { ToLua.Push(L, e); }
        public void Push(Delegate d) { ToLua.Push(L, d); }
        public void Push(Type t) { ToLua.Push(L, t); }
        public void Push(Array a) { ToLua.Push(L, a); }
        public void Push(object o) { ToLua.Push(L, o); }
        public void PushObject(object o) { ToLua.PushObject(L, o); }
        public void PushSealed<T>(T o) { ToLua.PushSealed(L, o); }
        public void PushValue<T>(T v) where T : struct { ToLua.PushValue(L, v); }
        public void PushGeneric<T>(T v) { ToLua.PushGeneric(L, v); }
        public void PushByteBuffer(byte[] buffer) { ToLua.PushByteBuffer(L, buffer); }

        public void PushArgs(object[] args)
        {
            if (args == null) return;
            foreach (object o in args) ToLua.Push(L, o);
        }

        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); PushGeneric(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PushGeneric(a3); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PushGeneric(a3); PushGeneric(a4); PCall(); EndPCall(); }

        // The project's own additions: calls that push their arguments without boxing them into object[].
        public void BetterCall<T1>(T1 a1) { Call(a1); }
        public void BetterCall<T1, T2>(T1 a1, T2 a2) { Call(a1, a2); }
        public void BetterCall<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { Call(a1, a2, a3); }

        R Return<R>() { R r = CheckValue<R>(); EndPCall(); return r; }
        public R Invoke<R>() { BeginPCall(); PCall(); return Return<R>(); }
        public R Invoke<T1, R>(T1 a1) { BeginPCall(); PushGeneric(a1); PCall(); return Return<R>(); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PCall(); return Return<R>(); }
        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PushGeneric(a3); PCall(); return Return<R>(); }
        public R Invoke<T1, T2, T3, T4, R>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); PushGeneric(a1); PushGeneric(a2); PushGeneric(a3); PushGeneric(a4); PCall(); return Return<R>(); }

        // Every result as a C# object (null when the function returned nothing).
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            int n = luaState.lua.GetTop() - pos + 1;
            object[] results = null;
            if (n > 0)
            {
                results = new object[n];
                for (int i = 0; i < n; i++) results[i] = ToLua.ToVarObject(L, pos + i);
            }
            EndPCall();
            return results;
        }
    }

    /// <summary>
    /// Only the string and int indexers, Length and ToArray are provided. tolua#'s LuaTable also
    /// offers GetLuaFunction, RawGet, RawSet, ToDictTable and more, which are absent here.
    /// </summary>
    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        public object this[string key]
        {
            get
            {
                Lua l = Push();
                LuaDLL.PushStr(l, key);
                luaState.SafeGet(l);
                object o = ToLua.ToVarObject(luaState.L, -1);
                l.Pop(1);
                return o;
            }
            set
            {
                Lua l = Push();
                LuaDLL.PushStr(l, key);
                ToLua.Push(luaState.L, value);
                luaState.SafeSet(l);
            }
        }

        public object this[int index]
        {
            get
            {
                Lua l = Push();
                l.RawGetInteger(-1, index);
                object o = ToLua.ToVarObject(luaState.L, -1);
                l.Pop(2);
                return o;
            }
            set
            {
                Lua l = Push();
                ToLua.Push(luaState.L, value);
                l.RawSetInteger(-2, index);
                l.Pop(1);
            }
        }

        public int Length
        {
            get
            {
                Lua l = Push();
                int n = (int)l.RawLen(-1);
                l.Pop(1);
                return n;
            }
        }

        public object[] ToArray()
        {
            Lua l = Push();
            int n = (int)l.RawLen(-1);
            var list = new object[n];
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(-1, i + 1);
                list[i] = ToLua.ToVarObject(luaState.L, -1);
                l.Pop(1);
            }
            l.Pop(1);
            return list;
        }
    }

    // Base of the generated DelegateFactory.*_Event classes: the target of a delegate made from Lua.
    public class LuaDelegate
    {
        /// <summary>
        /// The class overrides neither Equals nor ==, so two LuaDelegates on the same func and self
        /// compare unequal. tolua#'s LuaDelegate compares func and self in its Equals and ==
        /// overloads.
        /// </summary>
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public virtual void Dispose()
        {
            if (func != null) func.Dispose();
            if (self != null) self.Dispose();
            func = null;
            self = null;
        }
    }

    // What the getter of a C# event hands to Lua; "ev + f" / "ev - f" give the add/remove request.
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t) { type = t; }

        internal static int Add(IntPtr L) { return Op(L, EventOp.Add); }
        internal static int Sub(IntPtr L) { return Op(L, EventOp.Sub); }

        // The same Lua function gives the same delegate, so "-" removes what "+" added.
        static int Op(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            Delegate d;
            if (LuaDLL.S(L).Type(2) == LuaType.Function)
            {
                var key = new KeyValuePair<Type, IntPtr>(ev.type, LuaDLL.S(L).ToPointer(2));
                var made = LuaState.Get(L).events;
                if (!made.TryGetValue(key, out d)) made[key] = d = ToLua.CheckDelegate(ev.type, L, 2);
            }
            else d = ToLua.CheckDelegate(ev.type, L, 2);
            ToLua.Push(L, new EventObject(ev.type) { op = op, func = d });
            return 1;
        }
    }

    public class LuaOut<T> { }

    public class LuaException : Exception
    {
        /// <summary>
        /// skip is ignored. tolua#'s LuaException builds its own stack trace, leaving out the first
        /// skip frames.
        /// </summary>
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    /// <summary>
    /// Each method hands one string straight to Unity's Debug. tolua#'s Debugger also has format
    /// and object overloads, LogException, and a useLog flag that silences Log when it is false.
    /// </summary>
    public static class Debugger
    {
        public static void Log(string msg) { Debug.Log(msg); }
        public static void LogWarning(string msg) { Debug.LogWarning(msg); }
        public static void LogError(string msg) { Debug.LogError(msg); }
    }
}
