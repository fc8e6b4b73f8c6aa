/*
 * Keeps the local player's skill state: learned level and talent per skill id, auto-fight flags, a
 * 20-slot bar of placed skill ids where -1 marks an empty slot, and 16 cooldown timers. Update is
 * meant to be called each tick; it counts the timers down toward zero and on every 20th call runs
 * UpdateSkill. UpdateSkill sets ClientCI's isHaveSkillLearnOrUp when any skill of the player's
 * profession passes IsCouldLevelUp. IsCouldLevelUp checks the level, money and item costs of the
 * next skill level.
 */
using System;
using System.Collections.Generic;  
using UnityEngine;

public class SkillLogicManager
{
    int count = 0;
    /// <summary>
    /// Update walks a fixed 16 entries, so this length and that loop bound must stay equal.
    /// </summary>
    float[] coolDownTimer = new float[16];
    Dictionary<Int16,SPlayerSkillUnit> m_SkillLearnList = new Dictionary<Int16,SPlayerSkillUnit>();        // 当前学习的技能, 包括Level和技能点
    Dictionary<Int16, bool> m_AutoFightSkillConfigList = new Dictionary<Int16, bool>();                     // 自动战斗设置的技能
    int[] m_OwnSkillInfo = new int[20];              // 配置的技能

    public SkillLogicManager()
    {
        // Fills every slot with -1 so an empty slot is not mistaken for skill id 0.
        CleanUpOwnSkillInfo();
    }

    // 当前学习的技能
    public Dictionary<Int16, SPlayerSkillUnit> SkillLearnList
    { 
        get { return m_SkillLearnList; } 
    }

    // 自动战斗中设置的技能
    public Dictionary<Int16, bool> AutoFightSkillConfigList
    { 
        get { return m_AutoFightSkillConfigList; } 
    }

    // 设置已经学习的技能等级
    public void SetSkillLevel(Int16 skillId, Int16 skillLevel)
    {
        if (!SkillLearnList.ContainsKey(skillId))
        {
            // A new entry starts at level 1 and talent 0, so SetSkillTalent on an unknown id also
            // makes IsSkillLearn return true.
            SkillLearnList.Add(skillId, new SPlayerSkillUnit(1, 0));
        }
        SkillLearnList[skillId].iLevel = skillLevel;
    }

    // 设置已经学习的天赋
    public void SetSkillTalent(Int16 skillId, Int16 skillTalent)
    {
        if (!SkillLearnList.ContainsKey(skillId))
        {
            SkillLearnList.Add(skillId, new SPlayerSkillUnit(1, 0));
        }
        SkillLearnList[skillId].iTalent = skillTalent;
    }

    // 设置为自动战斗技能
    public void SetAutoFightSkillConfig(Int16 skillId, bool isConfig)
    {
        if (!AutoFightSkillConfigList.ContainsKey(skillId))
        {
            // Added as false and then overwritten, so a repeated id just replaces its flag.
            AutoFightSkillConfigList.Add(skillId, false);
        }
        AutoFightSkillConfigList[skillId] = isConfig;
    }

    // 获取技能等级
    public Int16 GetSkillLevel(Int16 skillId)
    {
        if (SkillLearnList.ContainsKey(skillId))
        {
            return SkillLearnList[skillId].iLevel;
        }
        // An unknown id reads as level 0, which IsSkillLearn treats as not learned.
        return 0;
    }

    // 获取技能天赋
    public Int16 GetSkillTalent(Int16 skillId)
    {
        if (SkillLearnList.ContainsKey(skillId))
        {
            return SkillLearnList[skillId].iTalent;
        }
        
        return 0;
    }

    // 是否设置了的自动战斗技能
    public bool IsAutoFightSkillConfig(Int16 skillId)
    {
        if (AutoFightSkillConfigList.ContainsKey(skillId))
        {
            return AutoFightSkillConfigList[skillId];
        }

        return false;
    }

    public class SPlayerSkillUnit
    {
        public Int16 iLevel;                // 已学习技能的等级
        public Int16 iTalent;               // 已学习的天赋ID
        /// <summary>
        /// The constructor never sets this, so it starts false; auto-fight flags are kept in the
        /// manager's own dictionary.
        /// </summary>
        public bool iAutoFightSkillConfig;  // 是否设置了此技能为自动战斗用
        public SPlayerSkillUnit(Int16 level = 1, Int16 talent = 0) 
        {  
            iLevel = level; 
            iTalent = talent; 
        }  
    }

    // 我放置的技能
    public int[] OwnSkillInfo
    {
        get
        {
            return m_OwnSkillInfo;
        }
        set
        {
            // Replaces the array reference; the slot checks below use its Length, so a different
            // size changes their valid range.
            this.m_OwnSkillInfo = value;
        }
    }

    // 初始化自己的技能信息
    private void CleanUpOwnSkillInfo()
    {
        for (int i = 0; i < OwnSkillInfo.Length; i++)
        {
            OwnSkillInfo[i] = -1;
        }
    }

    // 是否已经配置技能按键
    public bool IsSkillConfiged(int skillId)
    {
        // Negative ids are rejected first because -1 fills empty slots; without this,
        // IsSkillConfiged(-1) would be true whenever any slot is empty.
        if (skillId < 0)
        {
            return false;
        }

        for (int i = 0; i < OwnSkillInfo.Length; i++ )
        {
            if (OwnSkillInfo[i] == skillId)
            {
                return true;
            }
        }

        return false;
    }

    // 某个位置上是否配置按键
    public bool IsSkillIndexConfig(int skillIndex)
    {
        // Out-of-range indexes count as unconfigured rather than throwing.
        if (skillIndex < 0 || skillIndex >= OwnSkillInfo.Length)
        {
            return false;
        }

        return OwnSkillInfo[skillIndex] >= 0;
    }

