/*
 * Keeps pools of inactive instances of one prefab, and a manager that finds pools by name. A pool
 * holds handed-out objects in usedObjects and idle ones in unUsedObjects. CreateObject reuses idle
 * objects or instantiates new ones, and ReleaseObject moves objects back. The manager also keeps a
 * separate map of single objects keyed by ushort id.
 */
using UnityEngine;
using System.Collections.Generic;

//记得需要在切换场景之间清理对象池！
public class DJGameObjectPool
{
    public string PoolName;
    public GameObject GameObjectPrefab;         //使用的对象预设体
    public int MaxUnUsedObjCount;
    public int MinUnUsedObjCount;
    /// <summary>
    /// 已创建的对象存放列表
    /// </summary>
    private List<GameObject> usedObjects = new List<GameObject>();
    /// <summary>
    /// 释放对象存放列表
    /// </summary>
    private List<GameObject> unUsedObjects = new List<GameObject>();

    /// <summary>
    /// Pre-builds minUnUsedCount inactive instances. With a null prefab the pool starts empty, and
    /// any later request that needs a new instance logs an error instead.
    /// </summary>
    public DJGameObjectPool(string poolName, GameObject obj, int minUnUsedCount, int maxUnUsedCount)
    {
        PoolName = poolName;
        GameObjectPrefab = obj;
        MinUnUsedObjCount = minUnUsedCount;
        MaxUnUsedObjCount = maxUnUsedCount;
        if (GameObjectPrefab != null)
        {
            GameObject gameObj;
            for (int i = 0; i < minUnUsedCount; ++i)
            {
                gameObj = GameObject.Instantiate(GameObjectPrefab) as GameObject;
                gameObj.SetActive(false);
                unUsedObjects.Add(gameObj);
            }
        }
    }

    public int UnUsedObjCount
    {
        get { return unUsedObjects.Count; }
    }

    public int UsedObjCount
    {
        get { return usedObjects.Count; }
    }

    public int TotalObjCount
    {
        get { return usedObjects.Count + unUsedObjects.Count; }
    }
    /// <summary>
    /// 从池中得到一个对象（必须开放给外部调用！）
    /// </summary>
    /// <returns></returns>
    public GameObject CreateObject()
    {
        GameObject obj = null;
        if (unUsedObjects.Count > 0)
        {
            obj = unUsedObjects[unUsedObjects.Count - 1];
            unUsedObjects.Remove(obj);
            usedObjects.Add(obj);
        }
        else
        {
            if (GameObjectPrefab != null)
            {
                // When nothing is idle, one spare is built into the idle list if the cap allows,
                // besides the object returned. Example with min 3 and max 10: the fourth call
                // after three reuses leaves one spare idle and returns a fresh one, five instances
                // in all.
                if (unUsedObjects.Count < MaxUnUsedObjCount)
                {
                    obj = GameObject.Instantiate(GameObjectPrefab) as GameObject;
                    obj.SetActive(false);
                    unUsedObjects.Add(obj);
                }
                obj = GameObject.Instantiate(GameObjectPrefab) as GameObject;
                usedObjects.Add(obj);
                obj.SetActive(false);
            }
            else
            {
                DebugLogger.LogError("GameObjectPool {0} obj prefab is null", PoolName);
            }
        }
        return obj;
    }

