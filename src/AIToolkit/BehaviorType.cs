/*
 * Numbers five automatic play modes from 0 to 4; the Chinese comments name each.
 */
namespace AIToolkit
{
    public enum BehaviorType
    {
        // 挂机
        AUTO_FIGHT = 0,

        // 自动采矿
        AUTO_MINING = 1,

        // 自动挂机打怪
        AUTO_FIGHT_MONSTER = 2,

        // 自动跟队
        AUTO_FOLLOW = 3,

        // 自动跟着打
        AUTO_FOLLOW_AND_FIGHT = 4
    }
}
