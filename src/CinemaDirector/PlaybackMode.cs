namespace CinemaDirector
{
    /// <summary>
    /// 播放模式
    /// </summary>
    public enum PlaybackMode
    {
        /// <summary>
        /// 禁用播放
        /// </summary>
        Disabled,

        /// <summary>
        /// 在游戏中播放
        /// </summary>
        Runtime,

        /// <summary>
        /// 在编辑器中编辑时播放
        /// </summary>
        EditMode,

        /// <summary>
        /// 在游戏中可以播放，也可以在编辑器编辑时播放
        /// </summary>
        RuntimeAndEdit
    }
}
