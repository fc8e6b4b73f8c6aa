namespace EngineEffectSpace
{
    /// <summary>
    /// 触发类型
    /// </summary>
    public enum TriggerType
    {
        /// <summary>
        /// 自动触发
        /// </summary>
        Auto,

        /// <summary>
        /// 手动触发
        /// </summary>
        Trigger
    }
}
