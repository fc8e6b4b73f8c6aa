// Stand-in for the vendor's image-moderation, moments and Lua-proxy SDK (com.ixrinia.*): there is no moderation service here; requests are kept, never sent and never answered, and the Lua proxy is called through as set.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ProxyLua hands each Push and EndPCall to the one VirtualLuaFunction given to SetProxyLua, so
/// that function must be set first. BeginPush ignores functionId and gives false while no function
/// is set.
/// </summary>
public interface VirtualLuaFunction
{
    bool BeginCall();
    void Push(double t);
    void Push(object t);
    void Push(string t);
    void EndPCall();
}

namespace com.ixrinia
{
    public static class ProxyLua
    {
        static VirtualLuaFunction s_Proxy;

        public static void SetProxyLua(VirtualLuaFunction proxy) { s_Proxy = proxy; }

        public static bool BeginPush(int functionId) { return s_Proxy != null && s_Proxy.BeginCall(); }

        public static void Push(Texture2D texture) { s_Proxy.Push((object)texture); }
        public static void Push(WWW www) { s_Proxy.Push((object)www); }
        public static void Push(bool b) { s_Proxy.Push((object)b); }
        public static void Push(string s) { s_Proxy.Push(s); }
        public static void Push(double d) { s_Proxy.Push(d); }
        public static void Push(object v) { s_Proxy.Push(v); }

        public static void EndPCall() { s_Proxy.EndPCall(); }

        public static void DestoryId(ref int id) { id = 0; }
    }
}

namespace com.ixrinia.moments
{
    public class Moments
    {
        protected VirtualLuaFunction LuaFunction { get; private set; }

        public void Init(VirtualLuaFunction function) { LuaFunction = function; }
    }
}

namespace com.ixrinia.porndetect.Http
{
    public delegate void HttpCallback(object obj, object param);
}

namespace com.ixrinia.porndetect
{
    public class Feedback { }

    public class PornDetect
    {
        static PornDetect s_Instance;
        public static PornDetect Instance { get { return s_Instance ?? (s_Instance = new PornDetect()); } }

        public readonly List<string> Requested = new List<string>();

        public void Detect(List<string> urls, Http.HttpCallback callback) { Requested.AddRange(urls); }
    }
}
