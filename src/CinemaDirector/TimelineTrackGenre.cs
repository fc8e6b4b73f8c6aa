namespace CinemaDirector
{
    /// <summary>
    /// 时间轴轨道种类
    /// </summary>
    public enum TimelineTrackGenre
    {
        /// <summary>
        /// 全局轨道
        /// </summary>
        GlobalTrack = 0,

        /// <summary>
        /// 动画轨道
        /// </summary>
        ActorTrack = 1,

        /// <summary>
        /// 多动画轨道
        /// </summary>
        MultiActorTrack = 2,

        /// <summary>
        /// 角色轨道
        /// </summary>
        CharacterTrack = 3,

        /// <summary>
        /// 摄像机轨道
        /// </summary>
        ShotTrack = 4
    }
}
