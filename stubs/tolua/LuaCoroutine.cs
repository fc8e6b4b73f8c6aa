// Stand-in for tolua#'s LuaCoroutine: Lua coroutines that wait on a MonoBehaviour's Unity coroutines
// (WaitForSeconds, WaitForEndOfFrame, Yield(any yieldable)). The yield itself happens on the Lua side.
using System;
using System.Collections;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class LuaCoroutine
    {
        static MonoBehaviour behaviour;

        /// <summary>
        /// Defines only WaitForSeconds, WaitForEndOfFrame and Yield as Lua globals. tolua#'s
        /// LuaCoroutine script also defines WaitForFixedUpdate, StartCoroutine and StopCoroutine,
        /// so a script calling those finds nil here.
        /// </summary>
        const string Script = @"
local wait = ...
local function suspend(kind, v)
	local co, main = coroutine.running()
	if main then error('must be called inside a coroutine', 3) end
	wait(co, kind, v)
	return coroutine.yield()
end
function WaitForSeconds(t) return suspend(1, t) end
function WaitForEndOfFrame() return suspend(2) end
function Yield(o) return suspend(3, o) end";

        // A state that LuaManager.OnDestroy closed (and nulled) while its bind thread ran gets nothing.
        public static void Register(LuaState state, MonoBehaviour mb)
        {
            if (state == null) return;
            lock (state.sync)
            {
                if (state.disposed) return;
                behaviour = mb;
                Lua l = state.lua;
                int top = l.GetTop();
                l.LoadString(Script, "@LuaCoroutine");
                state.PushFunction(state.L, Wait);
                state.PCallTop(1);
                l.SetTop(top);
            }
        }

        static int Wait(IntPtr L)
        {
            Lua l = LuaDLL.S(L);
            long kind = l.ToInteger(2);
            object y = kind == 1 ? new WaitForSeconds((float)l.ToNumber(3)) : kind == 2 ? new WaitForEndOfFrame() : ToLua.ToVarObject(L, 3);
            l.PushCopy(1);
            int co = l.Ref(LuaRegistry.Index);
            behaviour.StartCoroutine(Resume(LuaState.Get(L), co, y));
            return 0;
        }

        static IEnumerator Resume(LuaState state, int co, object y)
        {
            yield return y;
            if (state.disposed) yield break;
            Lua l = state.lua;
            int top = l.GetTop();
            l.GetGlobal("coroutine");
            l.GetField(-1, "resume");
            l.RawGetInteger(LuaRegistry.Index, co);
            l.Unref(LuaRegistry.Index, co);
            if (l.PCall(1, 2, 0) != LuaStatus.OK || !l.ToBoolean(-2)) Debugger.LogError(LuaDLL.ToStr(l, -1));
            l.SetTop(top);
        }
    }
}
