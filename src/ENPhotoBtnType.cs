/// <summary>
/// Slots of the tutorial skill bar (NewBieSkillBarLogic indexes its button array with them).
/// </summary>
public enum ENPhotoBtnType
{
    SKILL_1 = 0,
    SKILL_2,
    SKILL_3,
    SKILL_4,
    SKILL_5,
    SKILL_6,
    SKILL_7,
    SKILL_8,
    NORMAL_ATTACK = 8,
    MP_ACTIVE = 9,
    SR_ACTIVE = 10,
    SIDEWAY = 11,
    DEFEND = 12,
    MAX_COUNT
}
