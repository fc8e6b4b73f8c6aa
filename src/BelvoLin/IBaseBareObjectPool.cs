namespace BelvoLin
{
    /// <summary>
    /// 对象池接口(作为标记使用).
    /// </summary>
    public interface IBaseBareObjectPool
    {
        /// <summary>
        /// Capacity is settable; AdaptCapacity can change it again as the pool runs.
        /// </summary>
        int Capacity { get; set; }

        /// <summary>
        /// 获取对象池名称.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 获取创建数量.
        /// </summary>
        int CreateCount { get; }

        /// <summary>
        /// 获取获取数量.
        /// </summary>
        int AcquireCount { get; }

        /// <summary>
        /// 获取释放数量.
        /// </summary>
        int ReleaseCount { get; }

        /// <summary>
        /// 获取丢弃数数量.
        /// </summary>
        int DropCount { get; }

        /// <summary>
        /// 获取对象数量.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 检查器内容.
        /// </summary>
        bool Validate();

        /// <summary>
        /// 释放对象池中的所有的对象.
        /// </summary>
        void Clear();

        /// <summary>
        /// Resizes Capacity to fit current use; callers must not expect Capacity to stay as it was
        /// set.
        /// </summary>
        void AdaptCapacity();
    }
}
