namespace EngineEffectSpace
{
    public enum CharacterTriggerType
    {
        /// <summary>
        /// 自己
        /// </summary>
        MainPlayerOnly = 1,

        /// <summary>
        /// 同级
        /// </summary>
        EqualPriority
    }
}
