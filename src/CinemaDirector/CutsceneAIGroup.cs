namespace CinemaDirector
{
    /// <summary>
    /// AI运动工作组的类型，可以是敌人或者是自己这边技能发起者的分组
    /// </summary>
    public enum CutsceneAIGroup
    {
        /// <summary>
        /// 自己这边技能发起者的工作组
        /// </summary>
        Self = 20,

        /// <summary>
        /// 敌人这边技能发起者的工作组
        /// </summary>
        Enemy = 0
    }
}
