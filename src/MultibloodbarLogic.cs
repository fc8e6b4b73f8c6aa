/*
 * Target health bar whose work is done in Lua, with its singleton tracking the live object. Target
 * changes, HP and PZ updates go to Lua only when the LuaManager exists. IsSameTarget returns the
 * first Lua result converted to bool, or false when Lua or a result is missing.
 */
using System;
using GCGame;
using GCGame.Table;
using UnityEngine;

/// <summary>
/// 新血条
/// </summary>
public class MultiBloodBarLogic : LuaFramework.UIModule, ITargetFrameLogic
{
    public static MultiBloodBarLogic Instance()
    {
        return m_Instance;
    }

    private static MultiBloodBarLogic m_Instance = null;

    void Awake()
    {
        // Sets the singleton before the base module's Awake runs.
        m_Instance = this;
        base.Awake();
    }

    void OnDestroy()
    {
        m_Instance = null;
        base.OnDestroy();
    }

    public void ChangeTarget(ClientCha targetObj)
    {
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", ModuleName, null, "ChangeTarget", targetObj);
        }
    }

    public void TargetClientChaHasDied(ClientCha target)
    {

    }    

    public bool IsSameTarget(ClientCha target)
    {
        if (LuaManager.GetInstance() != null)
        {
            // Convert.ToBoolean converts the Lua return value to bool.
            object[] ret = LuaManager.GetInstance().CallFunction("MultiBloodBarLogic.IsSameTarget", target);
            if (ret != null && ret.Length > 0)
            {
                return Convert.ToBoolean(ret[0]);
            }
        }

        return false;
    }

    public void ChangeHP(int nCurHP, int nMaxHP)
    {
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("MultiBloodBarLogic.ChangeHP", nCurHP, nMaxHP);
        }
    }

    public void ChangePZ(int nCurPZ, int nMaxPZ)
    {

        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("MultiBloodBarLogic.ChangePZ", nCurPZ, nMaxPZ);
        }
    }

    public void CancelTarget()
    {
    }
}
