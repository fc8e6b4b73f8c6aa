/*
 * Runs one skill as an ordered list of MethodMain steps for a single source character.
 * InitMethodMainGroup loads the group model and fills the list from the scene pool. UseSkill
 * starts a step by index. The steps then call StartNextMethod, OnSkillEnd, OnSkillBreak and Vanish
 * to move through the skill. The group also counts equipment-visual toggles so they can be undone
 * when the skill ends or breaks, and it collects effect IDs to stop on a break. Reset returns
 * every step to its pool so the group can be stored and reused.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;

public class MethodMainGroup : MethodObjPELRERA, IResetable
{
    public ModelMethodGroup methodGroupModel;
    public List<MethodMain> methods;
    public List<uint> breakDestroyEffect = new List<uint>();
    /// <summary>
    /// Index into methods of the step currently started.
    /// </summary>
    public int currMethodIdx;
    /// <summary>
    /// Set by UseSkill. It limits scene registration and the movement lock to the first use, and it
    /// gates the movement unlock in Vanish.
    /// </summary>
    bool started = false;
    public ClientCha sourceCha;
    /// <summary>
    /// Net toggle count for each equipment visual, indexed by its enum value: positive means this
    /// group enabled it, negative means it disabled it. Its range is -1 to 1.
    /// </summary>
    int[] equipVisualEnableState = new int[(int)GlobalDefine.EquipVisual.EQUIPVISUAL_END];
    public bool isVanish = false;
    /// <summary>
    /// Cleared by UseSkill unless isJump is set, and cleared by Vanish.
    /// </summary>
    public ModelMethodMain methodMainModelCopy;

    public MethodMainGroup()
    {

    }

    public bool InitMethodMainGroup(int methodMainGroupID, ClientCha source, int methodTargetID, MethodManager manager)
    {
        methodGroupModel = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodMainGroupID);
        if (methodGroupModel == null)
        {
            return false;
        }
        sourceCha = source;
        return InitGroupMethods(methodGroupModel.methodMainIDs, methodTargetID, manager);
    }

    /// <summary>
    /// Returns true without rebuilding when methods is already filled. IDs that fail to load or to
    /// get a pooled object are skipped, so the list can be shorter than methodIDs and the indices
    /// can shift. It still returns true when no step was added.
    /// </summary>
    bool InitGroupMethods(int[] methodIDs, int methodTargetID, MethodManager manager)
    {
        if (methodIDs == null)
        {
            return false;
        }
        if (methods == null)
        {
            methods = new List<MethodMain>();
        }
        if (methods.Count > 0)
        {
            return true;
        }
        for (int i = 0; i < methodIDs.Length; i++)
        {
            MethodMain newMethod = null;
            if (Singleton<SceneMng>.GetInstance() != null)
            {
                newMethod = Singleton<SceneMng>.GetInstance().methodMainPool.New();
            }
            if (newMethod == null)
            {
                continue;
            }
            if (!newMethod.InitMethodMain(methodIDs[i], this, methodTargetID, manager))
            {
                continue;
            }
            methods.Add(newMethod);
        }
        return true;
    }

    /// <summary>
    /// Each visual moves at most one step each way. From 0, enable gives 1 and calls the visual
    /// manager; a second enable is ignored. Disable then goes back to 0, then to -1, and a further
    /// disable is ignored. Invalid or out-of-range visuals are rejected.
    /// </summary>
    public void EnableSourceEquipVisual(GlobalDefine.EquipVisual equipVisual, bool enable)
    {
        if (sourceCha == null)
        {
            return;
        }
        if (sourceCha.visualManager == null)
        {
            return;
        }
        if (equipVisual <= GlobalDefine.EquipVisual.EQUIPVISUAL_INVALID || equipVisual >= GlobalDefine.EquipVisual.EQUIPVISUAL_END)
        {
            return;
        }

        if (enable)
        {
            if (equipVisualEnableState[(int)equipVisual] > 0)
            {
                return;
            }
        }
        else
        {
            if (equipVisualEnableState[(int)equipVisual] < 0)
            {
                return;
            }
        }
        equipVisualEnableState[(int)equipVisual] += (enable ? 1 : -1);
        sourceCha.visualManager.EnableEquipVisual(equipVisual, enable);
    }

    /// <summary>
    /// Undoes the net effect: a positive count is disabled and a negative one is re-enabled. Every
    /// counter is zeroed, even when there is no character to call.
    /// </summary>
    public void ResetSourceEquipVisual()
    {
        for (int i = 0; i < equipVisualEnableState.Length; i++)
        {
            if (sourceCha != null && equipVisualEnableState[i] != 0)
            {
                sourceCha.visualManager.EnableEquipVisual((GlobalDefine.EquipVisual)i, (equipVisualEnableState[i] > 0 ? false : true));
            }
            equipVisualEnableState[i] = 0;
        }
    }

    /// <summary>
    /// Without client info the level stays 0 and the learned check is skipped. A known but
    /// unlearned skill charges nothing. Mana cost depends on the level; rage cost is fixed by the
    /// model.
    /// </summary>
    public void ChangeCostAtb_Client(ClientCha sourceCha)
    {
        if (sourceCha == null)
        {
            return;
        }
        int skillLevel = 0;
        if (sourceCha.GetClientCI() != null)
        {
            if (!sourceCha.GetClientCI().SkillManager.IsSkillLearn((short)methodGroupModel.playerSkillID))
            {
                return;
            }
            skillLevel = sourceCha.GetClientCI().SkillManager.GetSkillLevel((short)methodGroupModel.playerSkillID);
        }
        float manaCost = methodGroupModel.GetMethodGroupManaCost(skillLevel);
        if (manaCost > 0)
        {
            sourceCha.ChangeManaPoint_Client(-manaCost);
        }
        if (methodGroupModel.ragePointCost > 0)
        {
            sourceCha.ChangeRagePoint_Client(-(float)methodGroupModel.ragePointCost);
        }
    }

    /// <summary>
    /// Any early failure vanishes the whole group. The first use locks movement for skills with
    /// canMove false and registers the group with the scene. A jump keeps methodMainModelCopy.
    /// </summary>
    public bool UseSkill(ClientCha sourceCha, int methodIndex = 0, bool isJump = false)
    {
        if (sourceCha == null)
        {
            Vanish();
            return false;
        }
        if (methods.Count <= 0)
        {
            Vanish();
            return false;
        }
        if (methods[methodIndex] == null)
        {
            Vanish();
            return false;
        }

        if (!started)
        {
            if (!methodGroupModel.canMove)  // 禁止移动的技能，使用之初开启禁止角色移动的Flag
            {
                sourceCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
            }
            if (Singleton<SceneMng>.GetInstance() != null)
            {
                Singleton<SceneMng>.GetInstance().AddMethodMainGroup(this);
            }
        }

        if (!isJump)
        {
            methodMainModelCopy = null;
        }
        started = true;
        currMethodIdx = methodIndex;
        methods[methodIndex].StartMethod();

        return true;
    }

    void UpdateCoolDown(float delta)
    {

    }

    /// <summary>
    /// Calls Update on each non-null step, including steps that are not running; stopping them is
    /// left to the steps' own checks.
    /// </summary>
    public void Update()
    {
        float deltaTime = Time.deltaTime;
        UpdateCoolDown(deltaTime);

        for (int i = 0; i < methods.Count; i++)
        {
            if (methods[i] == null)
            {
                continue;
            }
            methods[i].Update();
        }
    }

    /// <summary>
    /// Skips steps that are null, have no model or have a methodTime of 0 or less. Example: with
    /// times [1.0, 0, 0.5] and the current index 0, index 1 is skipped and step 2 starts. Returns
    /// false when already at the last index or when no playable step remains.
    /// </summary>
    public bool StartNextMethod()
    {
		DebugLogger.Log("StartNextMethod Time = {0},currMethodIdx = {1}", Time.time, currMethodIdx);
        if (currMethodIdx >= methods.Count - 1)
        {
            return false;
        }
        ++currMethodIdx;

        bool hasMethodLeft = false;
        while (currMethodIdx < methods.Count)
        {
            if (methods[currMethodIdx] != null &&
                methods[currMethodIdx].methodMainModel != null &&
                methods[currMethodIdx].methodMainModel.methodTime > 0)
            {
                hasMethodLeft = true;
                break;
            }
            ++currMethodIdx;
        }
        if (!hasMethodLeft)
        {
			return false;
        }

        return methods[currMethodIdx].StartMethod();
    }

    public bool IsVanish()
    {
        return this.isVanish;
    }

    /// <summary>
    /// The movement unlock mirrors the lock in UseSkill, so it happens only for a started group
    /// whose model forbids movement.
    /// </summary>
    public void Vanish()
    {
        if (!isVanish)
        {
            if (started && sourceCha != null && !methodGroupModel.canMove)  // 禁止移动的技能，结束后解除禁止角色移动的Flag
            {
                sourceCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
            }
            started = false;
            isVanish = true;
            methodMainModelCopy = null;
        }
    }

    void DestroySkillEffect()
    {
        if (breakDestroyEffect != null)
        {
            for (int i = 0; i < breakDestroyEffect.Count; i++)
            {
                GameManager.gameManager.EffectManager.StopEffect(breakDestroyEffect[i]);
            }
            breakDestroyEffect.Clear();
        }
    }

    /// <summary>
    /// Stops the recorded effects and restores equipment visuals.
    /// </summary>
    public void OnSkillBreak(bool selfBreak)
    {
        DestroySkillEffect();
        ResetSourceEquipVisual();
    }

    /// <summary>
    /// Puts the character into the end-skill state for the finished step's methodEndTime, then
    /// restores equipment visuals.
    /// </summary>
    public void OnSkillEnd(MethodMain endMethod)
    {
        if (sourceCha != null &&
            sourceCha.stateManager != null &&
            endMethod != null &&
            endMethod.methodMainModel != null)
        {
            sourceCha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_END_SKILL, endMethod.methodMainModel.methodEndTime);
        }
        ResetSourceEquipVisual();
		DebugLogger.Log("{0} SkillEnd", this);
    }
    
    /// <summary>
    /// Returns the last non-null entry, or null for a missing or empty list.
    /// </summary>
    public MethodMain GetLastMethod()
    {
        if (methods == null)
        {
            return null;
        }
        for (int i = methods.Count - 1; i >= 0; i--)
        {
            if (methods[i] != null)
            {
                return methods[i];
            }
        }
        return null;
    }
    
    public void OnDestroy()
    {

    }

    #region IResetable implementation

    /// <summary>
    /// Steps go back to their pool before the list is cleared. sourceCha is already null when
    /// ResetSourceEquipVisual runs, so the counters are only zeroed and the visual manager is not
    /// called.
    /// </summary>
    public void Reset()
    {
        this.started = false;
        this.methodGroupModel = null;
        this.isVanish = false;
        this.sourceCha = null;
        this.currMethodIdx = 0;
        breakDestroyEffect.Clear();
        for (int i = 0; i < methods.Count; i++)
        {
            if (methods[i] == null)
            {
                continue;
            }
            methods[i].Store();
        }
        methods.Clear();
        ResetSourceEquipVisual();
    }
    #endregion

    #region IStorable implementation

    /// <summary>
    /// Without a scene manager the group is not returned to the pool.
    /// </summary>
    public void Store()
    {
        if (Singleton<SceneMng>.GetInstance() != null)
        {
            Singleton<SceneMng>.GetInstance().methodGroupPool.Store(this);
        }
    }
    #endregion
}
