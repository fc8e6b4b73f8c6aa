/*
 * Runs one timed step of a skill, owned by a MethodMainGroup and acting for that group's source
 * character. InitMethodMain loads the step model through the method manager and sets up its
 * triggers. StartMethod breaks whatever step the character is running, takes a fresh global ID and
 * makes this step the character's current method. UpdateLock adds elapsed time and fires time
 * triggers until the model's time is used up, then fires end triggers, vanishes and lets the group
 * chain or finish. Instances are reused through the scene's methodMainPool via Store and Reset.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class MethodMain : MethodBase, IResetable
{
    /// <summary>
    /// Next candidate ID, shared by every instance; it wraps from uint.MaxValue back to 1, so the
    /// counter itself never yields 0.
    /// </summary>
    public static uint globalIDGenerator = 1;
    /// <summary>
    /// True once the model's animation group has played for the current run; Vanish and ResetMethod
    /// clear it, and UpdateNoLock plays the animation late while it is false.
    /// </summary>
    public bool isAnimationPlayed = false;

    public MethodMain()
    {
        
    }

    /// <summary>
    /// Tries up to 500 successive counter values and returns the first one not used as a globalID
    /// in the scene's methodUnitList. Returns 0 if all 500 clash. With no scene manager the first
    /// candidate is returned unchecked.
    /// </summary>
    static uint GenerateGlobalID()
    {
        for (uint i = 0; i < 500; i++)
        {
            uint currID = globalIDGenerator;
            // At uint.MaxValue the candidate is MaxValue itself and the counter restarts at 1 for
            // the next try.
            if (globalIDGenerator < uint.MaxValue)
            {
                globalIDGenerator++;
            }
            else
            {
                globalIDGenerator = 1;
            }

            if (Singleton<SceneMng>.GetInstance() == null)
            {
                return currID;
            }

            bool exist = false;
            for (int j = 0; j < Singleton<SceneMng>.GetInstance().methodUnitList.Count; j++)
            {
                if (Singleton<SceneMng>.GetInstance().methodUnitList[j].globalID == currID)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                return currID;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns false when the model ID is unknown. The owner must already hold its sourceCha,
    /// because it is copied here before UpdateTargetTransform runs.
    /// </summary>
    public bool InitMethodMain(int methodMainModelID, MethodMainGroup owner, int _methodTargetID, MethodManager manager)
    {
        methodMainModel = GameManager.gameManager.MethodManager.GetModelMethodMainByID(methodMainModelID);
        if (methodMainModel == null)
        {
            return false;
        }
        methodTotalTime = methodMainModel.methodTime;
        ownerGroup = owner;
        sourceCha = ownerGroup.sourceCha;
        methodTargetID = _methodTargetID;
        UpdateTargetTransform();

        InitMethodTriggers(methodMainModel.methodTriggerIDs, manager);

        return true;
    }

    public override bool StartMethod()
    {
        if (methodMainModel == null)
        {
            return false;
        }
        // When the running step belongs to this same group, false goes in as the second argument;
        // for a MethodMain that is destroyMethodGroup, so the shared group survives the hand-over.
        if (sourceCha.currMethod != null)
        {
            bool changeState = true;
            if (sourceCha.currMethod.ownerGroup != null &&
                sourceCha.currMethod.ownerGroup == this.ownerGroup)
            {
                changeState = false;
            }
            sourceCha.currMethod.BreakMethod(true, changeState);
        }
        // A new ID is taken on every start, so a pooled instance that is started again does not
        // keep its last ID.
        globalID = GenerateGlobalID();
        ResetMethod();
        // The start position comes from GetTriggerPosition, which is the shadow position when the
        // character has one.
        methodStartPosition = GetTriggerPosition();
        started = true;
        sourceCha.currMethod = this;

        // The animation plays only once the main model's bones have loaded; otherwise UpdateNoLock
        // retries on later frames.
        if (sourceCha.animationController && sourceCha.visualManager && sourceCha.visualManager.isMainModelBoneLoadFinish)
        {
            sourceCha.animationController.PlayAnimationGroup(methodMainModel.methodAnimations);
            isAnimationPlayed = true;
        }

        // Time triggers get one pass on the start frame, before UpdateLock has added any time.
        ImplementTimeTriggers();
        return true;
    }

    /// <summary>
    /// Example: methodTime 1.0 with deltas of 0.4 gives 0.4 and 0.8, which fire time triggers, then
    /// 1.2, which ends the step. The end check uses the less-or-equal float helper, so reaching the
    /// total exactly also ends it.
    /// </summary>
    protected override void UpdateLock(float delta)
    {
        methodCurrTime += delta;
        if (GlobalFunction.FloatLessEqual(methodTotalTime, methodCurrTime))
        {
            ImplementNormalEndTriggers();
            
            Vanish();  // 先让方法本身vanish掉，再让方法组调用OnSkillEnd
			if (ownerGroup != null)
			{
				// With autoPlaySkill the group ends only when StartNextMethod finds no further
				// step; without it the group ends after this step.
				if (ownerGroup.methodGroupModel.autoPlaySkill)
				{
					if (!ownerGroup.StartNextMethod())
					{
						ownerGroup.OnSkillEnd(this);
						ownerGroup.Vanish();
					}
				}
				else
				{
					ownerGroup.OnSkillEnd(this);
					ownerGroup.Vanish();
				}
			}
        }
        else
        {
            ImplementTimeTriggers();
        }
    }

    /// <summary>
    /// Does nothing once vanished; otherwise it only retries a pending animation.
    /// </summary>
    protected override void UpdateNoLock(float delta)
    {
        if (isVanish)
        {
            return;
        }

        if (!isAnimationPlayed)
        {
            if (sourceCha.animationController && sourceCha.visualManager && sourceCha.visualManager.isMainModelBoneLoadFinish)
            {
                sourceCha.animationController.PlayAnimationGroup(methodMainModel.methodAnimations);
                isAnimationPlayed = true;
            }
        }
    }

    /// <summary>
    /// Vanishes the step, lets the group stop break-time effects and undo equipment visuals, and
    /// vanishes the group only when destroyMethodGroup is true. The character drops to idle only
    /// when changeState is set and it is still in the skill state.
    /// </summary>
    public override void BreakMethod(bool selfBreak = false, bool destroyMethodGroup = true, bool changeState = false)
    {
        Vanish();
        if (ownerGroup != null)
        {
            ownerGroup.OnSkillBreak(selfBreak);
            if (destroyMethodGroup)
            {
                ownerGroup.Vanish();
            }
        }
        if (changeState &&
            sourceCha != null &&
            sourceCha.stateManager != null && sourceCha.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_SKILL)
        {
            sourceCha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE);
        }
    }

    /// <summary>
    /// Guarded by isVanish. currMethod is cleared only while it still points here, so a step that
    /// has already taken over is not unset.
    /// </summary>
    public override void Vanish()
    {
        if (!this.isVanish)
        {
            base.Vanish();
            if (sourceCha != null && sourceCha.currMethod == this)
            {
                sourceCha.currMethod = null;
            }

            isAnimationPlayed = false;
		}
    }

    /// <summary>
    /// Falls back to the base position when there is no character or no shadow.
    /// </summary>
    public override Vector3 GetTriggerPosition()
    {
        if (sourceCha == null)
        {
            return base.GetTriggerPosition();
        }
        if (sourceCha.shadow == null)
        {
            return base.GetTriggerPosition();
        }
        return sourceCha.shadow.pos;
    }

	public override Quaternion GetTriggerQuat()
    {
        if (sourceCha == null)
        {
            return base.GetTriggerQuat();
        }
        return sourceCha.chaRotation;
    }

    public override Transform GetTriggerTransform()
    {
        if (sourceCha == null)
        {
            return base.GetTriggerTransform();
        }
        return sourceCha.transform;
    }

    public override float GetTriggerRadius()
    {
        if (sourceCha == null)
        {
            return base.GetTriggerRadius();
        }
        return sourceCha.GetRadius();
    }

    /// <summary>
    /// Effect IDs go to the group so that OnSkillBreak can stop them; nothing is recorded without a
    /// group.
    /// </summary>
    public override void AddBreakDestroyEffect(uint effectID)
    {
        if (ownerGroup != null && ownerGroup.breakDestroyEffect != null)
        {
            ownerGroup.breakDestroyEffect.Add(effectID);
        }
    }

    public override GlobalDefine.MethodType GetMethodType()
    {
        return GlobalDefine.MethodType.METHODTYPE_METHODMAIN;
    }

    /// <summary>
    /// A step with no model counts as the last one.
    /// </summary>
    public bool IsLastMethodMain()
    {
        if (methodMainModel == null)
        {
            return true;
        }
        return methodMainModel.IsLastMethodMain();
    }

    public override void ClearMethod()
    {
        base.ClearMethod();
    }

    protected override void ResetMethod()
    {
        base.ResetMethod();
        isAnimationPlayed = false;
    }

    #region IResetable implementation
    /// <summary>
    /// Pool hook: clears the step for reuse.
    /// </summary>
    public void Reset()
    {
        this.ClearMethod();
    }
    #endregion

    #region IStorable implementation
    /// <summary>
    /// Without a scene manager the instance is not returned to any pool.
    /// </summary>
    public void Store()
    {
        if ( Singleton<SceneMng>.GetInstance() != null)
        {
            Singleton<SceneMng>.GetInstance().methodMainPool.Store(this);
        }
    }
    #endregion
}
