/*
 * Holds one trigger row from the method-trigger table and carries out its effect when a skill or
 * method unit fires it. InitTrigger copies the row into fixed-size generic arrays.
 * ImplementTrigger then switches on TriggerMethod and reads those same arrays with a different
 * layout in each case: hit tests, method-unit spawns, forced moves, effects, buffs, camera work,
 * summons, jumps and afterimages. InitTrigger must succeed before ImplementTrigger is called, or
 * the arrays still hold zeros and nulls. The scanners, ghost root, ghost pool and ghost template
 * are static and shared by every instance, while the TargetScan is reused per instance. Many
 * gameplay-changing cases run only when the client is not online.
 */
using UnityEngine;
using System.Collections.Generic;

using GCGame;
using GCGame.Table;

/// <summary>
/// 技能触发对象
/// </summary>
[System.Serializable]
public partial class SkillTrigger
{
    /// <summary>
    /// Five condition values copied from the table row by InitTrigger. GetTriggerTimes reads slots
    /// 0 and 1 as the two bounds of a time trigger and slot 2 as its step.
    /// </summary>
    public int[] triggerCondition = new int[5];

    /// <summary>
    /// Generic parameter slots whose meaning depends entirely on TriggerMethod. For example,
    /// byteData[0] is a direct-target flag for collision, a bind flag for effects and the method ID
    /// for jumps. The lengths set how many values InitTrigger reads. ImplementTrigger indexes up to
    /// floatData[11], shortData[4], byteData[2] and stringData[0], so shorter arrays would throw in
    /// those cases.
    /// </summary>
    public byte[] byteData = new byte[3];
    public short[] shortData = new short[6];
    public float[] floatData = new float[12];
    public string[] stringData = new string[2];

    /// <summary>
    /// The scanners are static, so all SkillTrigger instances share them. Each case that uses one
    /// rewrites its center and size just before scanning, so a scanner's settings only hold for the
    /// scan that follows them.
    /// </summary>
    private static Rect_Scaner rectScaner = new Rect_Scaner(Vector3.zero, 0, 0, 0);
    private static Circle_Scaner circleScaner = new Circle_Scaner(Vector3.zero, 0, 0);
    private static Sector_Scaner sectorScaner = new Sector_Scaner(Vector3.zero, 0, 0, 0);

    /// <summary>
    /// Created on the first scan and afterwards reset with the new filter, scanner and source. This
    /// way, repeated firings of this trigger reuse one TargetScan. The collision, fake collision,
    /// camera shake and add-buff cases all share it.
    /// </summary>
    private TargetScan __targetScan;

    private int triggerID;
    private GlobalDefine.TriggerType triggerType;
    private GlobalDefine.TriggerMethod triggerMethod;

    /// <summary>
    /// Scratch lists for the ghost case. They are cleared and refilled on each firing so the
    /// component lookups reuse the same storage. The starting capacity of five equals the count
    /// above which the ghost case stops.
    /// </summary>
    private List<SkinnedMeshRenderer> ghostBodyMeshRenders = new List<SkinnedMeshRenderer>(5);
    private List<MeshFilter> ghostWeaponMeshFilters = new List<MeshFilter>(5);

    /// <summary>
    /// 检查触发对象的ID
    /// </summary>
    public int  TriggerID
    {
        get { return triggerID; }
        set { triggerID = value; }
    }

    /// <summary>
    /// 触发条件类型
    /// </summary>
    public GlobalDefine.TriggerType TriggerType
    {
        set
        {
            triggerType = value;
        }
        get
        {
            return triggerType;
        }
    }

    /// <summary>
    /// 触发方式
    /// </summary>
    public GlobalDefine.TriggerMethod TriggerMethod
    {
        set
        {
            triggerMethod = value;
        }
        get
        {
            return triggerMethod;
        }
    }

    /// <summary>
    /// 初始化技能触发对象
    /// </summary>
    public bool InitTrigger(int triggerTabID)
    {
        // Looks up the row for this ID, with 0 as the second lookup argument. A missing row
        // returns false and leaves every field as it was, so callers should check the result
        // before firing the trigger.
        Tab_MethodTrigger methodTrigger = TableManager.GetMethodTriggerByID(triggerTabID, 0);
        if(methodTrigger == null) { return false; }
        
        TriggerID = methodTrigger.TriggerId;
        TriggerType = (GlobalDefine.TriggerType)methodTrigger.TriggerType;
        TriggerMethod = (GlobalDefine.TriggerMethod)methodTrigger.TriggerMethod;

        // Each loop runs to its own array's length, filling slot i from the row's indexed getter.
        // The arrays are written in place and never replaced, so references to them stay valid.
        for (int i = 0; i < triggerCondition.Length; i++)
        {
            triggerCondition[i] = methodTrigger.GetTriggerConditionbyIndex(i);
        }

        for(int i = 0; i < byteData.Length; i++)
        {
            byteData[i] = methodTrigger.GetByteDatabyIndex(i);
        }
        for (int i = 0; i < shortData.Length; i++)
        {
            shortData[i] = methodTrigger.GetShortDatabyIndex(i);
        }
        for (int i = 0; i < floatData.Length; i++)
        {
            floatData[i] = methodTrigger.GetFloatDatabyIndex(i);
        }
        for (int i = 0; i < stringData.Length; i++)
        {
            stringData[i] = methodTrigger.GetStringDatabyIndex(i);
        }
        return true;
    }

    /// <summary>
    /// 获得该触发的执行次数
    /// </summary>
    public int GetTriggerTimes()
    {
        // Non-time triggers fire once. A time trigger counts the steps from condition 0 to
        // condition 1 inclusive, using integer division. For example, 10, 50 and step 10 gives
        // (50-10)/10+1 = 5, and 0, 25 and step 10 gives 25/10+1 = 3.
        int trigTimes = 1;
        if (TriggerType == GlobalDefine.TriggerType.TRIGGER_TYPE_TIME)
        {
            int stepTime = triggerCondition[2];
            // A step of zero or less is treated as 1, which avoids dividing by zero. For example,
            // bounds 0 and 4 then give 5 firings.
            if(stepTime <= 0)
            {
                stepTime = 1;
            }
            
            // No clamp is applied. If condition 1 is below condition 0 the result can be zero or
            // negative: 50, 10 and step 10 gives -40/10+1 = -3.
            trigTimes = (triggerCondition[1] - triggerCondition[0]) / stepTime + 1;
        }
        return trigTimes;
    }

    /// <summary>
    /// Shared across all triggers and created on first use by the ghost case. ghostRoot is a parent
    /// object kept across scene loads, ghostPool supplies the ghost objects, and ghostMat is the
    /// template cloned into each character's ghost materials.
    /// </summary>
    public static GameObject ghostRoot = null;
    public static DJGameObjectPool ghostPool = null;
    public static Material ghostMat = null;

    /// <summary>
    /// Takes a unit from the scene's pool and initialises it with mainObj's source, target, global
    /// ID and the given group. It then places the unit in a reference frame chosen by refPosType
    /// and refRotType; CreateMethodUnit applies methodInitPosition and methodInitAngle inside that
    /// frame. On any failure it calls Vanish on the unit and returns null. A non-null result has
    /// not been started, so callers must call StartMethod on it.
    /// </summary>
    public MethodUnit GenerateOneMethodUnit(int methodUnitID, MethodBase mainObj, Vector3 methodInitPosition, float methodInitAngle,
        float methodSpeedX, float methodLiveTime,  int _unitGroup, float methodSpeedY, float methodAccY,
        GlobalDefine.MethodUnitReferencePosType refPosType,
        GlobalDefine.MethodUnitReferenceRotationType refRotType)
    {
        MethodUnit methodUnit = null;
        // Without a scene manager there is no pool to draw from, and the method returns null.
        if(SceneMng.GetInstance() != null)
        {
            methodUnit = SceneMng.GetInstance().methodUnitPool.New();
        }        
        if (methodUnit == null) { return null; }

        if(!methodUnit.InitMethodUnit(methodUnitID, mainObj.sourceCha, mainObj.methodTargetID, GameManager.gameManager.MethodManager, mainObj.globalID, _unitGroup))
        {
            methodUnit.Vanish();
            return null;
        }

        Vector3 targetPos = Vector3.zero;
        Quaternion targetRot = Quaternion.identity;
        // Target position and rotation are read first. targetExist then controls every
        // target-relative choice below; when it is false, the source values set next stay in
        // place.
        bool targetExist = mainObj.GetTargetPosition(out targetPos);
        mainObj.GetTargetQuaternion(out targetRot);
            
        // The default frame is the trigger's own position and rotation. The SOURCE types and any
        // reference value not listed in the switches keep this frame.
        Vector3 triggerPos = mainObj.GetTriggerPosition();
        Quaternion triggerRot = mainObj.GetTriggerQuat();

        //设置创建方法单位的位置参考系
        switch(refPosType)
        {
            case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_SOURCE:
                triggerPos = mainObj.GetTriggerPosition();
                break;
            case GlobalDefine.MethodUnitReferencePosType.METHODUNIT_REFERENCE_POS_TYPE_TARGET:
                // The TARGET position type keeps the source position when no target exists, rather
                // than failing.
                if(targetExist)
                {
                    triggerPos = targetPos;
                }
                break;
        }

        //设置创建方法单位的方向参考系
        switch(refRotType)
        {
            case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_SOURCE:
                triggerRot = mainObj.GetTriggerQuat();
                break;
            case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_TYPE_TARGET:
                if (targetExist)
                {
                    triggerRot = targetRot;
                }
                break;
            case GlobalDefine.MethodUnitReferenceRotationType.METHODUNIT_REFERENCE_ROTATION_SOURCETOTARGET:
                // Faces from the trigger position toward the target position, passing the
                // LookRotation through IgnoreXZRotation before use. This type changes only the
                // rotation; the position still comes from refPosType.
                if(targetExist)
                {
                    Vector3 v = targetPos - mainObj.GetTriggerPosition();
                    Quaternion v2 = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(v));
                    triggerRot = v2;
                }
                break;
        }

