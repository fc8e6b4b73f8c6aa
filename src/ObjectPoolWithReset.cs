using System;
using System.Collections.Generic;

/// <summary>
/// Objects that a pool clears before keeping them for reuse.
/// </summary>
public interface IResetable
{
    void Reset();
}

/// <summary>
/// Pool of reusable objects: New hands out a stored object or a fresh one, Store resets an object
/// and keeps it while fewer than maxSize are kept (the rest are left to the GC).
/// </summary>
public class ObjectPoolWithReset<T> where T : class, IResetable, new()
{
    private readonly Stack<T> m_Stored;
    private readonly int m_MaxSize;
    private readonly Func<T> m_Creator;
    private readonly Action<T> m_OnStore;

    public ObjectPoolWithReset(int initSize, int maxSize = int.MaxValue, Func<T> creator = null, Action<T> onStore = null)
    {
        m_MaxSize = Math.Max(initSize, maxSize);
        m_Creator = creator;
        m_OnStore = onStore;
        m_Stored = new Stack<T>(initSize);
    }

    public T New()
    {
        if (m_Stored.Count > 0)
        {
            return m_Stored.Pop();
        }
        return m_Creator != null ? m_Creator() : new T();
    }

    public void Store(T obj)
    {
        if (obj == null)
        {
            return;
        }
        obj.Reset();
        if (m_OnStore != null)
        {
            m_OnStore(obj);
        }
        if (m_Stored.Count < m_MaxSize && !m_Stored.Contains(obj))
        {
            m_Stored.Push(obj);
        }
    }
}
