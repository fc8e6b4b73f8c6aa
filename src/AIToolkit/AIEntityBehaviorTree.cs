/*
 * Defines the per-tick context that AI nodes read, and assembles fixed behavior trees for player
 * auto-fight, batch gathering, monsters and two party-follow modes. Each factory method builds its
 * tree on the first call, stores it in a static field and returns that same instance afterward.
 * Every caller therefore shares one tree and its node objects. The trees nest prioritized
 * selectors, sequences, parallels and loops, gate branches with CON_* preconditions, and pass data
 * only through the entity's blackboard keys and AITarget.
 */
using UnityEngine;

namespace AIToolkit {
    using EvveMex;

    // ================= 行为树数据定义 =======================

    // 这里只示例内建的一些数据

    class AIBehaviorRequest {
        /// <summary>
        /// Both values are fixed at construction, since their setters are private.
        /// </summary>
        public AIBehaviorRequest(float timeStamp, Vector3 nextMovingTarget) {
            this.timeStamp = timeStamp;
            this.nextMovingTarget = nextMovingTarget;
        }

        public float timeStamp {
            get;
            private set;
        }

        public Vector3 nextMovingTarget {
            get;
            private set;
        }
    }

    // ================= 工作数据定义 =======================

    class AIEntityWorkingData : TBTWorkingData {
        /// <summary>
        /// Handed to every node through TBTWorkingData.As. The owner has to fill entity, entityTF
        /// and entityCha before a tick, because nodes use them without null checks. deltaTime
        /// drives the stuck timer in NOD_MoveToPosition.
        /// </summary>
        public AIEntity entity { get; set; }
        public Transform entityTF { get; set; }
        public ClientCha entityCha { get; set; }
        public float gameTime { get; set; }
        public float deltaTime { get; set; }
    }

    // ================= 预定义行为树          =======================
    public class AIEntityBehaviorTreeFactory {

        #region Fields
        /// <summary>
        /// One cached root per tree kind, null until its factory method first runs.
        /// </summary>
        private static TBTAction _bevTreeActionPlayerNew;
        private static TBTAction _bevTreeActionMining;
        private static TBTAction _bevTreeActionMonster;
        private static TBTAction _bevTreeActionFollow;
        private static TBTAction _bevTreeActionFollowFight;
        #endregion Fields

        // 玩家的全自动战斗
        public static TBTAction GetActionBehaviorPlayerAutoFight() {
            // A tree that is already built is returned as is; otherwise it is assembled once
            // below.
            if (_bevTreeActionPlayerNew != null) {
                return _bevTreeActionPlayerNew;
            }
            // Branch for when a TargetPosition is set: fight the current target if one is alive,
            // otherwise walk to TargetPosition. NOD_FindTarget runs alongside with OR
            // relationships to keep picking targets.
            TBTActionSequence aiFightOnStranger = new TBTActionSequence();
            aiFightOnStranger.AddChild(new NOD_ChooseSkill()).AddChild(new NOD_MoveToTarget()).AddChild(new NOD_Attack());
            TBTActionPrioritizedSelector aiFightOnStrangerS = new TBTActionPrioritizedSelector();
            aiFightOnStrangerS.AddChild(aiFightOnStranger.SetPrecondition(new CON_HasTarget())).AddChild(new NOD_MoveToPosition("TargetPosition"));
            TBTActionParallel aiFightOnStrangerP = new TBTActionParallel();
            aiFightOnStrangerP.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR);
            aiFightOnStrangerP.AddChild(new NOD_FindTarget()).AddChild(aiFightOnStrangerS);

            // Default fight pieces: fight while a target is alive, otherwise walk back to
            // InitPosition. A TBTActionLoop with count -1 runs NOD_FindTarget in parallel.
            TBTActionSequence aiFightOnGroundSeq = new TBTActionSequence();
            aiFightOnGroundSeq.AddChild(new NOD_ChooseSkill()).AddChild(new NOD_MoveToTarget()).AddChild(new NOD_Attack());
            TBTActionLoop aiFightOnGroundLoop1 = new TBTActionLoop();
            aiFightOnGroundLoop1.SetLoopCount(-1).AddChild(new NOD_FindTarget());
            TBTActionPrioritizedSelector aiFightOnGround = new TBTActionPrioritizedSelector();
            aiFightOnGround.AddChild(aiFightOnGroundSeq.SetPrecondition(new CON_HasTarget())).AddChild(new NOD_MoveToPosition("InitPosition"));
            TBTActionParallel aiFightOnGroundP = new TBTActionParallel();
            aiFightOnGroundP.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).AddChild(aiFightOnGroundLoop1).AddChild(aiFightOnGround);

