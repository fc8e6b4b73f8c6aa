/*
 * A pooled, projectile-like skill unit that owns its own GameObject, moves it every locked tick
 * according to the unit type in its model, and fires triggers from that object's position.
 * InitMethodUnit loads the unit and main models, checks the target and creates the object.
 * CreateMethodUnit then runs SetMoveParameter to derive the start position, heading, speeds and
 * lifetime, and places the transform. StartMethod resets per-run state, registers the unit with
 * the scene, plays the bound effect and makes a zero-time move. After that, UpdateLock advances
 * time, calls UpdateMove and fires time triggers until methodTotalTime is reached, then fires end
 * triggers and vanishes; Reset and Store return the unit to the scene pool.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Utils = GCGame.Utils;
/// <summary>
/// 技能单元
/// 对一个技能触发器的封装
/// </summary>
public class MethodUnit : MethodBase, IResetable
{
    /// <summary>
    /// Boomerang phases only advance from LAUNCH to STAY to RETURN inside UpdateMove; ResetMethod
    /// puts the unit back to LAUNCH for the next run.
    /// </summary>
    enum BOOMERANGSTATE
    {
        BOOMERANGSTATE_LAUNCH = 0,         // 发射出去的状态
        BOOMERANGSTATE_STAY,               // 停留状态
        BOOMERANGSTATE_RETURN,             // 返回状态
    }
    //初始角度
    public float initAngle;
    //水平移动速度
    public float moveSpeedX;
    //竖直移动速度
    public float moveSpeedY;
    //竖直加速度
    public float moveAccY;
    //动态模型ID
    public ModelMethodUnit methodUnitModel;
	//初始位置
	public Vector3 initPosition = Vector3.zero;
	//破坏时释放的特效
	public List<uint> breakDestroyEffect = new List<uint>();
    //起始人物位置
    public Vector3 sourceChaPosition = Vector3.zero;
    //盘旋中心位置
    public Vector3 surroundCenterPosition = Vector3.zero;
    //同一记载Game Object
    public GameObject sourceGameObject = null;
    //同一载入Transform
    public Transform sourceTransForm = null;
    //盘旋半径
    public float surroundRadius;
    //飞行速度比例
    public float speedScale = 1f;
    //飞行技能组id
    public int unitGroup = 0;
    //回旋镖技能单位在固定位置停留的总时间
    private float boomerangStayTime = 0f;
    //回旋镖技能单位运行的状态
    BOOMERANGSTATE boomerangState = BOOMERANGSTATE.BOOMERANGSTATE_LAUNCH;
    /// <summary>
    /// 初始化飞行技能参数
    /// </summary>
    public bool InitMethodUnit(int methodUnitModelID, ClientCha _sourceCha, int _methodTargetID, MethodManager manager, uint _globalID, int _unitGroup=0)
    {
        //初始化飞行技能单位
        methodUnitModel = manager.GetModelMethodUnitByID(methodUnitModelID);
        // Every failed check returns false before the GameObject is created, so a rejected unit
        // leaves no scene object behind.
        if (methodUnitModel == null)
        {
            return false;
        }
        if (_sourceCha == null)
        {
            return false;
        }
        methodMainModel = manager.GetModelMethodMainByID(methodUnitModel.modelMethodMainID);
        if (methodMainModel == null)
        {
            return false;
        }

        // A self-tracing unit chases its own caster, so its target ID is replaced before the
        // zero-target check below.
        if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TRACESELF)
        {
            _methodTargetID = _sourceCha.objID;
        }
        //常态检查：追踪型技能单位如果没有目标，则生成失败
        if (_methodTargetID == 0 && methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TRACE)
        {
            return false;
        }
        //创建模型
        sourceGameObject = new GameObject("MethodUnit" + methodUnitModelID);
        if (sourceGameObject == null)
        {
            return false;
        }
        sourceTransForm = sourceGameObject.transform;
        ownerGroup = null;
        sourceCha = _sourceCha;
        methodTargetID = _methodTargetID;
        UpdateTargetTransform();
        // The unit object takes the caster's layer, and StartMethod later plays the unit's effect
        // on this same layer.
        sourceGameObject.layer = sourceCha.gameObject.layer;
        // This snapshot of the caster position is refreshed every UpdateMove tick and is the point
        // a returning boomerang flies back to.
        sourceChaPosition = _sourceCha.transform.position;
        InitMethodTriggers(methodUnitModel.methodTriggerIDs, manager);
        // globalID and unitGroup, together with the caster and the main model ID, are the identity
        // that IsSameGroup compares when hits are shared.
        globalID = _globalID;
        unitGroup = _unitGroup;
        return true;
    }
    /// <summary>
    /// 配置飞行技能的参数
    /// </summary>
    public void SetMoveParameter(Vector3 ownerPosition, Quaternion ownerQuat, Vector3 position, float angle, float speedX, float liveTime, float speedY, float accX, float accY)
    {
        //校正角度
        initAngle = ownerQuat.eulerAngles.y + angle;
        //初始化位置
        initPosition = ownerQuat * position + ownerPosition;
        //飞行技能参数赋值
        moveSpeedX = speedX;
        // These defaults describe a straight flight along yaw initAngle, for example owner yaw 90
        // plus angle 30 gives 120; the TOPOSITION branch below may overwrite the speeds, the angle
        // and the total time.
        moveSpeedY = speedY;
        moveAccY = accY;
        // The lifetime passed in becomes the total run time; UpdateLock vanishes the unit once
        // methodCurrTime reaches it.
        methodTotalTime = liveTime;
        //盘旋中心点赋值
        surroundCenterPosition = ownerPosition;
        //根据不同飞行方式计算参数
        if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TOPOSITION)
        {
            // shortData[1] and shortData[2] choose the reference frame for position and rotation,
            // and floatData[0..2] is the destination offset expressed in that frame.
            GlobalDefine.MethodUnitReferencePosType posRFType = (GlobalDefine.MethodUnitReferencePosType)methodUnitModel.shortData[1];
            GlobalDefine.MethodUnitReferenceRotationType rotationRFType = (GlobalDefine.MethodUnitReferenceRotationType)methodUnitModel.shortData[2];
            //计算参考相对位置
            Vector3 targetRelativePos = new Vector3(methodUnitModel.floatData[0], methodUnitModel.floatData[1], methodUnitModel.floatData[2]);
            //source数据初始化
            Vector3 sourceRFPos = ownerPosition;
            Quaternion sourceRFRot = ownerQuat;

            //target数据初始化
            Vector3 targetRFPos = Vector3.zero;
            Quaternion targetRFRot = Quaternion.identity;

            // In this branch, any reference to the target when no target position is available
            // returns early, so the unit keeps the plain straight-flight defaults set above.
            bool targetValid = GetTargetPosition(out targetRFPos);
            GetTargetQuaternion(out targetRFRot);


            // A reference type not matched here keeps the owner position; the rotation switch
            // below likewise keeps the owner rotation.
            switch (posRFType)
            {
                case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_SOURCE:
                    sourceRFPos = ownerPosition;
                    break;
                case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_TARGET:
                    if (!targetValid)
                    {
                        return;
                    }
                    sourceRFPos = targetRFPos;
                    break;
            }


            switch (rotationRFType)
            {
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_SOURCE:
                    sourceRFRot = ownerQuat;
                    break;
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_TARGET:
                    if (!targetValid)
                    {
                        return;
                    }
                    sourceRFRot = targetRFRot;
                    break;
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_SOURCETOTARGET:
                    {
                        if (!targetValid)
                        {
                            return;
                        }
                        // The frame faces from the owner toward the target, and the look rotation
                        // is passed through IgnoreXZRotation before it is used.
                        Vector3 sourceToTargetDirection = targetRFPos - ownerPosition;
                        Quaternion targetRotation = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(sourceToTargetDirection));
                        sourceRFRot = targetRotation;
                        break;
                    }           
            }
            // The destination is the offset rotated into the reference frame plus the frame
            // origin; for example, offset (0,0,5) with a yaw of 90 and origin (1,0,0) gives
            // (6,0,0).
            targetRelativePos = sourceRFRot * targetRelativePos + sourceRFPos;
            //根据目标点算参数
            if (GlobalFunction.FloatEqual(accY, 0f))
            {
                //匀速直线飞行情况的参数
                //直线速度
                float totalSpeed = (float)Mathf.Sqrt(speedX * speedX + speedY * speedY);
                // A zero combined speed could never arrive, so the defaults are kept instead of
                // dividing by zero.
                if (GlobalFunction.FloatEqual(totalSpeed, 0f))
                {
                    return;
                }
                //计算偏移差
                Vector3 offsetVec = targetRelativePos - initPosition;
                //计算初始朝向
                Quaternion initRotation = Quaternion.LookRotation(offsetVec);
                // At constant speed, time equals distance divided by speed; for example speedX 3
                // and speedY 4 give a combined 5, so a destination 10 away takes 2 seconds.
                float targetTime = offsetVec.magnitude / totalSpeed;

                // A destination that cannot be reached within the lifetime is ignored, and the
                // straight-flight defaults stay in effect.
                if (targetTime > liveTime)
                {
                    return;
                }

                Vector3 unitSpeedVec = offsetVec.normalized * totalSpeed;
                // The velocity aimed along the offset is split into a horizontal magnitude and a
                // vertical part, because UpdateMove rebuilds motion as forward times moveSpeedX
                // plus up times moveSpeedY.
                moveSpeedX = Mathf.Sqrt(unitSpeedVec.z * unitSpeedVec.z + unitSpeedVec.x * unitSpeedVec.x);
                moveSpeedY = unitSpeedVec.y;
                initAngle = initRotation.eulerAngles.y;
                // The lifetime is cut to the arrival time, so the unit vanishes on reaching the
                // destination.
                methodTotalTime = targetTime;
            }
            else
            {
                //匀加速直线飞行情况的参数
                //横向速度为0时，计算失败
                if (GlobalFunction.FloatEqual(speedX, 0f))
                {
                    return;
                }
                //计算偏移差
                Vector3 offsetVec = targetRelativePos - initPosition;
                //计算初始朝向
                Quaternion initRotation = Quaternion.LookRotation(offsetVec);
                // With vertical acceleration, speedX stays as given and the flight time comes only
                // from the horizontal distance.
                float targetTime = GlobalFunction.GetDistance2D(targetRelativePos, initPosition) / speedX;

                if (targetTime > liveTime)
                {
                    return;
                }

                //如果目标时间为0，则竖直方向的初速度也为0
                if (GlobalFunction.FloatEqual(targetTime, 0f))
                {
                    moveSpeedY = 0;
                }
                else
                {
                    // This solves y = vy*t + 0.5*a*t*t for vy; for example a height change of 0
                    // with accY -10 and t 2 gives vy = (0 + 20) / 2 = 10. moveAccY already holds
                    // accY at this point.
                    moveSpeedY = (offsetVec.y - 0.5f * moveAccY * targetTime * targetTime) / targetTime;
                }

                // Only the yaw comes from the offset direction; the horizontal speed keeps the
                // speedX passed in.
                initAngle = initRotation.eulerAngles.y;
                methodTotalTime = targetTime;
            }
        }
        else if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_SURROUND)
        {
            // The orbit reference is built in the same way, but here a missing target silently
            // falls back to the owner frame instead of returning.
            GlobalDefine.MethodUnitReferencePosType posRFType = (GlobalDefine.MethodUnitReferencePosType)methodUnitModel.shortData[1];
            GlobalDefine.MethodUnitReferenceRotationType rotationRFType = (GlobalDefine.MethodUnitReferenceRotationType)methodUnitModel.shortData[2];
            //计算参考相对位置
            Vector3 targetRelativePos = new Vector3(methodUnitModel.floatData[0], methodUnitModel.floatData[1], methodUnitModel.floatData[2]);


            //source数据初始化
            Vector3 sourceRFPos = ownerPosition;
            Quaternion sourceRFRot = ownerQuat;

            //target数据初始化
            Vector3 targetRFPos = Vector3.zero;
            Quaternion targetRFRot = Quaternion.identity;

            bool targetValid = GetTargetPosition(out targetRFPos);
            GetTargetQuaternion(out targetRFRot);



            switch (posRFType)
            {
                case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_SOURCE:
                    sourceRFPos = ownerPosition;
                    break;
                case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_TARGET:
                    if (targetValid)
                    {
                        sourceRFPos = targetRFPos;
                    }
                    break;
            }


            switch (rotationRFType)
            {
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_SOURCE:
                    sourceRFRot = ownerQuat;
                    break;
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_TARGET:
                    if (targetValid)
                    {
                        sourceRFRot = targetRFRot;
                    }
                    break;
                case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_SOURCETOTARGET:
                    if (targetValid)
                    {
                        Vector3 sourceToTargetDirection = targetRFPos - ownerPosition;
                        Quaternion targetRotation = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(sourceToTargetDirection));
                        sourceRFRot = targetRotation;
                    }
                    break;

            }

            // The orbit center is the reference-frame offset; the start point is moved to the
            // center's height so the radius is purely horizontal.
            surroundCenterPosition = sourceRFRot * targetRelativePos + sourceRFPos;
            initPosition.y = surroundCenterPosition.y;
            surroundRadius = GlobalFunction.GetDistance2D(surroundCenterPosition, initPosition);
        }
    }
    /// <summary>
    /// 创建飞行技能
    /// </summary>
    public bool CreateMethodUnit(Vector3 ownerPosition, Quaternion ownerQuat, Vector3 position, float angle, float speedX, float liveTime, float speedY, float accX=0, float accY=0)
    {
        // The unit must already have gone through a successful InitMethodUnit, because the motion
        // setup reads the model and places the transform that init created.
        if (sourceCha == null)
        {
            return false;
        }
        if (methodUnitModel == null)
        {
            return false;
        }
        SetMoveParameter(ownerPosition, ownerQuat, position, angle, speedX, liveTime, speedY, accX, accY);
        sourceTransForm.position = initPosition;
        //设置模型大小
        sourceTransForm.localScale = new Vector3(methodUnitModel.scale, methodUnitModel.scale, methodUnitModel.scale);
        float pitch = 0;
        // The initial pitch follows the launch slope, atan(-speedY / speedX); for example speedX 4
        // and speedY 4 give -45 degrees, which tilts the nose upward in Unity's Euler convention.
        if (IsRotationTrace() && speedX != 0)
        {
            pitch = Mathf.Atan(-speedY / speedX) * Mathf.Rad2Deg;
        }
        sourceTransForm.rotation = Quaternion.Euler(pitch, initAngle, 0);
        return true;
    }
    /// <summary>
    /// 开始技能
    /// </summary>
    /// <returns></returns>
    public override bool StartMethod()
    {
        if (methodUnitModel == null)
        {
            return false;
        }
        if (methodMainModel == null)
        {
            return false;
        }
        // ResetMethod clears the boomerang phase, the speed scale and the break effects before
        // this run begins.
        ResetMethod();
        if (Singleton<SceneMng>.GetInstance() != null)
        {
            // Registration puts the unit in the scene's methodUnitList, which AddBeAttackCha scans
            // to share hits within a group.
            Singleton<SceneMng>.GetInstance().AddMethodUnit(this);
        }        
        // The start position is read from the transform, which CreateMethodUnit has set to
        // initPosition.
        methodStartPosition = GetTriggerPosition();
        started = true;
		// The unit's effect is attached to the unit's own object for methodTotalTime on its layer,
		// flagged by whether the caster is the main player.
		uint effectID = 0;
        //播放绑定飞行技能组时长的特效
        GameManager.gameManager.EffectManager.PlayEffect(methodUnitModel.effectID, sourceGameObject, Vector3.zero, Quaternion.identity, methodTotalTime, out effectID, sourceGameObject.layer, sourceCha == null ? false : sourceCha.IsMainPlayer());
        //更新飞行
        UpdateMove(0);
        //触发定时触发器
        ImplementTimeTriggers();
        return true;        
    }
    /// <summary>
    /// 轨迹是否为旋转跟踪
    /// </summary>
    /// <returns></returns>
    bool IsRotationTrace()
    {
        if (methodUnitModel == null)
        {
            return false;
        }
        // A nonzero shortData[0] makes the transform turn to follow its direction of travel.
        bool rotationTrace = methodUnitModel.shortData[0] == 0 ? false : true;
        return rotationTrace;
    }
    /// <summary>
    /// 设置飞行技能速度缩放比例
    /// </summary>
    public void SetSpeedScale(float _speedScale)
    {
        // The scale multiplies the horizontal speed in UpdateMove; ResetMethod sets it back to 1,
        // so a value set before StartMethod is lost.
        speedScale = _speedScale;
    }
    /// <summary>
    /// 更新飞行
    /// </summary>
    void UpdateMove(float delta)
    {
        // A cleared or destroyed unit simply skips the move.
        if (sourceGameObject == null)
        {
            return;
        }
        if (sourceTransForm == null)
        {
            return;
        }
        if (methodUnitModel == null)
        {
            return;
        }
        //更新技能位置
        if (sourceCha != null)
        {
            // The caster position is refreshed each tick, so a returning boomerang follows a
            // moving caster.
            sourceChaPosition = sourceCha.transform.position;
        }
        //飞行单位水平移动速度
        float delt_hSpeed = moveSpeedX * speedScale;
        //根据不同习性对飞行方式移动
        if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_FLIGHT || methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TOPOSITION)
        {
            //匀速直线飞行计算
            Quaternion initRotation = Quaternion.Euler(0, initAngle, 0);
            // The displacement is built in the yaw frame from the current speeds, for example
            // speed 10 with delta 0.1 moves 1 unit forward, and the vertical speed is updated by
            // the acceleration only after this step.
            Vector3 curOffsetPos = initRotation * (Vector3.forward * (delt_hSpeed * delta) + Vector3.up * (moveSpeedY * delta));
            bool rotationTrace = IsRotationTrace();
            if (rotationTrace)
            {
                float pitch = 0;
                if (delt_hSpeed != 0)
                {
                    // Pitch follows the current slope of the path; with zero horizontal speed it
                    // stays level.
                    pitch = Mathf.Atan(-moveSpeedY / delt_hSpeed) * Mathf.Rad2Deg;
                }
                Quaternion rotation = Quaternion.Euler(pitch, initAngle, 0);
                sourceTransForm.rotation = rotation;
            }
            moveSpeedY += moveAccY * delta;
            sourceTransForm.position += curOffsetPos;
        }
        else if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TRACE || methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_TRACESELF)
        {
            // A trace unit with no target, or whose target can no longer be found, vanishes at
            // once.
            if (methodTargetID == 0)
            {
                Vanish();
                return;
            }
            ClientCha targetCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>(methodTargetID);
            //追踪不到目标，消失
            if (targetCha == null)
            {
                Vanish();
                return;
            }

            bool rotationTrace = IsRotationTrace();
            // stringData[0] optionally names a child of the target, which sets both the aim
            // direction and the vertical movement.
            string targetNodeName = methodUnitModel.stringData[0];
            Transform targetNodeTransform = null;
            if (!string.IsNullOrEmpty(targetNodeName))
            {
                targetNodeTransform = GlobalFunction.FindClientChaChildByName(targetCha, targetNodeName, false);
            }

            // Horizontal chasing always aims at the target's root; height changes only come from
            // the named child's offset.
            Vector3 offsetVec = ((Component)targetCha).transform.position - sourceTransForm.position;


            Vector3 targetRotationVec = offsetVec;
            float offsetVerticalY = 0.0f;
            if (targetNodeTransform != null)
            {
                targetRotationVec = targetNodeTransform.position - sourceTransForm.position;
                offsetVerticalY = targetRotationVec.y;
            }

            if (rotationTrace)
            {
                sourceTransForm.rotation = Quaternion.LookRotation(targetRotationVec);
            }


            offsetVec.y = 0;
            Vector3 moveOffsetVec = offsetVec.normalized * delt_hSpeed * delta;

            // The step is clamped so it never passes the target, ending 0.0001 short of the
            // horizontal distance.
            if (moveOffsetVec.sqrMagnitude > offsetVec.sqrMagnitude)
            {
                moveOffsetVec = offsetVec.normalized * (offsetVec.magnitude - 0.0001f);
            }


            float yOffsetFactor = 1;
            // 方向偏移量 <1时需要,按比例缩放, 否则过目标时会突然加速
            if (delt_hSpeed * delta < offsetVec.magnitude)
            {
                // The vertical step is scaled by the same fraction as the horizontal one; for
                // example a step of 1 toward a point 4 away with a child 2 higher rises 0.5.
                // Without a child node there is no vertical motion.
                yOffsetFactor = (delt_hSpeed * delta) / offsetVec.magnitude;
            }

            float finalYOffset = yOffsetFactor * offsetVerticalY;
            moveOffsetVec.y = finalYOffset;
            sourceTransForm.position += moveOffsetVec;
        }
        else if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_BOOMERANG)
        {
            bool rotationTrace = methodUnitModel.shortData[0] == 0 ? false : true;
            //固定停留距离
            Single stayDistance = methodUnitModel.floatData[0];
            //固定停留时间
            Single stayTime = methodUnitModel.floatData[1] / 25;
            //目标骨骼名
            string targetNodeName = methodUnitModel.stringData[0];
            //状态为发出后一直向前
            if (boomerangState == BOOMERANGSTATE.BOOMERANGSTATE_LAUNCH)
            {
                Vector3 sourcePosion = sourceTransForm.position;
                // The tick that reaches the stay distance only switches the phase and does not
                // move the unit.
                if (GlobalFunction.GetDistance2D(sourcePosion, initPosition) >= stayDistance)
                {
                    boomerangState = BOOMERANGSTATE.BOOMERANGSTATE_STAY;
                }
                else
                {
                    Quaternion initRotation = Quaternion.Euler(0, initAngle, 0);
                    Vector3 curOffsetPos = initRotation * Vector3.forward * (delt_hSpeed * delta);
                    sourceTransForm.position += curOffsetPos;
                }

            }//回旋镖停留一段时间后返回
            else if (boomerangState == BOOMERANGSTATE.BOOMERANGSTATE_STAY)
            {
                // Stay time keeps accumulating across ticks until it reaches the limit, and
                // ResetMethod zeroes it again.
                boomerangStayTime += delta;
                if (boomerangStayTime >= stayTime)
                {
                    boomerangState = BOOMERANGSTATE.BOOMERANGSTATE_RETURN;
                }
            }
            //状态为返回
            else if (boomerangState == BOOMERANGSTATE.BOOMERANGSTATE_RETURN)
            {
                //不是同一处骨骼节点
                Transform targetNodeTransform = null;
                if (!string.IsNullOrEmpty(targetNodeName))
                {
                    // On return the named child is searched on the caster rather than on the
                    // target.
                    targetNodeTransform = GlobalFunction.FindClientChaChildByName(sourceCha, targetNodeName, false);
                }

                Vector3 offsetVec = sourceChaPosition - sourceTransForm.position;


                Vector3 targetRotationVec = offsetVec;
                float offsetVerticalY = 0.0f;
                if (targetNodeTransform != null)
                {
                    targetRotationVec = targetNodeTransform.position - sourceTransForm.position;
                    offsetVerticalY = targetRotationVec.y;
                }

                if (rotationTrace)
                {
                    sourceTransForm.rotation = Quaternion.LookRotation(targetRotationVec);
                }


                offsetVec.y = 0;
                Vector3 moveOffsetVec = offsetVec.normalized * delt_hSpeed * delta;

                // Unlike the trace branch, a return step that would reach the caster vanishes the
                // unit instead of clamping.
                if (moveOffsetVec.sqrMagnitude >= offsetVec.sqrMagnitude)
                {
                    Vanish();
                    return;
                }

                float yOffsetFactor = 1;
                // 方向偏移量 小于当前方向时需要,否则过目标时会突然加速
                if (delt_hSpeed * delta < offsetVec.magnitude)
                {
                    yOffsetFactor = (delt_hSpeed * delta) / offsetVec.magnitude;
                }

                float finalYOffset = yOffsetFactor * offsetVerticalY;
                moveOffsetVec.y = finalYOffset;
                sourceTransForm.position += moveOffsetVec;
            }

        }
        else if (methodUnitModel.methodUnitType == GlobalDefine.MethodUnitType.METHODUNITTYPE_SURROUND)
        {
            // A zero or negative radius, for example a unit starting on the center, stays where it
            // is.
            if (GlobalFunction.FloatLessEqual(surroundRadius, 0))
            {
                return;
            }
            //当前盘旋点

            float delt_moveAngle = delt_hSpeed / surroundRadius;
            Quaternion deltaRotation = Quaternion.Euler(0, Mathf.Rad2Deg * delt_moveAngle * delta, 0);
            Vector3 curOffsetVec = sourceTransForm.position - surroundCenterPosition;
            curOffsetVec.y = 0;
            // The offset is rescaled to the radius on every tick, so the orbit radius does not
            // drift, and a zero-time call snaps the unit onto the circle.
            curOffsetVec = curOffsetVec.normalized * surroundRadius;
            
            Vector3 newOffsetVec = deltaRotation * curOffsetVec;
            Vector3 offsetHeigthVec = Vector3.up * (moveSpeedY * delta);
            bool rotationTrace = IsRotationTrace();
            if (rotationTrace)
            {
                float pitch = 0;
                if (delt_hSpeed != 0)
                {
                    pitch = Mathf.Atan(-moveSpeedY / delt_hSpeed) * Mathf.Rad2Deg;
                }
                Quaternion directionQuat = Quaternion.LookRotation(newOffsetVec);
                // Adding 90 degrees to the outward direction's yaw turns the unit along the
                // tangent of the circle.
                Quaternion rotation = Quaternion.Euler(pitch, directionQuat.eulerAngles.y + 90, 0);
                sourceTransForm.rotation = rotation;
            }
            moveSpeedY += moveAccY * delta;
            // The center rises with the vertical speed, so a nonzero moveSpeedY turns the orbit
            // into a spiral.
            surroundCenterPosition += offsetHeigthVec;
            sourceTransForm.position = surroundCenterPosition + newOffsetVec;

        }
    }
    /// <summary>
    /// 更新锁定时的状态
    /// </summary>
	protected override void UpdateLock(float delta)
    {
        // Time is advanced first, and once the total is reached the end triggers fire and the unit
        // vanishes without a final move.
        methodCurrTime += delta;
        //更新飞行
        if (methodCurrTime >= methodTotalTime)
        {
            //触发正常结束触发器
            ImplementNormalEndTriggers();
            //消失战技
            Vanish();
            return;
        }
        UpdateMove(delta);
        //触发定时触发器
        ImplementTimeTriggers();
    }
    /// <summary>
    /// 更新未锁定时的状态
    /// </summary>
	protected override void UpdateNoLock(float delta)
    {

    }
    /// <summary>
    /// 停止本战技破坏时放的特效
    /// </summary>
	void DestroySkillEffect()
    {
		// Each effect ID added through AddBreakDestroyEffect is stopped, and the list is emptied
		// so the IDs are not stopped twice.
		if (breakDestroyEffect != null)
		{
            for (int i = 0; i < breakDestroyEffect.Count; ++i)
			{
                GameManager.gameManager.EffectManager.StopEffect(breakDestroyEffect[i]);
			}
			breakDestroyEffect.Clear();
		}
    }
    /// <summary>
    /// 消失
    /// </summary>
    public override void Vanish()
    {
        // The body only runs while isVanish is false; the base work comes first, then effects are
        // stopped and the unit's object is destroyed.
        if (isVanish == false)
        {
            base.Vanish();
            DestroySkillEffect();
            if (sourceGameObject != null)
            {
                //因为有飞行技能特效的存在，所以需要保证窗体直接关闭的时候不会触发Destroy,所以这里需要加非空判断
                UnityEngine.Object.Destroy(sourceGameObject);
            }
        }
    }
    /// <summary>
    /// 获取触发点（飞行技能的触发点为飞行技能模型的位置）
    /// </summary>
    public override Vector3 GetTriggerPosition()
    {
        // This is the moving object's position, which is also where triggers are evaluated.
        return sourceTransForm.position;
    }
    /// <summary>
    /// 获取触发角度四元数
    /// </summary>
    public override Quaternion GetTriggerQuat()
    {
        return sourceTransForm.rotation;
    }
    /// <summary>
    /// 获取触发点transform
    /// </summary>
    public override Transform GetTriggerTransform()
    {
        // After ClearMethod has dropped the transform, the base trigger transform is returned
        // instead.
        if (sourceTransForm == null)
        {
            return base.GetTriggerTransform();
        }
        else
        {
            return sourceTransForm;
        }
    }
    /// <summary>
    /// 获取触发器半径
    /// </summary>
    public override float GetTriggerRadius()
    {
        return base.GetTriggerRadius();
    }
	/// <summary>
	/// 添加改战技破坏时释放的特效
	/// </summary>
    public override void AddBreakDestroyEffect(uint effectID)
	{
        if (breakDestroyEffect != null)
        {
            breakDestroyEffect.Add(effectID);
        }
	}
    /// <summary>
    /// 获取战技类型
    /// </summary>
    public override GlobalDefine.MethodType GetMethodType()
    {
        return GlobalDefine.MethodType.METHODTYPE_METHODUNIT;
        
    }
    /// <summary>
    /// 添加已经受击的玩家
    /// </summary>
    public override void AddBeAttackCha(ClientCha beattackCha)
    {
        if (methodMainModel == null)
        {
            return;
        }
        // For hit-once skills in a nonzero group, the hit is written into every registered unit of
        // the same group, this one included, so sibling projectiles cannot hit the same character
        // again; otherwise only this unit records it.
        if (methodMainModel.hitOnce && unitGroup > 0 && Singleton<SceneMng>.GetInstance() != null)
        {
            for (int i = 0; i < Singleton<SceneMng>.GetInstance().methodUnitList.Count; ++i)
            {
                if (IsSameGroup(Singleton<SceneMng>.GetInstance().methodUnitList[i]))
                {
                    Singleton<SceneMng>.GetInstance().methodUnitList[i].beAttackChaSet.Add(beattackCha);
                }
            }
        }
        else
        {
            beAttackChaSet.Add(beattackCha);
        }
    }
    /// <summary>
    /// 判断是否为同一飞行单位
    /// </summary>
    public bool IsSameGroup(MethodUnit otherUnit)
    {
        // Two units count as one group only when the caster, main model ID, globalID and unitGroup
        // all match and both main models exist.
        if (methodMainModel == null)
        {
            return false;
        }
        if (otherUnit.sourceCha != sourceCha)
        {
            return false;
        }
        if (otherUnit.methodMainModel == null)
        {
            return false;
        }
        if (otherUnit.methodMainModel.methodMainID != methodMainModel.methodMainID)
        {
            return false;
        }
        if (otherUnit.globalID != globalID)
        {
            return false;
        }
        if (otherUnit.unitGroup != unitGroup)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// 清空飞行技能
    /// </summary>
    public override void ClearMethod()
    {
        // This only zeroes motion data and drops references; it does not destroy the GameObject,
        // which is why Reset calls Vanish first. initPosition and surroundCenterPosition are left
        // alone because SetMoveParameter sets them again.
        base.ClearMethod();
        initAngle = 0;
        moveSpeedX = 0;
        moveSpeedY = 0;
        moveAccY = 0;
        methodUnitModel = null;
        sourceChaPosition = Vector3.zero;
        unitGroup = 0;
        sourceGameObject = null;
        sourceTransForm = null;
    }
    /// <summary>
    /// 重置战技
    /// </summary>
    protected override void ResetMethod()
    {
        // Per-run state is cleared here rather than in ClearMethod, so every StartMethod begins a
        // boomerang from LAUNCH with normal speed.
        base.ResetMethod();
		breakDestroyEffect.Clear();
        speedScale = 1f;
        //回旋镖状态停留总时间清零
        boomerangStayTime = 0;
        //设置回旋镖状态为发射状态
        boomerangState = BOOMERANGSTATE.BOOMERANGSTATE_LAUNCH;
    }

    /// <summary>
    /// Vanish must run before ClearMethod, because ClearMethod nulls the sourceGameObject reference
    /// that Vanish destroys.
    /// </summary>
    public void Reset()
    {
        //战技消失
        Vanish();
        //数据清空
        ClearMethod();
    }
    /// <summary>
    /// 放回池
    /// </summary>
    public void Store()
    {
        //放回池
        if (Singleton<SceneMng>.GetInstance() != null)
        {
            // The unit goes back to the scene pool; without a scene manager nothing happens.
            Singleton<SceneMng>.GetInstance().methodUnitPool.Store(this);
        }
    }
}
