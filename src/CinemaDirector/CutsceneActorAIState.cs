namespace CinemaDirector
{
    /// <summary>
    /// AI自动战斗控制器的攻击状态
    /// </summary>
    public enum CutsceneActorAIState
    {
        /// <summary>
        /// 静止不动
        /// </summary>
        Idle = 0,

        /// <summary>
        /// 发动攻击
        /// </summary>
        Attack = 1
    }
}
