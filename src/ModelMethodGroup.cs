/*
 * A data holder for one skill group, filled from the MethodGroup table row by
 * InitModelMethodGroup, that also works out level-dependent damage, mana cost and cooldown. Costs
 * and cooldowns grow linearly with level through the linked player skill model, and damage is
 * summed over the group's main methods.
 */
using System;
/// <summary>
/// 飞行技能组model
/// </summary>
public class ModelMethodGroup
{
    //飞行技能组Id
    public int methodGroupID;
    //计数器索引
    public int coolDownIndex;
    //是否强制放技能
    public bool forceUseSkill = false;
    //是否打断其他技能
    public bool breakOtherSkill = false;
    //是否能被其他技能打断
    public bool canNotBreakByOtherSkill = false;
    //是否能同时移动技能
    public bool canMove = false;
    //AI使用相关技能类型
    public GlobalDefine.AIUseSkillType aiUseSkillType;
    //冷却时间
    public float coolDown = 10f;
    //是否在按键执行这个技能
    public bool autoPlaySkill = true;
    //AI使用技能的概率
    public int aiUseSkillProbability = 2;
    //AI使用技能的距离
    public float aiUseSkillDistance = 3f;
    //魔法消耗
    public int manaPointCost = 0;
    //怒气消耗
    public int ragePointCost = 0;
    //对应PlayerSkill表中技能ID
    public int playerSkillID;
    //构成本技能组的飞行技能组ID列表
    public int[] methodMainIDs;


    /// <summary>
    /// 通过飞行技能组ID对飞行技能组进行配置
    /// </summary>
    public bool InitModelMethodGroup(int methodMainGroupID)
    {
        //配置原型
        GCGame.Table.Tab_MethodGroup methodGroup = GCGame.Table.TableManager.GetMethodGroupByID(methodMainGroupID, 0);
        // A missing table row returns false and leaves the field defaults, such as a 10 second
        // cooldown, in place.
        if (methodGroup == null)
        {
            return false;
        }
        
        methodGroupID = methodMainGroupID;
        playerSkillID = methodGroup.SkillId;
        coolDownIndex = methodGroup.CoolDownIdx;
        coolDown = methodGroup.CoolDown;
        // The table stores flags as integers, so any nonzero value means true.
        autoPlaySkill = methodGroup.AutoPlaySkill == 0 ? false : true;
        forceUseSkill = methodGroup.ForceUseSkill == 0 ? false : true;
        breakOtherSkill = methodGroup.BreakOtherSkill == 0 ? false : true;
        canNotBreakByOtherSkill = methodGroup.CanNotBreakByOtherSkill == 0 ? false : true;
        canMove = methodGroup.CanMove == 0 ? false : true;
        aiUseSkillProbability = methodGroup.AIUseSkillProbability;
        aiUseSkillDistance = methodGroup.AIUseSkillDistance;
        aiUseSkillType = (GlobalDefine.AIUseSkillType)methodGroup.AIUseSkillType;
        manaPointCost = methodGroup.ManaPointCost;
        ragePointCost = methodGroup.RagePointCost;
		// The table's ID array is kept as given, and its order is what GetLastMethodMainID relies
		// on.
		methodMainIDs = methodGroup.Methods;
        return true;
    }
    /// <summary>
    /// 获取对应等级飞行技能组的最大伤害值
    /// </summary>
    public float GetMethodMainDamage(int level, MethodManager.DamageType damageType)
    {
        if (methodMainIDs == null)
        {
            return 0;
        }
        float damage = 0;
        for (int i1 = 0; i1 < methodMainIDs.Length; ++i1)
        {
            // IDs with no loaded main model add nothing, so an unknown ID lowers the total instead
            // of failing.
            ModelMethodMain model = GameManager.gameManager.MethodManager.GetModelMethodMainByID(methodMainIDs[i1]);
            if (model == null)
            {
                continue;
            }
            damage += model.GetMethodMainDamage(level, damageType);
        }
        return damage;
    }
    /// <summary>
    /// 获取对应等级飞行技能组的法力消耗
    /// </summary>
    public int GetMethodGroupManaCost(int level)
    {
        ModelPlayerSkill playerSkillModel = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(playerSkillID);
        if (playerSkillModel != null)
        {
            // Cost rises linearly from the level-1 base; for example a base of 20 with an increase
            // of 5 at level 3 gives 30. Without a player skill model the cost is 0, not the base.
            int cost = manaPointCost + (level - 1) * playerSkillModel.skillManaCostIncrease;
            return cost;
        }
        return 0;
    }
    /// <summary>
    /// 获取对应等级飞行技能组的冷却时间
    /// </summary>
    public Single GetMethodGroupCoolDown(int level)
    {
        ModelPlayerSkill playerSkillModel = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(playerSkillID);
        Single increase = 0;
        if (playerSkillModel != null)
        {
            increase = playerSkillModel.skillCoolDownIncrease;
        }
        // Without a player skill model the increase stays 0, so the base cooldown is returned at
        // every level; for example 10 with an increase of -0.5 at level 5 gives 8.
        Single cooldown = coolDown + (level - 1) * increase;
        return cooldown;
    }
    /// <summary>
    /// 获取飞行技能组中最后一个飞行技能的飞行技能ID
    /// </summary>
    public int GetLastMethodMainID()
    {
		// -1 means there is no last method, both for a group that was never set up and for one
		// whose list is empty.
		if (methodMainIDs == null)
        {
            return -1;
        }
        if (methodMainIDs.Length <= 0)
        {
            return -1;
        }
        return methodMainIDs[methodMainIDs.Length-1];
    }
}