    // 客户端默认配置技能到栏位
    public void ReadConfigSkills()
    {
        LuaManager.GetInstance().CallFunction("SkillDataManager.ReadSkill");
    }

    // 技能属于此职业
    public bool IsCareerSkill(int skillId, int career)
    {
        // Looks up the learnable-skill table for the given career; a career with no table owns no
        // skills.
        SkillLearn skillLearnList = GameManager.gameManager.MethodManager.GetModelPlayerLearnSkillsByID(career);
        if (skillLearnList != null)
        {
            return skillLearnList.IsSkillCouldOwn(skillId);
        }
        return false;
    }

    public bool IsSkillLearn(Int16 skillId)
    {
        Int16 skillLevel = GetSkillLevel(skillId);
        return skillLevel > 0;
    }

    public void Update(float delta)
    {
        // Only positive timers tick; an overshoot is clamped, e.g. 0.05 left with delta 0.1 gives
        // -0.05, stored as 0.
        for(int idx = 0; idx < 16; idx++)
        {
            if(coolDownTimer[idx] > 0.0f)
            {
                coolDownTimer[idx] -= delta;
                if (coolDownTimer[idx] < 0.0f)
                {
                    coolDownTimer[idx] = 0.0f;
                }
            }
        }

        count++;
        // Counted in calls, not seconds, so how often the scan runs depends on how often Update is
        // called.
        if (count == 20)
        {
            count = 0;
            UpdateSkill();
        }
    }

    public void UpdateSkill()
    {
        SkillLearn skillLearnList = GameManager.gameManager.MethodManager.GetModelPlayerLearnSkillsByID(ClientCI.GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion));
        if (skillLearnList == null)
        {
            return;
        }

        // Reset before the scan so it stays false when nothing qualifies; if the table lookup
        // above fails, the old value is kept.
        ClientCI.GetClientCI().isHaveSkillLearnOrUp = false;
        for (int idx = 0; idx < skillLearnList.GetSkillsList().Length; idx++)
        {
            int iSkillId = skillLearnList.GetSkillsList()[idx];
            ModelPlayerSkill skillInfo = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(iSkillId);
            // Stops at the first skill that can be learned and levelled, since one is enough to
            // set the flag.
            if (skillInfo.IsCouldLearn() && IsCouldLevelUp(skillInfo) == true)
            {
                ClientCI.GetClientCI().isHaveSkillLearnOrUp = true;
                return;
            }
        }
    }

    /// <summary>
    /// Checks run in order: not maxed, player level, money, then profession item; with isTip only
    /// the first failing check shows its notice or prompt.
    /// </summary>
    public bool IsCouldLevelUp(ModelPlayerSkill skill, bool isTip = false)
    {
        if (skill == null)
        {
            return false;
        }

        ClientCI clientCI = ClientCI.GetClientCI();
        if (clientCI == null)
        {
            return false;
        }
        int iLevel = GetSkillLevel(skill.skillID);
        if (skill.IsSkillMaxed(iLevel) == false)
        {
            // 提升了一层所需条件
            int iNextLevel = iLevel + 1;
            // 下一层的等级需求
            int need_level = skill.getSkillNextLevelReq(iNextLevel);
            if (clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) < need_level)
            {
                if (isTip)
                {
                    CentreNoticeLogic.AddNotice(5399);
                }
                return false;
            }
            // 检查下一层的需求金钱
            SkillLearnCost skillCost = GameManager.gameManager.MethodManager.GetModelPlayerSkillCostByID(iNextLevel);
            if (clientCI.GetBigtAtb(GlobalDefine.CharBigAtb.ChgBigAtb_Money) < skillCost.moneyCost)
            {
                if (isTip)
                {
                    // The shortfall passed to the Lua handler if the player accepts the box.
                    long moneyNum = skillCost.moneyCost - clientCI.GetBigtAtb(GlobalDefine.CharBigAtb.ChgBigAtb_Money);
                    MessageBoxLogic.OpenOKCancelBox(GCGame.Utils.GetDicByID(7813), string.Empty, ()=>{
                        LuaManager.GetInstance().CallFunction("UISkill.OkBtnHandler", moneyNum);
                    }, null);
                }
                return false;
            }
            
            SkillLearnItemCost oneCost = skillCost.GetSkillLearnItemCost(clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Profesion));
            // A profession with no item entry has no item requirement for this level.
            if (oneCost != null)
            {
                // 检查下一层的需求玉符
                Int32 jadeId = oneCost.itemId;
                Int32 jadeNum = oneCost.itemCount;
                if (clientCI.GetItemNum(jadeId) < jadeNum)
                {
                    if (isTip)
                    {
                        CentreNoticeLogic.AddNotice(5401);
                    }
                    return false;
                }
            }

            return true;
        }

        // A maxed skill fails with no tip.
        return false;
    }

    public bool SetCoolDown(int coolDownIndex, float coolDown)
    {
        if (coolDownIndex < 0 || coolDownIndex >= coolDownTimer.Length)
        {
            return false;
        }
        // Negative cooldowns are stored as 0, which means ready.
        if(coolDown < 0.0f)
            coolDown = 0.0f;
        coolDownTimer[coolDownIndex] = coolDown;
        return true;
    }

    public float GetCoolDown(int coolDownIndex)
    {
        if (coolDownIndex < 0 || coolDownIndex >= coolDownTimer.Length)
        {
            // An out-of-range index reads as 0, the same as a ready slot.
            return 0.0f;
        }
        return coolDownTimer[coolDownIndex];
    }
}
