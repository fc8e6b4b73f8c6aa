using System.Collections.Generic;

/// <summary>
/// A list of reusable items that grows on demand: GetItem(i) makes items up to index i.
/// Data stays the same list object, so holders of it see every item.
/// </summary>
public class ExtensibleListPool<T> where T : class, new()
{
    private readonly List<T> m_Data;

    public ExtensibleListPool(int capacity)
    {
        m_Data = new List<T>(capacity);
    }

    public List<T> Data
    {
        get { return m_Data; }
    }

    public bool GetItem(int index, out T item)
    {
        if (index < 0)
        {
            item = null;
            return false;
        }
        while (m_Data.Count <= index)
        {
            m_Data.Add(new T());
        }
        item = m_Data[index];
        return true;
    }

    public void Clear()
    {
        m_Data.Clear();
    }
}
