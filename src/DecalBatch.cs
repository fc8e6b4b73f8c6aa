/*
 * Keeps one shared list of DecalBatch components, which DecalBatchManager reads each frame to
 * build its combined decal mesh. Each DecalBatch adds itself when enabled and removes itself when
 * disabled or destroyed. Its visibility flag decides whether the manager draws it.
 */
using System.Collections.Generic;
using UnityEngine;

public class DecalCollection
{
    private static DecalCollection m_Instance = null;

    public List<DecalBatch> m_Decals = new List<DecalBatch>();

    /// <summary>
    /// Created on the first call, so every caller shares the same list.
    /// </summary>
    public static DecalCollection Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new DecalCollection();
        }
        return m_Instance;
    }

    public void Add(DecalBatch decal)
    {
        m_Decals.Add(decal);
    }

    public void Remove(DecalBatch decal)
    {
        m_Decals.Remove(decal);
    }
}

public class DecalBatch : MonoBehaviour
{
    private bool m_bDirty = true;
    private bool m_bVisible = true;

    public void SetVisible(bool bVis)
    {
        m_bVisible = bVis;
    }

    public bool IsVisible()
    {
        return m_bVisible;
    }

    public bool IsDirty()
    {
        return m_bDirty;
    }

    void OnEnable()
    {
        DecalCollection.Instance().Add(this);
    }

    void OnDisable()
    {
        DecalCollection.Instance().Remove(this);
    }

    void Update()
    {
        if (m_bDirty && m_bVisible)
        {
            // The first visible Update registers this component only if it is not already listed.
            if (!DecalCollection.Instance().m_Decals.Contains(this))
            {
                OnEnable();
            }
            // Cleared after the first visible frame, so the re-registration check runs at most
            // once.
            m_bDirty = false;
        }
    }

    void OnDestroy()
    {
        OnDisable();
    }
}
