/// <summary>
/// Slot pool for ticked scripts: Add returns the slot index, Remove frees it. Occupied slots are
/// chained from headFull to tailFull through nextIndex (-1 ends the chain).
/// </summary>
public class UIScriptPool<T> where T : class
{
    public class Slot
    {
        public T obj;
        /// <summary>
        /// Occupied slots link backward through prevIndex; free slots keep it -1 and chain only
        /// through nextIndex.
        /// </summary>
        public int prevIndex = -1;
        public int nextIndex = -1;
    }

    public Slot[] list;
    public int headFull = -1;
    public int tailFull = -1;
    /// <summary>
    /// Head of the free chain, which runs through nextIndex.
    /// </summary>
    private int m_HeadFree = -1;

    public UIScriptPool(int size)
    {
        list = new Slot[0];
        Grow(size > 0 ? size : 1);
    }

    private void Grow(int newSize)
    {
        int oldSize = list.Length;
        System.Array.Resize(ref list, newSize);
        // Walking downward leaves the new free slots in ascending order: growing 2 to 4 sets
        // m_HeadFree to 2, then 3.
        for (int i = newSize - 1; i >= oldSize; --i)
        {
            list[i] = new Slot();
            list[i].nextIndex = m_HeadFree;
            m_HeadFree = i;
        }
    }

    public int Add(T obj)
    {
        if (m_HeadFree == -1)
        {
            // Doubles when no slot is free, e.g. 4 to 8; indices already handed out stay valid.
            Grow(list.Length * 2);
        }
        int index = m_HeadFree;
        Slot slot = list[index];
        m_HeadFree = slot.nextIndex;
        slot.obj = obj;
        slot.prevIndex = tailFull;
        slot.nextIndex = -1;
        if (tailFull != -1)
        {
            list[tailFull].nextIndex = index;
        }
        else
        {
            headFull = index;
        }
        tailFull = index;
        return index;
    }

    public void Remove(int index)
    {
        // Out-of-range indices and empty slots are ignored, so removing the same index twice
        // changes nothing.
        if (index < 0 || index >= list.Length || list[index].obj == null)
        {
            return;
        }
        Slot slot = list[index];
        if (slot.prevIndex != -1) list[slot.prevIndex].nextIndex = slot.nextIndex; else headFull = slot.nextIndex;
        if (slot.nextIndex != -1) list[slot.nextIndex].prevIndex = slot.prevIndex; else tailFull = slot.prevIndex;
        slot.obj = null;
        slot.prevIndex = -1;
        slot.nextIndex = m_HeadFree;
        m_HeadFree = index;
    }

    public void Clear()
    {
        // Rebuilds the same capacity as all-free slots; indices handed out before no longer refer
        // to any object.
        headFull = tailFull = m_HeadFree = -1;
        int size = list.Length;
        list = new Slot[0];
        Grow(size);
    }
}
