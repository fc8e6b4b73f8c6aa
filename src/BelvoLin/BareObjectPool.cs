/*
 * Keeps a capacity-bounded FIFO queue of reusable instances of one class type with a parameterless
 * constructor, handing them out through Acquire and taking them back through Release. Acquire
 * dequeues a cached instance or constructs a new one when the queue is empty, while Release
 * enqueues only while fewer than Capacity items are cached and otherwise counts a drop. Changing
 * Capacity does not resize the queue on its own; AdaptCapacity fills or trims it to match.
 * Counters record acquires, creations, releases and drops for inspection.
 */
using System;
using System.Collections.Generic;

namespace BelvoLin
{
    /// <summary>
    ///     无特定接口的对象池类
    /// </summary>
    public class BareObjectPool<ObjectType> : IBaseBareObjectPool
        where ObjectType : class, new()
    {
        /// <summary>
        /// Cached instances waiting to be handed out; Release never pushes its Count past Capacity,
        /// but it can exceed a lowered Capacity until AdaptCapacity runs.
        /// </summary>
        private readonly Queue<ObjectType> m_AvailableObjs;
        private int m_AcquireCount;
        private int m_Capacity;
        private int m_CreateCount;
        private int m_DropCount;
        private int m_ReleaseCount;

        /// <summary>
        ///     初始化无特定接口对象池的新实例
        /// </summary>
        /// <param name="initialCapacity">容量</param>
        /// <param name="autoFill">是否自动填充默认数据</param>
        public BareObjectPool(int initialCapacity, bool autoFill)
            : this(typeof (ObjectType).FullName, initialCapacity, autoFill)
        {
        }

        /// <summary>
        ///     初始化无特定接口对象池的新实例
        /// </summary>
        /// <param name="name">指定名称</param>
        /// <param name="initialCapacity">容量</param>
        /// <param name="autoFill">是否自动填充默认数据</param>
        public BareObjectPool(string name, int initialCapacity, bool autoFill)
        {
            // Only this constructor checks the name; the other one passes the type's full name.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is invalid.");
            }

            Name = name;
            Capacity = initialCapacity;
            // A negative initialCapacity has already thrown in the Capacity setter on the previous
            // line, so the queue is never sized with a negative value.
            m_AvailableObjs = new Queue<ObjectType>(initialCapacity);

            // Without autoFill the queue starts empty and objects are created lazily by Acquire.
            if (autoFill)
            {
                AdaptCapacity();
            }
        }

        /// <summary>
        ///     对象池容量
        /// </summary>
        public virtual int Capacity
        {
            get { return m_Capacity; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Capacity must be non-negative.");
                }
                // Lowering the value leaves already cached objects in place; only later releases
                // are dropped until AdaptCapacity trims the queue.
                if (value != m_Capacity)
                {
                    m_Capacity = value;
                }
            }
        }

        /// <summary>
        ///     对象池名称
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        ///     从对象池获取对象
        /// </summary>
        /// <returns>对象池中的可用对象</returns>
        public virtual ObjectType Acquire()
        {
            // Every call counts as an acquire, and an empty queue also counts a creation, e.g.
            // three acquires on an empty pool give AcquireCount 3 and CreateCount 3.
            m_AcquireCount++;
            if (m_AvailableObjs.Count > 0)
            {
                return m_AvailableObjs.Dequeue();
            }
            else
            {
                m_CreateCount++;
                return new ObjectType();
            }
        }

        /// <summary>
        ///     清除对象池中的所有对象
        /// </summary>
        public virtual void Clear()
        {
            if (m_AvailableObjs.Count > 0)
            {
                // Discarded cached objects are added to DropCount.
                m_DropCount += m_AvailableObjs.Count;
            }
            m_AvailableObjs.Clear();
        }

        /// <summary>
        ///     对象池中回收对象
        /// </summary>
        /// <param name="obj">对象</param>
        public virtual void Release(ObjectType obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // ReleaseAtom has no null check, so derived classes calling it directly must pass a
            // non-null object.
            ReleaseAtom(obj);
        }

        protected void ReleaseAtom(ObjectType obj)
        {
            m_ReleaseCount++;

            // Example: with Capacity 2 and two cached objects, releasing a third increments both
            // ReleaseCount and DropCount, and the object is not kept.
            if (m_AvailableObjs.Count >= Capacity)
            {
                m_DropCount++;
                return;
            }
            else
            {
                m_AvailableObjs.Enqueue(obj);
            }
        }

        /// <summary>
        ///     创建次数
        /// </summary>
        public int CreateCount
        {
            get { return m_CreateCount; }
        }

        /// <summary>
        ///     获取次数
        /// </summary>
        public int AcquireCount
        {
            get { return m_AcquireCount; }
        }

        /// <summary>
        ///     释放次数
        /// </summary>
        public int ReleaseCount
        {
            get { return m_ReleaseCount; }
        }

        /// <summary>
        ///     丢弃次数
        /// </summary>
        public int DropCount
        {
            get { return m_DropCount; }
        }

        /// <summary>
        ///     缓存个数
        /// </summary>
        public int Count
        {
            get { return m_AvailableObjs.Count; }
        }

        /// <summary>
        ///     判断对象池是否合法
        /// </summary>
        public bool Validate()
        {
            // Copies the queue so it can be indexed; the pairwise reference comparison returns
            // false when one instance is cached twice, which Release does not prevent, and costs
            // time quadratic in Count.
            List<ObjectType> listAvailableObjs = new List<ObjectType>(m_AvailableObjs);

            for (int i = 0; i < listAvailableObjs.Count - 1; i++)
            {
                for (int j = i + 1; j < listAvailableObjs.Count; j++)
                {
                    if (ReferenceEquals(listAvailableObjs[i], listAvailableObjs[j]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        ///     调整初始化容量
        /// </summary>
        public void AdaptCapacity()
        {
            // Brings the queue to exactly Capacity, e.g. Capacity 4 with 1 cached creates 3
            // objects (CreateCount +3), while Capacity 1 with 3 cached dequeues and drops 2
            // (DropCount +2).
            if (Count == Capacity)
            {
                return;
            }

            if (Count < Capacity)
            {
                while (Count < Capacity)
                {
                    m_CreateCount++;
                    m_AvailableObjs.Enqueue(new ObjectType());
                }
            }
            else
            {
                while (Count > Capacity)
                {
                    m_AvailableObjs.Dequeue();
                    m_DropCount++;
                }
            }
        }
    }
}
