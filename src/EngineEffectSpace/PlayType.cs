namespace EngineEffectSpace
{
    /// <summary>
    /// 播放类型.
    /// </summary>
    public enum PlayType
    {
        /// <summary>
        /// 播放一次.
        /// </summary>
        Once,

        /// <summary>
        /// 循环播放.
        /// </summary>
        Loop
    }
}