            // The root selector lists the TargetPosition branch first, so it wins while
            // CON_HasTargetPosition holds; otherwise the leash-and-fight branch runs.
            _bevTreeActionPlayerNew = new TBTActionPrioritizedSelector();
            TBTActionSequence aiPlotDialogAnimationS = new TBTActionSequence();
            aiPlotDialogAnimationS.SetPrecondition(new CON_HasTargetPosition()).AddChild(aiFightOnStrangerP);
            // The leash check runs in a loop beside the fight, so NeedReturnToInit can be raised
            // mid-combat. Once it is raised, the return sequence listed first in aiFightOnGroundPS
            // walks to InitPosition. It then clears the flag with NOD_SetBlackBoardParam, which
            // hands control back to fighting.
            TBTActionLoop aiTestIfNeedReturn = new TBTActionLoop();
            aiTestIfNeedReturn.SetLoopCount(-1).AddChild(new NOD_IfIsNeedBackToInit());
            TBTActionSequence aiFightOnGroundS2 = new TBTActionSequence();
            aiFightOnGroundS2.SetPrecondition(new CON_IsNeedReturnToInit()).AddChild(new NOD_MoveToPosition("InitPosition")).AddChild(new NOD_SetBlackBoardParam("NeedReturnToInit", false));
            TBTActionPrioritizedSelector aiFightOnGroundPS = new TBTActionPrioritizedSelector();
            aiFightOnGroundPS.AddChild(aiFightOnGroundS2).AddChild(aiFightOnGroundP);
            TBTActionParallel aiPlotDialogAnimationFightP = new TBTActionParallel();
            aiPlotDialogAnimationFightP.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).AddChild(aiTestIfNeedReturn).AddChild(aiFightOnGroundPS);
            _bevTreeActionPlayerNew.AddChild(aiPlotDialogAnimationS).AddChild(aiPlotDialogAnimationFightP);

            return _bevTreeActionPlayerNew;
        }

        // 玩家批量采集
        public static TBTAction GetActionBehaviorMining() {
            if (_bevTreeActionMining != null) {
                return _bevTreeActionMining;
            }
            // Gathering tree: while CON_HasTargetCollect holds, move to and collect TargetCollect;
            // otherwise walk to RandomMiningPosition and then run NOD_RandomMiningPosition.
            // NOD_FindCollect runs in parallel with that choice.
            TBTActionSequence aiGoCollect = new TBTActionSequence();
            aiGoCollect.SetPrecondition(new CON_HasTargetCollect()).AddChild(new NOD_MoveToCollect()).AddChild(new NOD_CollectTarget());
            TBTActionSequence aiMineS = new TBTActionSequence();
            aiMineS.AddChild(new NOD_MoveToPosition("RandomMiningPosition")).AddChild(new NOD_RandomMiningPosition());
            TBTActionPrioritizedSelector aiMineGoPS = new TBTActionPrioritizedSelector();
            aiMineGoPS.AddChild(aiGoCollect).AddChild(aiMineS);
            TBTActionParallel aiMineP = new TBTActionParallel();
            aiMineP.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR);
            aiMineP.AddChild(new NOD_FindCollect()).AddChild(aiMineGoPS);
            _bevTreeActionMining = aiMineP;
            return _bevTreeActionMining;
        }

        // 怪物的标准AI
        public static TBTAction GetActionBehaviorMonster() {
            if (_bevTreeActionMonster != null) {
                return _bevTreeActionMonster;
            }
            // Monster tree: a repeating NOD_TickTime on AttackInterval runs beside the fight. The
            // fight chooses a skill, closes in, and then attacks and runs NOD_SetAttackInterval
            // only while AttackInterval equals 0 (an absent key also reads as 0). Otherwise it
            // falls to NOD_DoNothing. Without a live target, the whole fight branch gives way to
            // NOD_DoNothing.
            _bevTreeActionMonster = new TBTActionParallel().SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR);
            TBTActionSequence aiMonsterFightOnS = new TBTActionSequence();
            aiMonsterFightOnS.AddChild(new NOD_ChooseSkill()).AddChild(new NOD_MoveToTarget()).AddChild(new TBTActionPrioritizedSelector().AddChild(new TBTActionSequence().SetPrecondition(new CON_IsParamEquel<float>("AttackInterval", 0f, 0f)).AddChild(new NOD_Attack()).AddChild(new NOD_SetAttackInterval())).AddChild(new NOD_DoNothing()));
            TBTActionParallel aiMonsterFightOnP = new TBTActionParallel();
            aiMonsterFightOnP.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).AddChild(new TBTActionLoop().SetLoopCount(-1).AddChild(new NOD_FindTarget())).AddChild(new TBTActionPrioritizedSelector().AddChild(aiMonsterFightOnS.SetPrecondition(new CON_HasTarget())).AddChild(new NOD_DoNothing()));
            _bevTreeActionMonster.AddChild(new TBTActionLoop().SetLoopCount(-1).AddChild(new NOD_TickTime("AttackInterval"))).AddChild(aiMonsterFightOnP);
            return _bevTreeActionMonster;
        }

        // 组队战斗
        // 队员默认以协助战斗的状态。追随队长的同时，优先判断队长的目标不为空自动加入。如果队员自身有目标，需要保持战斗到目标死亡。
        public static TBTAction GetActionBehaviorFollowFight() {
            // Assist mode differs from GetActionBehaviorFollow only in its fight gate.
            // CON_Follow_CanChooseTarget here may search for enemies near the member or the
            // captain, while the plain mode only takes the target that the group data names.
            if (_bevTreeActionFollowFight != null) {
                return _bevTreeActionFollowFight;
            }
            // Runs beside the rest while the member is farther than MaxMemberDis from the captain:
            // update the captain position and walk to CaptainPosition.
            TBTActionParallel aiBackToTargetScene = new TBTActionParallel();
            aiBackToTargetScene.AddChild(new NOD_Follow_FindCaptianPosition()).AddChild(new NOD_MoveToPosition("CaptainPosition"));
            TBTActionSequence aiMoveAndFightToOne = new TBTActionSequence();
            aiMoveAndFightToOne.AddChild(new NOD_ChooseSkill()).AddChild(new NOD_MoveToTarget()).AddChild(new NOD_Attack());
            TBTActionParallel aiFollowMove = new TBTActionParallel();
            aiFollowMove.AddChild(new NOD_Follow_FindCaptianPosition()).AddChild(new NOD_MoveToPosition("CaptainPosition"));
            // Priority order: fight; otherwise walk toward the captain while beyond MinMemberDis;
            // otherwise stop when closer than MinNeedStopDis. With no target, and a distance
            // neither above MinMemberDis nor below MinNeedStopDis, no branch's precondition holds.
            TBTActionPrioritizedSelector aiFollowFightp = new TBTActionPrioritizedSelector();
            aiFollowFightp.AddChild(aiMoveAndFightToOne.SetPrecondition(new CON_Follow_CanChooseTarget())).AddChild(aiFollowMove.SetPrecondition(new CON_Follow_IsNotArriveAtCaptain())).AddChild(new NOD_StopMove().SetPrecondition(new CON_Follow_IsTooCloseToCaptain()));
            TBTActionSequence aiMount = new TBTActionSequence();
            // Mounts once movement has lasted over 2 s without a mount, then runs NOD_WaitTime(2).
            aiMount.AddChild(new NOD_MountOn().SetPrecondition(new CON_IsNeedMount())).AddChild(new NOD_WaitTime(2));
            TBTActionParallel aiFollow = new TBTActionParallel();
            // The whole follow tree is gated on sharing the captain's scene and line. Its three
            // children run in parallel with OR evaluation and running relationships.
            aiFollow.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR)
                .SetPrecondition(new CON_Follow_IsSameScenWithCaptain())
                .AddChild(aiBackToTargetScene.SetPrecondition(new CON_Follow_IsNeedBackToCaptain()))
                .AddChild(aiFollowFightp)
                .AddChild(aiMount);
            _bevTreeActionFollowFight = aiFollow;
            return _bevTreeActionFollowFight;
        }

        // 组队
        // 队员默认以回避战斗的状态。追随队长的同时，不主动去攻击怪物或非友对阵营的角色
        public static TBTAction GetActionBehaviorFollow() {
            if (_bevTreeActionFollow != null) {
                return _bevTreeActionFollow;
            }
            // Avoid mode uses the same layout, but it engages only the target id from the group
            // data. That target must be alive, hostile and within MaxMemberDis of the captain.
            TBTActionParallel aiBackToTargetScene = new TBTActionParallel();
            aiBackToTargetScene.AddChild(new NOD_Follow_FindCaptianPosition()).AddChild(new NOD_MoveToPosition("CaptainPosition"));
            TBTActionSequence aiMoveAndFightToOne = new TBTActionSequence();
            aiMoveAndFightToOne.AddChild(new NOD_ChooseSkill()).AddChild(new NOD_MoveToTarget()).AddChild(new NOD_Attack());
            TBTActionParallel aiFollowMove = new TBTActionParallel();
            aiFollowMove.AddChild(new NOD_Follow_FindCaptianPosition()).AddChild(new NOD_MoveToPosition("CaptainPosition"));
            TBTActionPrioritizedSelector aiFollowFightp = new TBTActionPrioritizedSelector();
            aiFollowFightp.AddChild(aiMoveAndFightToOne.SetPrecondition(new CON_Follow_HasTarget())).AddChild(aiFollowMove.SetPrecondition(new CON_Follow_IsNotArriveAtCaptain())).AddChild(new NOD_StopMove().SetPrecondition(new CON_Follow_IsTooCloseToCaptain()));
            TBTActionSequence aiMount = new TBTActionSequence();
            aiMount.AddChild(new NOD_MountOn().SetPrecondition(new CON_IsNeedMount())).AddChild(new NOD_WaitTime(2));
            TBTActionParallel aiFollow = new TBTActionParallel();
            aiFollow.SetEvaluationRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR).SetRunningStatusRelationship(TBTActionParallel.ECHILDREN_RELATIONSHIP.OR)
                .SetPrecondition(new CON_Follow_IsSameScenWithCaptain())
                .AddChild(aiBackToTargetScene.SetPrecondition(new CON_Follow_IsNeedBackToCaptain()))
                .AddChild(aiFollowFightp)
                .AddChild(aiMount);
            _bevTreeActionFollow = aiFollow;
            return _bevTreeActionFollow;
        }
    }
}
