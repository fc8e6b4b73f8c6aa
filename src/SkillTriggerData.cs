/// <summary>
/// Pairs a SkillTrigger with its firing count for one method.
/// </summary>
public class SkillTriggerData
{
    public SkillTrigger trigger;
    public int triggerTimes;
}
