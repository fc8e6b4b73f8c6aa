/*
 * Preconditions that gate behavior-tree branches. They check whether a move position, a live
 * target or a usable gather object exists, and whether a blackboard value equals a given one. For
 * party members they also check distance to the captain, being in the captain's scene, and the
 * need to mount. Each reads the entity's blackboard. The party checks take the captain position
 * stored in GroupFollowData and replace it with the captain object's live transform when
 * ObjManager finds it. CON_Follow_HasTarget and CON_Follow_CanChooseTarget also write AITarget, so
 * evaluating them changes the target that the action nodes use.
 */
using System;
using EvveMex;
using UnityEngine;

namespace AIToolkit {
    internal class CON_HasTargetPosition : TBTPreconditionLeaf {

        public CON_HasTargetPosition() {
        }

        /// <summary>
        /// A zero vector is the unset marker, so a TargetPosition at exactly the origin counts as
        /// none.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            Vector3 targetPosition = workingData.entity.GetBBValue<Vector3>("TargetPosition", Vector3.zero);
            if (targetPosition != Vector3.zero) {
                return true;
            }
            return false;
        }
    }

    internal class CON_HasTarget : TBTPreconditionLeaf {

        public CON_HasTarget() {
        }

        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if (workingData.entity.AITarget == null) {
                return false;
            }
            if (workingData.entity.AITarget.IsDie()) {
                return false;
            }
            return true;
        }
    }

    internal class CON_IsNeedReturnToInit : TBTPreconditionLeaf {

        public CON_IsNeedReturnToInit() {
        }

        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            // A missing key reads as false.
            return workingData.entity.GetBBValue<bool>("NeedReturnToInit", false);
        }
    }

    internal class CON_HasTargetCollect : TBTPreconditionLeaf {

        public CON_HasTargetCollect() {
        }

        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            ClientCollectObj collect = workingData.entity.GetBBValue<ClientCollectObj>("TargetCollect", null);
            if (collect == null) {
                return false;
            }
            // Passes only for an object in TargetCollect for which CanInteract(false) holds and
            // IsCollectLimit is false.
            if (!collect.CanInteract(false) || collect.IsCollectLimit()) {
                return false;
            }
            return true;
        }
    }

    // 测试参数是否相同条件
    internal class CON_IsParamEquel<T> : TBTPreconditionLeaf where T : IComparable {
        private string paramName;
        private T equalVaule;
        private T defaultValue;
        public CON_IsParamEquel(string _paramName, T _equalValue, T _defaultValue) {
            paramName = _paramName;
            defaultValue = _defaultValue;
            equalVaule = _equalValue;
        }

        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            // A missing key falls back to defaultValue before the comparison, and CompareTo
            // returning 0 counts as equal. Example: CON_IsParamEquel<float>("AttackInterval", 0f,
            // 0f) is true both at value 0 and when the key is absent.
            if (workingData.entity.GetBBValue<T>(paramName, defaultValue).CompareTo(equalVaule) == 0) {
                return true;
            }
            return false;
        }
    }

    // 是否有目标
    internal class CON_Follow_HasTarget : TBTPreconditionLeaf {

        public CON_Follow_HasTarget() {
        }

        /// <summary>
        /// Takes the target id from GroupFollowData and keeps that target only if it is alive, an
        /// enemy of this character, and within MaxMemberDis (XZ) of the captain. Whatever remains,
        /// including null, overwrites AITarget. Example: with MaxMemberDis 15, a target 20 units
        /// from the captain yields null and false.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                // Clearing AITarget when the group data is gone leaves the action nodes with no
                // target.
                workingData.entity.AITarget = null;
                return false;
            }
            ClientCha target = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iTargetID);
            if (target != null) {
                if ((!target.IsDie()) && ClientCha.IsEnemy(workingData.entityCha, target)) {
                    Vector3 CaptainPos = groupFollowData.CaptainPos;
                    ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
                    if (captain != null) {
                        CaptainPos = captain.transform.position;
                    }
                    if (TMathUtils.GetDistance2D(target.transform.position, CaptainPos) > groupFollowData.MaxMemberDis) {
                        target = null;
                    }
                } else {
                    target = null;
                }
            }
            workingData.entity.AITarget = target;
            return workingData.entity.AITarget != null;
        }
    }

    // 协战类，看队长是否有目标，或自身是否有目标
    // 如果有目标，检查一下自身是否已经离队长太远了。太远的话，不追了
    internal class CON_Follow_CanChooseTarget : TBTPreconditionLeaf {

        public CON_Follow_CanChooseTarget() {
        }

        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                workingData.entity.AITarget = null;
                return false;
            }
            // With bAutoFollowFight set, a live current target is kept without any distance check,
            // and a new one is searched for only when it is missing or dead. Without that flag,
            // the same rules as CON_Follow_HasTarget apply to the group's target id.
            if (groupFollowData.bAutoFollowFight) {
                if ((workingData.entity.AITarget == null) || workingData.entity.AITarget.IsDie()) {
                    // 如果没目标，重新找一下离队长最近的敌人，作为目标
                    ClientCha target = null;
                    Vector3 CaptainPos = groupFollowData.CaptainPos;
                    ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
                    // When the captain object is not found, both searches are skipped and the
                    // check fails, even though a stored CaptainPos exists.
                    if (captain != null) {
                        CaptainPos = captain.transform.position;
                        // look around
                        target = TargetScan.FindNearestEnemy(workingData.entityCha, Math.Abs(groupFollowData.fAutoFollowFightDis));
                        if (target != null && (TMathUtils.GetDistance2D(target.transform.position, CaptainPos) < groupFollowData.MaxMemberDis)) {
                            workingData.entity.AITarget = target;
                            return true;
                        }

                        // 如果没有，则找队长攻击的目标
                        target = TargetScan.FindEnemy(captain, new Vector2(groupFollowData.MaxMemberDis + groupFollowData.fAutoFollowFightDis, 0), null, GlobalDefine.TargetScanType.SCANTYPE_CIRCLE);
                        if (target != null && (TMathUtils.GetDistance2D(target.transform.position, CaptainPos) < groupFollowData.MaxMemberDis)) {
                            workingData.entity.AITarget = target;
                            return true;
                        }
                    }
                    return false;
                } else {
                    return true;
                }
            } else {
                ClientCha target = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iTargetID);
                if (target != null) {
                    if ((!target.IsDie()) && ClientCha.IsEnemy(workingData.entityCha, target)) {
                        Vector3 CaptainPos = groupFollowData.CaptainPos;
                        ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
                        if (captain != null) {
                            CaptainPos = captain.transform.position;
                        }
                        if (TMathUtils.GetDistance2D(target.transform.position, CaptainPos) > groupFollowData.MaxMemberDis) {
                            target = null;
                        }
                    } else {
                        target = null;
                    }
                }
                workingData.entity.AITarget = target;
                return workingData.entity.AITarget != null;
            }
        }
    }

    // 组队条件类-太靠近队长需要停住了
    internal class CON_Follow_IsTooCloseToCaptain : TBTPreconditionLeaf {

        public CON_Follow_IsTooCloseToCaptain() {
        }

        /// <summary>
        /// True only when strictly closer than MinNeedStopDis to the captain; missing group data
        /// gives false.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                return false;
            }
            Vector3 CaptainPos = groupFollowData.CaptainPos;
            ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
            if (captain != null) {
                CaptainPos = captain.transform.position;
            }
            if (TMathUtils.GetDistance2D(workingData.entityTF.position, CaptainPos) < groupFollowData.MinNeedStopDis) {
                return true;
            }
            return false;
        }
    }

    // 组队条件类-是否离队长太远
    internal class CON_Follow_IsNotArriveAtCaptain : TBTPreconditionLeaf {

        public CON_Follow_IsNotArriveAtCaptain() {
        }

        /// <summary>
        /// True when farther than MinMemberDis; the follow selector uses it to keep walking toward
        /// the captain.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                return false;
            }
            Vector3 CaptainPos = groupFollowData.CaptainPos;
            ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
            if (captain != null) {
                CaptainPos = captain.transform.position;
            }
            if (TMathUtils.GetDistance2D(workingData.entityTF.position, CaptainPos) > groupFollowData.MinMemberDis) {
                return true;
            }
            return false;
        }
    }

    // 组队条件类-是否离队长太远了，需要直接回去
    internal class CON_Follow_IsNeedBackToCaptain : TBTPreconditionLeaf {

        public CON_Follow_IsNeedBackToCaptain() {
        }

        /// <summary>
        /// Uses MaxMemberDis, the same bound the fight gates apply to targets, so a member beyond
        /// it is pulled back by the parallel return branch.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                return false;
            }
            Vector3 CaptainPos = groupFollowData.CaptainPos;
            ClientCha captain = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)groupFollowData.iCapTainObjID);
            if (captain != null) {
                CaptainPos = captain.transform.position;
            }
            if (TMathUtils.GetDistance2D(workingData.entityTF.position, CaptainPos) > groupFollowData.MaxMemberDis) {
                return true;
            }
            return false;
        }
    }

    // 组队条件类-队长在不在同一场景
    internal class CON_Follow_IsSameScenWithCaptain : TBTPreconditionLeaf {

        public CON_Follow_IsSameScenWithCaptain() {
        }

        /// <summary>
        /// All three checks must match: the group's line id against ClientCha.CurLineUniqueID, a
        /// non-null client CI, and the group's scene table id against iCurScnID. Missing data, or a
        /// mismatch at any step, returns false.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            GroupFollowData groupFollowData = workingData.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);
            if (groupFollowData == null) {
                return false;
            }
            if (groupFollowData.iScnUniqueID != ClientCha.CurLineUniqueID) {
                return false;
            }
            ClientCI ci = ClientNetMng.GetInstance().clientCI;
            if (ci == null) {
                return false;
            }
            if (groupFollowData.iScnTableID != ci.iCurScnID) {
                return false;
            }
            return true;
        }
    }

    // 组队条件类-是否需要上坐骑
    internal class CON_IsNeedMount : TBTPreconditionLeaf {

        public CON_IsNeedMount() {
        }

        /// <summary>
        /// True only for a character that has a mount manager, has no mount (mountID 0), and began
        /// moving more than 2 s ago. Example: BeginMoveTime 10.0 and Time.time 12.5 give 2.5 &gt;
        /// 2, so true; a BeginMoveTime of 0 never passes.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData) {
            AIEntityWorkingData workingData = wData.As<AIEntityWorkingData>();
            if (workingData.entityCha.mountManager == null) {
                return false;
            }

            float beginMoveTime = workingData.entityCha.BeginMoveTime;
            if (workingData.entityCha.mountManager.mountID != 0) {
                return false;
            }
            if ((beginMoveTime > 0) && (Time.time - beginMoveTime > 2f)) {
                return true;
            }
            return false;
        }
    }
}
