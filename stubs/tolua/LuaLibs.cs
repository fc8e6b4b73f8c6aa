// Stand-in for the C libraries tolua# links in: cjson (real JSON over System.Text.Json); pb, socket.core
// and mime.core as plain empty modules (no script in the tree uses them).
using System;
using System.Globalization;
using System.Text;
using System.Text.Json;
using KeraLua;

namespace LuaInterface
{
    public static partial class LuaDLL
    {
        public static int luaopen_pb(IntPtr L)
        {
            Lua l = S(L);
            l.NewTable();
            l.PushCopy(-1);
            l.SetGlobal("pb");
            return 1;
        }

        public static int luaopen_socket_core(IntPtr L) { S(L).NewTable(); return 1; }
        public static int luaopen_mime_core(IntPtr L) { S(L).NewTable(); return 1; }

        public static int luaopen_cjson(IntPtr L)
        {
            OpenJson(L, false);
            S(L).PushCopy(-1);
            S(L).SetGlobal("cjson");
            return 1;
        }

        public static int luaopen_cjson_safe(IntPtr L) { OpenJson(L, true); return 1; }

        /// <summary>
        /// The module gets only encode, decode and null. lua-cjson's module also carries
        /// encode_sparse_array, encode_max_depth, decode_max_depth, encode_number_precision,
        /// encode_keep_buffer, encode_invalid_numbers, decode_invalid_numbers and new, so a script
        /// that tunes those finds nil.
        /// </summary>
        static void OpenJson(IntPtr L, bool safe)
        {
            Lua l = S(L);
            LuaState state = LuaState.Get(L);
            l.NewTable();
            state.PushFunction(L, safe ? (LuaCSFunction)JsonEncodeSafe : JsonEncode);
            l.SetField(-2, "encode");
            state.PushFunction(L, safe ? (LuaCSFunction)JsonDecodeSafe : JsonDecode);
            l.SetField(-2, "decode");
            l.PushLightUserData(IntPtr.Zero);
            l.SetField(-2, "null");
        }

        static int JsonEncode(IntPtr L) { return Json(L, true, false); }
        static int JsonDecode(IntPtr L) { return Json(L, false, false); }
        static int JsonEncodeSafe(IntPtr L) { return Json(L, true, true); }
        static int JsonDecodeSafe(IntPtr L) { return Json(L, false, true); }

        static int Json(IntPtr L, bool encode, bool safe)
        {
            Lua l = S(L);
            try
            {
                if (encode)
                {
                    var sb = new StringBuilder();
                    Encode(l, 1, sb, 0);
                    PushStr(l, sb.ToString());
                }
                else
                {
                    string s = ToStr(l, 1);
                    if (s == null) throw ArgError(l, 1, "string");
                    // System.Text.Json's default MaxDepth of 64 applies, so a document nested 65
                    // levels deep fails here, though lua-cjson decodes up to 1000 levels.
                    using (var doc = JsonDocument.Parse(s))
                        Decode(l, doc.RootElement);
                }
                return 1;
            }
            catch (Exception e)
            {
                // Every failure that is not a LuaException, such as any decode error, reads
                // Expected value but found invalid token: followed by the .NET message, whatever
                // went wrong. lua-cjson words its message by the token it met and adds the
                // character position.
                string msg = e is LuaException ? e.Message : "Expected value but found invalid token: " + e.Message;
                if (!safe) return luaL_throw(L, msg);
                l.PushNil();
                PushStr(l, msg);
                return 2;
            }
        }

        static void Encode(Lua l, int idx, StringBuilder sb, int depth)
        {
            idx = l.AbsIndex(idx);
            switch (l.Type(idx))
            {
                case LuaType.Nil: sb.Append("null"); return;
                case LuaType.Boolean: sb.Append(l.ToBoolean(idx) ? "true" : "false"); return;
                case LuaType.String: Quote(ToStr(l, idx), sb); return;
                case LuaType.Number:
                    if (l.IsInteger(idx)) { sb.Append(l.ToInteger(idx).ToString(CultureInfo.InvariantCulture)); return; }
                    double d = l.ToNumber(idx);
                    if (double.IsNaN(d) || double.IsInfinity(d)) throw new LuaException("Cannot serialise number: must not be NaN or Inf");
                    // Round-trip formatting gives up to 17 significant digits, so 0.1 + 0.2
                    // encodes as 0.30000000000000004, where lua-cjson's default precision of 14
                    // prints 0.3.
                    sb.Append(d.ToString("R", CultureInfo.InvariantCulture));
                    return;
                case LuaType.LightUserData:
                    if (l.ToUserData(idx) == IntPtr.Zero) { sb.Append("null"); return; }
                    break;
                case LuaType.Table:
                    if (depth > 1000) throw new LuaException("Cannot serialise, excessive nesting (1001)");
                    EncodeTable(l, idx, sb, depth + 1);
                    return;
            }
            throw new LuaException("Cannot serialise " + TypeName(l, idx) + ": type not supported");
        }

        static void EncodeTable(Lua l, int idx, StringBuilder sb, int depth)
        {
            long max = 0, count = 0;
            bool array = true;
            l.PushNil();
            while (l.Next(idx))
            {
                count++;
                if (array && l.IsInteger(-2) && l.ToInteger(-2) > 0) max = Math.Max(max, l.ToInteger(-2));
                else array = false;
                l.Pop(1);
            }
            if (count == 0) { sb.Append("{}"); return; }
            if (array)
            {
                if (max > count * 2 && max > 10) throw new LuaException("Cannot serialise table: excessively sparse array");
                sb.Append('[');
                for (long i = 1; i <= max; i++)
                {
                    if (i > 1) sb.Append(',');
                    l.RawGetInteger(idx, i);
                    Encode(l, -1, sb, depth);
                    l.Pop(1);
                }
                sb.Append(']');
                return;
            }
            sb.Append('{');
            bool first = true;
            l.PushNil();
            while (l.Next(idx))
            {
                LuaType kt = l.Type(-2);
                if (kt != LuaType.String && kt != LuaType.Number) throw new LuaException("Cannot serialise " + TypeName(l, -2) + ": table key must be a number or string");
                if (!first) sb.Append(',');
                first = false;
                Quote(ToStr(l, -2), sb);
                sb.Append(':');
                Encode(l, -1, sb, depth);
                l.Pop(1);
            }
            sb.Append('}');
        }

        static void Quote(string s, StringBuilder sb)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '/': sb.Append("\\/"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < 0x20) sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }

        static void Decode(Lua l, JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    l.NewTable();
                    foreach (JsonProperty p in e.EnumerateObject())
                    {
                        PushStr(l, p.Name);
                        Decode(l, p.Value);
                        l.RawSet(-3);
                    }
                    break;
                case JsonValueKind.Array:
                    l.NewTable();
                    long i = 0;
                    foreach (JsonElement v in e.EnumerateArray())
                    {
                        Decode(l, v);
                        l.RawSetInteger(-2, ++i);
                    }
                    break;
                case JsonValueKind.String: PushStr(l, e.GetString()); break;
                case JsonValueKind.Number:
                    long n;
                    string raw = e.GetRawText();
                    if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && e.TryGetInt64(out n)) l.PushInteger(n);
                    else l.PushNumber(e.GetDouble());
                    break;
                case JsonValueKind.True: l.PushBoolean(true); break;
                case JsonValueKind.False: l.PushBoolean(false); break;
                default: l.PushLightUserData(IntPtr.Zero); break;
            }
        }
    }
}
