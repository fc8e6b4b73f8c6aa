public partial class SkillTrigger
{
    /// <summary>
    /// Slots of MethodBase.methodTriggerData, one per GlobalDefine.TriggerType.
    /// </summary>
    public enum EnumTriggerType
    {
        /// <summary>
        /// Every value is cast from GlobalDefine.TriggerType, so both enums keep the same numbers
        /// and a value can be cast from one to the other.
        /// </summary>
        CollisionTrigger = (int)GlobalDefine.TriggerType.TRIGGER_TYPE_COLLISION,
        TimeTrigger = (int)GlobalDefine.TriggerType.TRIGGER_TYPE_TIME,
        NormalEndTrigger = (int)GlobalDefine.TriggerType.TRIGGER_TYPE_NORMALEND,
        EndTrigger = (int)GlobalDefine.TriggerType.TRIGGER_TYPE_END,
        GetDamage = (int)GlobalDefine.TriggerType.TRIGGER_TYPE_GETDAMAGE,
    }
}
