/*
 * A registry of named object pools keyed by string. Init must run before any other call, because
 * the dictionary does not exist until then. The add methods check the name, capacity and
 * uniqueness before creating a pool. The typed lookups cast the stored pool and reject a name
 * registered for another element type. The type-based overloads use the type's full name as the
 * key. ClearAll empties every pool but keeps it registered, while Destroy empties them and then
 * forgets them all.
 */
using static GCGame.Utils;
using System;
using System.Collections.Generic;

// 对象池
public class ObjPoolManager
{
    /// <summary>
    /// Pools of any element type share this map through the common interface.
    /// </summary>
    private Dictionary<String, BelvoLin.IBaseBareObjectPool> m_BareObjectPools;
    /// <summary>
    /// 清空所有对象池
    /// </summary>
    public void ClearAll()
    {
        foreach(KeyValuePair<String,BelvoLin.IBaseBareObjectPool> pair in m_BareObjectPools)
        {
            // Only the pools' contents are cleared; the pools stay registered and can be reused.
            pair.Value.Clear();
        }
    }

    /// <summary>
    /// 增加对象池
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="name"></param>
    /// <param name="initCapacity"></param>
    /// <param name="autoFill"></param>
    /// <returns></returns>
    public BelvoLin.BareObjectPool<T> AddBareObjectPool<T>(string name, int initCapacity, bool autoFill) where T : class, new()
    {
        // A null or empty name, a negative capacity, or a name already in use each throw before
        // anything is created.
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentException("name is invalid.");
        }

        if (initCapacity < 0)
        {
            throw new ArgumentOutOfRangeException("initCapacity must be non-negative.");
        }

        if (m_BareObjectPools.ContainsKey(name))
        {
            throw new ArgumentException(Text.Format("There already exists a bare object pool with name '{0}'", name));
        }

        return CreateAndAddBareObjectPool<T>(name, initCapacity, autoFill);
    }

    /// <summary>
    /// 增加对象池
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="initCapacity"></param>
    /// <param name="autoFill"></param>
    /// <returns></returns>
    public BelvoLin.BareObjectPool<T> AddBareObjectPool<T>(int initCapacity, bool autoFill) where T : class, new()
    {
        // Using the type's full name means each type has one default pool. A second call for the
        // same type throws.
        return AddBareObjectPool<T>(typeof(T).FullName, initCapacity, autoFill);
    }

    /// <summary>
    /// 得到对象池
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="name"></param>
    /// <returns></returns>
    public BelvoLin.BareObjectPool<T> GetBareObjectPool<T>(string name) where T : class, new()
    {
        BelvoLin.IBaseBareObjectPool iBareObjectPool = null;
        if (!m_BareObjectPools.TryGetValue(name, out iBareObjectPool))
        {
            // An unknown name returns null rather than throwing.
            return null;
        }

        // The name exists but may hold a pool of another type; in that case the cast gives null
        // and this method throws.
        BelvoLin.BareObjectPool<T> bareObjectPool = iBareObjectPool as BelvoLin.BareObjectPool<T>;
        if (bareObjectPool == null)
        {
            throw new InvalidOperationException(Text.Format("Name '{0}' used for a pool of a different object type.", name));
        }

        return bareObjectPool;
    }

    /// <summary>
    /// 得到对象池
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public BelvoLin.BareObjectPool<T> GetBareObjectPool<T>() where T : class, new()
    {
        return GetBareObjectPool<T>(typeof(T).FullName);
    }

    /// <summary>
    /// 得到对象池
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public BelvoLin.IBaseBareObjectPool GetBareObjectPool(string name)
    {
        BelvoLin.IBaseBareObjectPool iBareObjectPool = null;
        // Returns null for an unknown name, without any type check.
        m_BareObjectPools.TryGetValue(name, out iBareObjectPool);
        return iBareObjectPool;
    }

    public void Init()
    {
        m_BareObjectPools = new Dictionary<string, BelvoLin.IBaseBareObjectPool>();
    }

    public void Destroy()
    {
        // Each pool is emptied before the map is cleared, so no pool is dropped while still
        // holding objects.
        ClearAll();
        m_BareObjectPools.Clear();
    }

    private BelvoLin.BareObjectPool<T> CreateAndAddBareObjectPool<T>(string name, int initCapacity, bool autoFill) where T : class, new()
    {
        BelvoLin.BareObjectPool<T> bareObject = new BelvoLin.BareObjectPool<T>(name, initCapacity, autoFill);
        // The name was already checked as unused, so adding it cannot collide here.
        m_BareObjectPools.Add(name, bareObject);
        return bareObject;
    }

}
