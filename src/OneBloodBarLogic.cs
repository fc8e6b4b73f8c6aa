/*
 * A target frame UI module whose target and bar-value changes are forwarded to Lua; the C# side
 * keeps no target state. A static instance is set in Awake and cleared in OnDestroy. Each
 * forwarding call is skipped when LuaManager is absent, and the death and cancel hooks do nothing.
 */
using UnityEngine;
using System;

public class OneBloodBarLogic : LuaFramework.UIModule, ITargetFrameLogic
{
    private static OneBloodBarLogic m_Instance = null;

    public static OneBloodBarLogic Instance()
    {
        return m_Instance;
    }
    
    // 初始化
    void Awake()
    {
        // The instance is set before base.Awake runs, so Instance() already returns this object
        // during base setup.
        m_Instance = this;

        base.Awake();
    }

    void OnDestroy()
    {
        m_Instance = null;

        base.OnDestroy();
    }

    // 改变目标
    public void ChangeTarget(ClientCha targetObj)
    {
        // ChangeTarget goes through the generic OnUIEvent script entry, addressed by this module's
        // name, while the other calls use TargetFrameLogic functions directly.
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", this.ModuleName, null, "ChangeTarget", new object[] { targetObj });
    }

    /// <summary>
    /// 目标death
    /// </summary>
    /// <param name="target"></param>
    public void TargetClientChaHasDied(ClientCha target)
    {
    }

    /// <summary>
    /// 是否是当前显示信息的ClientCha
    /// </summary>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool IsSameTarget(ClientCha target)
    {
        if (LuaManager.GetInstance() != null)
        {
            // Lua decides whether the target matches. Its first return value goes through
            // Convert.ToBoolean, and a missing result or missing LuaManager gives false.
            object[] ret = LuaManager.GetInstance().CallFunction("TargetFrameLogic.IsSameTarget", new object[] { target });
            if (ret != null && ret.Length > 0)
            {
                return Convert.ToBoolean(ret[0]);
            }
        }

        return false;
    }

    public void ChangeHP(int nCurHP, int nMaxHP)
    {
        // Current and maximum values are passed through as given; C# does no clamping or ratio
        // here.
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("TargetFrameLogic.ChangeHP", nCurHP, nMaxHP);
    }
    public void ChangePZ(int nCurPZ, int nMaxPZ)
    {
        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("TargetFrameLogic.ChangePZ", nCurPZ, nMaxPZ);
    }

    public void CancelTarget()
    {

    }
}
