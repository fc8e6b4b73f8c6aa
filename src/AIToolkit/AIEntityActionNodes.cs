/*
 * Leaf actions for an AI entity's behavior tree: keep an attack target, pick a skill, close in,
 * cast, walk to a blackboard position, watch the leash distance and write blackboard values. Every
 * node casts the shared TBTWorkingData to AIEntityWorkingData and works on its entity, transform
 * and character. The nodes pass data to each other only through the entity's AITarget and its
 * blackboard keys. NOD_ChooseSkill writes CurrModelMethodGroup, and NOD_Attack reads, replaces and
 * clears it. NOD_Attack casts only once the entity is within AttackDistance, which
 * NOD_MoveToTarget works toward earlier in the same sequence.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit {
    // 寻找最近的可攻击目标
    internal class NOD_FindTarget : TBTActionLeaf {

        public NOD_FindTarget() {
        }
        
        /// <summary>
        /// A live target is kept as it is; a missing or dead one is replaced through FindTarget,
        /// and only a failed search fails the node. The target's objID is sent on every passing
        /// evaluation, whether or not it changed.
        /// </summary>
        protected override bool onEvaluate(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if ((workingData.entity.AITarget == null) || workingData.entity.AITarget.IsDie()) {
                workingData.entity.AITarget = workingData.entity.FindTarget();
                if (workingData.entity.AITarget == null) {
                    if (!workingData.entityCha.IsPlayer()) {// 怪物找到的目标总是自己，这个不用同步
                    }
                    return false;
                }
            }
            workingData.entityCha.SendTargetChaID(workingData.entity.AITarget.objID);
            return true;
        }
    }

    // 选技能
    internal class NOD_ChooseSkill : TBTActionLeaf {

        public NOD_ChooseSkill() {
        }

        /// <summary>
        /// Keeps the blackboard skill group while CanUseSkill still allows it, otherwise stores
        /// whatever AIChooseSkill returns, null included, which NOD_Attack treats as nothing to
        /// cast. Always returns 1, so the sequence goes on to movement.
        /// </summary>
        protected override int onExecute(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            ModelMethodGroup bbModel = workingData.entity.GetBBValue<ModelMethodGroup>("CurrModelMethodGroup", null);
            if ((bbModel == null) || !workingData.entityCha.CanUseSkill(bbModel.methodGroupID)) {
                workingData.entity.SetBBValue("CurrModelMethodGroup", workingData.entityCha.AIChooseSkill());
            }
            return 1;
        }
    }

    // 移到敌人附近
    internal class NOD_MoveToTarget : TBTActionLeaf {

        public NOD_MoveToTarget() {
        }

        /// <summary>
        /// Returns 0 only while a path is still needed. Within the summed radii the run is stopped;
        /// within AttackDistance it is left alone. Example: radii 0.5 and 0.8 stop the run at
        /// distance 1.3 or less, while AttackDistance 3 at distance 2.5 returns 1 without stopping.
        /// </summary>
        protected override int onExecute(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if (workingData.entity.AITarget == null) {
                return 1;
            }
            // 已经在攻击半径以内了 不移动了
            if ((TMathUtils.GetDistance2D(workingData.entity.AITarget.transform.position, workingData.entityTF.position) <= workingData.entity.AITarget.GetRadius() + workingData.entityCha.GetRadius())) {
                workingData.entityCha.StopRun();
                // FIX: AI 断线重连后，需要定时更新朝向
                if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine) {
                    Vector3 direction = workingData.entity.AITarget.transform.position - workingData.entityTF.position;
                    // 避免出现[Look rotation viewing vector is zero]报错.
                    if (direction != Vector3.zero) {
                       workingData.entityCha.SetChaRotation(Quaternion.LookRotation(direction), false, false);
                    }
                }
                return 1;
            }

            if (TMathUtils.GetDistance2D(workingData.entity.AITarget.transform.position, workingData.entityTF.position) <= workingData.entity.AttackDistance) {
                // FIX: AI 断线重连后，需要定时更新朝向
                if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine) {
                    Vector3 direction = workingData.entity.AITarget.transform.position - workingData.entityTF.position;
                    if (direction != Vector3.zero) {
                        workingData.entityCha.SetChaRotation(Quaternion.LookRotation(direction), false, false);
                    }
                }
                return 1;
            }

            // Path requests are throttled to one per 0.4 s per entity: with lastFindPathTime at
            // 10.0, a tick at 10.3 just returns 0, and a tick at 10.45 re-paths and stores 10.45.
            if (Time.time - workingData.entity.lastFindPathTime > 0.4f) {
                workingData.entity.lastFindPathTime = Time.time;
                workingData.entityCha.TryRunToTarget(workingData.entity.AITarget.objID);
            }

            return 0;
        }
    }

    // 选择技能攻击目标
    internal class NOD_Attack : TBTActionLeaf {
        private int oldTargetID = 0;

        public NOD_Attack() {
        }

        /// <summary>
        /// Returns 1 (the status onExit treats as finished, which clears the chosen skill) when
        /// there is no target, the target is standing up or knocked down, no skill is chosen, or a
        /// cast is not worth repeating. Returns 0 to stay in the attack while a combo can go on.
        /// </summary>
        protected override int onExecute(TBTWorkingData wData) {
            // 普通攻击的时候，如果敌人死了，则继续普攻后面的combo技能
            // 如果敌人没死，也要看看还有没有其它技能可以使用，或有没有第三阶段的连击技能可以继续使用
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if (workingData.entity.AITarget == null) {
                return 1;
            }
            if (workingData.entity.AITarget.stateManager == null) {// 防护
                return 1;
            }
            if ((workingData.entity.AITarget.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_GROUND_STANDUP)
                || (workingData.entity.AITarget.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_HITDOWN)) {
                return 1;
            }
            Vector3 toTarget = workingData.entity.AITarget.transCached.position - workingData.entityTF.position;
            // If the entity stands exactly on the target, the direction falls back to its own
            // facing, so SendSkill never receives a zero vector.
            if (Vector3.zero == toTarget) {
                toTarget = workingData.entityTF.rotation * Vector3.forward;
            }

            ModelMethodGroup bbCurrModelMethodGroup = workingData.entity.GetBBValue<ModelMethodGroup>("CurrModelMethodGroup", null);
            if (bbCurrModelMethodGroup == null) {
                return 1;
            }

            if (workingData.entityCha.currMethod != null) {
                ModelMethodGroup modelGroup = workingData.entityCha.currMethod.ownerGroup.methodGroupModel;
                if (modelGroup == null) {
                    return 1;
                }
                if (workingData.entityCha.currMethod.canManualBreak) {// 可以打断
                    if (workingData.entityCha.currMethod.IsLastMethodMain()) {// 主连击
                        if (!modelGroup.autoPlaySkill) {// 非自动连击的技能，选择下一个技能
                            // The new skill is read back at once, so the cast below uses the
                            // replacement rather than the group read near the top.
                            workingData.entity.SetBBValue("CurrModelMethodGroup", workingData.entityCha.AIChooseSkill());
                            bbCurrModelMethodGroup = workingData.entity.GetBBValue<ModelMethodGroup>("CurrModelMethodGroup", null);
                            if (bbCurrModelMethodGroup == null) {
                                return 1;
                            }
                        }
                        // 在攻击距离范围内
                        if (TMathUtils.GetDistance2D(workingData.entity.AITarget.transform.position, workingData.entityTF.position) <= workingData.entity.AttackDistance) {
                            // Example: a non-auto group with three methodMainIDs and a successful
                            // send returns 0 to keep hitting; with one main ID, or an auto-play
                            // group, the node returns 1 after casting.
                            if (workingData.entityCha.SendSkill(bbCurrModelMethodGroup.methodGroupID, toTarget, (uint)workingData.entity.AITarget.objID) && !bbCurrModelMethodGroup.autoPlaySkill && (bbCurrModelMethodGroup.methodMainIDs.Length > 1)) {// 重复使用主连击
                                return 0;
                            }
                        }
                        return 1;
                    } else { // 后置
                        if (!modelGroup.autoPlaySkill) {// 继续放下一个技能
                            if (workingData.entityCha.SendSkill(modelGroup.methodGroupID, toTarget, (uint)workingData.entity.AITarget.objID)) {
                                return 0;
                            }
                            return 1;
                        }
                        return 0;
                    }
                } else {
                    if (workingData.entityCha.currMethod.IsLastMethodMain()) {// 主连击放完了
                        // Clearing the skill lets the next NOD_ChooseSkill pick a fresh group once
                        // the unbreakable main combo ends; the node still returns 0 below.
                        workingData.entity.SetBBValue("CurrModelMethodGroup", null);
                    }
                }
            } else {
                // 否则，可以打断
                if (TMathUtils.GetDistance2D(workingData.entity.AITarget.transform.position, workingData.entityTF.position) <= workingData.entity.AttackDistance) {
                    if (workingData.entityCha.SendSkill(bbCurrModelMethodGroup.methodGroupID, toTarget, (uint)workingData.entity.AITarget.objID) && !bbCurrModelMethodGroup.autoPlaySkill && (bbCurrModelMethodGroup.methodMainIDs.Length > 1)) {// 重复使用主连击
                        return 0;
                    }
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Only an exit with status 1 drops the chosen skill; any other status leaves it for the
        /// next pass.
        /// </summary>
        protected override void onExit(TBTWorkingData wData, int runningStatus) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if (runningStatus == 1) {// 结束
                workingData.entity.SetBBValue("CurrModelMethodGroup", null);
            }
        }
    }

    // 移动到指定目标点
    internal class NOD_MoveToPosition : TBTActionLeaf {
        /// <summary>
        /// stuckTime adds up seconds without movement and prePosition holds the last seen position.
        /// Both live on the node instance, so every entity that runs the same tree object shares
        /// them.
        /// </summary>
        private float stuckTime;
        private string targetPositionParamName = string.Empty;
        private Vector3 prePosition = Vector3.zero;

        public NOD_MoveToPosition(string paramName) {
            this.targetPositionParamName = paramName;
        }

        protected override void onEnter(TBTWorkingData wData) {
            stuckTime = 0;
            prePosition = Vector3.zero;
        }

        /// <summary>
        /// Returns 1 when the named blackboard position is unset (zero), lies within 0.1 units, or
        /// the walk is stuck; returns 0 while walking.
        /// </summary>
        protected override int onExecute(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            Vector3 targetPos = workingData.entity.GetBBValue<Vector3>(targetPositionParamName, Vector3.zero);
            if (targetPos == Vector3.zero) {
                return 1;
            }
            // x and z are passed by reference, so the checks and the path request below use the
            // position as Navigation adjusted it, not the raw blackboard value.
            Navigation.FindNearestPassablePos(ref targetPos.x, ref targetPos.z);
            if ((TMathUtils.GetDistance2D(targetPos, workingData.entityTF.position) <= 0.1f)) {// 离目标点距离不足以前进了
                workingData.entityCha.StopRun();
                return 1;
            }

            // A path is requested only when the path finder's target differs, so repeated ticks do
            // not restart the run. Clearing AITarget makes CON_HasTarget fail until a new target
            // is found.
            if (workingData.entityCha.PathFinderIns.mTargetPostion != targetPos) {
                workingData.entityCha.TryRunTo(targetPos);
                workingData.entity.AITarget = null;
            }
            // 目标不动
            if (prePosition != workingData.entityTF.position) {
                stuckTime = 0;
                prePosition = workingData.entityTF.position;
            } else {
                // 移动能力是否被禁掉了
                if (workingData.entityCha.IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE)) {
                    stuckTime += workingData.deltaTime;
                    if (stuckTime > 1.0f) {// 卡住了
                        return 1;
                    }
                }
            }
            return 0;
        }
    }

    // 判断是否需要走回原点
    internal class NOD_IfIsNeedBackToInit : TBTActionLeaf {

        public NOD_IfIsNeedBackToInit() {
        }

        /// <summary>
        /// Never fails; it is run for its side effect. Once NeedReturnToInit is true, the distance
        /// is not checked again until something resets the flag, which in the player tree is
        /// NOD_SetBlackBoardParam after the walk home. Example: an auto-fight range of 10 with the
        /// entity 12 units (XZ) from InitPosition sets the flag; an unset (zero) InitPosition never
        /// does.
        /// </summary>
        protected override bool onEvaluate(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            bool bBackToInitPosition = workingData.entity.GetBBValue<bool>("NeedReturnToInit", false);
            if (!bBackToInitPosition) {
                Vector3 initPosition = (Vector3)workingData.entity.GetBBValue<Vector3>("InitPosition", Vector3.zero);
                if (initPosition != Vector3.zero) {
                    float dis = TMathUtils.GetDistance2D(initPosition, workingData.entityTF.position);
                    if (dis > workingData.entityCha.GetAutoFightRange()) {
                        workingData.entity.SetBBValue("NeedReturnToInit", true);
                    }
                }
            }
            return true;
        }
    }

    // 无条件设置行为树参数的节点
    internal class NOD_SetBlackBoardParam : TBTActionLeaf {
        object param;
        private string paramName = string.Empty;
        public NOD_SetBlackBoardParam(string _paramName, object _param) {
            this.paramName = _paramName;
            param = _param;
        }
        /// <summary>
        /// Writes the same stored object on every execution and finishes at once with 1, so it can
        /// close a sequence.
        /// </summary>
        protected override int onExecute(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            workingData.entity.SetBBValue(paramName, param);
            return 1;
        }
    }
}
