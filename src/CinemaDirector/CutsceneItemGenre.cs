namespace CinemaDirector
{
    /// <summary>
    /// 时间轴子项种类
    /// </summary>
    public enum CutsceneItemGenre
    {
        /// <summary>
        /// 动画子项
        /// </summary>
        ActorItem = 0,

        /// <summary>
        /// 音频子项
        /// </summary>
        AudioClipItem = 1,

        /// <summary>
        /// 摄像机子项
        /// </summary>
        CameraShot = 2,

        /// <summary>
        /// 曲线子项
        /// </summary>
        CurveClipItem = 3,

        /// <summary>
        /// 全局子项
        /// </summary>
        GlobalItem = 4,

        /// <summary>
        /// Mecanim子项
        /// </summary>
        MecanimItem = 5,

        /// <summary>
        /// 多动画子项
        /// </summary>
        MultiActorCurveClipItem = 6,

        /// <summary>
        /// 动态子项
        /// </summary>
        TransformItem = 7,

        /// <summary>
        /// Action components.
        /// </summary>
        ComponentItem = 8
    }
}
