/*
 * Drives one skill method instance: its configuration, its source and target characters, its
 * lock-frame timing and its triggers. The source and the target are stored as object IDs and
 * looked up through ObjManager each time, so a character that has gone away reads as null. Once
 * started is set, Update caches the target's transform, counts down the lock-frame timer, and
 * passes time to the virtual UpdateLock and UpdateNoLock hooks, which subclasses override.
 * InitMethodTriggers files triggers into a five-slot array indexed by trigger type, and the
 * Implement*Triggers methods fire them on time, collision, damage and end events. SetAttack
 * applies a hit and starts lock frames, which pause the registered effects until the timer runs
 * out.
 */
using System.Collections.Generic;
using UnityEngine;

public class MethodBase : MethodObjPELRERA
{
    /// <summary>
    /// Configuration for this method; its hitOnce flag is read without a null check by
    /// AddBeAttackCha and IsChaCanBeAttacked, so it must be set before any hit is processed.
    /// </summary>
    public ModelMethodMain methodMainModel = null;
    /// <summary>
    /// Backing ID for the sourceCha property; 0 means no source character.
    /// </summary>
    public int sourceChaObjID = 0;
    protected float methodCurrTime = 0;
    protected float methodTotalTime = 0;
    /// <summary>
    /// Seconds of lock frame still to run; Update counts it down, and isLockFrame marks a lock
    /// whose effects are currently paused.
    /// </summary>
    protected float lockFrameTime = 0;
    protected bool isLockFrame = false;
    public bool started = false;
    /// <summary>
    /// Group whose methodMainModelCopy takes precedence over methodMainModel, and whose methods are
    /// all retargeted together by GetDamage triggers.
    /// </summary>
    public MethodMainGroup ownerGroup;
    public bool canManualBreak = false;
    public int methodTargetID = 0;
    protected bool isVanish = false;
    public uint globalID = 0;

    public Vector3 methodStartPosition = Vector3.zero;
    /// <summary>
    /// Running total of damage taken through OnOwnerGetDamage, compared against GetDamage trigger
    /// thresholds.
    /// </summary>
    public float beHitDamage = 0;

    public int collisionChaNum = 0;
    public int collisionTargetChaNum = 0;
    /// <summary>
    /// Indexed by (int)TriggerType, so the array must have a slot for every type value in use; a
    /// slot stays null until InitMethodTriggers adds a trigger of that type.
    /// </summary>
    public List<SkillTriggerData>[] methodTriggerData = new List<SkillTriggerData>[5];
    /// <summary>
    /// Characters already hit by this method; entries are added only when hitOnce is set.
    /// </summary>
    public HashSet<ClientCha> beAttackChaSet = new HashSet<ClientCha>();
    /// <summary>
    /// Effect IDs paused when a lock frame starts and resumed when it ends.
    /// </summary>
    public List<uint> lockFrameEffects = new List<uint>();
    //记录方法目标最后位置，保证目标消失后，仍然可以继续飞行，使得2人同屏时，对方消失也有特效飞行
    public Vector3 targetLastPosition = Vector3.zero;
    //记录方法目标最后朝向
    public Quaternion targetLastRotation = Quaternion.identity;
    /// <summary>
    /// Set once UpdateTargetTransform has cached the target; after that, GetTargetPosition and
    /// GetTargetQuaternion return the cache instead of looking the target up.
    /// </summary>
    public bool hasLastTransform = false;

    //外部调用
    /// <summary>
    /// 攻击方的ClientCha 如果返回值为null表示此方法不关联任何ClientCha，是个脱离的个体
    /// </summary>
    public ClientCha sourceCha
    {
        get
        {
            // Without an ObjManager there is nothing to resolve the ID against, so the source
            // reads as absent.
            if (Singleton<ObjManager>.Instance == null)
            {
                return null;
            }

            return Singleton<ObjManager>.Instance.GetObj(sourceChaObjID);
        }
        set
        {
            // Assigning null stores ID 0, which is how ClearMethod detaches the source.
            if (value == null)
            {
                sourceChaObjID = 0;
            }
            else
            {
                sourceChaObjID = value.objID;
            }
        }
    }

