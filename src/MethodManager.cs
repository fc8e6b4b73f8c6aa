/*
 * Caches the static table models for skills in dictionaries keyed by table ID: triggers, method
 * steps, groups, units, player skills, learn costs and learn lists. When loadAllOnInit is set,
 * Init clears each cache and builds an entry for every key the table manager returns, keeping only
 * entries that initialise. Each Get…ByID method returns the cached entry or builds it on demand
 * and caches it if the build succeeds. A failed build returns null and is not cached, so a later
 * call tries again. MethodMain and MethodMainGroup reach this through
 * GameManager.gameManager.MethodManager.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class MethodManager
{
    public enum DamageType
    {
        DAMAGETYPE_PHYSIC = 0,
        DAMAGETYPE_PHYSICCENT = 1,
        DAMAGETYPE_MAGIC = 2,
        DAMAGETYPE_MAGICCENT = 3,
    }

    /// <summary>
    /// When false, Init does nothing and every model is loaded lazily through the getters.
    /// </summary>
    bool loadAllOnInit = true;

    Dictionary<int, ModelMethodMain> modelMethodMainPool = new Dictionary<int, ModelMethodMain>();
    Dictionary<int, SkillTrigger> methodTriggerPool = new Dictionary<int, SkillTrigger>();
    Dictionary<int, ModelMethodGroup> modelMethodGroupPool = new Dictionary<int, ModelMethodGroup>();
    Dictionary<int, ModelMethodUnit> modelMethodUnitPool = new Dictionary<int, ModelMethodUnit>();
    Dictionary<int, ModelPlayerSkill> modelPlayerSkillPool = new Dictionary<int, ModelPlayerSkill>();
    /// <summary>
    /// Keyed by skill level, as GetModelPlayerSkillCostByID shows.
    /// </summary>
    Dictionary<int, SkillLearnCost> modelPlayerSkillLearnCostPool = new Dictionary<int, SkillLearnCost>();
    /// <summary>
    /// Keyed by profession, as GetModelPlayerLearnSkillsByID shows.
    /// </summary>
    Dictionary<int, SkillLearn> modelPlayerSkillLearnPool = new Dictionary<int, SkillLearn>();

    public MethodManager()
    {

    }

    /// <summary>
    /// Caches load in this order: triggers, steps, groups, units, player skills, costs, learn
    /// lists. Only each table key is used here; the row lists are not read, and each model's init
    /// receives just the ID. Calling Init again clears and rebuilds the caches, including entries
    /// added lazily; objects already held elsewhere keep their old references.
    /// </summary>
    public void Init()
    {
        if (loadAllOnInit)
        {
            Dictionary<int, List<Tab_MethodTrigger>> loadTriggers = TableManager.GetMethodTrigger();
            methodTriggerPool.Clear();
            foreach (KeyValuePair<int, List<Tab_MethodTrigger>> kvPair in loadTriggers)
            {
                if (methodTriggerPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                SkillTrigger newTrigger = new SkillTrigger();
                // Triggers and step, group and unit models report failure through a bool, while
                // the player-skill, cost and learn builders return null; each loop checks
                // whichever its type uses.
                if (newTrigger.InitTrigger(kvPair.Key))
                {
                    methodTriggerPool.Add(kvPair.Key, newTrigger);
                }
            }

            Dictionary<int, List<Tab_MethodMain>> loadMethodMains = TableManager.GetMethodMain();
            modelMethodMainPool.Clear();
            foreach (KeyValuePair<int, List<Tab_MethodMain>> kvPair in loadMethodMains)
            {
                if (modelMethodMainPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                ModelMethodMain newModelMethodMain = new ModelMethodMain();
                if (newModelMethodMain.InitModelMethodMain(kvPair.Key))
                {
                    modelMethodMainPool.Add(kvPair.Key, newModelMethodMain);
                }
            }

            Dictionary<int, List<Tab_MethodGroup>> loadMethodGroups = TableManager.GetMethodGroup();
            modelMethodGroupPool.Clear();
            foreach (KeyValuePair<int, List<Tab_MethodGroup>> kvPair in loadMethodGroups)
            {
                if (modelMethodGroupPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                ModelMethodGroup newModelMethodGroup = new ModelMethodGroup();
                if (newModelMethodGroup.InitModelMethodGroup(kvPair.Key))
                {
                    modelMethodGroupPool.Add(kvPair.Key, newModelMethodGroup);
                }
            }

            Dictionary<int, List<Tab_MethodUnit>> loadMethodUnits = TableManager.GetMethodUnit();
            modelMethodUnitPool.Clear();
            foreach (KeyValuePair<int, List<Tab_MethodUnit>> kvPair in loadMethodUnits)
            {
                if (modelMethodUnitPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                ModelMethodUnit newModelMethodUnit = new ModelMethodUnit();
                if (newModelMethodUnit.InitModelMethodUnit(kvPair.Key))
                {
                    modelMethodUnitPool.Add(kvPair.Key, newModelMethodUnit);
                }
            }

            Dictionary<int, List<Tab_PlayerSkill>> loadModelPlayerSkills = TableManager.GetPlayerSkill();
            modelPlayerSkillPool.Clear();
            foreach (KeyValuePair<int, List<Tab_PlayerSkill>> kvPair in loadModelPlayerSkills)
            {
                if (modelPlayerSkillPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                ModelPlayerSkill newModelPlayerSkill = ModelPlayerSkill.InitModelPlayerSkill(kvPair.Key);
                if (newModelPlayerSkill != null)
                {
                    modelPlayerSkillPool.Add(kvPair.Key, newModelPlayerSkill);
                }
            }

            Dictionary<int, List<Tab_PlayerSkillCost>> loadModelPlayerSkillCost = TableManager.GetPlayerSkillCost();
            modelPlayerSkillLearnCostPool.Clear();
            foreach (KeyValuePair<int, List<Tab_PlayerSkillCost>> kvPair in loadModelPlayerSkillCost)
            {
                if (modelPlayerSkillLearnCostPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                SkillLearnCost newModelPlayerSkillCost = SkillLearnCost.InitSkillCost(kvPair.Key);
                if (newModelPlayerSkillCost != null)
                {
                    modelPlayerSkillLearnCostPool.Add(kvPair.Key, newModelPlayerSkillCost);
                }
            }

            Dictionary<int, List<Tab_PlayerLearnSkill>> loadModelPlayerLearnSkills = TableManager.GetPlayerLearnSkill();
            modelPlayerSkillLearnPool.Clear();
            foreach (KeyValuePair<int, List<Tab_PlayerLearnSkill>> kvPair in loadModelPlayerLearnSkills)
            {
                if (modelPlayerSkillLearnPool.ContainsKey(kvPair.Key))
                {
                    continue;
                }
                SkillLearn newModelPlayerSkills = SkillLearn.InitSkill(kvPair.Key);
                if (newModelPlayerSkills != null)
                {
                    modelPlayerSkillLearnPool.Add(kvPair.Key, newModelPlayerSkills);
                }
            }
        }
    }

    /// <summary>
    /// A trigger found neither at Init nor here returns null and is retried on the next call.
    /// </summary>
    public SkillTrigger GetTriggerByID(int triggerID)
    {
        if (methodTriggerPool.ContainsKey(triggerID))
        {
            return methodTriggerPool[triggerID];
        }
        SkillTrigger newTrigger = new SkillTrigger();
        if (newTrigger.InitTrigger(triggerID))
        {
            methodTriggerPool.Add(triggerID, newTrigger);
            return newTrigger;
        }
        return null;
    }

    /// <summary>
    /// Used by MethodMain.InitMethodMain; null here makes that init fail.
    /// </summary>
    public ModelMethodMain GetModelMethodMainByID(int modelMethodMainID)
    {
        if (modelMethodMainPool.ContainsKey(modelMethodMainID))
        {
            return modelMethodMainPool[modelMethodMainID];
        }
        else
        {
            ModelMethodMain newModelMethodMain = new ModelMethodMain();
            if (newModelMethodMain.InitModelMethodMain(modelMethodMainID))
            {
                modelMethodMainPool.Add(modelMethodMainID, newModelMethodMain);
                return newModelMethodMain;
            }
        }
        return null;
    }

    /// <summary>
    /// Used by MethodMainGroup.InitMethodMainGroup; null here makes that init fail.
    /// </summary>
    public ModelMethodGroup GetModelMethodGroupByID(int modelMethodGroupID)
    {
        if (modelMethodGroupPool.ContainsKey(modelMethodGroupID))
        {
            return modelMethodGroupPool[modelMethodGroupID];
        }
        else
        {
            ModelMethodGroup newModelMethodGroup = new ModelMethodGroup();
            if (newModelMethodGroup.InitModelMethodGroup(modelMethodGroupID))
            {
                modelMethodGroupPool.Add(modelMethodGroupID, newModelMethodGroup);
                return newModelMethodGroup;
            }
        }
        return null;
    }

    public ModelMethodUnit GetModelMethodUnitByID(int modelMethodUnitID)
    {
        if (modelMethodUnitPool.ContainsKey(modelMethodUnitID))
        {
            return modelMethodUnitPool[modelMethodUnitID];
        }
        else
        {
            ModelMethodUnit newModelMethodUnit = new ModelMethodUnit();
            if (newModelMethodUnit.InitModelMethodUnit(modelMethodUnitID))
            {
                modelMethodUnitPool.Add(modelMethodUnitID, newModelMethodUnit);
                return newModelMethodUnit;
            }
        }
        return null;
    }

    public ModelPlayerSkill GetModelPlayerSkillByID(int modelPlayerSkillID)
    {
        if (modelPlayerSkillPool.ContainsKey(modelPlayerSkillID))
        {
            return modelPlayerSkillPool[modelPlayerSkillID];
        }
        else
        {
            ModelPlayerSkill newModelPlayerSkill = ModelPlayerSkill.InitModelPlayerSkill(modelPlayerSkillID);
            if (newModelPlayerSkill != null)
            {
                modelPlayerSkillPool.Add(modelPlayerSkillID, newModelPlayerSkill);
                return newModelPlayerSkill;
            }
        }
        return null;
    }

    /// <summary>
    /// The parameter is a skill level, used as the cache key.
    /// </summary>
    public SkillLearnCost GetModelPlayerSkillCostByID(int skillLevel)
    {
        if (modelPlayerSkillLearnCostPool.ContainsKey(skillLevel))
        {
            return modelPlayerSkillLearnCostPool[skillLevel];
        }
        else
        {
            SkillLearnCost newModelPlayerSkillCost = SkillLearnCost.InitSkillCost(skillLevel);
            if (newModelPlayerSkillCost != null)
            {
                modelPlayerSkillLearnCostPool.Add(skillLevel, newModelPlayerSkillCost);
                return newModelPlayerSkillCost;
            }
        }
        return null;
    }

    /// <summary>
    /// The parameter is a profession, used as the cache key.
    /// </summary>
    public SkillLearn GetModelPlayerLearnSkillsByID(int profession)
    {
        if (modelPlayerSkillLearnPool.ContainsKey(profession))
        {
            return modelPlayerSkillLearnPool[profession];
        }
        else
        {
            SkillLearn newModelPlayerSkills = SkillLearn.InitSkill(profession);
            if (newModelPlayerSkills != null)
            {
                modelPlayerSkillLearnPool.Add(profession, newModelPlayerSkills);
                return newModelPlayerSkills;
            }
        }
        return null;
    }

    /// <summary>
    /// Resolves in two steps: group model, then its playerSkillID. Returns null if either lookup
    /// fails.
    /// </summary>
    public ModelPlayerSkill GetModelPlayerSkillByMethodGroupID(int methodGroupID)
    {
        ModelMethodGroup modelMethodGroup = GetModelMethodGroupByID(methodGroupID);
        if (modelMethodGroup == null)
        {
            return null;
        }
        return GetModelPlayerSkillByID(modelMethodGroup.playerSkillID);
    }
}