        // A fixed 0 is passed between methodSpeedY and methodAccY.
        if(!methodUnit.CreateMethodUnit(triggerPos, triggerRot, methodInitPosition, methodInitAngle, methodSpeedX, methodLiveTime,  
            methodSpeedY, 0, methodAccY))
        {
            methodUnit.Vanish();
            return null;
        }

        return methodUnit;
    }

    /// <summary>
    /// 处理执行触发
    /// </summary>
    public void ImplementTrigger(MethodBase mainObj, SkillTriggerData triggerData)
    {
        // Fires this trigger once for mainObj. Later cases use sourceCha and methodMainModel
        // without checking them again, so a missing method, main model or source character ends
        // the call before anything is counted. The counter is raised before the switch. That means
        // the random and circle unit cases see 1 on the first firing when the counter started at
        // zero. A return inside a case ends the method the same way a break does, because nothing
        // follows the switch.
        if (mainObj == null) { return; }
        if (mainObj.methodMainModel == null) { return; }
        if (mainObj.sourceCha == null) { return; }

        triggerData.triggerTimes++;

        DebugLogger.Log("ImplementTrigger {0}", triggerMethod);

        switch (triggerMethod)
        {
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_COLLISIONJUDGE:
                {
                    // Real hit test. The case builds a scanner shape from the table, then either
                    // tests only the method's target (byteData[0] non-zero) or scans the area and
                    // attacks up to hitNumLimit characters. The SetAttack results feed
                    // ImplementCollisionTriggers and the collision counters that the jump case
                    // reads later.
                    ClientCha chaOne = mainObj.sourceCha;
                    bool targetDirect = true;
                    if(byteData[0] == 0)
                    {
                        targetDirect = false;
                    }
                    
                    IScaner pScaner = null;
                    // shortData[0] picks the shape: 0 is a rectangle, 1 a circle and 2 a sector.
                    // Any other value leaves pScaner null and ends the case without a hit. In
                    // every shape, floatData[0..2] is an offset in the trigger's local frame that
                    // is turned into the world center, and floatData[3] and [4] give the shape's
                    // size.
                    if (shortData[0] == 0)
                    {
                        rectScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                        rectScaner.rectWidth = floatData[3];
                        rectScaner.rectLength = floatData[4];
                        rectScaner.rectForwardAngle = mainObj.GetTriggerQuat().eulerAngles.y;

                        pScaner = rectScaner;
                    }
                    else if (shortData[0] == 1)
                    {
                        circleScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                        circleScaner.circleRadius = floatData[3];
                        circleScaner.circleMinRadius = floatData[4];

                        pScaner = circleScaner;
                    }
                    else if (shortData[0] == 2)
                    {
                        // The sector faces the trigger yaw turned by floatData[5] degrees about Y.
                        // For a trigger yaw of 90 and floatData[5] of -30, sectorForwardAngle
                        // becomes 60. The rectangle above uses the trigger yaw unchanged.
                        Quaternion quat = Quaternion.Euler(0, floatData[5], 0) * mainObj.GetTriggerQuat();

                        sectorScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                        sectorScaner.sectorRadius = floatData[3];
                        sectorScaner.sectorAngle = floatData[4];
                        sectorScaner.sectorForwardAngle = quat.eulerAngles.y;

                        pScaner = sectorScaner;
                    }
                    if (pScaner == null) { break; }
                    
                    // Red marks this real judge's range; the fake judge further down draws green.
                    pScaner.drawRange = true;
                    pScaner.drawColor = Color.red;

                    IFilter pFilter = Enemy_Filter.GetInstance();
                    if (pFilter == null) { break; }

                    if (targetDirect == true)
                    {
                        // Direct mode. The target must pass the enemy filter (target first, source
                        // second) and lie inside the shape. When it does,
                        // ImplementCollisionTriggers runs with the attack result, and only a
                        // successful attack raises collisionTargetChaNum. This branch leaves
                        // collisionChaNum unchanged.
                        ClientCha enemyCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                        if (enemyCha != null)
                        {
                            if (pFilter.Filt(enemyCha, chaOne) && pScaner.Scan(enemyCha))
                            {
                                bool attackResult = mainObj.SetAttack(enemyCha, this);
                                mainObj.ImplementCollisionTriggers(attackResult);
                                if (attackResult)
                                {
                                    mainObj.collisionTargetChaNum++;
                                }
                            }
                        }
                    }
                    else
                    {
                        if(__targetScan == null)
                        {
                            __targetScan = new TargetScan(pFilter, pScaner, chaOne);
                        }
                        else
                        {
                            __targetScan.ResetTargetScan(pFilter, pScaner, chaOne);
                        }
                        TargetScan targetScan = __targetScan;
                        targetScan.ScanTarget();
                        // The hit count is the smaller of hitNumLimit and the number scanned. For
                        // example, a limit of 3 with 5 characters in range attacks the first 3 in
                        // scanedTarget order. Each successful attack raises collisionChaNum, and a
                        // hit on the method's own target also raises collisionTargetChaNum.
                        int targetNum = mainObj.methodMainModel.hitNumLimit < targetScan.scanedTargetLength ?
                            mainObj.methodMainModel.hitNumLimit : targetScan.scanedTargetLength;
                        bool anyCollision = false;
                        for (int i = 0; i < targetNum; i++)
                        {
                            ScanedTarget curTarget = targetScan.scanedTarget[i];
                            if (curTarget == null) { continue; }
                            ClientCha elecha = targetScan.scanedTarget[i].targetCha;
                            if (elecha == null) { continue; }
                            bool attackResult = mainObj.SetAttack(elecha, this);
                            if (attackResult)
                            {
                                anyCollision = true;
                                mainObj.collisionChaNum++;
                                if (elecha.objID == mainObj.methodTargetID)
                                {
                                    mainObj.collisionTargetChaNum++;
                                }
                            }
                        }
                        // Collision triggers run once per firing, with true if any attack landed.
                        // They do not run when nothing was in range or hitNumLimit is 0 or less.
                        if(targetNum > 0)
                        {
                            mainObj.ImplementCollisionTriggers(anyCollision);
                        }
                    }                  
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_SHOWNAME:
                {
                    // The name display is triggered only by the main player's own method, and only
                    // when the DaBiShaLogic instance exists.
                    if(DaBiShaLogic.Instance())                    
                    {
                        if(mainObj.sourceCha.bMainPlayer)
                        {  
                            DaBiShaLogic.Instance().SetShow();                                                          
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_PLAYAUDIO:
                {
                    // shortData[0] is the sound ID and floatData[0] its volume. The sound plays at
                    // the trigger transform's current world position.
                    int AudioID = shortData[0];
                    float AudioVol = floatData[0];
                    GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(AudioID,
                        mainObj.GetTriggerTransform().position, AudioVol);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_EFFECT:
                {
                    // stringData[0] names a child transform to use. A non-zero byteData[0] places
                    // the effect at that transform without attaching it, and a non-zero
                    // byteData[1] registers the effect for removal when the method is broken.
                    string EffectName = stringData[0];
                    bool nonBindEffect = true;
                    if (byteData[0] == 0)
                    {
                        nonBindEffect = false;
                    }
                    bool breakRemoveEffect = true;
                    if (byteData[1] == 0)
                    {
                        breakRemoveEffect = false;
                    }
                    // The effect ID is stored as a float and truncated by the cast, so 12.9
                    // becomes 12. The lifetime is floatData[1] divided by 25, so 50 gives 2.
                    int effectID = (int)floatData[0];

                    float effectLifeTime = floatData[1] / 25f;
                    float effectScale = floatData[2];
                    Transform targetTransform = null;
                    // Skills search the source character's hierarchy for the named child, and
                    // method units search under their own trigger transform. Other method types,
                    // and searches that find nothing, fall back to the trigger transform itself.
                    if (mainObj.GetMethodType() == GlobalDefine.MethodType.METHODTYPE_SKILL)
                    {
                        targetTransform = GlobalFunction.FindClientChaChildByName(mainObj.sourceCha, EffectName, false);
                    }
                    else if (mainObj.GetMethodType() == GlobalDefine.MethodType.METHODTYPE_METHODUNIT)
                    {
                        targetTransform = GlobalFunction.FindChildByName(mainObj.GetTriggerTransform(), EffectName, false);
                    }

                    if (targetTransform == null)
                    {
                        targetTransform = mainObj.GetTriggerTransform();
                    }
                    if (targetTransform != null)
                    {
                        uint effectHandler = 0;
                        bool effectPlayed = false;
                        // A bound effect is parented to the transform with zero offset and follows
                        // it. An unbound effect is spawned at the transform's world position and
                        // rotation at this moment. Both use the source's layer and main-player
                        // flag.
                        if (!nonBindEffect)
                        {
                            effectPlayed = GameManager.gameManager.EffectManager.PlayEffect(effectID, targetTransform.gameObject, Vector3.zero, Quaternion.identity,
                                effectLifeTime, out effectHandler, mainObj.sourceCha.gameObject.layer, mainObj.sourceCha.IsMainPlayer(), effectScale, null, null);
                        }
                        else
                        {
                            effectPlayed = GameManager.gameManager.EffectManager.PlayEffect(effectID, null, targetTransform.position, targetTransform.rotation,
                                effectLifeTime, out effectHandler, mainObj.sourceCha.gameObject.layer, mainObj.sourceCha.IsMainPlayer(), effectScale, null, null);
                        }

                        // Only an effect that actually played has a handle worth registering.
                        if (effectPlayed && breakRemoveEffect)
                        {
                            mainObj.AddBreakDestroyEffect(effectHandler);
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_MOVE:
                {
                    // Forced move, run only when the client is not online. floatData[0..1] is the
                    // start velocity, floatData[2]/25 the duration and floatData[3] the
                    // acceleration. byteData[0] selects relative direction, byteData[1] the move
                    // type and byteData[2] turning toward the move. shortData[0] is a distance
                    // adjustment, and a non-zero shortData[2] skips the speed modifier.
                    if(GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        Vector2 InitSpeed = new Vector2(floatData[0], floatData[1]);
                        float duration = floatData[2] / 25f;
                        float acc = floatData[3];
                        bool relativeDirect = true;
                        if (byteData[0] == 0)
                        {
                            relativeDirect = false;
                        }
                        GlobalDefine.MethodForceMoveType forceMoveType = (GlobalDefine.MethodForceMoveType)byteData[1];
                        bool faceToTargetDirect = false;
                        if (byteData[2] != 0)
                        {
                            faceToTargetDirect = true;
                        }
                        short delatDistance = shortData[0];
                        bool cancelSpeedModifing = false;
                        if (shortData[2] != 0)
                        {
                            cancelSpeedModifing = true;
                        }
                        bool bLinearDissipation = true;

                        // A zero or negative duration ends the whole switch here, before any move
                        // is set. The flag check below does the same when the character can't be
                        // force-moved, but that check runs only when the speed modifier applies.
                        if (duration <= 0)
                        {
                            break;
                        }
                        if(!cancelSpeedModifing)
                        {
                            if(!mainObj.sourceCha.IsEnbleFlag(GlobalDefine.RoleFlagType.SKILL_FORCE_MOVE))
                            {
                                break;
                            }
                            // Speed is scaled by attribute 59 divided by 100. A result of 0 or
                            // less means no change, and the scale is clamped to 0.5..1.5. For
                            // example, 120 gives 1.2, 300 gives 1.5 and 30 gives 0.5.
                            float forceMoveModify = mainObj.sourceCha.GetChaAtb(59) / 100f;
                            if(forceMoveModify <= 0)
                            {
                                forceMoveModify = 1f;
                            }
                            forceMoveModify = Mathf.Clamp(forceMoveModify, 0.5f, 1.5f);

                            InitSpeed *= forceMoveModify;
                        }

                        // Keeps the final speed from going negative. If v0 + a*t < 0, the
                        // acceleration is reset so the speed reaches exactly zero at the end. With
                        // speed 10, duration 2 and acc -8, 10-16 = -6, so acc becomes -10/2 = -5.
                        if(acc * duration + InitSpeed.magnitude < 0)
                        {
                            acc = -InitSpeed.magnitude / duration;
                        }

                        switch (forceMoveType)
                        {
                            case GlobalDefine.MethodForceMoveType.METHOD_FORCEMOVE_TYPE_NORMAL:
                                break;
                            case GlobalDefine.MethodForceMoveType.METHOD_FORCEMOVE_TYPE_TARGETBACK:
                                {
                                    // Moves toward and past the target. The goal distance is the
                                    // horizontal gap plus both radii plus shortData[0]. If the
                                    // target is missing, this break leaves only the inner switch,
                                    // so the move still runs with the table values as in the
                                    // normal type.
                                    ClientCha pTargetCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                                    if (pTargetCha == null)
                                    {
                                        break;
                                    }
                                    
                                    // s = v0*t + a*t*t/2 is how far the move can reach; with 10, 2
                                    // and -5 it is 20-10 = 10. A reach of zero or less returns
                                    // from the method without moving.
                                    float dist = InitSpeed.magnitude * duration + 0.5f * acc * duration * duration;
                                    if (dist <= 0)
                                        return;
                                    Vector3 v = pTargetCha.transCached.position - mainObj.sourceCha.transCached.position;
                                    v.y = 0;
                                    float targetDist = v.magnitude + pTargetCha.GetRadius() + mainObj.sourceCha.GetRadius() + delatDistance;
                                    // The goal is capped at the reach. GetAccMotionTime then gives
                                    // the duration needed for that distance, and the velocity
                                    // keeps its speed but points along the horizontal line to the
                                    // target. bLinearDissipation is cleared and relativeDirect is
                                    // forced on.
                                    if (targetDist > dist)
                                    {
                                        targetDist = dist;
                                    }
                                    duration = GlobalFunction.GetAccMotionTime(targetDist, InitSpeed.magnitude, acc);
                                    InitSpeed = GlobalFunction.Vector3ToVector2(v.normalized * InitSpeed.magnitude);
                                    bLinearDissipation = false;
                                    relativeDirect = true;
                                }
                                break;
                            case GlobalDefine.MethodForceMoveType.METHOD_FORCEMOVE_TYPE_TARGETFRONT:
                                {
                                    ClientCha pTargetCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                                    if (pTargetCha == null)
                                    {
                                        break;
                                    }
                                    
                                    float realDist = InitSpeed.magnitude * duration + 0.5f * acc * duration * duration;

                                    Vector3 v = pTargetCha.transCached.position - mainObj.sourceCha.transCached.position;
                                    v.y = 0;
                                    // Stops short of the target. The goal is the horizontal gap
                                    // minus both radii minus shortData[0], floored at 0 and capped
                                    // at the reach; a gap of 8 with radii 1 and 0.5 and adjustment
                                    // 1 gives 5.5. Unlike the back type, a non-positive reach is
                                    // not rejected here, and relativeDirect keeps its table value.
                                    float targetDist = v.magnitude - pTargetCha.GetRadius() - mainObj.sourceCha.GetRadius() - delatDistance;
                                    if (targetDist < 0)
                                    {
                                        targetDist = 0;
                                    }
                                    if (targetDist > realDist)
                                    {
                                        targetDist = realDist;
                                    }

                                    duration = GlobalFunction.GetAccMotionTime(targetDist, InitSpeed.magnitude, acc);
                                    InitSpeed = GlobalFunction.Vector3ToVector2(v.normalized * InitSpeed.magnitude);

                                    bLinearDissipation = false;
                                }
                                break;
                            case GlobalDefine.MethodForceMoveType.METHOD_FORCEMOVE_TYPE_METHODSTARTPOS:
                                {                                   
                                    // Moves toward a recorded start position, limited by the same
                                    // reach formula.
                                    float realDist = InitSpeed.magnitude*duration + 0.5f * acc*duration * duration;

                                    Vector3 startPosition = mainObj.methodStartPosition;
                                    // shortData[0] doubles as an index here. When it points to a
                                    // non-null entry of ownerGroup.methods, that method's start
                                    // position is used. A negative or out-of-range value keeps
                                    // mainObj's own start position.
                                    if (delatDistance >= 0 && mainObj.ownerGroup != null && 
                                        delatDistance < mainObj.ownerGroup.methods.Count && 
                                        mainObj.ownerGroup.methods[(int)delatDistance] != null)
                                    {
                                        startPosition = mainObj.ownerGroup.methods[(int)delatDistance].methodStartPosition;
                                    }

                                    Vector3 v = startPosition - mainObj.sourceCha.transCached.position;
                                    v.y = 0;
                                    float targetDist = v.magnitude;
                                    if (targetDist > realDist)
                                    {
                                        targetDist = realDist;
                                    }

                                    duration = GlobalFunction.GetAccMotionTime(targetDist, InitSpeed.magnitude, acc);
                                    InitSpeed = GlobalFunction.Vector3ToVector2(v.normalized * InitSpeed.magnitude);

                                    bLinearDissipation = false;
                                }
                                break;
                            // An unknown move type returns without setting any move.
                            default:
                                return;
                        }

                        // Applies the move at skill level, using the speed, duration and
                        // acceleration as adjusted above.
                        mainObj.sourceCha.SetForceMove(InitSpeed, duration, bLinearDissipation, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_SKILL, relativeDirect, acc);

                        // For the normal type, or a target type whose target was missing,
                        // bLinearDissipation is still set and the velocity is in the character's
                        // local frame, so it is rotated by chaRotation first. The other types
                        // already hold a world direction. A zero velocity skips the turn, because
                        // LookRotation needs a non-zero vector.
                        if (faceToTargetDirect)
                        {
                            Vector3 v = GlobalFunction.Vector2ToVector3(InitSpeed);
                            if (bLinearDissipation)
                            {
                                v = GlobalFunction.TransformLocalPositionToWolrd(mainObj.sourceCha.chaRotation, Vector3.zero, GlobalFunction.Vector2ToVector3(InitSpeed));
                            }
                            if (v != Vector3.zero)
                            {
                                mainObj.sourceCha.SetChaRotation(Quaternion.LookRotation(v), true, true);
                                mainObj.sourceCha.ResetShadowRotation();
                            }
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_MANUALBREAK:
                {
                    bool canBreak = true;
                    // A non-zero byteData[0] allows the method to be broken manually and zero
                    // forbids it. The flag is written onto mainObj.
                    if (byteData[0] == 0)
                    {
                        canBreak = false;
                    }

                    mainObj.canManualBreak = canBreak;
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_CAMERASHAKE:
                {
                    // floatData[0] is a range, floatData[1..3] a direction rotated by the source's
                    // rotation, and floatData[4]/25 the duration. A range below float.Epsilon
                    // shakes only for the main player whom the camera follows. A larger range
                    // scans players in a circle of that radius around the trigger position
                    // instead.
                    float shakeRange = floatData[0];
                    Vector3 shakeDir = new Vector3(floatData[1], floatData[2], floatData[3]);
                    float shakeDuration = floatData[4];

                    if (MainCameraControl.Instance() == null) { break; }

                    if (shakeRange < float.Epsilon)
                    {
                        if (!mainObj.sourceCha.IsMainPlayer()) { break; }
                        if (MainCameraControl.Instance().followTarget != mainObj.sourceCha.transCached) { break; }

                        MainCameraControl.Instance().ShakeCamera(mainObj.sourceCha.chaRotation * shakeDir, shakeDuration / 25f);
                    }
                    else
                    {
                        IFilter pFilter = Player_Filter.GetInstance();

                        circleScaner.scanCenter = mainObj.GetTriggerPosition();
                        circleScaner.circleRadius = shakeRange;
                        circleScaner.circleMinRadius = 0;
                        IScaner pScaner = circleScaner;

                        if(__targetScan == null)
                        {
                            __targetScan = new TargetScan(pFilter, pScaner, mainObj.sourceCha);
                        }else
                        {
                            __targetScan.ResetTargetScan(pFilter, pScaner, mainObj.sourceCha);
                        }

                        TargetScan targetScan = __targetScan;
                        targetScan.ScanTarget();

                        // ShakeCamera is called once for each scanned player whose transform is
                        // the camera's follow target, so the source need not be that player.
                        for (int i = 0; i < targetScan.scanedTargetLength; i++)
                        {
                            if (targetScan.scanedTarget[i].targetCha == null) { continue; }
                            if (MainCameraControl.Instance().followTarget != targetScan.scanedTarget[i].targetCha.transCached) { continue; }
                            MainCameraControl.Instance().ShakeCamera(mainObj.sourceCha.chaRotation * shakeDir, shakeDuration / 25f);
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_CAMERAFADE:
                {
                    if (!mainObj.sourceCha.IsMainPlayer()) { break; }
                    if (!mainObj.sourceCha.IsPlayer()) { break; }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_ADDBUFF:
                {
                    // Offline only. shortData[0] is the buff type, floatData[0]/25 its lifetime,
                    // floatData[1] the range and byteData[0] the filter. Only the ally and enemy
                    // filter types are handled; any other value ends the case with nothing added.
                    if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine) { break; }
                    
                    GlobalDefine.BuffType bufftype = (GlobalDefine.BuffType)shortData[0];
                    float buffLiveTime = floatData[0];
                    float buffRange = floatData[1];
                    GlobalDefine.BuffFiltType buffFiltType = (GlobalDefine.BuffFiltType)byteData[0];

                    if (mainObj.sourceCha.buffManager == null) { break; }

                    IFilter pFilter = null;

                    if (buffFiltType == GlobalDefine.BuffFiltType.BUFF_FILT_TYPE_ALLY)
                    {
                        pFilter = Ally_Filter.GetInstance();
                    }
                    else if (buffFiltType == GlobalDefine.BuffFiltType.BUFF_FILT_TYPE_ENEMY)
                    {
                        pFilter = Enemy_Filter.GetInstance();
                    }
                    if (pFilter == null) { break; }

                    // With no range, the source alone is tested against the filter, acting as both
                    // target and source, and buffs itself.
                    if (buffRange < float.Epsilon)
                    {
                        if (pFilter.Filt(mainObj.sourceCha, mainObj.sourceCha))
                        {
                            Buff buff = BuffFactory.CreateBuff(bufftype, mainObj.sourceCha, buffLiveTime / 25f);
                            mainObj.sourceCha.buffManager.AddBuff(buff);
                        }
                    }
                    else
                    {
                        circleScaner.scanCenter = mainObj.GetTriggerPosition();
                        circleScaner.circleRadius = buffRange;
                        circleScaner.circleMinRadius = 0;
                        IScaner pScaner = circleScaner;

                        if(__targetScan == null)
                        {
                            __targetScan = new TargetScan(pFilter, pScaner, mainObj.sourceCha);
                        }else
                        {
                            __targetScan.ResetTargetScan(pFilter, pScaner, mainObj.sourceCha);
                        }

                        TargetScan targetScan = __targetScan;
                        targetScan.ScanTarget();

                        // Each filtered character inside the circle gets its own new buff
                        // instance, created with the source character passed in.
                        for (int i = 0; i < targetScan.scanedTargetLength; i++)
                        {
                            if (targetScan.scanedTarget[i].targetCha == null) { continue; }
                            Buff buff = BuffFactory.CreateBuff(bufftype, mainObj.sourceCha, buffLiveTime / 25f);
                            targetScan.scanedTarget[i].targetCha.buffManager.AddBuff(buff);
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_DELETEBUFF:
                {
                    // Offline only. When byteData[0] is non-zero, buffs of type shortData[0] are
                    // removed from the source with true passed through to RemoveBuff; when it is
                    // zero the case does nothing.
                    if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine) { break; }
                    
                    GlobalDefine.BuffType bufftype = (GlobalDefine.BuffType)shortData[0];
                    bool isDestroy = true;
                    if(byteData[0] == 0)
                    {
                        isDestroy = false;
                    }

                    if (mainObj.sourceCha.buffManager == null) { break; }
                    if (isDestroy)
                    {
                        mainObj.sourceCha.buffManager.RemoveBuff(bufftype, true);
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_GHOST:
                {
                    // Afterimage effect. It copies the source model's skinned meshes and weapon
                    // meshes into pooled ghost objects, and GhostLifeControl keeps each one for
                    // floatData[0]/25 seconds. The case is skipped when ghost effects are
                    // disabled, when there is no trigger transform, or when the source has no
                    // material effect controller.
                    if(!EngineEffectsInterface.IsActorGhostEffectEnable())
                    {
                        return;
                    }

                    if(mainObj.GetTriggerTransform() == null) { return; }
                    if (mainObj.sourceCha.materialeffectController == null) { return; }
                    
                    // The root and the pool are created on first use and shared by every trigger.
                    // The root is kept across scene loads, so ghosts parented to it survive loads
                    // too.
                    if(ghostRoot == null)
                    {
                        ghostRoot = new GameObject("GhostRoot");
                        GameObject.DontDestroyOnLoad(ghostRoot);
                    }
                    if(ghostPool == null)
                    {
                        ghostPool = new DJGameObjectPool("GhostPool", Resources.Load("Prefab/GhostRollPrefab") as GameObject, 10, 30);
                    }
                    
                    float GhostLifeTime = floatData[0] / 25f;
                    
                    Transform actorModel = null;
                    Transform triggerTrans = mainObj.GetTriggerTransform();
                    // Only direct children of the trigger transform are searched, and the first
                    // active one named ModelObj is used. Without such a child there is nothing to
                    // copy and the case returns.
                    for (int i = 0; i < triggerTrans.childCount; i++)
                    {
                        Transform childTrans = triggerTrans.GetChild(i);
                        if (childTrans.name == "ModelObj" && childTrans.gameObject.activeSelf)
                        {
                            actorModel = childTrans;
                            break;
                        }
                    }
                    if (actorModel == null) {return;}
                    
                    // Clearing first keeps renderers from an earlier firing out of this one's
                    // lists.
                    ghostBodyMeshRenders.Clear();
                    actorModel.GetComponentsInChildren(ghostBodyMeshRenders);
                    ghostWeaponMeshFilters.Clear();
                    actorModel.GetComponentsInChildren(ghostWeaponMeshFilters);

                    if(ghostBodyMeshRenders.Count > 0)
                    {
                        // More than five body renderers returns from the method, so weapon ghosts
                        // are skipped as well. The Effect-tag filtering below happens only after
                        // this count.
                        if(ghostBodyMeshRenders.Count > 5)
                        {
                            return;
                        }

                        // Renderers tagged Effect are dropped, walking backwards so each removal
                        // leaves the entries not yet visited in place.
                        for(int i = ghostBodyMeshRenders.Count - 1; i >= 0; i--)
                        {
                            if (ghostBodyMeshRenders[i].CompareTag("Effect"))
                            {
                                ghostBodyMeshRenders.Remove(ghostBodyMeshRenders[i]);
                            }
                        }

                        // The main and mask textures come from the first renderer that has them.
                        // Each dye colour keeps the value from the latest renderer so far that
                        // defines it, and grey is used until one does.
                        Texture maintex = null;
                        Texture masktex = null;
                        Color DyeColor1 = Color.grey;
                        Color DyeColor2 = Color.grey;
                        if (ghostBodyMeshRenders != null && (ghostBodyMeshRenders.Count > 0))
                        {
                            for (int i = 0; i < ghostBodyMeshRenders.Count; i++)
                            {
                                if (ghostBodyMeshRenders[i] != null)
                                {
                                    if (maintex == null)
                                    {
                                        maintex = ghostBodyMeshRenders[i].sharedMaterial.mainTexture;
                                    }
                                    if (masktex == null && ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_MaskTex2))
                                    {
                                        masktex = ghostBodyMeshRenders[i].sharedMaterial.GetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2);
                                    }
                                    if (ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_DyeColor1))
                                    {
                                        DyeColor1 = ghostBodyMeshRenders[i].sharedMaterial.GetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor1);
                                    }
                                    if (ghostBodyMeshRenders[i].sharedMaterial.HasProperty(EngineEffectsInterface.ShaderPropertyID_DyeColor2))
                                    {
                                        DyeColor2 = ghostBodyMeshRenders[i].sharedMaterial.GetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor2);
                                    }

                                    // BakeMesh copies the renderer's current skinned pose into a
                                    // new mesh, so the ghost shows the pose at this moment rather
                                    // than following later animation.
                                    Mesh newMesh = new Mesh();
                                    ghostBodyMeshRenders[i].BakeMesh(newMesh);
                                    
                                    GameObject ghostObj = ghostPool.CreateObject();
                                    if (ghostObj != null)
                                    {
                                        ghostObj.transform.parent = ghostRoot.transform;
                                        ghostObj.SetActive(true);

                                        // Each character keeps one body ghost material, cloned
                                        // from the shared template on first use and named after
                                        // the character. All of that character's body ghosts share
                                        // this instance, so the texture and colours written for a
                                        // later renderer also show on earlier ghosts.
                                        if(mainObj.sourceCha.materialeffectController.GhostBodyMat == null)
                                        {
                                            if (ghostMat == null)
                                            {
                                                ghostMat = Resources.Load("Material/ghost_roll_mat") as Material;
                                            }
                                            Material newmat = new Material(ghostMat);
                                            newmat.name = mainObj.sourceCha.name + "_GhostBodyMatInstance";
                                            mainObj.sourceCha.materialeffectController.GhostBodyMat = newmat;
                                        }

                                        Material bodyMat = mainObj.sourceCha.materialeffectController.GhostBodyMat;
                                        if (maintex != null)
                                        {
                                            bodyMat.mainTexture = maintex;
                                        }
                                        else
                                        {
                                            // Renderers without a main texture fall back to a
                                            // loaded effect texture.
                                            bodyMat.mainTexture = Resources.Load("Texture/Effect_ghost") as Texture;
                                        }
                                        if (masktex != null)
                                        {
                                            bodyMat.SetTexture(EngineEffectsInterface.ShaderPropertyID_MaskTex2, masktex);
                                        }
                                        bodyMat.SetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor1, DyeColor1);
                                        bodyMat.SetColor(EngineEffectsInterface.ShaderPropertyID_DyeColor2, DyeColor2);
                                        
                                        ghostObj.GetComponent<GhostLifeControl>().Init(GhostLifeTime, newMesh, bodyMat, true, true);

                                        // The ghost copies the renderer's world position and
                                        // rotation plus its local scale, and takes the source
                                        // character's layer together with its children.
                                        ghostObj.transform.position = ghostBodyMeshRenders[i].transform.position;
                                        ghostObj.transform.rotation = ghostBodyMeshRenders[i].transform.rotation;
                                        ghostObj.transform.localScale = ghostBodyMeshRenders[i].transform.localScale;

                                        GlobalFunction.SetMeAndChildLayer(ghostObj.transform, mainObj.sourceCha.gameObject.layer);
                                    }
                                }
                            }
                        }
                    }
                    // Weapon ghosts follow the same steps with MeshFilters: more than five
                    // returns, Effect-tagged ones are dropped, and filters without a shared mesh
                    // are skipped. The filter's shared mesh is used directly instead of a baked
                    // copy. Properties are read from the filter's Renderer by name, and a separate
                    // per-character weapon material is used.
                    if (ghostWeaponMeshFilters.Count > 0)
                    {
                        if (ghostWeaponMeshFilters.Count > 5)
                        {
                            return;
                        }

                        for (int i = ghostWeaponMeshFilters.Count - 1; i >= 0; i--)
                        {
                            if (ghostWeaponMeshFilters[i].CompareTag("Effect"))
                            {
                                ghostWeaponMeshFilters.Remove(ghostWeaponMeshFilters[i]);
                            }
                        }

                        Texture maintex = null;
                        Texture masktex = null;
                        Color DyeColor1 = Color.grey;
                        Color DyeColor2 = Color.grey;
                        if (ghostWeaponMeshFilters != null && (ghostWeaponMeshFilters.Count > 0))
                        {
                            for (int i = 0; i < ghostWeaponMeshFilters.Count; i++)
                            {
                                if (ghostWeaponMeshFilters[i] != null)
                                {
                                    if(ghostWeaponMeshFilters[i].sharedMesh == null)
                                    {
                                        continue;
                                    }

                                    if (maintex == null)
                                    {
                                        maintex = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.mainTexture;
                                    }
                                    if (masktex == null && ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_MaskTex2"))
                                    {
                                        masktex = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetTexture("_MaskTex2");
                                    }
                                    if (ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_DyeColor1"))
                                    {
                                        DyeColor1 = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetColor("_DyeColor1");
                                    }
                                    if (ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.HasProperty("_DyeColor2"))
                                    {
                                        DyeColor2 = ghostWeaponMeshFilters[i].GetComponent<Renderer>().sharedMaterial.GetColor("_DyeColor2");
                                    }

                                    GameObject ghostObj = ghostPool.CreateObject();
                                    if (ghostObj != null)
                                    {
                                        ghostObj.transform.parent = ghostRoot.transform;
                                        ghostObj.SetActive(true);

                                        if (mainObj.sourceCha.materialeffectController.GhostWeaponMat == null)
                                        {
                                            if (ghostMat == null)
                                            {
                                                ghostMat = Resources.Load("Material/ghost_roll_mat") as Material;
                                            }
                                            Material newmat = new Material(ghostMat);
                                            newmat.name = mainObj.sourceCha.name + "_GhostWeaponMatInstance";
                                            mainObj.sourceCha.materialeffectController.GhostWeaponMat = newmat;
                                        }

                                        Material weaponMat = mainObj.sourceCha.materialeffectController.GhostWeaponMat;
                                        if (maintex != null)
                                        {
                                            weaponMat.mainTexture = maintex;
                                        }
                                        else
                                        {
                                            weaponMat.mainTexture = Resources.Load("Texture/Effect_ghost") as Texture;
                                        }
                                        if (masktex != null)
                                        {
                                            weaponMat.SetTexture("_MaskTex2", masktex);
                                        }
                                        weaponMat.SetColor("_DyeColor1", DyeColor1);
                                        weaponMat.SetColor("_DyeColor2", DyeColor2);
                                        
                                        // The fourth Init argument is false here, whereas the body
                                        // ghosts pass true.
                                        ghostObj.GetComponent<GhostLifeControl>().Init(GhostLifeTime, ghostWeaponMeshFilters[i].sharedMesh, weaponMat, false, true);
                                        
                                        ghostObj.transform.position = ghostWeaponMeshFilters[i].transform.position;
                                        ghostObj.transform.rotation = ghostWeaponMeshFilters[i].transform.rotation;
                                        ghostObj.transform.localScale = ghostWeaponMeshFilters[i].transform.localScale;

                                        GlobalFunction.SetMeAndChildLayer(ghostObj.transform, mainObj.sourceCha.gameObject.layer);
                                    }
                                }
                            }
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_BACKGROUNDBLACK:
                {
                    // Main player only, and only while the camera follows the source. floatData[0]
                    // is the alpha and floatData[1]/25 the duration; the call assumes a camera
                    // control instance exists.
                    if (!mainObj.sourceCha.IsMainPlayer()) { break; }

                    float blackAlpha = floatData[0];
                    float blackDuration = floatData[1];

                    if (MainCameraControl.Instance().followTarget != mainObj.sourceCha.transCached)
                    {
                        break;
                    }

                    MainCameraControl.Instance().BlackScreen(blackAlpha, blackDuration / 25f);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_METHODUNIT:
                {
                    // Spawns one method unit. The layout is: shortData[0] the ID, floatData[0..2]
                    // the local offset, [3] the angle, [4] the speed, [5]/25 the lifetime, [6] the
                    // vertical speed argument and [7] the vertical acceleration. byteData[0] is
                    // the group, and shortData[1] and [2] are the position and rotation reference
                    // types.
                    short methodUnitID = shortData[0];

                    Vector3 methodInitPosition = new Vector3(floatData[0],
                                                             floatData[1],
                                                             floatData[2]);

                    float methodInitAngle = floatData[3];
                    float methodInitSpeed = floatData[4];
                    float methodInitLifeTime = floatData[5] / 25f;
                    byte _unitGroup = byteData[0];
                    float methodInitAccY = floatData[7];
                    float methodInitY = floatData[6];

                    GlobalDefine.MethodUnitReferencePosType refPosType = (GlobalDefine.MethodUnitReferencePosType)shortData[1];
                    GlobalDefine.MethodUnitReferenceRotationType refRotType = (GlobalDefine.MethodUnitReferenceRotationType)shortData[2];

                    MethodUnit methodUnit = GenerateOneMethodUnit(methodUnitID, mainObj, methodInitPosition, methodInitAngle, methodInitSpeed, methodInitLifeTime, 
                        _unitGroup, methodInitY, methodInitAccY, refPosType, refRotType);
                    if (methodUnit == null) { break; }
                    // GenerateOneMethodUnit returns a unit that has not been started, so it is
                    // started here.
                    methodUnit.StartMethod();
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_BREAKMETHOD:
                {
                    // The client-break flag given to BreakMethod is true whenever the client is
                    // not online.
                    bool isClientBreak = false;
                    if(GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        isClientBreak = true;
                    }
                    mainObj.BreakMethod(true, true, isClientBreak);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_MOVECAMERA:
                {
                    // Two-stage camera offset. floatData[0..2] and [3..5] give the first stage's
                    // position and Euler rotation, and [6..8] and [9..11] give the second stage's.
                    // The stage times are shortData[0]/25 and shortData[1]/25. It applies only to
                    // the main player whom the camera follows.
                    if (!mainObj.sourceCha.IsMainPlayer()) { break; }

                    Vector3 deltaPos1 = new Vector3(floatData[0],
                                                    floatData[1],
                                                    floatData[2]);
                    Quaternion deltaRot1 = Quaternion.Euler(floatData[3],
                                                  floatData[4],
                                                  floatData[5]);

                    Vector3 deltaPos2 = new Vector3(floatData[6],
                                                    floatData[7],
                                                    floatData[8]);
                    Quaternion deltaRot2 = Quaternion.Euler(floatData[9],
                                                  floatData[10],
                                                  floatData[11]);

                    float changeTime1 = shortData[0] / 25f;
                    float changeTime2 = shortData[1] / 25f;

                    if (MainCameraControl.Instance().followTarget != mainObj.sourceCha.transCached)
                    {
                        break;
                    }

                    MainCameraControl.Instance().MoveCamera(deltaPos1, deltaRot1, deltaPos2, deltaRot2, changeTime1, changeTime2);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_ANIMATIONSPEED:
                {
                    // Sets the current animation's speed to floatData[0]; a source without an
                    // animation controller is skipped.
                    if (mainObj.sourceCha.animationController == null) { break; }
                    mainObj.sourceCha.animationController.SetCurrAnimationSpeed(floatData[0]);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_FADETOALPHA:
                {
                    // Fades the source to alpha floatData[0] over floatData[1]/25 seconds, with 0
                    // passed as the middle argument.
                    float targetAlpha = floatData[0];
                    float duration = floatData[1] / 25f;

                    if (mainObj.sourceCha.materialeffectController == null) { break; }
                    mainObj.sourceCha.materialeffectController.FadeToAlpha(targetAlpha, 0, duration);
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_RANDOMMETHODUNITS:
                {
                    // Scatters shortData[1] units of ID shortData[0] at random points. The other
                    // parameters follow the single-unit layout but shift: floatData[7] is the
                    // vertical speed argument, [8] the vertical acceleration and [9] the height
                    // range. shortData[3] and [4] are the reference types.
                    short methodUnitID = shortData[0];
                    short methodUnitCount = shortData[1];
                    int randomSeed = shortData[2];

                    Vector3 methodInitPosition = new Vector3(floatData[0],
                                                             floatData[1],
                                                             floatData[2]);

                    float methodInitAngle = floatData[3];
                    float methodInitSpeed = floatData[4];
                    float methodInitLifeTime = floatData[5] / 25f;
                    float RandomPosRange = floatData[6];
                    float randomPosdy = floatData[9];

                    byte _unitGroup = byteData[0];
                    float methodInitAccY = floatData[8];
                    float methodInitY = floatData[7];

                    bool isUsingTimesResult = true;
                    if (byteData[1] == 0)
                    {
                        isUsingTimesResult = false;
                    }

                    GlobalDefine.MethodUnitReferencePosType refPosType = (GlobalDefine.MethodUnitReferencePosType)shortData[3];
                    GlobalDefine.MethodUnitReferenceRotationType refRotType = (GlobalDefine.MethodUnitReferenceRotationType)shortData[4];

                    // When byteData[1] is non-zero, the seed advances by one per firing. Each
                    // repeat of a time trigger then gets a different but repeatable layout; for
                    // example, seed 100 gives 100, 101 and 102 on firings 1, 2 and 3.
                    if(isUsingTimesResult)
                    {
                        randomSeed += triggerData.triggerTimes - 1;
                    }

                    // The global Random state is saved, reseeded and restored after the loop. The
                    // layout therefore depends only on the seed, and other users of Random
                    // continue their own sequence.
                    UnityEngine.Random.State tmp = Random.state;
                    Random.InitState(randomSeed);

                    // A count of zero or less spawns nothing.
                    for (int i = 0; i < methodUnitCount; i++)
                    {
                        // Each unit gets a point within radius floatData[6], turned into a vector
                        // whose y is then replaced by a height between 0 and floatData[9]. The
                        // base offset is added on top.
                        Vector3 v = GlobalFunction.Vector2ToVector3(Random.insideUnitCircle * RandomPosRange);
                        v.y = Random.Range(0f, randomPosdy);
                        v += methodInitPosition;

                        MethodUnit methodUnit = GenerateOneMethodUnit(methodUnitID, mainObj, v, methodInitAngle,
                            methodInitSpeed, methodInitLifeTime, _unitGroup, methodInitY, methodInitAccY, refPosType, refRotType);
                        if (methodUnit == null) { continue; }
                        methodUnit.StartMethod();
                    }

                    Random.state = tmp;
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_CIRCLEMETHODUNITS:
                {
                    // Places shortData[1] units of ID shortData[0] evenly along an arc.
                    // floatData[6] is the radius, floatData[7] and [8] the start and end angles,
                    // [9] the vertical speed argument and [10] the vertical acceleration.
                    // shortData[2] and [3] are the reference types.
                    short methodUnitID = shortData[0];
                    short methodUnitCount = shortData[1];

                    Vector3 methodInitPosition = new Vector3(floatData[0],
                                                             floatData[1],
                                                             floatData[2]);

                    float methodInitAngle = floatData[3];
                    float methodInitSpeed = floatData[4];
                    float methodInitLifeTime = floatData[5] / 25f;

                    float SpawnRadius = floatData[6];
                    float SpawnStartAngle = floatData[7];
                    float SpawnEndAngle = floatData[8];

                    byte _unitGroup = byteData[0];
                    float methodInitAccY = floatData[10];
                    float methodInitY = floatData[9];

                    bool isUsingTimesResult = true;
                    if (byteData[1] == 0)
                    {
                        isUsingTimesResult = false;
                    }
                    bool isForwardAngle = true;
                    if (byteData[2] == 0)
                    {
                        isForwardAngle = false;
                    }

                    GlobalDefine.MethodUnitReferencePosType refPosType = (GlobalDefine.MethodUnitReferencePosType)shortData[2];
                    GlobalDefine.MethodUnitReferenceRotationType refRotType = (GlobalDefine.MethodUnitReferenceRotationType)shortData[3];

                    // angleDelta is the arc width. The count check that follows returns before
                    // that count is used as a divisor.
                    float angleDelta = SpawnEndAngle - SpawnStartAngle;

                    if(methodUnitCount <= 0)
                    {
                        return;
                    }

                    // When byteData[1] is non-zero, the arc turns by its own width on each firing.
                    // For example, start 0 and end 90 becomes 90..180 on the second firing and
                    // 180..270 on the third.
                    if(isUsingTimesResult)
                    {
                        SpawnStartAngle += angleDelta * (float)(triggerData.triggerTimes - 1);
                        SpawnEndAngle += angleDelta * (float)(triggerData.triggerTimes - 1);
                    }

                    // Units are spaced width/count apart from the start angle, so the end angle
                    // itself is never reached. For example, 0..360 with 4 units gives 0, 90, 180
                    // and 270, and 0..90 with 3 units gives 0, 30 and 60.
                    float angleStep = angleDelta/methodUnitCount;

                    for (int i = 0; i < methodUnitCount; i++)
                    {
                        float curAngle = SpawnStartAngle + angleStep * (float)i;
                        
                        // In the local frame, angle 0 lies on +Z and 90 on +X, at SpawnRadius from
                        // the base offset.
                        Vector3 v = new Vector3(Mathf.Sin(curAngle*Mathf.Deg2Rad)*SpawnRadius, 0, Mathf.Cos(curAngle * Mathf.Deg2Rad) * SpawnRadius);
                        v += methodInitPosition;

                        // When byteData[2] is non-zero, every unit uses the table angle; otherwise
                        // each unit's angle equals its own spawn angle.
                        MethodUnit methodUnit = GenerateOneMethodUnit(methodUnitID, mainObj, v, isForwardAngle ? methodInitAngle : curAngle, 
                            methodInitSpeed, methodInitLifeTime, _unitGroup, methodInitY, methodInitAccY, refPosType, refRotType);
                        if (methodUnit == null) { continue; }
                        methodUnit.StartMethod();
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_FACETOTARGET:
                {
                    // Offline only. Turns the source toward the method's target using the full
                    // difference of their transform positions. A non-zero byteData[0] is passed as
                    // the last SetChaRotation flag, and a missing target leaves the rotation
                    // unchanged.
                    if(GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        bool isSkillMainTowards = false;
                        if (byteData[0] != 0)
                        {
                            isSkillMainTowards = true;
                        }

                        ClientCha pTargetCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                        if (pTargetCha == null)
                        {
                            break;
                        }

                        Vector3 v = (pTargetCha.transform.position - mainObj.sourceCha.transform.position);
                        mainObj.sourceCha.SetChaRotation(Quaternion.LookRotation(v), true, isSkillMainTowards);
                        mainObj.sourceCha.ResetShadowRotation();
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_JUMPTOMETHOD:
                {
                    // Triggers of the END and NORMALEND types do not jump.
                    if (triggerType == GlobalDefine.TriggerType.TRIGGER_TYPE_END
                        || triggerType == GlobalDefine.TriggerType.TRIGGER_TYPE_NORMALEND)
                    {
                        break;
                    }

                    if(GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        // Every jump condition must pass: buff shortData[0] is present when that
                        // value is positive, a random roll falls under shortData[1], the hit rules
                        // shortData[2] (any character) and shortData[3] (the target) hold, and the
                        // distance lies inside the window floatData[1]..floatData[0]. byteData[0]
                        // is the method ID passed to UseSkill.
                        int	JumpToMethodID = byteData[0];
                        int needBuff = shortData[0];
                        int jumpProbability = shortData[1];
                        int isHitOpponent = shortData[2];
                        int isHitTarget = shortData[3];
                        float maxEnemyDist = floatData[0];
                        float minEnemyDist = floatData[1];

                        if(needBuff > 0)
                        {
                            if (mainObj.sourceCha.buffManager == null) { break; }

                            if(!mainObj.sourceCha.buffManager.HasBuff(needBuff))
                            {
                                break;
                            }
                        }

                        // On ints, Range(0, 100) yields 0..99. A probability of 30 therefore
                        // passes 30 rolls in 100, 100 or more always passes, and 0 or less never
                        // does.
                        int randomPro = UnityEngine.Random.Range(0, 100);
                        if (randomPro >= jumpProbability)
                        {
                            break;
                        }

                        // A positive rule requires at least one hit, a negative one requires none,
                        // and zero ignores hits. The counters come from the collision and fake
                        // collision cases.
                        if (isHitOpponent > 0)
                        {
                            if (mainObj.collisionChaNum <= 0) { break; }
                        }else if(isHitOpponent < 0)
                        {
                            if(mainObj.collisionChaNum > 0) { break; }
                        }
                        if (isHitTarget > 0)
                        {
                            if (mainObj.collisionTargetChaNum <= 0) { break; }
                        } else if (isHitTarget < 0)
                        {
                            if (mainObj.collisionTargetChaNum > 0) { break; }
                        }
                        ClientCha pTargetCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                        // Distances are compared squared, on shadow positions; for example, a
                        // maximum of 5 rejects a squared distance over 25. A limit of zero or less
                        // turns that bound off, but any positive bound requires the target to
                        // exist.
                        if (maxEnemyDist > 0)
                        {
                            if (pTargetCha == null) { break; }
                            if (GlobalFunction.GetDistance2DSqr(pTargetCha.shadow.pos, mainObj.sourceCha.shadow.pos) > (maxEnemyDist * maxEnemyDist)) { break; }
                        }
                        if (minEnemyDist > 0)
                        {
                            if (pTargetCha == null) { break; }
                            if (GlobalFunction.GetDistance2DSqr(pTargetCha.shadow.pos, mainObj.sourceCha.shadow.pos) < (minEnemyDist * minEnemyDist)) { break; }
                        }

                        if(mainObj.ownerGroup != null)
                        {
                            // Without an owner group nothing happens, even after every check has
                            // passed.
                            mainObj.ownerGroup.UseSkill(mainObj.sourceCha, JumpToMethodID, true);
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_SUICIDE:
                {
                    if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        // Any byteData[0] other than the vanish type is changed to the delayed
                        // vanish type before the source is killed.
                        GlobalDefine.ObjDestroyType destoryType = (GlobalDefine.ObjDestroyType)byteData[0];
                        if (destoryType != GlobalDefine.ObjDestroyType.ObjDestroyType_Vanish)
                        {
                            destoryType = GlobalDefine.ObjDestroyType.ObjDestroyType_DelayVanish;
                        }

                        mainObj.sourceCha.SetDeadPELRERA(null, destoryType);
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_SUMMON:
                {
                    if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        // Offline only. Spawns shortData[1] characters of role shortData[0] around
                        // a point offset by floatData[0] and [1] in the trigger's local XZ frame.
                        // Each one is scattered within floatData[2] and then moved to the nearest
                        // passable position. Unlike the random-unit case, this uses the global
                        // Random without reseeding it.
                        float summonLocalX = floatData[0];
                        float summonLocalZ = floatData[1];
                        float summonRandomRange = floatData[2];

                        int summonRoleID = shortData[0];
                        int summonPelreraCount = shortData[1];

                        Vector3 summonWorld = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(summonLocalX, 0, summonLocalZ));

                        for (int i = 0; i < summonPelreraCount; ++i)
                        {
                            Vector2 ofsetDelta = UnityEngine.Random.insideUnitCircle * summonRandomRange;

                            Obj_Init_Data _ObjCreateData = new Obj_Init_Data();
                            _ObjCreateData.m_fX = summonWorld.x + ofsetDelta.x;
                            _ObjCreateData.m_fZ = summonWorld.z + ofsetDelta.y;
                            _ObjCreateData.m_RoleAttrID = summonRoleID;
                            // The ID is read from the manager before creation, and the move to a
                            // passable position happens before the ID check. A negative ID skips
                            // only that one summon.
                            _ObjCreateData.m_ObjID = ObjManager.GetInstance().freePrivateID;

                            Navigation.FindNearestPassablePos(ref _ObjCreateData.m_fX, ref _ObjCreateData.m_fZ);

                            if (_ObjCreateData.m_ObjID < 0) { continue; }

                            ObjManager.GetInstance().CreateNPCPelrera(_ObjCreateData);

                            ClientCha pChaOne = ObjManager.GetInstance().GetObj<ClientCha>(_ObjCreateData.m_ObjID);
                            if (pChaOne == null) { continue; }
                            
                            // Each summon joins the source's group, faces the trigger direction,
                            // is set alive and records its final position as its birth position.
                            pChaOne.IsDoingAI = true;
                            pChaOne.GetGroup = mainObj.sourceCha.GetGroup;

                            pChaOne.SetChaRotation(mainObj.GetTriggerQuat(),  true, false);
                            pChaOne.SetDie(false, false);
                            pChaOne.BornPostion = pChaOne.transCached.position;
                        }
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_METHODUNITSPEED:
                {
                    // Only time triggers apply the scale, and only when mainObj is a MethodUnit;
                    // floatData[0] is the scale.
                    if (triggerType != GlobalDefine.TriggerType.TRIGGER_TYPE_TIME)
                    {
                        break;
                    }

                    float scale = (float)(floatData[0]);

                    MethodUnit pMethodUnit = mainObj as MethodUnit;
                    if (pMethodUnit != null)
                    {
                        pMethodUnit.SetSpeedScale(scale);
                    }
                }
                break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_ENABLEEQUIPVISUAL:
                {
                    // byteData[0] is the equipment visual type; a non-zero byteData[1] shows it
                    // and zero hides it. An owner group is required.
                    GlobalDefine.EquipVisual equipType = (GlobalDefine.EquipVisual)(byteData[0]);

                    bool showOrHide = true;

                    if (byteData[1] == 0)
                    {
                        showOrHide = false;
                    }

                    if (mainObj.ownerGroup != null)
                    {
                        mainObj.ownerGroup.EnableSourceEquipVisual(equipType, showOrHide);
                    }
                }break;
            case GlobalDefine.TriggerMethod.TRIGGER_METHOD_FAKECOLLISIONJUDGE:
                {
                    // Offline counterpart of the collision judge that counts overlaps without
                    // attacking. It uses the same shape selection and enemy filter, draws in
                    // green, and always passes false to ImplementCollisionTriggers.
                    if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
                    {
                        ClientCha chaOne = mainObj.sourceCha;
                        bool targetDirect = true;
                        if (byteData[0] == 0)
                        {
                            targetDirect = false;
                        }

                        IScaner pScaner = null;
                        if (shortData[0] == 0)
                        {
                            rectScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                            rectScaner.rectWidth = floatData[3];
                            rectScaner.rectLength = floatData[4];
                            rectScaner.rectForwardAngle = mainObj.GetTriggerQuat().eulerAngles.y;

                            pScaner = rectScaner;
                        }
                        else if (shortData[0] == 1)
                        {
                            circleScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                            circleScaner.circleRadius = floatData[3];
                            circleScaner.circleMinRadius = floatData[4];

                            pScaner = circleScaner;
                        }
                        else if (shortData[0] == 2)
                        {
                            Quaternion quat = Quaternion.Euler(0, floatData[5], 0) * mainObj.GetTriggerQuat();

                            sectorScaner.scanCenter = GlobalFunction.TransformLocalPositionToWolrd(mainObj.GetTriggerQuat(), mainObj.GetTriggerPosition(),
                            new Vector3(floatData[0], floatData[1], floatData[2]));
                            sectorScaner.sectorRadius = floatData[3];
                            sectorScaner.sectorAngle = floatData[4];
                            sectorScaner.sectorForwardAngle = quat.eulerAngles.y;

                            pScaner = sectorScaner;
                        }
                        if (pScaner == null) { break; }

                        pScaner.drawRange = true;
                        pScaner.drawColor = Color.green;

                        IFilter pFilter = Enemy_Filter.GetInstance();
                        if (pFilter == null) { break; }

                        if (targetDirect == true)
                        {
                            ClientCha enemyCha = ObjManager.getInstance().GetObj<ClientCha>(mainObj.methodTargetID);
                            if (enemyCha != null)
                            {
                                if (pFilter.Filt(enemyCha, chaOne) && pScaner.Scan(enemyCha))
                                {
                                    // In direct mode, an overlapping target raises
                                    // collisionTargetChaNum and the collision triggers run with
                                    // false; collisionChaNum stays unchanged.
                                    mainObj.ImplementCollisionTriggers(false);
                                    mainObj.collisionTargetChaNum++;
                                }
                            }
                        }
                        else
                        {
                            if (__targetScan == null)
                            {
                                __targetScan = new TargetScan(pFilter, pScaner, chaOne);
                            }
                            else
                            {
                                __targetScan.ResetTargetScan(pFilter, pScaner, chaOne);
                            }
                            TargetScan targetScan = __targetScan;
                            targetScan.ScanTarget();
                            // Up to hitNumLimit overlapped characters each raise collisionChaNum,
                            // and the method's target also raises collisionTargetChaNum. The jump
                            // case therefore treats these overlaps as hits even though no attack
                            // was made.
                            int targetNum = mainObj.methodMainModel.hitNumLimit < targetScan.scanedTargetLength ?
                                mainObj.methodMainModel.hitNumLimit : targetScan.scanedTargetLength;
                            for (int i = 0; i < targetNum; i++)
                            {
                                ScanedTarget curTarget = targetScan.scanedTarget[i];
                                if (curTarget == null) { continue; }
                                ClientCha elecha = targetScan.scanedTarget[i].targetCha;
                                if (elecha == null) { continue; }

                                mainObj.collisionChaNum++;
                                if (elecha.objID == mainObj.methodTargetID)
                                {
                                    mainObj.collisionTargetChaNum++;
                                }
                            }
                            if (targetNum > 0)
                            {
                                mainObj.ImplementCollisionTriggers(false);
                            }
                        }
                    }
                }
                break;
        }
    }
}
