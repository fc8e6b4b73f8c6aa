/*
 * Drives the newbie scene. Awake reports the scene entry, creates the client CI, puts starter gear
 * on the role data and plays the opening cutscene. InitAll runs when that cutscene ends. It builds
 * a long ordered list of steps for mainGroup and a single-step list for secondGroup, creates the
 * player, and starts mainGroup. Update and OnEvent forward to mainGroup every time and to
 * secondGroup only while secondGroupStart is true. Nothing is ticked until InitAll has finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace NewbieLogicScripts
{
    public class NewbieLogic : MonoBehaviour
    {
        /// <summary>
        /// This is assigned in InitAll, not in Awake, so it stays null until the opening cutscene
        /// has ended.
        /// </summary>
        public static NewbieLogic instance;//添加这一个单例让guide脚本也能访问
        public Environment_Sensor environment_sensor;//环境感应器

        public ILogicOwner mainGroup;//主逻辑组
        public ILogicOwner secondGroup;//次要逻辑组
        private bool _secondGroupStart;

        //增加对场景中固有物体的引用管理
        public Dictionary<string, GameObject> allTagedObjs = new Dictionary<string, GameObject>();

        /// <summary>
        /// The setter has side effects on every assignment, even when the value does not change.
        /// True calls StartExcute again. False pops the current step and runs the next one.
        /// secondGroup is only created in InitAll, so assigning this earlier throws a
        /// NullReferenceException.
        /// </summary>
        public bool secondGroupStart
        {
            get
            {
                return _secondGroupStart;
            }
            set
            {
                _secondGroupStart = value;
                if (_secondGroupStart)
                {
                    secondGroup.StartExcute();
                }
                else
                {
                    secondGroup.PopCurrentLogicImplAndExcuteNextImpl();
                }
            }
        }

        //停止原有全局氛围切换系统开始剧情后冲突
        public IEnumerator DisableGlobalTOD()
        {
            // Waits at most 10 frames for the area TOD manager to appear. If it never appears, the
            // coroutine ends without touching anything. For example, if the manager appears on the
            // third frame, the loop yields twice and then continues.
            int waitTimes = 10;
            while ((EngineEffectsInterface.GetAreaTODManager() == null))
            {
                if (waitTimes <= 0)
                {
                    yield break;
                }
                waitTimes--;
                yield return new WaitForEndOfFrame();
            }

            // Every non-null global TOD gets ManualSwitch -1. EnableGlobalTOD sets the same
            // entries back to 1.
            int count = (int)EngineEffectsInterface.GetAreaTODManager().m_GlobalTODs.Count;
            for (int i = 0; i < count; i++)
            {
                AreaTOD.GlobalTOD currentGTod = EngineEffectsInterface.GetAreaTODManager().m_GlobalTODs[i];
                if (currentGTod != null)
                {
                    currentGTod.ManualSwitch = -1;
                }
            }
        }
        //开启环境氛围系统
        public void EnableGlobalTOD()
        {
            if (EngineEffectsInterface.GetAreaTODManager() == null)
            {
                return;
            }
            int count = (int)EngineEffectsInterface.GetAreaTODManager().m_GlobalTODs.Count;
            for (int i = 0; i < count; i++)
            {
                AreaTOD.GlobalTOD currentGTod = EngineEffectsInterface.GetAreaTODManager().m_GlobalTODs[i];
                if (currentGTod != null)
                {
                    currentGTod.ManualSwitch = 1;
                }
            }
            // Stopping by name only affects coroutines started by name. This matches the
            // StartCoroutine("DisableGlobalTOD") call in InitAll and halts it if it is still
            // waiting.
            StopCoroutine("DisableGlobalTOD");
        }


        public void Awake()
        {
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.EnterNewbieCopyScene);

            // The client CI exists before the character does. CreateMainPlayerLogic later links
            // the two.
            ClientCI objci = ClientNetMng.GetInstance().CreateMainClientCI();
            objci.InitWhenCreate();

            LoginData.PlayerRoleData roleData = GameManager.gameManager.PlayerDataPool.currentRoleData;
            if (roleData != null)
            {
                GlobalDefine.Profession profession = GCGame.Utils.GetProfessionID(roleData.ModelVisualID);
                GCGame.Table.Tab_NewbieRoleConfig roleConfig = GCGame.Table.TableManager.GetNewbieRoleConfigByID((int)profession, 0);
                if (roleConfig != null)
                {
                    // The starter armor and weapon are written onto the shared role data.
                    // OnDestroy resets these same two slots to 0.
                    roleData.chaEquipVisual[5] = roleConfig.EquipArmor;
                    roleData.chaEquipVisual[0] = roleConfig.EquipWeapon;
                }
            }
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayCutSceneWalk);
            DramaAnimManager.Instance.StartPlayCutScene(35, -1);//播放新手村开场动画

            // Everything else in setup is deferred until cutscene 35 finishes.
            DramaAnimManager.Instance.OnCutSceneEnded = InitAll;
        }

        public void InitAll()
        {
            // The coroutine is started by name so that EnableGlobalTOD can stop it by name.
            StartCoroutine("DisableGlobalTOD");

            instance = this;
            //从场景中查找并缓存起来对应的对象
            GameObject shiJian = Environment_Handler.GetGameObjectByTag("ShiJian");
            // Dictionary.Add throws on a duplicate key, so InitAll must run only once per
            // instance.
            allTagedObjs.Add("ShiJian", shiJian);

            GameObject xinshoucunShiJian_Camera = Environment_Handler.GetGameObjectByTag("Xinshoucun_ShiJian_Camera");
            // The camera component is enabled, but its GameObject is deactivated. It is cached in
            // allTagedObjs for later steps to use.
            xinshoucunShiJian_Camera.GetComponent<Camera>().enabled = true;
            xinshoucunShiJian_Camera.SetActive(false);
            allTagedObjs.Add("Xinshoucun_ShiJian_Camera", xinshoucunShiJian_Camera);

            mainGroup = new LogicGroup();
            secondGroup = new LogicGroup();//未开始的组，因此第一个逻辑命令非常重要
            CreateMainPlayerLogic createMainPlayerLogic = new CreateMainPlayerLogic();
            // Excute must come before the buff on the next line, because that buff reads
            // PlayerCha, which Excute creates.
            createMainPlayerLogic.Excute();//各系统已初始化，注：数据初始化

            Singleton<ObjManager>.Instance.PlayerCha.buffManager.AddBuff(BuffFactory.CreateBuff(66, Singleton<ObjManager>.Instance.PlayerCha, -1));//添加打坐效果

            // Steps are appended here in sequence and handed to mainGroup.Init after the last one.
            // The braces only scope the local variable names.
            List<ILogicImpl> localList = new List<ILogicImpl>();
            {
                //隐藏相应的Holder里面储存的物体
                ChangeObjStateByObjRef changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = false;
                // The holder's AllSceneObj array is used at indexes 0 to 3, so the scene must
                // supply at least four objects. Index 0 is shown again after cutscene 36. Index 3
                // is shown after cutscene 37 and hidden again before cutscene 38. Index 1 has its
                // layer changed.
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[0];
                localList.Add(changeObjState);

                changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = false;
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[2];
                localList.Add(changeObjState);

                changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = false;
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[3];
                localList.Add(changeObjState);

                //生成采花怪
                {
                    Guide_GenMonster genCaiHua = new Guide_GenMonster();
                    genCaiHua.genMonsterType = Guide_GenMonster.GenMonsterType.CaiHua;
                    localList.Add(genCaiHua);
                }

                //弹出引导提示UI
                ShowStoryDialog showStoryShell = new ShowStoryDialog();
                showStoryShell.storyId = 111;
                localList.Add(showStoryShell);

                //等待UI退出
                WaitStoryDialogClose waitStoryClose = new WaitStoryDialogClose();
                localList.Add(waitStoryClose);

                //播放过门动画(出现木槌,过门)
                PlayCutScene passDoor = new PlayCutScene();
                passDoor.cutSceneId = 36;
                localList.Add(passDoor);
            }

            {
                //显示木槌
                ChangeObjStateByObjRef changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = true;
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[0];
                localList.Add(changeObjState);
            }



            {
                //播放动画显示界面干预各种系统
                //直接过度视觉效果
                ShowInitUI showInitUI = new ShowInitUI();
                localList.Add(showInitUI);

                //开始引导角色走动
                GuidePlayerMoveToPosition guidePlayerMove = new GuidePlayerMoveToPosition();
                guidePlayerMove.guideType = GuidePlayerMoveToPosition.GuideType.MoveToShiJian;
                localList.Add(guidePlayerMove);

                //等待角色到达土块图标区域,需要重走一段路                
                TickPlayerToEnterRegion tickPlayerToEntry = new TickPlayerToEnterRegion();
                // The target point is (93.48, 68) with a radius of 1, and effect 237 is passed to
                // the step.
                tickPlayerToEntry.targetPosition = new Vector2(93.48f, 68f);
                tickPlayerToEntry.radius = 1f;
                tickPlayerToEntry.effectId = 237;
                localList.Add(tickPlayerToEntry);
            }

            {
                //卸载掉对话模型
                Guide_RemoveCha removeCha = new Guide_RemoveCha();
                removeCha.roleAttrId = 1505;
                localList.Add(removeCha);

                //玩家动画控制及锁定（轻轻推一下木槌）
                PlayAnimationAndFrezzMainPlayer playAniFrezzMainPlayer = new PlayAnimationAndFrezzMainPlayer();
                localList.Add(playAniFrezzMainPlayer);

                //表现出场景动画
                ShowStoryDialog showStoryShell = new ShowStoryDialog();
                showStoryShell.storyId = 112;
                localList.Add(showStoryShell);

                //等待UI退出
                WaitStoryDialogClose waitStoryClose = new WaitStoryDialogClose();
                localList.Add(waitStoryClose);
            }

            {
                //开始引导角色走向时间里
                GuidePlayerMoveToPosition guidePlayerMove = new GuidePlayerMoveToPosition();
                guidePlayerMove.guideType = GuidePlayerMoveToPosition.GuideType.MoveInShiJian;//时间入口的镜像位置（非原来对称门出来的位置，门与出生点在门外是对称的）
                localList.Add(guidePlayerMove);

                TickPlayerToEnterRegion tickPlayerToEntry = new TickPlayerToEnterRegion();
                tickPlayerToEntry.targetPosition = new Vector2(93f, 75f);
                // needStopGuide is given 37, the same number used as the cutscene ID in the later
                // PlayCutScene step.
                tickPlayerToEntry.needStopGuide = 37;//第一个怪刷出时，显示过度动画（播放木门关闭动量，加载第二段场景数据）
                tickPlayerToEntry.radius = 2f;
                localList.Add(tickPlayerToEntry);
            }

            //从这里开始，刷怪之前设定隔离区域
            //创建动态阻挡区域
            {
                CreateDynamicBlock createDanyBlock0 = new CreateDynamicBlock();
                // Three blocks are created. Indexes 20 and 5 are given the same segment from
                // (87,72) to (100,72), and index 20 is the only one with the effect turned off.
                // ClearAllDynamicBlock removes all of them later.
                createDanyBlock0.index = 20;
                createDanyBlock0.needShowEffect = false;
                createDanyBlock0.Init(new Vector2(87, 72), new Vector2(100, 72));
                localList.Add(createDanyBlock0);

                CreateDynamicBlock createDanyBlock1 = new CreateDynamicBlock();
                createDanyBlock1.index = 5;
                createDanyBlock1.Init(new Vector2(87, 72), new Vector2(100, 72));//东西门是一条线上的
                localList.Add(createDanyBlock1);

                CreateDynamicBlock createDanyBlock2 = new CreateDynamicBlock();
                createDanyBlock2.index = 6;
                createDanyBlock2.Init(new Vector2(87, 96), new Vector2(101, 96));//南北门是一条线上的
                localList.Add(createDanyBlock2);
            }

            //自动释放怪的主上技能
            //先刷怪
            {
                // Each of the next three waves follows the same pattern: spawn the wave, make
                // attribute 762 use born skill 279, then wait with aliveCount set to 1.
                Guide_GenMonster guide_GenMonster = new Guide_GenMonster();
                guide_GenMonster.genMonsterType = Guide_GenMonster.GenMonsterType.SecondWave;
                localList.Add(guide_GenMonster);

                Guide_UseBornSkill guide_premainSkill = new Guide_UseBornSkill();
                guide_premainSkill.attrId = 762;
                guide_premainSkill.bornSkillId = 279;
                localList.Add(guide_premainSkill);

                //等待所有怪死亡(杀5个人)
                Guide_WaitAllMonsterToDie guide_WaitAllMonsterToDie = new Guide_WaitAllMonsterToDie();
                guide_WaitAllMonsterToDie.aliveCount = 1;
                localList.Add(guide_WaitAllMonsterToDie);

                //再刷第二批怪
                Guide_GenMonster guide_GenMonster2 = new Guide_GenMonster();
                guide_GenMonster2.genMonsterType = Guide_GenMonster.GenMonsterType.ThirdWave;
                localList.Add(guide_GenMonster2);

                Guide_UseBornSkill guide_premainSkill2 = new Guide_UseBornSkill();
                guide_premainSkill2.attrId = 762;
                guide_premainSkill2.bornSkillId = 279;
                localList.Add(guide_premainSkill2);

                Guide_WaitAllMonsterToDie guide_WaitAllMonsterToDie2 = new Guide_WaitAllMonsterToDie();
                guide_WaitAllMonsterToDie2.aliveCount = 1;
                localList.Add(guide_WaitAllMonsterToDie2);

                //第三批
                Guide_GenMonster guide_GenMonster3 = new Guide_GenMonster();
                guide_GenMonster3.genMonsterType = Guide_GenMonster.GenMonsterType.FourthWave;
                localList.Add(guide_GenMonster3);

                Guide_UseBornSkill guide_premainSkill3 = new Guide_UseBornSkill();
                guide_premainSkill3.attrId = 762;
                guide_premainSkill3.bornSkillId = 279;
                localList.Add(guide_premainSkill3);

                //等待所有怪死亡(2个人)
                Guide_WaitAllMonsterToDie guide_WaitAllMonsterToDie3 = new Guide_WaitAllMonsterToDie();
                guide_WaitAllMonsterToDie3.aliveCount = 1;
                localList.Add(guide_WaitAllMonsterToDie3);
            }

            //移动相机，逆转角色朝向，使镜头朝向镜像出招门
            {
                //清理掉所有相机动态障碍物
                ClearAllDynamicBlock clearAllDynamicBlock = new ClearAllDynamicBlock();
                localList.Add(clearAllDynamicBlock);

                //播放转头动画（CG）
                PlayCutScene playCutScene = new PlayCutScene();
                playCutScene.cutSceneId = 37;
                localList.Add(playCutScene);

                //表现出场景动画
                ChangeObjStateByObjRef changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = true;
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[3];
                localList.Add(changeObjState);

                //角色走到时间出口处
                Guide_ImmediateMoveMainPlayer guide_ImmediateMoveMainPlayer = new Guide_ImmediateMoveMainPlayer();
                guide_ImmediateMoveMainPlayer.targetPos = new Vector3(93.6f, 98.384f, 148.727f);
                guide_ImmediateMoveMainPlayer.targetRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                localList.Add(guide_ImmediateMoveMainPlayer);

                //锁定角色，调整相机位置与方向，开始游走相机
                Guide_ImmediateChangeCamera guide_ImmediateChangeCamera = new Guide_ImmediateChangeCamera();
                guide_ImmediateChangeCamera.targetPos = new Vector3(93.7f, 98.7f, 139.5f);
                guide_ImmediateChangeCamera.targetRotation = Quaternion.Euler(new Vector3(14.10002f, 0.3f, 0f));
                localList.Add(guide_ImmediateChangeCamera);
            }

            //开启感应区，从这里开始要刷AIGroup的怪了
            {
                // The fifth wave uses a different pattern: skill index 11 is opened, the layer of
                // AllSceneObj[1] is changed, and the wait uses aliveCount 2.
                Guide_GenMonster guide_GenMonster = new Guide_GenMonster();
                guide_GenMonster.genMonsterType = Guide_GenMonster.GenMonsterType.FiveWave;
                localList.Add(guide_GenMonster);

                Guide_SkillOpen guide_openSkill = new Guide_SkillOpen();
                guide_openSkill.skillIndex.Add(11);
                guide_openSkill.fTimeSlowPercent = 1f;
                guide_openSkill.fWaitTime = -1;
                guide_openSkill.iGuideId = -1;
                guide_openSkill.autoUseSkillID = -1;
                localList.Add(guide_openSkill);

                //感应的时候,强制池子属于城镇怪的范围
                Guide_ChangeObjLayer guide_changeObjLayer = new Guide_ChangeObjLayer();
                guide_changeObjLayer.targetObj = SceneObjHolder.Instance.AllSceneObj[1];
                // LayerMask.NameToLayer returns -1 if no layer named CityCha exists in the
                // project.
                guide_changeObjLayer.targetLayer = LayerMask.NameToLayer("CityCha");
                localList.Add(guide_changeObjLayer);

                //等待所有怪死亡(最后两只)
                Guide_WaitAllMonsterToDie guide_WaitAllMonsterToDie = new Guide_WaitAllMonsterToDie();
                guide_WaitAllMonsterToDie.aliveCount = 2;
                localList.Add(guide_WaitAllMonsterToDie);

                //停止第二组引导
                Guide_StopSecondGroup guide_endSecondGroup = new Guide_StopSecondGroup();
                localList.Add(guide_endSecondGroup);

                //播放语音
                Guide_PlaySound guide_play = new Guide_PlaySound();
                guide_play.firstSoundID = 529;
                guide_play.secondSoundID = 853;
                localList.Add(guide_play);

                //动作杯放慢
                Guide_SlowDownAnimationSpeed guide_down = new Guide_SlowDownAnimationSpeed();
                guide_down.BossAttrId = 2368;
                guide_down.slowDownPercent = 0.7f;
                localList.Add(guide_down);

                //关闭池子
                ChangeObjStateByObjRef changeObjState = new ChangeObjStateByObjRef();
                changeObjState.ObjTargetState = false;
                changeObjState.ObjRef = SceneObjHolder.Instance.AllSceneObj[3];
                localList.Add(changeObjState);

                //等待时间
                Guide_WaitTime guide_wait = new Guide_WaitTime();
                guide_wait.waitTime = 5f;
                localList.Add(guide_wait);

                //显示血池的CG
                PlayCutScene passDoor = new PlayCutScene();
                passDoor.cutSceneId = 38;
                localList.Add(passDoor);

                //剧情对话
                ShowStoryDialog showStoryShell = new ShowStoryDialog();
                showStoryShell.storyId = 113;
                localList.Add(showStoryShell);

                //等待UI退出
                WaitStoryDialogClose waitStoryClose = new WaitStoryDialogClose();
                localList.Add(waitStoryClose);

                //播放最后的CG（引导角色到商业街门口）
                PlayCutScene passDoor2 = new PlayCutScene();
                passDoor2.cutSceneId = 30;
                localList.Add(passDoor2);

                //等待资源加载完毕,然后跳转
                Guide_ExitNewbieCopyScene guide_ExitNewbieCopyScene = new Guide_ExitNewbieCopyScene();
                localList.Add(guide_ExitNewbieCopyScene);
            }

            // Initializes the main group with the finished step list. The group is only started
            // later, at the end of InitAll.
            mainGroup.Init("mainGrop", localList);

            //右区域的感应区域，刷怪AI
            List<ILogicImpl> localList2 = new List<ILogicImpl>();
            //使用不会被销毁的椅子表现一个场景动画
            Guide_RandomNpc guide_RandomNpc = new Guide_RandomNpc();
            guide_RandomNpc.npcAttrID = 4609;//怪物ID
            guide_RandomNpc.minPosition = new Vector2(88f, 148f);
            guide_RandomNpc.width = 10.0f;
            guide_RandomNpc.height = 6.0f;
            guide_RandomNpc.npcSkillID = 495;
            localList2.Add(guide_RandomNpc);
            secondGroup.Init("secondGroup", localList2);

            Environment_Handler.InitEnterScenePosition();

            //意感新手场景（暂时就使用一个比较稳健的方法处理主线网络，当然也有更好的办法处理）
            GameManager.gameManager.ValidClientNetType();

            // The sensor is created before mainGroup starts.
            environment_sensor = new Environment_Sensor();

            mainGroup.StartExcute();
            // This flag is set last, so Update starts ticking only after both groups and the
            // player exist.
            bHasInitLogicHandler = true;
        }

        private bool bHasInitLogicHandler = false;
        public void Update()
        {
            if (!bHasInitLogicHandler)
            {
                return;
            }

            // Keeps the player alive during the tutorial by raising HP when the ratio drops below
            // 0.2. The new value is half the maximum, truncated to an int. For example, a maximum
            // of 999 gives 499.5, which becomes 499.
            if ((Singleton<ObjManager>.Instance.PlayerCha != null) && (Singleton<ObjManager>.Instance.PlayerCha.hitPoint / Singleton<ObjManager>.Instance.PlayerCha.maxHitPoint) < 0.2f)
            {
                //当玩家血量小于20%，增加一声血量到50%
                float nowHpV = Singleton<ObjManager>.Instance.PlayerCha.maxHitPoint * 0.5f;
                Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().SetAtb(GlobalDefine.EUnitAttr2.eUnitAttr2_HP, (int)nowHpV, -1);
            }

            // mainGroup is ticked every frame. secondGroup is ticked only while secondGroupStart
            // is true.
            mainGroup.Update();
            if (secondGroupStart)
            {
                secondGroup.Update();
            }
        }

        /// <summary>
        /// 触发局部剧情表现
        /// </summary>
        /// <param name="sensor_type"></param>
        public void OnEvent(Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            // Sensor events follow the same rule as Update: mainGroup always receives them, and
            // secondGroup only while it is started.
            mainGroup.OnEvent(sensor_type);
            if (secondGroupStart)
            {
                secondGroup.OnEvent(sensor_type);
            }
        }

        /// <summary>
        /// 生命周期继续，当脚本销毁时
        /// </summary>
        public void OnDestroy()
        {
            //防止因加载资源未完成，导致关闭场景ClearAllObject失败，表现异常（左下角还有头像）
            if(LuaManager.GetInstance() != null)
            {
                // Calls the Lua function before any other teardown step, and only if a LuaManager
                // instance still exists.
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "NewbieSceneShowUI");
            }

            UIManager.CloseUI(UIInfo.NewBieSkillBarRoot);//退出技能条新手主界面
            // Clears the starter gear slots that Awake wrote onto the shared role data.
            GameManager.gameManager.PlayerDataPool.currentRoleData.chaEquipVisual[5] = 0;
            GameManager.gameManager.PlayerDataPool.currentRoleData.chaEquipVisual[0] = 0;

            // The effect registry is static, so it would outlive this scene unless it is cleared
            // here.
            NewbiePlayEffect.ClearAllSceneEffectGroup();
        }
    }
}
