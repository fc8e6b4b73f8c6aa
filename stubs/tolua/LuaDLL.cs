// Stand-in for tolua#'s LuaDLL: the Lua C API calls the bindings make, handed on to KeraLua (Lua 5.4).
// A C# function never raises a Lua error itself (no longjmp through managed frames): it records the
// message and returns; Dispatch then returns (sentinel, message) and the Lua trampoline raises it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0, LUA_GCRESTART = 1, LUA_GCCOLLECT = 2, LUA_GCCOUNT = 3, LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5, LUA_GCSETPAUSE = 6, LUA_GCSETSTEPMUL = 7,
    }

    public static class LuaIndexes
    {
        /// <summary>
        /// This is Lua 5.4's registry pseudo-index, -LUAI_MAXSTACK - 1000 with the default stack
        /// limit of 1000000. tolua#'s LuaIndexes, built on Lua 5.1, holds -10000 here and also
        /// defines LUA_ENVIRONINDEX and LUA_GLOBALSINDEX, which Lua 5.4 does not have.
        /// </summary>
        public const int LUA_REGISTRYINDEX = -1001000;
    }

    /// <summary>
    /// The fields follow Lua 5.4's lua_Debug: srclen, nparams, isvararg, istailcall, ftransfer and
    /// ntransfer, then a 60-byte short_src and i_ci. tolua#'s struct follows Lua 5.1's layout,
    /// which has none of those six fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Lua_Debug
    {
        public int eventCode;
        public IntPtr name, namewhat, what, source;
        public IntPtr srclen;
        public int currentline, linedefined, lastlinedefined;
        public byte nups, nparams;
        public sbyte isvararg, istailcall;
        public ushort ftransfer, ntransfer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)] public byte[] short_src;
        public IntPtr i_ci;
    }

    public static partial class LuaDLL
    {
        internal static readonly IntPtr Sentinel = new IntPtr(0x7E5701A);
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static volatile LuaCSFunction[] funcArray = new LuaCSFunction[0];
        static readonly Dictionary<Delegate, int> funcIds = new Dictionary<Delegate, int>();
        static readonly KeraLua.LuaFunction dispatch = Dispatch;
        [ThreadStatic] static string pendingError;

        [ThreadStatic] static IntPtr lastL;
        [ThreadStatic] static Lua lastLua;
        [ThreadStatic] static int lastGen;
        internal static int generation;

        internal static Lua S(IntPtr L)
        {
            if (L == lastL && lastGen == generation) return lastLua;
            lastLua = Lua.FromIntPtr(L);
            lastL = L;
            lastGen = generation;
            return lastLua;
        }

        // Pushes a C closure that runs f through Dispatch (not yet behind the raising trampoline).
        internal static void PushRaw(IntPtr L, LuaCSFunction f)
        {
            int id;
            lock (funcs)
            {
                if (!funcIds.TryGetValue(f, out id))
                {
                    id = funcs.Count;
                    funcs.Add(f);
                    funcIds[f] = id;
                    funcArray = funcs.ToArray();
                }
            }
            Lua l = S(L);
            l.PushInteger(id);
            l.PushCClosure(dispatch, 1);
        }

        static int Dispatch(IntPtr L)
        {
            Lua l = S(L);
            LuaCSFunction f = funcArray[(int)l.ToInteger(Lua.UpValueIndex(1))];
            string outer = pendingError;
            pendingError = null;
            int n;
            try { n = f(L); }
            catch (Exception e) { n = toluaL_exception(L, e); }
            string msg = pendingError;
            pendingError = outer;
            if (msg == null) return n;
            l.PushLightUserData(Sentinel);
            PushStr(l, msg);
            return 2;
        }

        internal static void PushStr(Lua l, string s)
        {
            if (s == null) l.PushNil();
            else l.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        internal static string ToStr(Lua l, int idx)
        {
            LuaType t = l.Type(idx);
            if (t == LuaType.String) return Encoding.UTF8.GetString(l.ToBuffer(idx, false));
            if (t != LuaType.Number) return null;
            l.PushCopy(idx);
            string s = Encoding.UTF8.GetString(l.ToBuffer(-1, false));
            l.Pop(1);
            return s;
        }

        internal static string TypeName(Lua l, int idx) { return l.TypeName(l.Type(idx)); }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_pushvalue(IntPtr L, int idx) { S(L).PushCopy(idx); }
        public static void lua_pushboolean(IntPtr L, bool b) { S(L).PushBoolean(b); }
        public static void lua_pushinteger(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void lua_pushlightuserdata(IntPtr L, IntPtr p) { S(L).PushLightUserData(p); }
        public static void lua_pushstring(IntPtr L, string s) { PushStr(S(L), s); }

        // Whole numbers go in as Lua integers so scripts print "5", not "5.0", as under Lua 5.1.
        public static void lua_pushnumber(IntPtr L, double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 9007199254740992.0) S(L).PushInteger((long)d);
            else S(L).PushNumber(d);
        }

        public static double lua_tonumber(IntPtr L, int idx) { return S(L).ToNumber(idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return S(L).ToBoolean(idx); }
        public static int lua_isuserdata(IntPtr L, int idx) { return S(L).IsUserData(idx) ? 1 : 0; }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua l = S(L);
            double? d = l.ToNumberX(idx);
            if (d == null) throw ArgError(l, idx, "number");
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.Type(idx) != LuaType.Boolean) throw ArgError(l, idx, "boolean");
            return l.ToBoolean(idx);
        }

        internal static LuaException ArgError(Lua l, int idx, string expected)
        {
            // The message names no function. Lua's own luaL_argerror, which tolua# reaches through
            // its native luaL_checknumber, reads like bad argument #1 to 'name' (number expected,
            // got nil).
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, TypeName(l, idx)));
        }

        // Records a Lua error for the running C# function; Dispatch hands it to the Lua side.
        public static int luaL_throw(IntPtr L, string message)
        {
            pendingError = message ?? "error";
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (o == null && msg != null) return luaL_throw(L, msg);
            return luaL_throw(L, e is LuaException ? e.Message : e.ToString());
        }

        // Replaces the object on top with an indexer proxy whose reads and writes call get/set.
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            Lua l = S(L);
            LuaState state = LuaState.Get(L);
            int top = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, state.bindthisRef);
            l.PushCopy(top);
            if (get != null) PushRaw(L, get); else l.PushNil();
            if (set != null) PushRaw(L, set); else l.PushNil();
            l.PCall(3, 1, 0);
            l.Replace(top);
        }
    }
}
