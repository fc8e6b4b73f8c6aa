/*
 * Wraps one List<T> as a pool item with a single in-use flag. Get hands the list out only while it
 * is free. Remove frees it and empties it for reuse, and Trim shrinks its capacity. Clear drops
 * the list itself, so Data is null and Size is 0 until Init makes a new one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ListItem<T> : IContainerPoolItem<T>
{
    private bool m_bIsUsing;
    private List<T> m_pData;
    // ´®ÁÐ»¯¹«¹²½Ó¿Ú
    #region IContainerPoolBase member
    public ListItem(int defaultSize)
    {
        Init(defaultSize);
    }

    public List<T> Data
    {
        get
        {
            return m_pData;
        }
    }

    public void Init(int defaultSize)
    {
        m_pData = new List<T>(defaultSize);
    }

    /// <summary>
    /// Returns false with a null value while the list is out. After Clear, with no new Init, it
    /// still succeeds but hands out null.
    /// </summary>
    public bool Get(out ICollection<T> value)
    {
        if (m_bIsUsing)
        {
            value = null;
            return false;
        }

        m_bIsUsing = true;
        value = m_pData;
        return true;
    }

    public bool IsUsing()
    {
        return m_bIsUsing;
    }

    public void Clear()
    {
        if (null != m_pData) m_pData.Clear();
        // Once this runs, Trim and Remove do nothing to the list, because the null checks skip it.
        m_pData = null;
    }

    /// <summary>
    /// Freeing the list also empties it, so the next Get starts from an empty list with the same
    /// capacity.
    /// </summary>
    public void Remove()
    {
        m_bIsUsing = false;
        if ( null != m_pData )
            m_pData.Clear();
    }

    public void Trim()
    {
        if (null != m_pData) m_pData.TrimExcess();
    }

    public int Size()
    {
        if (null == m_pData)
        {
            return 0;
        }

        return m_pData.Count;
    }

    #endregion // IContainerPoolBase member
}
