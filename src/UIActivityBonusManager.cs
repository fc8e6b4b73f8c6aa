/*
 * Keeps a static reference to the live module: Awake stores it before the base setup and OnDestroy
 * clears it, so Instance() returns null when no module exists.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;

using GCGame.Table;

public class UIActivityBonusManager : UIModule
{
    private static UIActivityBonusManager m_Instance = null;

    public UIActivityBonusManager()
    {

    }

    public static UIActivityBonusManager Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        base.Awake();
    }

    void OnDestroy()
    {
        m_Instance = null;
        base.OnDestroy();
    }
}
