/*
 * Holds one path-to-bytes request: a worker fills m_Data through m_Func and sets m_Done, while a
 * coroutine yields on WaitForComplete until that happens. CPathBytesFactory recycles these objects
 * and resets every field both when an object is taken and when it is returned.
 */
using System.Collections;
using System.Collections.Generic;

public class CPathBytes
{
    public string m_Path = null;

    public byte[] m_Data = null;

    public bool m_Done = false;

    public GetBytesFromPath m_Func; //根据路径来获取byte[] 的方法

    public CPathBytes(string p, GetBytesFromPath fun = null)
    {
        m_Path = p;
        m_Func = fun;
        m_Done = false;
    }
    
    public IEnumerator WaitForComplete()
    {
        // Checks once per frame and returns only after the worker sets m_Done.
        while(!m_Done)
        {
            yield return null;
        }
    }
}


public class CPathBytesFactory : Singleton<CPathBytesFactory>
{
    const int m_Contain = 15;
    Queue<CPathBytes> m_Cache = new Queue<CPathBytes>();

    public CPathBytes GetItem(string p , GetBytesFromPath fun = null)
    {
        if( m_Cache.Count > 0)
        {   
            CPathBytes cpb = m_Cache.Dequeue();
            cpb.m_Path = p;
            cpb.m_Func = fun;
            cpb.m_Data = null;
            cpb.m_Done = false;

            return cpb;
        }
        else
        {
            return new CPathBytes(p , fun);
        }
    }

    public void PutItem(CPathBytes cpb)
    {
        cpb.m_Path = null;
        cpb.m_Func = null;
        cpb.m_Data = null;
        cpb.m_Done = false;

        // The check passes while the count is 15 or less, so the pool holds up to 16 items.
        // Further returned items are not kept.
        if( m_Cache.Count <= m_Contain )
        {
            m_Cache.Enqueue(cpb);
        }
    }

}
