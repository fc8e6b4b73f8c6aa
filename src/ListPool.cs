using System;
using System.Collections.Generic;

/// <summary>
/// Slot of a container pool: hands its collection out once until Remove gives it back.
/// </summary>
public interface IContainerPoolItem<T>
{
    List<T> Data { get; }
    void Init(int defaultSize);
    bool Get(out ICollection<T> value);
    bool IsUsing();
    void Clear();
    void Remove();
    void Trim();
    int Size();
}

/// <summary>
/// Lends temporary lists by element type: Get borrows a free list (a new slot when all are in use),
/// Remove clears it and gives it back, Clear drops every slot.
/// </summary>
public class ListPool
{
    public static readonly ListPool Instance = new ListPool();

    private readonly Dictionary<Type, List<object>> m_Slots = new Dictionary<Type, List<object>>();

    public void Get<T>(out List<T> list, int defaultSize)
    {
        List<object> slots;
        if (!m_Slots.TryGetValue(typeof(T), out slots))
        {
            slots = new List<object>();
            m_Slots.Add(typeof(T), slots);
        }
        ICollection<T> value;
        for (int i = 0; i < slots.Count; ++i)
        {
            if (((IContainerPoolItem<T>)slots[i]).Get(out value))
            {
                list = (List<T>)value;
                return;
            }
        }
        ListItem<T> item = new ListItem<T>(defaultSize);
        slots.Add(item);
        item.Get(out value);
        list = (List<T>)value;
    }

    public void Remove<T>(List<T> list)
    {
        List<object> slots;
        if (list == null || !m_Slots.TryGetValue(typeof(T), out slots))
        {
            return;
        }
        for (int i = 0; i < slots.Count; ++i)
        {
            IContainerPoolItem<T> item = (IContainerPoolItem<T>)slots[i];
            if (item.Data == list)
            {
                item.Remove();
                return;
            }
        }
    }

    public void Clear()
    {
        m_Slots.Clear();
    }
}
