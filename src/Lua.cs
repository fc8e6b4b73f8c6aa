/*
 * Adapts Lua functions and tables to two library base classes. Moments receives a LuaFunction
 * wrapped in a proxy, and PornDetect turns a Lua table of URLs into a list for the detector.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class Moments : com.ixrinia.moments.Moments
{
    public Moments()
    {
        
    }

    public void SetLuaFunction(LuaFunction func)
    {
        base.Init(new LuaFunctionProxy(func));
    }

    private class LuaFunctionProxy : VirtualLuaFunction {

        private LuaFunction func;

        public LuaFunctionProxy(LuaFunction f) :base()
        {
            func = f;
        }

        /// <summary>
        /// A call runs as BeginCall, then one Push per argument, then EndPCall, which invokes the
        /// function in protected mode and closes the call.
        /// </summary>
        public bool BeginCall()
        {
            func.BeginPCall();
            return true;
        }
        public void Push(double t)
        {
            func.Push(t);
        }
        public void Push(int t)
        {
            func.Push(t);
        }
        public void Push(object t)
        {
            func.Push(t);
        }
        public void Push(string t)
        {
            func.Push(t);
        }

        public void EndPCall()
        {
            func.PCall();
            func.EndPCall();
        }
    }
}

public class PornDetect : com.ixrinia.porndetect.PornDetect
{
    private List<string> urls = new List<string>();

    public PornDetect()
    {
    }

    public void SetDetect(LuaTable table, com.ixrinia.porndetect.Http.HttpCallback callback)
    {
        object[] list = table.ToArray();

        for (int i=0; i< list.Length; ++i)
        {
            // Entries that are not strings become null through the as cast. Detection then runs on
            // the base class's shared Instance, not on this object.
            urls.Add(list[i] as string);
        }

        com.ixrinia.porndetect.PornDetect.Instance.Detect(urls,callback);
    }

    public static void HttpCallbackaaaa(object obj, object param)
    {
        Debugger.Log("ddd");
    }

    public static void CallFuction()
    {
        PornDetect detect = new PornDetect();
        List<string> list = new List<string>();
        list.Add("http://127.0.0.1:80/text.png");
        detect.Detect(list, HttpCallbackaaaa);
    }
}
