namespace CinemaDirector
{
    /// <summary>
    /// 回滚模式
    /// </summary>
    public enum RevertMode
    {
        /// <summary>
        /// 回滚到开始前的状态
        /// </summary>
        Revert,

        /// <summary>
        /// 播放完毕后的状态
        /// </summary>
        Finalize
    }
}