    public List<GameObject> CreateObject(int count)
    {
        List<GameObject> objList = new List<GameObject>();
        // Idle objects are taken from the tail first. The rest are built one at a time, and each
        // pass also adds a spare while the idle list is under the cap. Example with 2 idle, count
        // 5 and max 10: 2 are reused, 3 are built and 3 spares remain idle. With a null prefab the
        // list comes back shorter than count.
        int createPoolObjCount = Mathf.Min(count, UnUsedObjCount);
        GameObject obj;
        while (objList.Count < createPoolObjCount)
        {
            obj = unUsedObjects[unUsedObjects.Count - 1];
            unUsedObjects.RemoveAt(unUsedObjects.Count - 1);
            objList.Add(obj);
            usedObjects.Add(obj);
        }

        if (createPoolObjCount < count)
        {
            for (int i = createPoolObjCount; i < count; ++i)
            {
                if (GameObjectPrefab != null)
                {
                    if (unUsedObjects.Count < MaxUnUsedObjCount)
                    {
                        obj = GameObject.Instantiate(GameObjectPrefab) as GameObject;
                        obj.SetActive(false);
                        unUsedObjects.Add(obj);
                    }
                    obj = GameObject.Instantiate(GameObjectPrefab) as GameObject;
                    usedObjects.Add(obj);
                    objList.Add(obj);
                    obj.SetActive(false);
                }
                else
                {
                    DebugLogger.LogError("GameObjectPool {0} obj prefab is null", PoolName);
                }
            }
        }
        return objList;
    }
    /// <summary>
    /// 释放一个对象返回该对象池（必须开放给外部调用！）
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public bool ReleaseObject(GameObject obj)
    {
        bool isSuccess = false;
        // Only objects currently in usedObjects are accepted. Null, foreign or already released
        // objects return false and are left untouched.
        if (IsObjInPool(obj))
        {
            obj.SetActive(false);
            isSuccess = usedObjects.Remove(obj);
            // Once the idle list is at the cap, a released object is destroyed instead of kept, so
            // releases never grow the idle list past MaxUnUsedObjCount.
            if (unUsedObjects.Count < MaxUnUsedObjCount)
            {
                unUsedObjects.Add(obj);
            }
            else
            {
                GameObject.Destroy(obj);
            }
        }
        return isSuccess;
    }
    /// <summary>
    /// 对象是否已经是池中的对象（必须开放给外部调用！）
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public bool IsObjInPool(GameObject obj)
    {
        bool isInPool = false;
        if (obj != null)
        {
            isInPool = usedObjects.Contains(obj);
        }
        return isInPool;
    }
    /// <summary>
    /// 销毁池中对象
    /// </summary>
    public void DestroyPool()
    {
        // Handed-out objects are only forgotten, not destroyed, so they stay with whoever holds
        // them. Idle ones are destroyed, and the prefab is dropped so no new instances are built.
        usedObjects.Clear();
        for (int i = 0; i < unUsedObjects.Count; ++i)
        {
            if (unUsedObjects[i] != null)
            {
                GameObject.Destroy(unUsedObjects[i]);
            }
        }
        GameObjectPrefab = null;
    }
}


public class DJGameObjectPoolManager : Singleton<DJGameObjectPoolManager>
{
    private Dictionary<string, DJGameObjectPool> pools = new Dictionary<string, DJGameObjectPool>();

    /// <summary>
    /// objPools is independent of the named pools: entries are added and removed by id only, and
    /// ClearAllPools leaves them untouched.
    /// </summary>
    private Dictionary<ushort, GameObject> objPools = new Dictionary<ushort, GameObject>();

    /// <summary>
    /// 添加一个新对象 并且用一个唯一标识
    /// </summary>
    /// <param name="wid"></param>
    /// <param name="obj"></param>
    public void AddObjBywID(ushort wid, GameObject obj)
    {
        // Dictionary.Add throws if the id is already present, so an old entry must be removed
        // first.
        objPools.Add(wid, obj);
    }

    /// <summary>
    /// 根据唯一标识 获取对象
    /// </summary>
    /// <param name="wid"></param>
    /// <returns></returns>
    public GameObject GetObjBywID(ushort wid)
    {
        if (objPools.ContainsKey(wid))
        {
            return objPools[wid];
        }
        return null;
    }
    /// <summary>
    /// 根据唯一标识  删除对象
    /// </summary>
    /// <param name="wid"></param>
    public void RemoveObjKey(ushort wid)
    {
        if (objPools.ContainsKey(wid))
        {
            objPools.Remove(wid);
        }
    }

    /// <summary>
    /// Returns null and logs an error when the name is taken, leaving the existing pool as it is.
    /// The defaults pre-build 3 idle objects and cap the idle list at 10.
    /// </summary>
    public DJGameObjectPool CreateObjectPool(string poolName, GameObject prefab, int MinUnUseObjCount = 3, int MaxUnUseObjCount = 10)
    {
        DJGameObjectPool pool = null;
        if (pools.ContainsKey(poolName))
        {
            DebugLogger.LogError("create object pool {0} error, already has one", poolName);
        }
        else
        {
            pool = new DJGameObjectPool(poolName, prefab, MinUnUseObjCount, MaxUnUseObjCount);
            pools.Add(poolName, pool);
        }
        return pool;
    }

    public DJGameObjectPool GetObjectPool(string poolName)
    {
        if (pools.ContainsKey(poolName))
        {
            return pools[poolName];
        }
        return null;
    }
    /// <summary>
    /// 根据名字判断 对象是否存在
    /// </summary>
    /// <param name="poolName"></param>
    /// <returns></returns>
    public bool IsExistObjPool(string poolName)
    {
        return pools.ContainsKey(poolName);
    }

    public void DestroyPool(string poolName)
    {
        if (pools.ContainsKey(poolName))
        {
            pools[poolName].DestroyPool();
            pools.Remove(poolName);
        }
    }

    /// <summary>
    /// Destroys every pool's idle objects and forgets all pools; objects still handed out are not
    /// destroyed.
    /// </summary>
    public void ClearAllPools()
    {
        foreach (DJGameObjectPool pool in pools.Values)
        {
            pool.DestroyPool();
        }
        pools.Clear();
    }
}
