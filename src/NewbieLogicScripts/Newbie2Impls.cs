/*
 * Builds the steps of a scripted newbie sequence: each class is an ILogicImpl that an ILogicOwner
 * runs through Excute and moves past with PopCurrentLogicImplAndExcuteNextImpl. A step advances in
 * one of three ways: at once inside Excute, later from a coroutine hosted on NewbieLogic.instance,
 * or from OnEvent after it registers an environment sensor with the owner. The steps share scene
 * state through NewbieLogic.instance.allTagedObjs (objects looked up by tag),
 * SceneObjHolder.Instance.AllSceneObj (objects looked up by index) and singletons such as
 * ObjManager, SceneMng, NewBieGuideManager and the effect and sound managers. Each step should
 * call the owner's pop method once, since every call starts the next step, and a step that
 * registers a sensor unregisters it in the same branch that advances.
 */
using NewbieLogicScripts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace NewbieLogicScripts
{
    /// <summary>
    /// Holds the sequence until the main player's model has finished loading. Excute returns at
    /// once, and a coroutine does the waiting.
    /// </summary>
    public class WaitForMainPlayerToCreateOk : ILogicImpl //等待主玩家刷新出来
    {
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbieLogic.instance.StartCoroutine(IsHappen(logicOwner));
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
        /// <summary>
        /// Reads PlayerCha once and polls its bone-load flag each frame, so the step ends on the
        /// first frame the flag is true. The owner advances only after the wait, so later steps can
        /// rely on the player's visual model being ready.
        /// </summary>
        public IEnumerator IsHappen(ILogicOwner logicOwner)
        {
            ClientCha mainPlayer = Singleton<ObjManager>.Instance.PlayerCha;
            while (!mainPlayer.visualManager.isMainModelBoneLoadFinish)
            {
                yield return null;
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
    }

    /// <summary>
    /// Deactivates the scene object registered under tag, then advances at once.
    /// </summary>
    public class HideObj : ILogicImpl
    {
        public string tag;

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // The object is looked up in the shared tag table each time the step runs, so it picks
            // up whatever object is registered under that tag at that moment. A null entry is
            // skipped, and the step still advances.
            GameObject temp = NewbieLogic.instance.allTagedObjs[tag];
            if (temp != null)
            {
                temp.SetActive(false);
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Activates the scene object registered under tag, then advances at once.
    /// </summary>
    public class ShowObj : ILogicImpl
    {
        public string tag;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // Looked up the same way as in HideObj; a null entry is skipped, and the step still
            // advances.
            GameObject temp = NewbieLogic.instance.allTagedObjs[tag];
            if (temp != null)
            {
                temp.SetActive(true);
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Sets a directly referenced object to ObjTargetState, so one step class can either show or
    /// hide it. A null ObjRef is skipped, and the step still advances.
    /// </summary>
    public class ChangeObjStateByObjRef : ILogicImpl
    {
        public GameObject ObjRef;
        public bool ObjTargetState;

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            if (ObjRef != null)
            {
                ObjRef.SetActive(ObjTargetState);
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Starts a cut scene and does not advance until the CutSceneEnded sensor reports back through
    /// OnEvent.
    /// </summary>
    public class PlayCutScene : ILogicImpl //播放cutscene
    {
        public int cutSceneId;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // The sensor is registered before playback starts, so the end notification is routed
            // to this step's OnEvent.
            logicOwner.Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_CutSceneEnded);
            DramaAnimManager.Instance.StartPlayCutScene(cutSceneId, -1);
            // Only the four listed ids report a behaviour event to SDKCallback; any other id plays
            // without one.
            if (cutSceneId == 36/*日出cutscene*/)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayLookSkyCutScene);
            }
            else if (cutSceneId == 37/*穹宫外部*/)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayQiongGongCutScene);
            }
            else if (cutSceneId == 38/*和周默搭话cut*/)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayZhouMoChuChangeCutScene);
            }
            else if (cutSceneId == 30)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayCutScene_FightWithZhouMo);
            }
            return true;
        }
        /// <summary>
        /// Events of other sensor types are ignored, so the step stays current until the cut scene
        /// ends. It advances and then drops its sensor registration.
        /// </summary>
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            if (sensor_type == Environment_Sensor.Environment_Sensor_Type.Sensor_CutSceneEnded)
            {
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
                logicOwner.UnRegister_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_CutSceneEnded);
            }
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Fires a scene effect group by id through NewbiePlayEffect and advances without waiting for
    /// the effects to finish.
    /// </summary>
    public class Guide_TriggerPlaySceneEffect : ILogicImpl
    {
        public int sceneEffectId;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbiePlayEffect.TriggerPlaySceneEffectGroup(sceneEffectId);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Starts a guide group for the player chosen by guideType. Two cases advance at once, and one
    /// waits for the player to start qing gong.
    /// </summary>
    public class GuidePlayerMoveToPosition : ILogicImpl //调用引导message让配置表玩家走过去
    {
        public enum GuideType
        {
            MoveToQiongGongPoint = 0,
            MoveToShiJian = 1,
            MoveToYuanTai = 2,
            MoveInShiJian = 3,
        }
        /// <summary>
        /// targetPosition is not read by Excute or OnEvent.
        /// </summary>
        public GuideType guideType;
        public Vector2 targetPosition;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // MoveToShiJian and MoveInShiJian start guide groups 35 and 37 and advance in the same
            // call, so the guide keeps showing while later steps run.
            if (guideType == GuideType.MoveToShiJian)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.MainPlayerTriggerDaoJu);
                Singleton<NewBieGuideManager>.Instance.StartGuideGroup(35);
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            }
            else if (guideType == GuideType.MoveToYuanTai)
            {
                Singleton<NewBieGuideManager>.Instance.StartGuideGroup(36);
                logicOwner.Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_PlayerStartUseQingGong);
            }
            else if (guideType == GuideType.MoveInShiJian)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.GuideMainPlayerToShiJian);
                Singleton<NewBieGuideManager>.Instance.StartGuideGroup(37);
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            }
            return true;
        }
        /// <summary>
        /// On the qing gong sensor, stops the running guide group, advances, then unregisters the
        /// sensor. Other sensor types leave the step as it is.
        /// </summary>
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            if (sensor_type == Environment_Sensor.Environment_Sensor_Type.Sensor_PlayerStartUseQingGong)
            {
                Singleton<NewBieGuideManager>.Instance.StopGuideGroup();
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
                logicOwner.UnRegister_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_PlayerStartUseQingGong);
            }
        }
        public override void Release(ILogicOwner logicOwner)
        {
        }
    }

    /// <summary>
    /// Waits until the player has moved far enough along one axis. It can mark the target with an
    /// effect while waiting and play a follow-up effect sequence after the goal is reached.
    /// </summary>
    public class TickPlayerToEnterRegion : ILogicImpl
    {
        public Vector2 targetPosition;
        public float radius;
        /// <summary>
        /// needStopGuide is not read here.
        /// </summary>
        public int needStopGuide;
        public int effectId;
        public uint effectGlobalId;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // An effectId of 0 or less means no marker effect: only the position wait and the
            // guide stop run.
            if (effectId > 0)
            {
                // The marker sits at the ground height that PathFinder gives for the target's x/y.
                // It is offset one unit along world z and lasts int.MaxValue, so it stays until
                // StopEffect is called on the id saved in effectGlobalId.
                float targetHeight = PathFinder.GetHeight(targetPosition.x, targetPosition.y);
                GameManager.gameManager.EffectManager.PlayEffect(effectId, null, new Vector3(targetPosition.x, targetHeight, targetPosition.y + 1),
                        Quaternion.identity, int.MaxValue, out effectGlobalId);
            }
            NewbieLogic.instance.StartCoroutine(IsHappen(logicOwner));
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        /// <summary>
        /// The x/y of targetPosition map to world x/z. Only z is tested: the loop ends once the
        /// player's local z is at least targetPosition.y. For example, with targetPosition (90, 75)
        /// a player at z 74.9 keeps waiting, and a player at z 75.0 ends the wait. x and radius
        /// play no part.
        /// </summary>
        public IEnumerator IsHappen(ILogicOwner logicOwner)
        {
            ClientCha player = Singleton<ObjManager>.Instance.PlayerCha;
            Transform trans = player.cachedTransform;
            Vector3 pos = trans.localPosition;
            while (pos.z < targetPosition.y)
            {
                pos = trans.localPosition;
                yield return null;
            }
            // Stops the long-running marker through the id saved in Excute; the PlayEffect calls
            // below store their ids in effectGlobalId too.
            if (effectId > 0)
            {
                GameManager.gameManager.EffectManager.StopEffect(effectGlobalId);
            }
            Singleton<NewBieGuideManager>.Instance.StopGuideGroup();
            // The step advances before the effect sequence below. The next step starts right away
            // and runs alongside the remaining timed effects.
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            if (effectId > 0)
            {
                // The follow-up sequence runs only when a marker was used. It plays effect 236 at
                // the target, activates scene objects 4 and 5 after 1.5 s, plays pairs of effect
                // 235 at the Guide_Shijian tagged object after 0.5 s and after another 1.5 s, and
                // plays effect 234 at a fixed world point 0.4 s later.
                float targetHeight = PathFinder.GetHeight(targetPosition.x, targetPosition.y);
                GameManager.gameManager.EffectManager.PlayEffect(236, null, new Vector3(targetPosition.x, targetHeight, targetPosition.y + 1),
                        Quaternion.identity, 2f, out effectGlobalId);
                yield return new WaitForSeconds(1.5f);
                SceneObjHolder.Instance.AllSceneObj[4].SetActive(true);
                SceneObjHolder.Instance.AllSceneObj[5].SetActive(true);
                yield return new WaitForSeconds(0.5f);
                Vector3 med = NewbieLogic.instance.allTagedObjs[NewbieLogicScripts.Guide_Shijian.tagName].transform.position;
                GameManager.gameManager.EffectManager.PlayEffect(235, null, med, Quaternion.identity, 2f, out effectGlobalId);
                GameManager.gameManager.EffectManager.PlayEffect(235, null, med, Quaternion.identity, 2f, out effectGlobalId);
                yield return new WaitForSeconds(1.5f);
                GameManager.gameManager.EffectManager.PlayEffect(235, null, med, Quaternion.identity, 2f, out effectGlobalId);
                GameManager.gameManager.EffectManager.PlayEffect(235, null, med, Quaternion.identity, 2f, out effectGlobalId);
                yield return new WaitForSeconds(0.4f);
                GameManager.gameManager.EffectManager.PlayEffect(234,null, new Vector3(93.27f, 62.713f, 75.82f), Quaternion.identity, 5, out effectGlobalId);
            }
        }
        public override void Release(ILogicOwner logicOwner)
        {
        }
    }

    /// <summary>
    /// Advances at once. effectGlobalId is not used by this step.
    /// </summary>
    public class PlayShiJianEffect : ILogicImpl
    {
        public uint effectGlobalId;

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Adds a dynamic block between two points through SceneMng, then advances.
    /// </summary>
    public class CreateDynamicBlock : ILogicImpl
    {
        /// <summary>
        /// startPos and endPos are private and set only by Init. Init must be called before the
        /// step runs, or the block spans two zero vectors.
        /// </summary>
        private Vector2 startPos;
        private Vector2 endPos;
        public int index;
        public bool needShowEffect = true;
        public void Init(Vector2 startPos, Vector2 endPos)
        {
            this.startPos = startPos;
            this.endPos = endPos;
        }
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // The last argument to AddDynamicBlock is 276 when needShowEffect is true and -1 when
            // it is false. needShowEffect defaults to true, so a step that leaves it unset passes
            // 276.
            if (needShowEffect)
				Singleton<SceneMng>.GetInstance().AddDynamicBlock(startPos, endPos, index, 276);
			else
                Singleton<SceneMng>.GetInstance().AddDynamicBlock(startPos, endPos, index, -1);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Removes every dynamic block through SceneMng.DeleteAllDynamicBlock and advances. Blocks
    /// added by different CreateDynamicBlock steps are cleared together.
    /// </summary>
    public class ClearAllDynamicBlock : ILogicImpl
    {
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            Singleton<SceneMng>.GetInstance().DeleteAllDynamicBlock();
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }
    /// <summary>
    /// Only advances. The blocks are removed by ClearAllDynamicBlock, not by this class.
    /// </summary>
    public class DeleteAllDynamicBlock : ILogicImpl
    {
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {

        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Plays a three-stage animation shared by the Guide_Shijian object and the Guide_Camera object
    /// while buff 66 is on the player and the base UI layer is hidden. Everything is restored once
    /// the camera's last stage ends.
    /// </summary>
    public class PlayAnimationAndFrezzMainPlayer:ILogicImpl
    {
        /// <summary>
        /// Both fields are replaced from the tag table when the tagged object exists. Otherwise
        /// they keep any value they already had.
        /// </summary>
        public Animation shijian;
        public Animation camera;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            //指定显示的物件
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[]{ UIPathData.UIType.TYPE_BASE });
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayMainCameraAnimation);
            GameObject temp = NewbieLogic.instance.allTagedObjs[Guide_Shijian.tagName];
            if (temp != null)
            {
                shijian = temp.GetComponent<Animation>();
            }
            temp = NewbieLogic.instance.allTagedObjs[Guide_Camera.tagName];
            if (temp != null)
            {
                camera = temp.GetComponent<Animation>();
                // The camera object is activated here, and the coroutine deactivates it after the
                // last stage.
                temp.SetActive(true);
            }
            shijian.Play(NewbieLogicScripts.Guide_Shijian.animation01_01);
            camera.Play(NewbieLogicScripts.Guide_Camera.animation1);
            // Buff 66 is added here and removed by id in TickHasPlayedEnd. The two calls must stay
            // paired, or the buff remains on the player.
            Singleton<ObjManager>.Instance.PlayerCha.buffManager.AddBuff(BuffFactory.CreateBuff(66, Singleton<ObjManager>.Instance.PlayerCha));
            NewbieLogic.instance.StartCoroutine(TickHasPlayedEnd(logicOwner));
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
        /// <summary>
        /// Only the camera clip's progress is checked at each stage: when camera clip N ends, both
        /// objects switch to stage N+1 with PlayMode.StopAll. The shijian clip is cut off there if
        /// it is still playing.
        /// </summary>
        public IEnumerator TickHasPlayedEnd(ILogicOwner logicOwner)
        {
            GameManager.gameManager.SoundManager.PlaySoundEffect(522);
            while (camera.IsPlaying(NewbieLogicScripts.Guide_Camera.animation1))
            {
                yield return null;
            }
            shijian.Play(NewbieLogicScripts.Guide_Shijian.animation01_02, PlayMode.StopAll);
            camera.Play(NewbieLogicScripts.Guide_Camera.animation2, PlayMode.StopAll);
            while (camera.IsPlaying(NewbieLogicScripts.Guide_Camera.animation2))
            {
                yield return null;
            }
            shijian.Play(NewbieLogicScripts.Guide_Shijian.animation01_03, PlayMode.StopAll);
            camera.Play(NewbieLogicScripts.Guide_Camera.animation3, PlayMode.StopAll);
            while (camera.IsPlaying(NewbieLogicScripts.Guide_Camera.animation3))
            {
                yield return null;
            }
            // After the third camera stage, shijian goes to its final clip and the camera object
            // is hidden. The buff is then removed, the sequence advances, and the base UI layer is
            // shown again, undoing what Excute set up.
            shijian.Play(NewbieLogicScripts.Guide_Shijian.animation01, PlayMode.StopAll);
            camera.gameObject.SetActive(false);
            Singleton<ObjManager>.Instance.PlayerCha.buffManager.RemoveBuff(66);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            //恢复显示
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.ShowLayer, new UIPathData.UIType[] {UIPathData.UIType.TYPE_BASE});
        }
    }

    /// <summary>
    /// Spawns a monster wave through MonsterGenerator.GenHeap, using the genMonsterType value as
    /// the heap index. The FiveWave value also runs the staged boss fight below.
    /// </summary>
    public class Guide_GenMonster : ILogicImpl
    {
        public enum GenMonsterType
        {
            CaiHua = 0,
            SecondWave = 1,
            ThirdWave = 2,
            FourthWave = 3,
            FiveWave = 4,
            RealBoss = 5,
        }

        public enum BossUseSkillStep
        {
            BiggerThanPercent = 0,
            EqualPercent = 1,
        }

        public int bossAttrId;
        public int bossRoleModelId;
        /// <summary>
        /// Only BiggerThanPercent is handled by TickBossUseSkill; in any other state the gate
        /// refuses every skill.
        /// </summary>
        public BossUseSkillStep TickBossHpStep;
        public ClientCha bossCha;
        /// <summary>
        /// Set by TickBossUseSkill when the boss's health ratio drops to percentNum or below.
        /// TickToUseSkill polls it to start the boss change.
        /// </summary>
        public bool bHasFaNu;
        public GenMonsterType genMonsterType;

        public int[] skillInBigger50 = new int[]{282/*cut2*/, 283/*point*/};//50%以上
        public int skillEqual50 = 284;
        public int[] skillLess50 = new int[]{282/*cut2*/, 292/*cut3*/, 288/*point*/, 293/*cut4*/};//50%以下
        /// <summary>
        /// This threshold is what TickBossUseSkill tests, not the 50 percent in the neighbouring
        /// names.
        /// </summary>
        public float percentNum = 0.6f;

        public int FirstBossAttrID = 2368;
        public int SecondBossAttrID = 4595;

        /// <summary>
        /// The wave type decides which behaviour events are reported before spawning. CaiHua and
        /// RealBoss report none here.
        /// </summary>
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            if (genMonsterType == GenMonsterType.SecondWave)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.GenerateFirstWaveMonster);
            }
            else if (genMonsterType == GenMonsterType.ThirdWave)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.GenerateSecondWaveMosnter);
            }
            else if (genMonsterType == GenMonsterType.FourthWave)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.GenerateThirdWave);
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.WaitThirdWaveToDie);
            }
            //最后一波会作为第二波Boss出现
            MonsterGenerator.Instance.GenHeap((int)genMonsterType);
            // For FiveWave the step stays current until TickToSecondShowBoss advances it. Every
            // other wave type advances right after spawning.
            if (genMonsterType == GenMonsterType.FiveWave)
            {
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.MainPlayerFightWithBoss);
                NewbieLogic.instance.StartCoroutine(TickToSecondShowBoss(logicOwner));
                return true;
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }

        /// <summary>
        /// Finds the character with attr id 2368, turns it to face -180 degrees, and starts the
        /// skill-gate logic. It then waits for the model to load, casts skill 287 and advances. If
        /// no such character exists, the coroutine ends without advancing.
        /// </summary>
        public IEnumerator TickToSecondShowBoss(ILogicOwner logicOwner)
        {
            ClientCha cc1 = UtilsForLua.GetClientChaByAttrID(2368);
			if (cc1 != null)
            {
                cc1.SetChaRotation(new Vector3(0f, -180f, 0f), true, false);
                bossCha = cc1;
                NewbieLogic.instance.StartCoroutine(TickToUseSkill());
                if (cc1 != null)
                {
                    bossRoleModelId = cc1.objModelID;
                    TickBossHpStep = BossUseSkillStep.BiggerThanPercent;
                    // From here on, the character asks TickBossUseSkill whether each skill may be
                    // used, so its skills are limited by health until the ratio crosses
                    // percentNum.
                    cc1.XinShouGuan_UserCheckCanUseSkill = TickBossUseSkill;
                }
                //等待boss出现
                while (!cc1.visualManager.isMainModelBoneLoadFinish)
                {
                    yield return null;
                }
                cc1.UseSkill(287, Quaternion.Euler(0, 0, 0), 0);
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            }
        }

        /// <summary>
        /// Runs the handover from the first boss to the second. It waits for the gate to set
        /// bHasFaNu, then plays cut scene 50 and sets up the second boss. The first boss is removed
        /// 0.2 s later.
        /// </summary>
        public IEnumerator TickToUseSkill()
        {
            while (!bHasFaNu)
            {
                yield return null;
            }
            ClientCha FirstBoss = UtilsForLua.GetClientChaByAttrID(FirstBossAttrID);
            // The first boss's group and attribute 16 are read while it still exists. The
            // cut-scene callback captures them and uses them after FirstBoss has been removed
            // below.
            int oldGroup = FirstBoss.GetGroup;
            int hp = FirstBoss.GetChaAtb(16);
            // A gate that always returns false blocks every skill of the first boss during the
            // handover.
            FirstBoss.XinShouGuan_UserCheckCanUseSkill = (int skillID) =>
            {
                return false;
            };
            SceneObjHolder.Instance.AllSceneObj[3].SetActive(false);
            DramaAnimManager.Instance.StartPlayCutScene(50, -1);
            // This callback runs when cut scene 50 ends. It gives the second boss the saved
            // attribute 16 value and the first boss's group, removes its skill gate, casts skill
            // 439, swaps scene objects 1 and 2, moves object 2 to the CityCha layer, shows object
            // 3 again, fixes the camera and shows NPC 4609.
            DramaAnimManager.Instance.OnCutSceneEnded = () =>
            {
                NewbieLogic.instance.secondGroupStart = true;
                ClientCha SecondBoss = UtilsForLua.GetClientChaByAttrID(SecondBossAttrID);
                SecondBoss.SetChaAtb(16, hp, false);
                SecondBoss.GetGroup = oldGroup;
                SecondBoss.XinShouGuan_UserCheckCanUseSkill = null;
                SecondBoss.UseSkill(439, Quaternion.identity, 0);
                SceneObjHolder.Instance.AllSceneObj[1].SetActive(false);
                SceneObjHolder.Instance.AllSceneObj[2].SetActive(true);
                NGUITools.SetLayer(SceneObjHolder.Instance.AllSceneObj[2], LayerMask.NameToLayer("CityCha"));
                SceneObjHolder.Instance.AllSceneObj[3].SetActive(true);
                MainCameraControl.Instance().SetCameraTransformFixed(new Vector3(93.7f, 98.7f, 139.5f), Quaternion.Euler(new Vector3(14.10002f, 0.3f, 0)));
                ClientCha randomNPCCha = UtilsForLua.GetClientChaByAttrID(4609);
                if (randomNPCCha != null)
                {
                    randomNPCCha.cachedGameObject.SetActive(true);
                }
            };
            // The real boss is spawned right away, not when the cut scene ends. Until the callback
            // runs, it shares the player's group, faces -180 degrees and cannot use skills.
            MonsterGenerator.Instance.GenHeap((int)GenMonsterType.RealBoss);
            ClientCha realBoss = UtilsForLua.GetClientChaByAttrID(SecondBossAttrID);
            realBoss.GetGroup = Singleton<ObjManager>.Instance.PlayerCha.GetGroup;
            realBoss.SetChaRotation(new Vector3(0f, -180f, 0f), true, false);
            realBoss.XinShouGuan_UserCheckCanUseSkill = (int skillID) =>
            {
                return false;
            };
            ClientCha randomNpcCha = UtilsForLua.GetClientChaByAttrID(4609);
            if (randomNpcCha != null)
            {
                randomNpcCha.cachedGameObject.SetActive(false);
            }
            yield return new WaitForSeconds(0.2f);
            Singleton<ObjManager>.Instance.RemoveObj(FirstBoss.objID);
        }

        /// <summary>
        /// Skill gate for the boss. While the health ratio is above percentNum, only ids in
        /// skillInBigger50 pass. For example, with a ratio of 0.8, skill 282 is allowed and 284 is
        /// refused. At or below the threshold it sets bHasFaNu, removes itself from the boss and
        /// refuses that skill, so TickToUseSkill can take over.
        /// </summary>
        public bool TickBossUseSkill(int skillId)
        {
            float per = bossCha.hitPoint / bossCha.maxHitPoint;
            if (TickBossHpStep == BossUseSkillStep.BiggerThanPercent)
            {
                if (per > percentNum)
                {
                    for(int i = 0, count = skillInBigger50.Length; i < count; i ++)
                    {
                        if (skillInBigger50[i] == skillId)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    bHasFaNu = true;
                    bossCha.XinShouGuan_UserCheckCanUseSkill = null;
                    return false;
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Keeps an NPC found by attr id casting a skill at random points inside a width by height
    /// rectangle starting at minPosition, until Release runs. The step never advances by itself.
    /// </summary>
    public class Guide_RandomNpc : ILogicImpl
    {
        public int npcAttrID;
        public int npcSkillID;
        public float width;
        public float height;
        public Vector2 minPosition = Vector2.zero;
        public ClientCha NpcCha;
        private Coroutine tickCoroute;
        /// <summary>
        /// Built from Euler angles (0, -1, 0), a rotation of one degree about y, and passed as the
        /// direction of every cast.
        /// </summary>
        private Quaternion skillDir = Quaternion.Euler(Vector3.down);
        private bool bHasRelease = false;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NpcCha = UtilsForLua.GetClientChaByAttrID(npcAttrID);
            if (NpcCha == null)
            {
                // A missing NPC is only logged. No coroutine starts, and the step stays current.
                Debug.LogError("Random Use Skill Npc is not created");
            }
            else
            {
                tickCoroute = NewbieLogic.instance.StartCoroutine(TickToUseSkillNPC());
            }
            return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }

        /// <summary>
        /// Stops the loop, removes the NPC from ObjManager and sets bHasRelease. The flag also ends
        /// the loop if it is still scheduled.
        /// </summary>
        public override void Release(ILogicOwner logicOwner)
        {
            if (tickCoroute != null)
            {
                NewbieLogic.instance.StopCoroutine(tickCoroute);
            }
            if (NpcCha != null)
            {
                Singleton<ObjManager>.Instance.RemoveObj(NpcCha.objID);
            }
            bHasRelease = true;
        }
        /// <summary>
        /// Checks on each pass that the NPC still exists and Release has not run. Random.Range(1,
        /// 3) on ints gives 1 or 2, so each pass teleports and casts once or twice. The next pass
        /// comes after a random 1 to 2 seconds.
        /// </summary>
        public IEnumerator TickToUseSkillNPC()
        {
            while (true)
            {
                if (NpcCha == null || bHasRelease)
                {
                    yield break;
                }
                if (!NpcCha.cachedGameObject.activeSelf)
                {
                    yield return 0;
                }
                int time = UnityEngine.Random.Range(1, 3);
                while (time > 0)
                {
                    // Float Random.Range includes both ends, so the point falls anywhere from
                    // minPosition to minPosition plus (width, height).
                    float deltaX = UnityEngine.Random.Range(0, width);
                    float deltaY = UnityEngine.Random.Range(0, height);
                    NpcCha.SetPositionPELRERA(minPosition.x + deltaX, minPosition.y + deltaY);
                    NpcCha.UseSkill(npcSkillID, skillDir);
                    time--;
                }
                yield return new WaitForSeconds(UnityEngine.Random.Range(1f, 2f));
            }
        }
    }

    /// <summary>
    /// Hands the main camera over to a named clip on its Animation component and advances when the
    /// clip's length has passed. It can also run callBack after callBackTime seconds.
    /// </summary>
    public class Guide_StartMainCameraAnim : ILogicImpl
    {
        public float waitTime;
        public float callBackTime;
        public string needPlayAnim = string.Empty;
        public bool bNeedShowHeadInfo = true;
        public Action callBack;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // MainCameraControl is turned off so it does not move the camera during the clip.
            // Guide_EndMainCameraAnim turns it back on.
            MainCameraControl.Instance().enabled = false;
            Animation animation = GameManager.gameManager.ActiveScene.MainCamera.gameObject.GetComponent<Animation>();
            animation.PlayQueued(needPlayAnim);
            // waitTime is replaced by the clip length, so any value set before Excute is ignored.
            // The clip is queued, and if another clip is still playing, the step can advance
            // before this clip has finished.
            waitTime = animation.GetClip(needPlayAnim).length;
            NewbieLogic.instance.StartCoroutine(WaitToEnd(logicOwner));
            HeadInfoManager.ShowOrHideNameBoard(bNeedShowHeadInfo);
            // The callback is scheduled only for a positive callBackTime. It runs separately from
            // the step's own advance, so it can fire after later steps have started.
            if (callBackTime > 0 && callBack != null)
            {
                NewbieLogic.instance.StartCoroutine(CallBack());
            }
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
        public IEnumerator WaitToEnd(ILogicOwner logicOwner)
        {
            yield return new WaitForSeconds(waitTime);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
        public IEnumerator CallBack()
        {
            yield return new WaitForSeconds(callBackTime);
            if (callBack != null)
            {
                callBack();
            }
        }
    }

    /// <summary>
    /// Gives the camera back to MainCameraControl: re-enables it, resets its parameters, points it
    /// at its target, sets the name boards, then advances.
    /// </summary>
    public class Guide_EndMainCameraAnim : ILogicImpl
    {
        public bool bNeedShowHeadInfo = true;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            MainCameraControl.Instance().enabled = true;
            MainCameraControl.Instance().InvalidMainCameraParam();
            MainCameraControl.Instance().ForceCameraToLookAtTarget();
            HeadInfoManager.ShowOrHideNameBoard(bNeedShowHeadInfo);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Advances after waitTime seconds of scaled time.
    /// </summary>
    public class Guide_WaitTime : ILogicImpl
    {
        public float waitTime;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbieLogic.instance.StartCoroutine(IsHappen(logicOwner));
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }
        public override void Release(ILogicOwner logicOwner)
        {
            
        }
        public IEnumerator IsHappen(ILogicOwner logicOwner)
        {
            yield return new WaitForSeconds(waitTime);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
    }

    /// <summary>
    /// Waits until the scene's character count falls to aliveCount or below. It can also run a
    /// wrapped step alongside and report the count each frame while waiting.
    /// </summary>
    public class Guide_WaitAllMonsterToDie : ILogicImpl
    {
        public Coroutine tickCoroutine;
        /// <summary>
        /// The wait lasts while the count is above this value. For example, with aliveCount 1, a
        /// count of 4 keeps waiting and reports 4 to TickMonsterNum, and a count of 1 ends the
        /// wait.
        /// </summary>
        public int aliveCount = 1;
        public ILogicImpl logicImpl;
        public Action<int, Guide_WaitAllMonsterToDie> TickMonsterNum;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // The wrapped step gets the same owner and context and is forwarded OnEvent and
            // Release too, so it runs as part of this step.
            if (logicImpl != null)
            {
                logicImpl.Excute(logicOwner, dataContext);
            }
            // Any earlier tick from a previous Excute is stopped first, so only one wait coroutine
            // advances the owner.
            if (tickCoroutine != null)
            {
                NewbieLogic.instance.StopCoroutine(tickCoroutine);
            }
            tickCoroutine = NewbieLogic.instance.StartCoroutine(IsHappen(logicOwner));
            return true;
        }
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            if (logicImpl != null)
            {
                logicImpl.OnEvent(logicOwner, sensor_type);
            }
        }
        public override void Release(ILogicOwner logicOwner)
        {
            if (logicImpl != null)
            {
                logicImpl.Release(logicOwner);
            }
            if (tickCoroutine != null)
            {
                NewbieLogic.instance.StopCoroutine(tickCoroutine);
            }
        }
        /// <summary>
        /// The count is read from ObjManager.allClientChaIdInScene every frame. If it is already at
        /// or below aliveCount, the step advances on the coroutine's first run without calling
        /// TickMonsterNum.
        /// </summary>
        public IEnumerator IsHappen(ILogicOwner logicOwner)
        {
            while ((Singleton<ObjManager>.Instance.allClientChaIdInScene.Count > aliveCount))
            {
                if (TickMonsterNum != null)
                {
                    TickMonsterNum(Singleton<ObjManager>.Instance.allClientChaIdInScene.Count, this);
                }
                yield return null;
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
    }

    /// <summary>
    /// Sets the current animation state speed of the character with BossAttrId to slowDownPercent.
    /// The speed stays in place after the step advances, and a missing character is skipped.
    /// </summary>
    public class Guide_SlowDownAnimationSpeed:ILogicImpl
    {
        public int BossAttrId;
        public float slowDownPercent;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            ClientCha cha = UtilsForLua.GetClientChaByAttrID(BossAttrId);
            if (cha != null)
            {
                cha.animationController.currAnimationState.speed = slowDownPercent;
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }

        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }

    /// <summary>
    /// Plays up to two sound effects by id, then advances. An id of -1, the default, skips that
    /// slot.
    /// </summary>
    public class Guide_PlaySound:ILogicImpl
    {
        public int firstSoundID = -1;
        public int secondSoundID = -1;
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            if(firstSoundID != -1)
            {
                GameManager.gameManager.SoundManager.PlaySoundEffect(firstSoundID);
            }
            if (secondSoundID != -1)
            {
                GameManager.gameManager.SoundManager.PlaySoundEffect(secondSoundID);
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            
        }

        public override void Release(ILogicOwner logicOwner)
        {
            
        }
    }
}
