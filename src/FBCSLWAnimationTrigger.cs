/*
 * Points the inherited range trigger at Play, which calls a Lua function fetched in Start, so each
 * range check that finds the player near TriggerPoint runs it.
 */
using UnityEngine;
using LuaInterface;

public class FBCSLWAnimationTrigger : TriggerPlayerInRange
{
    private LuaFunction luaFunc;
    public void Set(float distance,Vector3 point)
    {
        base.Set(distance,Play);
        TriggerPoint = point;
    }

    private void Start()
    {
        if (LuaManager.GetInstance() != null)
        {
            luaFunc = LuaManager.GetInstance().GetFunction("FBLangwangPlayAnimation1");
        }
        NewBieGuideManager.Instance.StartGuideGroup(30);
    }

    public void Play()
    {
        if (luaFunc != null) luaFunc.Call();
    }
}
