/*
 * Reads bytes on four background threads. AddTask queues a CPathBytes under a lock and releases
 * the semaphore once. Each worker waits on the semaphore, dequeues one request, runs its m_Func
 * and sets m_Done, which WaitForComplete polls. The threads start in the constructor and loop
 * until the process exits.
 */
using System.Collections.Generic;
using System.Threading;


public class CThreadWork : Singleton<CThreadWork>
{
    Queue<CPathBytes> m_que;

    Queue<Thread> m_thread_que;

    //最大线程数
    const int m_MaxThread = 4;

    //信号量
    Semaphore m_Semaphore;

    public CThreadWork()
    {
        // The maximum count is int.MaxValue, so every queued request gets its own signal;
        // the warning above 98 queued items only reports a large backlog.
        m_Semaphore = new Semaphore(0,int.MaxValue);

        m_que = new Queue<CPathBytes>();

        m_thread_que = new Queue<Thread>();

        for(int i=0; i<m_MaxThread; ++i)
        {
            Thread th = new Thread(Run);
            th.IsBackground = true; //不卡主进程退出
            th.Start();
            m_thread_que.Enqueue(th);
            
        }
    }

    public void AddTask(CPathBytes cpb)
    {
        lock (m_que)
        {
            if (m_que.Count > 98)
            {
                UnityEngine.Debug.Log("Too many AssetBundle need to load!!!!!!!!!");
            }
            m_que.Enqueue(cpb);
        }
        m_Semaphore.Release();
    }

    private void Run()
    {
        while (m_Semaphore.WaitOne())
        {
            CPathBytes cpb = null;

            // The queue is locked on both enqueue and dequeue because AddTask and the four workers
            // share it.
            lock (m_que)
            {
                if (m_que.Count > 0)
                {
                    cpb = m_que.Dequeue();
                }
            }
            if (cpb != null)
            {
                // A request without m_Func is still marked done, and its m_Data stays null.
                if (cpb.m_Func != null)
                {
                    cpb.m_Data = cpb.m_Func(cpb.m_Path);
                }
                cpb.m_Done = true;
            }
        }
    }
   

	
}
