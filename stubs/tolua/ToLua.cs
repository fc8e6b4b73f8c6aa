// Stand-in for tolua#'s ToLua: C# values onto the Lua stack and back. Numbers, strings and booleans
// travel as Lua values; Vector2/3/4, Quaternion, Color and Bounds as tables {x,y,z..} tagged by a
// metatable; every other object (enums and other structs too) as a userdata holding its slot in the
// ObjectTranslator, with the metatable of its nearest registered class.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        internal const int StructKinds = 6;
        const int KVector2 = 0, KVector3 = 1, KVector4 = 2, KQuaternion = 3, KColor = 4, KBounds = 5;
        static readonly Type[] structTypes = { typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color), typeof(Bounds) };
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>> delegateFactories = new Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>>();

        static Lua S(IntPtr L) { return LuaDLL.S(L); }

        // ---- push ----

        public static void Push(IntPtr L, bool b) { S(L).PushBoolean(b); }
        public static void Push(IntPtr L, int n) { S(L).PushInteger(n); }
        public static void Push(IntPtr L, uint n) { S(L).PushInteger(n); }
        /// <summary>
        /// long and ulong are pushed as Lua 5.4 integers, not as the int64/uint64 userdata that
        /// tolua# uses. A ulong above long.MaxValue wraps negative: ulong.MaxValue arrives in Lua
        /// as -1.
        /// </summary>
        public static void Push(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void Push(IntPtr L, ulong n) { S(L).PushInteger((long)n); }
        public static void Push(IntPtr L, float n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, string s) { LuaDLL.PushStr(S(L), s); }
        public static void Push(IntPtr L, IntPtr p) { S(L).PushLightUserData(p); }
        public static void Push(IntPtr L, Vector2 v) { NewStruct(L, KVector2); SetF(L, "x", v.x); SetF(L, "y", v.y); }
        public static void Push(IntPtr L, Vector3 v) { NewStruct(L, KVector3); SetF(L, "x", v.x); SetF(L, "y", v.y); SetF(L, "z", v.z); }
        public static void Push(IntPtr L, Vector4 v) { NewStruct(L, KVector4); SetF(L, "x", v.x); SetF(L, "y", v.y); SetF(L, "z", v.z); SetF(L, "w", v.w); }
        public static void Push(IntPtr L, Quaternion q) { NewStruct(L, KQuaternion); SetF(L, "x", q.x); SetF(L, "y", q.y); SetF(L, "z", q.z); SetF(L, "w", q.w); }
        public static void Push(IntPtr L, Color c) { NewStruct(L, KColor); SetF(L, "r", c.r); SetF(L, "g", c.g); SetF(L, "b", c.b); SetF(L, "a", c.a); }

        public static void Push(IntPtr L, Bounds b)
        {
            NewStruct(L, KBounds);
            Push(L, b.center);
            S(L).SetField(-2, "center");
            Push(L, b.extents);
            S(L).SetField(-2, "extents");
        }

        public static void Push(IntPtr L, LuaBaseRef r)
        {
            if (r == null || r.GetReference() <= 0) S(L).PushNil();
            else S(L).RawGetInteger(LuaRegistry.Index, r.GetReference());
        }

        public static void Push(IntPtr L, UnityEngine.Object o)
        {
            if (o == null) S(L).PushNil();
            else PushUserData(L, o, true);
        }

        public static void Push(IntPtr L, Enum e) { Push(L, (object)e); }
        public static void Push(IntPtr L, Type t) { PushObject(L, t); }
        public static void Push(IntPtr L, Array a) { PushObject(L, a); }

        // A delegate made from a Lua function goes back as that function.
        public static void Push(IntPtr L, Delegate d)
        {
            if (d == null) { S(L).PushNil(); return; }
            LuaDelegate ld = d.Target as LuaDelegate;
            if (ld != null && ld.self == null && d.GetInvocationList().Length == 1) Push(L, ld.func);
            else PushUserData(L, d, true);
        }

        public static void Push(IntPtr L, object o)
        {
            if (o == null) { S(L).PushNil(); return; }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean: Push(L, (bool)o); return;
                case TypeCode.String: Push(L, (string)o); return;
                case TypeCode.Char: case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64:
                    if (o is Enum) break;
                    S(L).PushInteger(Convert.ToInt64(o)); return;
                case TypeCode.UInt64:
                    if (o is Enum) break;
                    S(L).PushInteger((long)(ulong)o); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return;
            }
            if (o is LuaBaseRef) Push(L, (LuaBaseRef)o);
            else if (o is UnityEngine.Object) Push(L, (UnityEngine.Object)o);
            else if (o is Delegate) Push(L, (Delegate)o);
            else if (o is Vector3) Push(L, (Vector3)o);
            else if (o is Vector2) Push(L, (Vector2)o);
            else if (o is Vector4) Push(L, (Vector4)o);
            else if (o is Quaternion) Push(L, (Quaternion)o);
            else if (o is Color) Push(L, (Color)o);
            else if (o is Bounds) Push(L, (Bounds)o);
            else if (o is IntPtr) Push(L, (IntPtr)o);
            else PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null)) S(L).PushNil();
            else PushUserData(L, o, o is Enum || !o.GetType().IsValueType);
        }

        public static void PushSealed<T>(IntPtr L, T o) { PushObject(L, o); }
        public static void PushValue<T>(IntPtr L, T v) where T : struct { Push(L, (object)v); }
        public static void PushGeneric<T>(IntPtr L, T v) { StackTraits<T>.Push(L, v); }
        public static void PusNullable<T>(IntPtr L, T? v) where T : struct { if (v.HasValue) PushGeneric(L, v.Value); else S(L).PushNil(); }
        public static void PushByteBuffer(IntPtr L, byte[] buffer) { if (buffer == null) S(L).PushNil(); else S(L).PushBuffer(buffer); }

        // One userdata per tracked object while it lives in Lua; a fresh slot if its old userdata is dying.
        static void PushUserData(IntPtr L, object o, bool track)
        {
            Lua l = S(L);
            LuaState state = LuaState.Get(L);
            int slot;
            if (track && state.translator.TryGetSlot(o, out slot))
            {
                l.RawGetInteger(LuaRegistry.Index, state.uboxRef);
                l.RawGetInteger(-1, slot);
                l.Remove(-2);
                if (l.Type(-1) == LuaType.UserData) return;
                l.Pop(1);
            }
            slot = state.translator.Add(o, track);
            IntPtr p = l.NewUserData(4);
            Marshal.WriteInt32(p, slot);
            l.RawGetInteger(LuaRegistry.Index, state.GetMeta(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, state.uboxRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, slot);
            l.Pop(1);
        }

        // Writes a changed struct back into the userdata it came from.
        public static void SetBack(IntPtr L, int pos, object o)
        {
            Lua l = S(L);
            if (l.Type(pos) == LuaType.UserData && l.RawLen(pos) == 4)
                LuaState.Get(L).translator.Set(Marshal.ReadInt32(l.ToUserData(pos)), o);
        }

        static void NewStruct(IntPtr L, int kind)
        {
            Lua l = S(L);
            // In this stub the struct table's metatable holds only its kind number under .vt, so
            // Lua code cannot call methods such as Normalize on it. tolua# gives these tables the
            // Lua-side Vector3 and related classes as metatables, so their methods are available.
            l.CreateTable(0, 4);
            l.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).structMeta[kind]);
            l.SetMetaTable(-2);
        }

        static void SetF(IntPtr L, string k, float v)
        {
            LuaDLL.lua_pushnumber(L, v);
            S(L).SetField(-2, k);
        }

        // ---- read ----

        static int StructKind(Lua l, int pos)
        {
            if (l.Type(pos) != LuaType.Table || !l.GetMetaTable(pos)) return -1;
            LuaDLL.PushStr(l, ".vt");
            l.RawGet(-2);
            int k = l.IsInteger(-1) ? (int)l.ToInteger(-1) : -1;
            l.Pop(2);
            return k;
        }

        static float F(Lua l, int t, string k)
        {
            LuaDLL.PushStr(l, k);
            l.RawGet(t);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            if (l.Type(pos) == LuaType.Table) return new Vector2(F(l, pos, "x"), F(l, pos, "y"));
            object o = ToObject(L, pos);
            return o is Vector2 ? (Vector2)o : default(Vector2);
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            if (l.Type(pos) == LuaType.Table) return new Vector3(F(l, pos, "x"), F(l, pos, "y"), F(l, pos, "z"));
            object o = ToObject(L, pos);
            return o is Vector3 ? (Vector3)o : default(Vector3);
        }

        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            if (l.Type(pos) == LuaType.Table) return new Vector4(F(l, pos, "x"), F(l, pos, "y"), F(l, pos, "z"), F(l, pos, "w"));
            object o = ToObject(L, pos);
            return o is Vector4 ? (Vector4)o : default(Vector4);
        }

        public static Quaternion ToQuaternion(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            if (l.Type(pos) == LuaType.Table) return new Quaternion(F(l, pos, "x"), F(l, pos, "y"), F(l, pos, "z"), F(l, pos, "w"));
            object o = ToObject(L, pos);
            return o is Quaternion ? (Quaternion)o : default(Quaternion);
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            if (l.Type(pos) == LuaType.Table) return new Color(F(l, pos, "r"), F(l, pos, "g"), F(l, pos, "b"), F(l, pos, "a"));
            object o = ToObject(L, pos);
            return o is Color ? (Color)o : default(Color);
        }

        static Bounds ToBounds(IntPtr L, int pos)
        {
            Lua l = S(L); pos = l.AbsIndex(pos);
            LuaDLL.PushStr(l, "center");
            l.RawGet(pos);
            Vector3 c = ToVector3(L, -1);
            LuaDLL.PushStr(l, "extents");
            l.RawGet(pos);
            Vector3 e = ToVector3(L, -1);
            l.Pop(2);
            return new Bounds(c, e * 2f);
        }

        public static object ToObject(IntPtr L, int pos)
        {
            Lua l = S(L);
            if (l.Type(pos) != LuaType.UserData || l.RawLen(pos) != 4) return null;
            return LuaState.Get(L).translator.GetObject(Marshal.ReadInt32(l.ToUserData(pos)));
        }

        public static string ToString(IntPtr L, int pos) { return LuaDLL.ToStr(S(L), pos); }

        public static LuaFunction ToLuaFunction(IntPtr L, int pos)
        {
            Lua l = S(L);
            if (l.Type(pos) != LuaType.Function) return null;
            l.PushCopy(pos);
            return new LuaFunction(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        public static LuaTable ToLuaTable(IntPtr L, int pos)
        {
            Lua l = S(L);
            if (l.Type(pos) != LuaType.Table) return null;
            l.PushCopy(pos);
            return new LuaTable(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        // Any Lua value as a C# object (numbers as double, as under tolua).
        public static object ToVarObject(IntPtr L, int pos)
        {
            Lua l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.Number: return l.ToNumber(pos);
                case LuaType.String: return LuaDLL.ToStr(l, pos);
                case LuaType.Boolean: return l.ToBoolean(pos);
                case LuaType.Function: return ToLuaFunction(L, pos);
                case LuaType.UserData: return ToObject(L, pos);
                case LuaType.LightUserData: return l.ToUserData(pos);
                case LuaType.Table:
                    int k = StructKind(l, pos);
                    if (k >= 0) return CheckVar(L, pos, structTypes[k]);
                    return ToLuaTable(L, pos);
            }
            return null;
        }

        // ---- checks (a failure throws LuaException: the wrapper's catch or Dispatch turns it into a Lua error) ----

        static LuaException ArgError(IntPtr L, int pos, Type t)
        {
            return LuaDLL.ArgError(S(L), pos, t == null ? "?" : t.FullName);
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t == LuaType.String || t == LuaType.Number) return LuaDLL.ToStr(l, pos);
            throw LuaDLL.ArgError(l, pos, "string");
        }

        public static object CheckObject(IntPtr L, int pos, Type type) { return CheckVar(L, pos, type); }
        public static object CheckObject<T>(IntPtr L, int pos) { return CheckVar(L, pos, typeof(T)); }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t != LuaType.Function) throw LuaDLL.ArgError(l, pos, "function");
            return ToLuaFunction(L, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t != LuaType.Table) throw LuaDLL.ArgError(l, pos, "table");
            return ToLuaTable(L, pos);
        }

        public static long CheckLuaInteger64OrString(IntPtr L, int pos)
        {
            Lua l = S(L);
            if (l.IsInteger(pos)) return l.ToInteger(pos);
            long n;
            if (l.Type(pos) == LuaType.String && long.TryParse(LuaDLL.ToStr(l, pos), out n)) return n;
            if (l.Type(pos) == LuaType.Number) return (long)l.ToNumber(pos);
            throw LuaDLL.ArgError(l, pos, "int64");
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t == LuaType.String) return l.ToBuffer(pos, false);
            object o = ToObject(L, pos);
            if (o is byte[]) return (byte[])o;
            throw LuaDLL.ArgError(l, pos, "string");
        }

        public static char[] CheckCharBuffer(IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType t = l.Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t == LuaType.String) return LuaDLL.ToStr(l, pos).ToCharArray();
            object o = ToObject(L, pos);
            if (o is char[]) return (char[])o;
            throw LuaDLL.ArgError(l, pos, "string");
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos) { return (T[])CheckVar(L, pos, typeof(T[])); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])CheckVar(L, pos, typeof(T[])); }
        public static T[] CheckStructArray<T>(IntPtr L, int pos) where T : struct { return (T[])CheckVar(L, pos, typeof(T[])); }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])CheckVar(L, pos, typeof(string[])); }
        public static string[] ToStringArray(IntPtr L, int pos) { return (string[])CheckVar(L, pos, typeof(string[])); }

        public static string[] CheckParamsString(IntPtr L, int stackPos, int count)
        {
            var list = new string[Math.Max(count, 0)];
            for (int i = 0; i < list.Length; i++) list[i] = CheckString(L, stackPos + i);
            return list;
        }

        public static T? CheckNullable<T>(IntPtr L, int pos) where T : struct
        {
            LuaType t = S(L).Type(pos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            return StackTraits<T>.Check(L, pos);
        }

        public static T CheckDelegate<T>(IntPtr L, int pos)
        {
            Lua l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil: case LuaType.None: return default(T);
                case LuaType.Function: return DelegateTraits<T>.Create(ToLuaFunction(L, pos));
            }
            object o = ToObject(L, pos);
            if (o is T) return (T)o;
            throw ArgError(L, pos, typeof(T));
        }

        public static Delegate CheckDelegate(Type t, IntPtr L, int pos)
        {
            Lua l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil: case LuaType.None: return null;
                case LuaType.Function: return CreateDelegate(t, ToLuaFunction(L, pos), null);
            }
            Delegate d = ToObject(L, pos) as Delegate;
            if (d != null && t.IsInstanceOfType(d)) return d;
            throw ArgError(L, pos, t);
        }

        internal static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
        {
            Func<LuaFunction, LuaTable, bool, Delegate> create;
            lock (delegateFactories)
                if (!delegateFactories.TryGetValue(t, out create)) throw new LuaException("Delegate " + t.FullName + " not register");
            return create(func, self, self != null);
        }

        static bool IsNil(LuaType t) { return t == LuaType.Nil || t == LuaType.None; }

        // The value at pos as type t, or a LuaException when it is not one.
        public static object CheckVar(IntPtr L, int pos, Type t)
        {
            Lua l = S(L);
            pos = l.AbsIndex(pos);
            LuaType lt = l.Type(pos);
            if (t == typeof(object)) return ToVarObject(L, pos);
            Type under = Nullable.GetUnderlyingType(t);
            if (IsNil(lt))
            {
                if (t.IsValueType && under == null) throw ArgError(L, pos, t);
                return null;
            }
            if (under != null) t = under;
            if (t == typeof(string)) return CheckString(L, pos);
            if (t == typeof(bool)) return LuaDLL.luaL_checkboolean(L, pos);
            if (t.IsPrimitive || t == typeof(decimal))
            {
                if (t == typeof(long) && l.IsInteger(pos)) return l.ToInteger(pos);
                if (t == typeof(ulong) && l.IsInteger(pos)) return (ulong)l.ToInteger(pos);
                double d = LuaDLL.luaL_checknumber(L, pos);
                return t == typeof(IntPtr) ? (object)new IntPtr((long)d) : Convert.ChangeType(t == typeof(double) || t == typeof(float) || t == typeof(decimal) ? d : Math.Truncate(d), t);
            }
            if (t == typeof(LuaFunction)) return CheckLuaFunction(L, pos);
            if (t == typeof(LuaTable)) return CheckLuaTable(L, pos);
            if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(t)) return CreateDelegate(t, ToLuaFunction(L, pos), null);
            if (lt == LuaType.Table)
            {
                if (t == typeof(Vector3)) return ToVector3(L, pos);
                if (t == typeof(Vector2)) return ToVector2(L, pos);
                if (t == typeof(Vector4)) return ToVector4(L, pos);
                if (t == typeof(Quaternion)) return ToQuaternion(L, pos);
                if (t == typeof(Color)) return ToColor(L, pos);
                if (t == typeof(Bounds)) return ToBounds(L, pos);
                if (t.IsArray) return TableToArray(L, pos, t.GetElementType());
                if (t.IsAssignableFrom(typeof(LuaTable))) return ToLuaTable(L, pos);
            }
            if (t.IsEnum && lt == LuaType.Number) return Enum.ToObject(t, (long)l.ToNumber(pos));
            if (t == typeof(byte[]) && lt == LuaType.String) return l.ToBuffer(pos, false);
            if (lt == LuaType.UserData)
            {
                object o = ToObject(L, pos);
                if (o != null && t.IsInstanceOfType(o)) return o;
            }
            throw ArgError(L, pos, t);
        }

        static Array TableToArray(IntPtr L, int pos, Type elem)
        {
            Lua l = S(L);
            int n = (int)l.RawLen(pos);
            Array a = Array.CreateInstance(elem, n);
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(pos, i + 1);
                a.SetValue(CheckVar(L, -1, elem), i);
                l.Pop(1);
            }
            return a;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            Push(L, o == null ? "null" : o.ToString());
            return 1;
        }

        // C# arrays (e.g. the object[] that LuaManager.CallLuaFunctionScript passes): a[i] from 0, Length, ToTable().
        internal static int ArrayGet(IntPtr L)
        {
            var a = (Array)CheckObject(L, 1, typeof(Array));
            Push(L, a.GetValue((int)LuaDLL.luaL_checknumber(L, 2)));
            return 1;
        }

        internal static int ArraySet(IntPtr L)
        {
            var a = (Array)CheckObject(L, 1, typeof(Array));
            a.SetValue(CheckVar(L, 3, a.GetType().GetElementType()), (int)LuaDLL.luaL_checknumber(L, 2));
            return 0;
        }

        internal static int ArrayLength(IntPtr L)
        {
            Push(L, ((Array)CheckObject(L, 1, typeof(Array))).Length);
            return 1;
        }

        internal static int ArrayToTable(IntPtr L)
        {
            var a = (Array)CheckObject(L, 1, typeof(Array));
            Lua l = S(L);
            l.CreateTable(a.Length, 0);
            for (int i = 0; i < a.Length; i++)
            {
                Push(L, a.GetValue(i));
                l.RawSetInteger(-2, i + 1);
            }
            return 1;
        }

        // ---- type checks used by overload selection ----

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua l = S(L);
            LuaType lt = l.Type(pos);
            if (t == typeof(object)) return lt != LuaType.None;
            Type under = Nullable.GetUnderlyingType(t);
            if (under != null) return IsNil(lt) || CheckType(under, L, pos);
            if (t == typeof(string)) return lt == LuaType.String || IsNil(lt);
            if (t == typeof(bool)) return lt == LuaType.Boolean;
            if (t.IsPrimitive || t == typeof(decimal)) return lt == LuaType.Number;
            if (t == typeof(LuaFunction)) return lt == LuaType.Function || IsNil(lt);
            if (t == typeof(LuaTable)) return lt == LuaType.Table || IsNil(lt);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(LuaOut<>)) return IsNil(lt) || lt == LuaType.Table;
            if (typeof(Delegate).IsAssignableFrom(t)) return TypeChecker.CheckDelegateType(t, L, pos);
            if (t.IsEnum) return TypeChecker.CheckEnumType(t, L, pos);
            if (lt == LuaType.Table)
            {
                int k = StructKind(l, pos);
                if (Array.IndexOf(structTypes, t) >= 0) return k < 0 || structTypes[k] == t;
                return k < 0 && (t.IsArray || t.IsAssignableFrom(typeof(LuaTable)));
            }
            if (lt == LuaType.UserData) return t.IsInstanceOfType(ToObject(L, pos));
            return IsNil(lt) && !t.IsValueType;
        }
    }

    public static class TypeChecker
    {
        public static bool CheckType<T>(IntPtr L, int pos) { return TypeTraits<T>.Check(L, pos); }
        public static bool CheckType(IntPtr L, Type t, int pos) { return ToLua.CheckType(t, L, pos); }
        public static bool CheckTypes<T1>(IntPtr L, int pos) { return CheckType<T1>(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return CheckType<T1>(L, pos) && CheckType<T2>(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && CheckType<T3>(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && CheckType<T4>(L, pos + 3); }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == type;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            switch (LuaDLL.S(L).Type(pos))
            {
                case LuaType.Nil: case LuaType.None: case LuaType.Function: return true;
                case LuaType.UserData: return type.IsInstanceOfType(ToLua.ToObject(L, pos));
            }
            return false;
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => ToLua.CheckType(typeof(T), L, pos);
        public static void Init(Func<IntPtr, int, bool> check) { if (check != null) Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, (object)v);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckVar(L, pos, typeof(T));
        public static Func<IntPtr, int, T> To = (L, pos) => LuaDLL.S(L).IsNoneOrNil(pos) ? default(T) : (T)ToLua.CheckVar(L, pos, typeof(T));

        public static void Init(Action<IntPtr, T> push, Func<IntPtr, int, T> check, Func<IntPtr, int, T> to)
        {
            Push = push ?? Push; Check = check ?? Check; To = to ?? To;
        }
    }

    // Factories (the game's DelegateFactory.DelegateCreate: (LuaFunction, LuaTable self, bool withSelf) -> Delegate).
    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, Delegate> create;

        public static void Init(Delegate factory)
        {
            create = factory as Func<LuaFunction, LuaTable, bool, Delegate>;
            if (create == null)
            {
                try { create = (Func<LuaFunction, LuaTable, bool, Delegate>)Delegate.CreateDelegate(typeof(Func<LuaFunction, LuaTable, bool, Delegate>), factory.Target, factory.Method); }
                catch (ArgumentException) { create = (f, s, b) => (Delegate)factory.DynamicInvoke(f, s, b); }
            }
            lock (ToLua.delegateFactories) ToLua.delegateFactories[typeof(T)] = create;
        }

        public static T Create(LuaFunction func) { return (T)(object)ToLua.CreateDelegate(typeof(T), func, null); }
        public static T Create(LuaFunction func, LuaTable self) { return (T)(object)ToLua.CreateDelegate(typeof(T), func, self); }
    }
}
