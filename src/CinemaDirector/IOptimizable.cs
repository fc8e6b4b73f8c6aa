namespace CinemaDirector
{
    /// <summary>
    /// 可以进行优化的Track, 例如CurveClip和 YawClip。
    /// 因为只有在CurveClip和YawClip中需要计算出时间段内所有时间点的值，
    /// 计算这些值会消耗大部分的CPU时间，但是细致的优化的话可以消除这部分
    /// 时间消耗。
    /// </summary>
    internal interface IOptimizable
    {
        /// <summary>
        /// Sets whether this track can be optimized. If set true,
        /// then the track may do certain pre-computations to reduce the cost of 
        /// each usage.
        /// </summary>
        bool CanOptimize
        {
            // The setter lets a caller switch precomputation on or off for each track.
            get;
            set;
        }

        /// <summary>
        /// Optimize this instance.
        /// </summary>
        void Optimize();
    }
}
