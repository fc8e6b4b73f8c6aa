/*
 * Exposes the live component through Instance from Awake until OnDestroy, and in Start sets the
 * background for this object's layer.
 */
using UnityEngine;
using GCGame.UI;

public class ForgeManager : MonoBehaviour
{
    TopBarLogic m_topBar;

    static ForgeManager m_Instance;

    public static ForgeManager Instance
    {
        get { return m_Instance; }
    }

    // Use this for initialization
    void Start()
    {
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu");
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }
}