    /// <summary>
    /// Damage triggers call this on the attacking method to copy its effective model into this
    /// method's group.
    /// </summary>
    public virtual ModelMethodMain GetModelMethodMainCopyFirst()
    {
        if (ownerGroup != null && ownerGroup.methodMainModelCopy != null)
        {
            return ownerGroup.methodMainModelCopy;
        }

        return methodMainModel;
    }

    // 获取目标的最后位置
    public virtual bool GetTargetPosition(out Vector3 lastPos)
    {
        // lastPos is preset to the cache so that a false return still carries the last cached
        // value, which is zero until a cache exists.
        lastPos = targetLastPosition;

        // Once a transform has been cached, the cache wins even while the target is alive; Update
        // refreshes it every started frame.
        if (hasLastTransform)
        {
            return true;
        }

        if (Singleton<ObjManager>.Instance != null)
        {
            // Fallback for the period before the first cache: a live target gives its current
            // shadow position.
            ClientCha tChaTarget = Singleton<ObjManager>.Instance.GetObj(methodTargetID);

            if (tChaTarget != null)
            {
                //开始切换
                lastPos = tChaTarget.shadow.pos;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same cache-then-lookup order as GetTargetPosition, applied to rotation.
    /// </summary>
    public virtual bool GetTargetQuaternion(out Quaternion lastRot)
    {
        lastRot = targetLastRotation;

        if (hasLastTransform)
        {
            return true;
        }

        if (Singleton<ObjManager>.Instance != null)
        {
            ClientCha tChaTarget = Singleton<ObjManager>.Instance.GetObj(methodTargetID);

            if (tChaTarget != null)
            {
                lastRot = tChaTarget.chaRotation;
                return true;
            }
        }

        return false;
    }

    public virtual void OnOwnerGetDamage(MethodBase method, float damage)
    {
        // Zero or negative damage neither adds to the total nor fires triggers.
        if (damage <= 0)
        {
            return;
        }

        beHitDamage = beHitDamage + damage;

        // Triggers test the running total, so small hits add up; for example, hits of 30 and 40
        // pass a threshold of 60 on the second hit.
        ImplementGetDamageTriggers(method);
    }

    public virtual void AddBeAttackCha(ClientCha beattackCha)
    {
        // Without hitOnce the set stays empty, so IsChaCanBeAttacked lets the same character be
        // hit again.
        if (methodMainModel.hitOnce == true)
        {
            beAttackChaSet.Add(beattackCha);
        }
    }

    public virtual bool IsChaCanBeAttacked(ClientCha targetCha)
    {
        if (methodMainModel.hitOnce == true && beAttackChaSet != null && beAttackChaSet.Contains(targetCha))
        {
            return false;
        }
        return true;
    }

    public float GetMethodCurrTime()
    {
        return methodCurrTime;
    }

    /// <summary>
    /// Returns the model's group ID, or 0 when no model is set.
    /// </summary>
    public int GetMethodID()
    {
        if (methodMainModel != null)
        {
            return methodMainModel.methodGroupID;
        }
        return 0;
    }

    //外部调用
    public void SetLockFrameTime(float lockTime)
    {
        // Non-positive times are ignored; a positive time replaces the remaining lock time rather
        // than adding to it, and pauses the effects again.
        if (lockTime > 0)
        {
            lockFrameTime = lockTime;
            isLockFrame = true;

            PauseAllLockFrameEffect();
        }
    }

    //外部调用
    public virtual bool StartMethod()
    {
        // The base class never starts; subclasses return whether they started.
        return false;
    }

    public virtual void ClearMethod()
    {
        started = false;
        // Goes through the property, which sets sourceChaObjID to 0.
        sourceCha = null;
        methodCurrTime = 0;
        isLockFrame = false;
        lockFrameTime = 0;
        canManualBreak = false;
        methodTotalTime = 0;
        ownerGroup = null;
        methodTargetID = 0;

        beHitDamage = 0;
        methodStartPosition = Vector3.zero;
        collisionChaNum = 0;
        collisionTargetChaNum = 0;
        isVanish = false;
        beAttackChaSet.Clear();
        lockFrameEffects.Clear();
        targetLastPosition = Vector3.zero;
        targetLastRotation = Quaternion.identity; //另外一个坑，再考虑赋值默认朝向
        hasLastTransform = false; //记录飞行过程中目标使用过一次后标为 true
        // Trigger lists are emptied but stay in their slots, so a later InitMethodTriggers appends
        // to the same list objects.
        ClearTriggers();
    }

    /// <summary>
    /// Unlike ClearMethod, this keeps the source, the target, the owner group, the total time, the
    /// cached target transform and the trigger entries.
    /// </summary>
    protected virtual void ResetMethod()
    {
        started = false;
        methodCurrTime = 0;
        lockFrameTime = 0;
        canManualBreak = false;
        beHitDamage = 0;
        methodStartPosition = Vector3.zero;
        collisionChaNum = 0;
        collisionTargetChaNum = 0;
        isVanish = false;
        beAttackChaSet.Clear();
        lockFrameEffects.Clear();
        // Firing counts go back to 0, so time triggers restart from their first slot and GetDamage
        // triggers can fire again.
        ResetTriggers();
    }

    protected void ClearTriggers()
    {
        if (null == this.methodTriggerData)
        {
            return;
        }

        for (int i = 0; i < methodTriggerData.Length; ++i)
        {
            List<SkillTriggerData> triggerList = methodTriggerData[i];
            if(null == triggerList)
            {
                continue;
            }
            triggerList.Clear();
        }
    }

    protected void ResetTriggers()
    {
        if (null == this.methodTriggerData)
        {
            return;
        }

        for (int i = 0; i < methodTriggerData.Length; ++i)
        {
            List<SkillTriggerData> triggerList = methodTriggerData[i];
            if (null == triggerList)
            {
                continue;
            }

            for (int j = 0; j < triggerList.Count; ++j)
            {
                if (null == triggerList[j])
                {
                    continue;
                }
                triggerList[j].triggerTimes = 0;
            }
        }
    }

    /// <summary>
    /// Appends one entry per ID without clearing first. Unknown IDs are skipped, and a repeated ID
    /// gives two entries that are counted separately.
    /// </summary>
    public void InitMethodTriggers(int[] triggerIDs, MethodManager manager)
    {
        if (triggerIDs == null)
        {
            return;
        }

        if (manager == null)
        {
            return;
        }
        for (int i = 0; i < triggerIDs.Length; ++i)
        {
            SkillTrigger tTrigger = manager.GetTriggerByID(triggerIDs[i]);
            if (tTrigger == null)
            {
                continue;
            }
            // Each type's list is created the first time a trigger of that type arrives.
            if (methodTriggerData[(int)tTrigger.TriggerType] == null)
            {
                methodTriggerData[(int)tTrigger.TriggerType] = new List<SkillTriggerData>();
                if (methodTriggerData[(int)tTrigger.TriggerType] == null)
                {
                    continue;
                }
            }
            SkillTriggerData tTriggerData = new SkillTriggerData();
            tTriggerData.trigger = tTrigger;
            tTriggerData.triggerTimes = 0;
            methodTriggerData[(int)tTrigger.TriggerType].Add(tTriggerData);
        }
    }

    protected void UpdateTargetTransform()
    {
        if (Singleton<ObjManager>.Instance == null)
        {
            return;
        }

        // When the target is gone, the earlier cache is kept, so flight toward its last transform
        // can continue.
        ClientCha tChaTarget = Singleton<ObjManager>.Instance.GetObj(methodTargetID);

        if (tChaTarget == null)
        {
            //目标消失，保留之前缓存的最后位置和最后朝向
            return;
        }

        //开始切换
        targetLastPosition = tChaTarget.shadow.pos;
        targetLastRotation = tChaTarget.chaRotation;
        hasLastTransform = true;
    }

    public virtual void Update()
    {
        if (started == true)
        {
            UpdateTargetTransform();

            // Example with lockFrameTime 0.05 and deltaTime 0.02: the remaining time goes 0.03,
            // then 0.01, then -0.01 on the third frame. Only then does the lock end, the effects
            // resume and UpdateLock receive the 0.01 overshoot. With no lock, lockFrameTime is 0,
            // so UpdateLock receives the full deltaTime every frame.
            float delta = lockFrameTime - Time.deltaTime;
            if (delta >= 0.0f)
            {
                lockFrameTime = delta;
            }
            else
            {
                if (isLockFrame == true)
                {
                    lockFrameTime = 0;
                    isLockFrame = false;

                    ResumeAllLockFrameEffect();
                }
                UpdateLock(-delta); //这里把后面的时间作为参数传入，保证不受影响
            }

            // UpdateNoLock always receives the full frame time, including during a lock.
            UpdateNoLock(Time.deltaTime);
        }
    }

    //时间没到0
    protected virtual void UpdateLock(float delta)
    {
    }

    //时间到锁帧完成后
    protected virtual void UpdateNoLock(float delta)
    {
    }

    public bool IsVanish()
    {
        return isVanish;
    }

    /// <summary>
    /// The guard makes repeated calls harmless. End triggers fire before started is cleared, and
    /// the effect list is emptied without being resumed.
    /// </summary>
    public virtual void Vanish()
    {
        if (isVanish == false)
        {
            ImplementEndTriggers();

            isVanish = true;
            lockFrameEffects.Clear();
            started = false;
            methodCurrTime = 0;
        }
    }

    //外部调用
    public virtual Vector3 GetTriggerPosition()
    {
        return Vector3.zero;
    }

    public virtual Quaternion GetTriggerQuat()
    {
        return Quaternion.identity;
    }

    /// <summary>
    /// Defaults to the source character's cached transform, or null when the source is gone.
    /// </summary>
    public virtual Transform GetTriggerTransform()
    {
        if (sourceCha == null)
        {
            return null;
        }

        return sourceCha.transCached;
    }

    public virtual float GetTriggerRadius()
    {
        return 0;
    }

    public virtual void AddBreakDestroyEffect(uint effectID)
    {
    }

    public virtual void AddLockFrameEffect(uint effectID)
    {
        lockFrameEffects.Add(effectID);
    }

    public virtual void PauseAllLockFrameEffect()
    {
        if (lockFrameEffects == null)
        {
            return;
        }

        for (int i = 0; i < lockFrameEffects.Count; ++i)
        {
            //暂停特效
            GameManager.gameManager.EffectManager.PauseEffect(lockFrameEffects[i]);
        }
    }

    public virtual void ResumeAllLockFrameEffect()
    {
        if (lockFrameEffects == null)
        {
            return;
        }

        for (int i = 0; i < lockFrameEffects.Count; ++i)
        {
            //恢复特效
            GameManager.gameManager.EffectManager.ResumeEffect(lockFrameEffects[i]);
        }
    }

    /// <summary>
    /// The base version ignores its flags and only vanishes.
    /// </summary>
    public virtual void BreakMethod(bool selfBreak = false, bool destroyMethodGroup = true, bool changeState = false)
    {
        Vanish();
    }

    /// <summary>
    /// Condition 0 is the first start tick, 1 is the last allowed start and 2 is the interval.
    /// Ticks are divided by 25 before being compared with method times.
    /// </summary>
    public void ImplementTimeTriggers()
    {
        if (methodTriggerData == null)
        {
            return;
        }
        List<SkillTriggerData> tTriggerList = methodTriggerData[(int)SkillTrigger.EnumTriggerType.TimeTrigger];
        if (tTriggerList == null)
        {
            return;
        }
        for (int i = 0; i < tTriggerList.Count; ++i)
        {
            if (tTriggerList[i] != null && tTriggerList[i].trigger != null)
            {
                int tSeries = tTriggerList[i].trigger.triggerCondition[2];
                if (tSeries <= 0)
                {
                    // A non-positive interval is treated as 1.
                    tSeries = 1;
                }

                // Example with conditions 25, 75 and 25 and triggerTimes 1: the start is 50, which
                // is within 75, and 50/25 gives 2.0. The trigger fires once both the total time
                // and the current time reach 2.0. This loop never changes triggerTimes itself.
                float tTimeStart = tTriggerList[i].trigger.triggerCondition[0] + tSeries * tTriggerList[i].triggerTimes;
                if (tTimeStart <= tTriggerList[i].trigger.triggerCondition[1])
                {
                    float tTimeStartS = tTimeStart / 25f;
                    if (GlobalFunction.FloatLessEqual(tTimeStartS, methodTotalTime) && GlobalFunction.FloatLessEqual(tTimeStartS, methodCurrTime))
                    {
                        tTriggerList[i].trigger.ImplementTrigger(this, tTriggerList[i]);
                    }
                }
            }
        }
    }

    public void ImplementCollisionTriggers(bool isAttackSuccess)
    {
        if (methodTriggerData == null)
        {
            return;
        }
        List<SkillTriggerData> tTriggerList = methodTriggerData[(int)SkillTrigger.EnumTriggerType.CollisionTrigger];
        if (tTriggerList == null)
        {
            return;
        }
        for (int i = 0; i < tTriggerList.Count; ++i)
        {
            if (tTriggerList[i] != null && tTriggerList[i].trigger != null)
            {
                // A non-zero condition 0 restricts the trigger to successful attacks.
                bool tOnlySuccess = (tTriggerList[i].trigger.triggerCondition[0] != 0);

                if (tOnlySuccess && (isAttackSuccess == false))
                {
                    continue;
                }

                tTriggerList[i].trigger.ImplementTrigger(this, tTriggerList[i]);
            }
        }
    }

    /// <summary>
    /// Fires every end trigger unconditionally; Vanish calls it once.
    /// </summary>
    public void ImplementEndTriggers()
    {
        if (methodTriggerData == null)
        {
            return;
        }
        List<SkillTriggerData> tTriggerList = methodTriggerData[(int)SkillTrigger.EnumTriggerType.EndTrigger];
        if (tTriggerList == null)
        {
            return;
        }
        for (int i = 0; i < tTriggerList.Count; ++i)
        {
            if (tTriggerList[i] != null && tTriggerList[i].trigger != null)
            {
                tTriggerList[i].trigger.ImplementTrigger(this, tTriggerList[i]);
            }
        }
    }

    public void ImplementNormalEndTriggers()
    {
        if (methodTriggerData == null)
        {
            return;
        }
        List<SkillTriggerData> tTriggerList = methodTriggerData[(int)SkillTrigger.EnumTriggerType.NormalEndTrigger];
        if (tTriggerList == null)
        {
            return;
        }
        for (int i = 0; i < tTriggerList.Count; ++i)
        {
            if (tTriggerList[i] != null && tTriggerList[i].trigger != null)
            {
                tTriggerList[i].trigger.ImplementTrigger(this, tTriggerList[i]);
            }
        }
    }

    /// <summary>
    /// Condition 0 is the damage threshold. A non-zero condition 1 copies the attacker's model into
    /// this group, and a non-zero condition 2 retargets the group at the attacker's source
    /// character.
    /// </summary>
    public void ImplementGetDamageTriggers(MethodBase method)
    {
        if (methodTriggerData == null)
        {
            return;
        }
        List<SkillTriggerData> tTriggerList = methodTriggerData[(int)SkillTrigger.EnumTriggerType.GetDamage];
        if (tTriggerList == null)
        {
            return;
        }
        for (int i = 0; i < tTriggerList.Count; ++i)
        {
            if (tTriggerList[i] != null && tTriggerList[i].trigger != null)
            {
                // An entry with a recorded firing is skipped until ResetTriggers zeroes its count.
                if (tTriggerList[i].triggerTimes > 0)
                {
                    continue;
                }

                float tDamage = tTriggerList[i].trigger.triggerCondition[0];
                bool tResetModelCopy = (tTriggerList[i].trigger.triggerCondition[1] != 0);
                bool tResetTargetID = (tTriggerList[i].trigger.triggerCondition[2] != 0);

                if (beHitDamage < tDamage)
                {
                    continue;
                }

                if (tResetModelCopy && method != null && method.GetModelMethodMainCopyFirst() != null && ownerGroup != null)
                {
                    ownerGroup.methodMainModelCopy = method.GetModelMethodMainCopyFirst();
                }
                if (tResetTargetID && method != null)
                {
                    // Every method in the owner group, not only this one, is pointed at the
                    // attacker.
                    methodTargetID = method.sourceChaObjID;

                    if (ownerGroup != null && ownerGroup.methods != null)
                    {
                        for (int j = 0; j < ownerGroup.methods.Count; ++j)
                        {
                            if (ownerGroup.methods[j] != null)
                            {
                                ownerGroup.methods[j].methodTargetID = method.sourceChaObjID;
                            }
                        }
                    }
                }
                tTriggerList[i].trigger.ImplementTrigger(this, tTriggerList[i]);
            }
        }
    }

    /// <summary>
    /// Rejects null targets, targets with no state manager, targets that are knocked down or
    /// standing up, invincible targets and targets already hit under hitOnce, in that order, before
    /// any hit is applied.
    /// </summary>
    public bool SetAttack(ClientCha targetCha, SkillTrigger trigger)
    {
        if (targetCha == null)
        {
            return false;
        }

        if (targetCha.stateManager == null)
        {
            return false;
        }

        //目标被击倒状态拦截处理
        if (targetCha.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_HITDOWN
           || targetCha.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_GROUND_STANDUP)
        {
            return false;
        }

        //天赋拦截 无敌者不处理
        if (targetCha.IsEnbleFlag(GlobalDefine.RoleFlagType.INVINCIBLE))
        {
            return false;
        }

        if (!IsChaCanBeAttacked(targetCha))
        {
            return false;
        }

        bool attackSuccess = false;
        //根据是否网络游戏调用不同的方法
        if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
        {
            // Online play and client-only play use different hit paths on the target.
            attackSuccess = targetCha.SetBeAttack(this, trigger);
        }
        else
        {
            attackSuccess = targetCha.SetBeAttack_Client(this, trigger);
        }

        // The target is recorded whether or not the hit succeeded.
        AddBeAttackCha(targetCha);

        //根据方式类型设置进入锁帧状态设置锁帧状态的时间这则段赋值不同这是因为普通方式类型进入锁帧状态通过施放者而MethodUnit是通过对象自身的
        if (GetMethodType() == GlobalDefine.MethodType.METHODTYPE_CHASKILL)
        {
            ClientCha tSourceCha = sourceCha;
            if (tSourceCha != null)
            {
                tSourceCha.SetLockFrameTime(trigger.shortData[1] / 25f);
            }
        }
        else if (GetMethodType() == GlobalDefine.MethodType.METHODTYPE_METHODUNIT)
        {
            SetLockFrameTime(trigger.shortData[1] / 25f);
        }

        DebugLogger.Log("SetAttackCalled method = {0},targetCha = {1}", this, targetCha);

        return attackSuccess;
    }

    /// <summary>
    /// With this base value, SetAttack applies no lock frame.
    /// </summary>
    public virtual GlobalDefine.MethodType GetMethodType()
    {
        return GlobalDefine.MethodType.METHODTYPE_INVALID;
    }

    public virtual void OnDestroy()
    {
    }
}
