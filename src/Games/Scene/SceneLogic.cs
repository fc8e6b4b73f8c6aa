/*
 * Runs each scene's client lifecycle. On Awake the component registers itself with GameManager,
 * rebuilds per-scene helpers and map state in ResetInit, and then decides whether entering the
 * scene must wait for an intro animation. That decision runs through JugeNeedDelayEnterScene, then
 * HandleLogicBeforEnterLogicScene, and ends in OnLogicBeforEnterLogicSceneComplete, which reports
 * readiness to the server and Lua and places the main camera. The static delayEnterSceneReason
 * carries the decision between those steps. Frame hooks tick billboards, engine effects,
 * navigation and the locally advanced server clocks, and teardown releases scene data and clears
 * the GameManager reference.
 */
using UnityEngine;
using System;
using EvveMex;
using GCGame.Table;
using GCGame;
using UnityEngine.SceneManagement;
using Games.GlobeDefine;
using AIToolkit;
using UnityEngine.UI;
using UnityEngine.Rendering;
using LorveFen.Packet;

namespace Games.Scene
{
    public class SceneLogic : MonoBehaviour
    {
        /// <summary>
        /// Holds the MonsterGenerator object that ResetInit creates for scenes whose table row has
        /// LocalCopyScn == 1. Each ResetInit that finds a scene row replaces it or destroys it and
        /// sets it to null.
        /// </summary>
        private GameObject monsterGenerator = null;
        /// <summary>
        /// Captured once in Awake, so it names the scene that was active when this component woke.
        /// </summary>
        public UnityEngine.SceneManagement.Scene activeScene;

        public bool isFouse = true;
        public bool useShadow = true;

        /// <summary>
        /// Last step of entering a scene: clears the net manager's loading flag, sends a one-byte
        /// packet, records how long loading took and passes the running scene ID to a Lua hook. The
        /// timing and the Lua call still run when no net manager exists.
        /// </summary>
        public static void SendInitSceneOkToServer()
        {
            if(ClientNetMng.GetInstance() != null)
            {
                ClientNetMng.GetInstance().SetLoadingScn(false);
                SPacket_Byte _PacketInfo = new SPacket_Byte();
                _PacketInfo.bType = 11;
                _PacketInfo.b = 23;
                ClientNetMng.SendOldClientData(_PacketInfo);
            }

            // Loading time is now minus the start stamp. For example, a start at 10.0 s and a
            // current time of 13.5 s stores 3.5 s.
            ClientCI.loadingScnTime = DateTime.Now - ClientCI.beginLoadScnTime;

            if (LuaManager.GetInstance())
            {
                LuaManager.GetInstance().CallFunction("ClientCI.ClientEnterScn", GameManager.gameManager.RunningScene);
            }

        }

        public static void TryToInitUI()
        {
            if(MainUILogic.Instance() != null)
            {
            }
        }

        public enum DelayEnterSceneReason
        {
            NoDelayLogicAndNeedCallDelayCallBack,
            NoDelayLogicAndDonotCallCallBack,
            PlayCurrentSceneEnterAnimation,
        }
        /// <summary>
        /// Shared by all instances and kept across scene loads. JugeNeedDelayEnterScene or
        /// SetDelayEnterScene writes it, HandleLogicBeforEnterLogicScene reads it, and it returns
        /// to the default once entry completes.
        /// </summary>
        private static DelayEnterSceneReason delayEnterSceneReason = DelayEnterSceneReason.NoDelayLogicAndNeedCallDelayCallBack;
        /// <summary>
        /// Decides whether entering targetScene must wait for an intro animation. It first resets
        /// the reason to the no-delay default, which overwrites any earlier SetDelayEnterScene
        /// choice. Only the nine listed scenes check a per-scene client flag. For example,
        /// targetScene 81 with flag 595 at 0 and flag 1401 at 0 selects the animation, while flag
        /// 1401 at 1 keeps it no-delay.
        /// </summary>
        public static void JugeNeedDelayEnterScene(int targetScene)
        {
            SetDelayEnterScene(DelayEnterSceneReason.NoDelayLogicAndNeedCallDelayCallBack);
            bool bIsNeedPlayAnim = false;
            switch (targetScene)
            {

                case 57:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(1522) == 1);
                    break;
                case 81:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(595) == 0);
                    break;
                case 17:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(567) == 1);
                    break;
                case 28:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(596) == 0);
                    break;
                case 30:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(597) == 0);
                    break;
                case 88:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(1771) == 1);
                    break;
                case 16:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(1825) == 1);
                    break;
                case 114:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(3177) == 1);
                    break;
                case 207:
                    bIsNeedPlayAnim = (ClientNetMng.GetInstance().clientCI.GetFlag(2467) == 0);
                    break;
            }
            // Short-circuit evaluation means ClientCI.GetClientCI() is not touched for scenes
            // outside the switch, because they all leave bIsNeedPlayAnim false.
            if(bIsNeedPlayAnim && ClientCI.GetClientCI().GetFlag(1401) != 1)
            {
                SetDelayEnterScene(DelayEnterSceneReason.PlayCurrentSceneEnterAnimation);
            }
        }
        public static void SetDelayEnterScene(DelayEnterSceneReason reason)
        {
            delayEnterSceneReason = reason;
        }

        /// <summary>
        /// Acts on the stored reason for GameManager.gameManager.RunningScene, not for the
        /// targetScene passed earlier, so the two must match for a chosen animation to have a case
        /// here. Each path that finishes entry either calls OnLogicBeforEnterLogicSceneComplete
        /// directly or hands it to DramaAnimManager as the end callback.
        /// </summary>
        public static void HandleLogicBeforEnterLogicScene()
        {
            switch (delayEnterSceneReason)
            {
                // Reached only when SetDelayEnterScene picked this reason after the last
                // JugeNeedDelayEnterScene. Entry completion does not run from here.
                case DelayEnterSceneReason.NoDelayLogicAndDonotCallCallBack:
                    {
                        //nothing
                        break;
                    }
                // Four scenes show a story picture first, and then entry completes at once within
                // this same call.
                case DelayEnterSceneReason.NoDelayLogicAndNeedCallDelayCallBack:
                    {
                        switch (GameManager.gameManager.RunningScene)
                        {
                            case 196:
                                LuaManager.GetInstance().CallFunction("StoryPicShowUILogic.ShowPic", 0, 11);
                                break;
                            case 197:
                                LuaManager.GetInstance().CallFunction("StoryPicShowUILogic.ShowPic", 0, 12);
                                break;
                            case 198:
                                LuaManager.GetInstance().CallFunction("StoryPicShowUILogic.ShowPic", 0, 13);
                                break;
                            case 199:
                                LuaManager.GetInstance().CallFunction("StoryPicShowUILogic.ShowPic", 0, 14);
                                break;
                        }
                        OnLogicBeforEnterLogicSceneComplete();
                        break;
                    }
                // Starts the scene's animation and defers completion to its end callback, so entry
                // finishes after the animation rather than here. The callbacks are assigned with
                // =, which replaces any earlier handler.
                case DelayEnterSceneReason.PlayCurrentSceneEnterAnimation:
                    {
                        switch (GameManager.gameManager.RunningScene)
                        {
                            case 81:
                                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.PlayWadangCutScene);
                                DramaAnimManager.Instance.StartPlayCutScene(15, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 57:
                                DramaAnimManager.Instance.StartPlayCutScene(13, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 28:
                                // Scenes 28 and 30 set drama animation data instead of a cutscene,
                                // so their completion waits on OnSetDramaAnimEnded rather than
                                // OnCutSceneEnded.
                                DramaAnimManager.Instance.SetDramaAnimData(3, 0f);
                                DramaAnimManager.Instance.OnSetDramaAnimEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 30:
                                DramaAnimManager.Instance.SetDramaAnimData(4, 0f);
                                DramaAnimManager.Instance.OnSetDramaAnimEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 17:
                                DramaAnimManager.Instance.StartPlayCutScene(7, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 88:
                                DramaAnimManager.Instance.StartPlayCutScene(31, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 16:
                                DramaAnimManager.Instance.StartPlayCutScene(39, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 114:
                                DramaAnimManager.Instance.StartPlayCutScene(61, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                            case 207:
                                DramaAnimManager.Instance.StartPlayCutScene(75, -1);
                                DramaAnimManager.Instance.OnCutSceneEnded = OnLogicBeforEnterLogicSceneComplete;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Entry completion: reports readiness, places the camera, resets the static reason so the
        /// next entry starts from the default, and notifies the UI handler.
        /// </summary>
        public static void OnLogicBeforEnterLogicSceneComplete()
        {
            SendInitSceneOkToServer();
            TryToInitUI();
            // The reference is cleared on teardown, so a completion that arrives after that skips
            // camera placement.
            if (GameManager.gameManager.SceneLogic != null)
            {
                GameManager.gameManager.SceneLogic.InitMainCameraPositionForEnterScene();
            }
            delayEnterSceneReason = DelayEnterSceneReason.NoDelayLogicAndNeedCallDelayCallBack;
            if(UIEventDefaultHandler.Instance != null)
            {
                UIEventDefaultHandler.Instance.OnLoadNewScene();
            }
        }

        void Awake()
        {
            activeScene = SceneManager.GetActiveScene();

            // The lines below use GameManager.gameManager without a check, so this branch must
            // leave it set. The asset cache is cleared before the manager prefab is created.
            if (null == GameManager.gameManager)
            {
                Caching.CleanCache();
                ResourceManager.InstantiateResource("Prefab/Logic/GameManager", "GameManagerObject", null);
            }

            // Registered before ResetInit because the no-delay path completes entry synchronously
            // inside ResetInit and reads this reference to place the camera.
            GameManager.gameManager.SceneLogic = this;

            // Passing true makes ResetInit skip InitSceneMapData on this first pass.
            ResetInit(true);

            DebugHelper.CreateDebugHelper();
            
            GameManager.gameManager.ActiveScene.Init();

            BundlePreLoadManager.Instance.OnEnterScenToInitSceneNpcObjPos();
        }

        /// <summary>
        /// Rebuilds per-scene state: frame counter, timers, updater and navigation components, map
        /// blocks, network mode, monster generator and UI, and then runs the entry-delay decision.
        /// bChangeScene true skips reloading map data for RunningScene.
        /// </summary>
        public void ResetInit(bool bChangeScene = false)
        {
            GameManager.gameManager.RunningScnFrameNumber = 0;

            GameManager.gameManager.ActiveScene.PreInit();

            GameTimer.instance.Init();

            // DestroyImmediate removes the old GameUpdater before the new one is added. Unity's
            // deferred Destroy would leave both attached until the frame ends.
            if (this.gameObject.GetComponent<GameUpdater>() != null)
            {
                DestroyImmediate(this.gameObject.GetComponent<GameUpdater>());
            }

            gameObject.AddComponent<GameUpdater>();

            if(!bChangeScene)
            {
                SceneMng.GetInstance().InitSceneMapData(GameManager.gameManager.RunningScene);
            }

            // Dynamic blocks, safe places and method units from the previous scene are dropped
            // whatever bChangeScene is.
            SceneMng.GetInstance().DeleteAllDynamicBlock();
            SceneMng.GetInstance().DeleteAllSafePlace();
            SceneMng.GetInstance().RemoveAllMethodUnit();
            SceneMng.GetInstance().RemoveAllMethodMainGroup();

            // Navigation is rebuilt only when the map data reports a positive width. It ends the
            // old navigation and removes its component immediately before adding a fresh one.
            if (SceneMng.GetInstance().MapWidth > 0)
            {
                Navigation.GameEnd();
                if (this.gameObject.GetComponent<Navigation>() != null)
                {
                    DestroyImmediate(this.gameObject.GetComponent<Navigation>());
                }
                gameObject.AddComponent<Navigation>();
            }

            // Table-driven setup runs only for positive scene IDs that have a table row. Otherwise
            // the network type, generator and PK mode keep their previous values.
            if (GameManager.gameManager.RunningScene > 0)
            {
                Tab_SceneInfo tempTabScene = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
                if(tempTabScene != null)
                {
                    // LocalCopyScn == 1 moves the client off OnLine mode: scene 14 alone uses
                    // Client_Local and the others use HalfOnLine. A fresh MonsterGenerator is then
                    // built for the scene.
                    if (tempTabScene.LocalCopyScn == 1)
                    {
                        if (GameManager.gameManager.RunningScene == 14)
                        {
                            GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.Client_Local;
                        }
                        else
                        {
                            GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.HalfOnLine;
                        }

                        GameObject tempMonsterGenerator = new GameObject("MonsterGenerator");
                        MonsterGenerator tempMg = tempMonsterGenerator.AddComponent<MonsterGenerator>();

                        if (tempMg != null)
                        {
                            tempMg.Init(GameManager.gameManager.RunningScene);
                        }

                        // The old generator is destroyed only after the new one exists and is
                        // initialised, and the field then points at the new one.
                        if (monsterGenerator)
                        {
                            GameObject.Destroy(monsterGenerator);
                        }
                        monsterGenerator = tempMonsterGenerator;
                    }
                    else
                    {
                        GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;

                        if (monsterGenerator)
                        {
                            GameObject.Destroy(monsterGenerator);
                            monsterGenerator = null;
                        }
                    }

                    SceneMng.GetInstance().iScnPKMode = tempTabScene.ScenePkMode;
                }
            }

            if (UIJoyStick.Instance != null)
            {
                GameObject tempWayPointer = UIJoyStick.Instance.WayPointer;
                if (tempWayPointer != null)
                {
                    tempWayPointer.gameObject.SetActive(false);
                }
            }

            if (Camera.main != null)
            {
                // The component is added only when missing, so repeated ResetInit calls never
                // stack a second one.
                if (Camera.main.GetComponent<MainCameraControl>() == null)
                {
                    Camera.main.gameObject.AddComponent<MainCameraControl>();
                }
            }

            // The Lua hooks that close module UI and refresh module data run only for positive
            // scene IDs.
            if (GameManager.gameManager.RunningScene > 0)
            {
                NeedCloseModuleUI();
                NeedUpdateModuleData();
            }

            ClientCI.bFindPathClientOnly = false;
            ClientCI.ClearNetBreak();

            // The first call fixes the reason for this scene and the second acts on it. In the
            // no-delay case, entry completes before the teleport setup below.
            JugeNeedDelayEnterScene(GameManager.gameManager.RunningScene);
            HandleLogicBeforEnterLogicScene();

            if (GameManager.gameManager.RunningScene > 0)
            {
                DJTelePortPoint.InitTeleports(GameManager.gameManager.RunningScene);
                DJQingGongPoint.InitTeleports(GameManager.gameManager.RunningScene);
            }

            // This handler is also notified by OnLogicBeforEnterLogicSceneComplete and by Start,
            // so it can run several times per scene entry.
            if (UIEventDefaultHandler.Instance != null)
            {
                UIEventDefaultHandler.Instance.OnLoadNewScene();
            }
            if (ClientCI.GetClientCI() != null)
            {
                ClientCI.GetClientCI().DestroyScreenFlash();
            }
        }

        /// <summary>
        /// Places the main camera behind the entry point using the table's pitch, the yaw taken
        /// from DefaultRaw, and the distance, plus one unit of height. For example, pitch 30, raw 0
        /// and dist 10 rotate (0, 0, -10) to (0, 5, -8.66), so the camera sits at entry + (0, 6,
        /// -8.66) looking down 30 degrees.
        /// </summary>
        public void InitMainCameraPositionForEnterScene()
        {
            if (null != GameManager.gameManager.ActiveScene.MainCamera
                && GameManager.gameManager.RunningScene > 0)
            {
                Camera tempMainCamera = GameManager.gameManager.ActiveScene.MainCamera;
                Tab_SceneInfo tempSceneInfo =  TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
                if (tempSceneInfo != null)
                {
                    float pitch = tempSceneInfo.DefaultPitch;
                    float dist = tempSceneInfo.DefaultDistance;
                    float raw = tempSceneInfo.DefaultRaw;

                    Vector3 enterScenePos = GameManager.gameManager.PlayerDataPool.EnterSceneCache.EnterScenePos;

                    // World x and z are converted to map grid coordinates, and the ground height
                    // of that node replaces the cached y.
                    enterScenePos.y = SceneMng.GetInstance().GetNodePosition((int)PathFinder.ToMapPos(enterScenePos.x), (int)PathFinder.ToMapPos(enterScenePos.z)).y;

                    tempMainCamera.fieldOfView = tempSceneInfo.FOV;

                    tempMainCamera.transform.rotation = Quaternion.Euler(pitch, raw, 0);

                    enterScenePos = ((Quaternion.Euler(pitch, raw, 0) * new Vector3(0, 0, -dist)) + enterScenePos + new Vector3(0.0f, 1.0f, 0.0f));

                    tempMainCamera.transform.position = enterScenePos;

                    if(MainCameraControl.Instance() != null)
                    {
                        MainCameraControl.Instance().SetCameraOffset();
                        MainCameraControl.Instance().UpdateFollowTargetPos();
                    }
                }
            }
        }

        #region Log

        void OnEnable()
        {
            // Subscribed here and removed in OnDisable, so a disabled or destroyed SceneLogic
            // stops receiving Unity log messages.
            Application.logMessageReceived += OnLog;
        }

        void OnDisable()
        {
            Application.logMessageReceived -= OnLog;
        }

        /// <summary>
        /// Scene ID 0 skips the music and the ping. ID -1 still plays music and pings but skips GPU
        /// billboard setup, matching the guard in Update.
        /// </summary>
        void Start()
        {
            //start engine system
            EngineEffectsInterface.OpenNewScene();

            if (UIEventDefaultHandler.Instance != null)
            {
                UIEventDefaultHandler.Instance.OnLoadNewScene();
            }

            if (GameManager.gameManager.RunningScene != 0)
            {
                if (GameManager.gameManager.RunningScene != -1)
                {
                    GPUBillboardBuffer.Instance.Init();
                }

                PlaySceneMusic();

                CG_PING tempPacket = (CG_PING)PacketDistributed.CreatePacket(MessageID.PACKET_CG_PING);
                tempPacket.SetNoparam(1);
                tempPacket.SendPacket(true);
            }
        }

        ///<summary>
        ///进入BOSS场景播放BOSS音效
        /// </summary>
        public void PlayBOSSComeSceneMusic()
        {
            if (null == GameManager.gameManager.SoundManager)
            {
                return;
            }
            Tab_Sounds tSounds = TableManager.GetSoundsByID(150, 0);
            if (tSounds == null)
                return;

            GameManager.gameManager.SoundManager.PlayBGMusic(5, 0.5f, 0.5f);
        }

        /// <summary>
        /// Unlike PlaySceneMusic, uses fixed 0.5 fade-out and fade-in times and does not look up
        /// the sound table.
        /// </summary>
        public void PlaySceneBGMusicByID(int iSoundID)
        {
            if (null == GameManager.gameManager.SoundManager)
            {
                return;
            }

            GameManager.gameManager.SoundManager.PlayBGMusic(iSoundID, 0.5f, 0.5f);
        }

        /// <summary>
        /// Picks the background track from the scene's BGMFileId, where a negative ID means no
        /// music. A tong scene during a tong war overrides it, and the YOUJIE flag on the main
        /// player overrides both because it is checked last. Fade times come from the chosen sound
        /// row.
        /// </summary>
        public void PlaySceneMusic()
        {
            if (null == GameManager.gameManager.SoundManager)
            {
                return;
            }

            Tab_SceneInfo tabInfo = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
            if (tabInfo == null)
            {
                return;
            }

            if (tabInfo.BGMFileId < 0)
            {
                return;
            }

            int iSoundID = tabInfo.BGMFileId;

            //如果是战场地图就播放战场地图的背景音效
            if (ClientCI.GetClientCI() != null && ClientCI.GetClientCI().IsHaveTongWar)
            {
                if (SceneMng.IsTongScene(tabInfo) == true)
                {
                    iSoundID = GlobalDefine.TongWarSoundID;
                }
            }

            //如果是游街状态播放游街音乐
            if (ClientCI.GetClientCI() != null && ClientCI.GetClientCI().GetClientCha() != null && ClientCI.GetClientCI().GetClientCha().IsMainPlayer() && ClientCI.GetClientCI().GetClientCha().IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
            {
                iSoundID = GlobalDefine.YouJieSoundID;
            }

            Tab_Sounds tagSound = TableManager.GetSoundsByID(iSoundID, 0);
            // A missing sound row is only logged, and no music is started.
            if (tagSound == null)
            {
                DebugLogger.Log("sound name " + iSoundID.ToString() + " is null");

            }
            else
            {
                GameManager.gameManager.SoundManager.PlayBGMusic(iSoundID, tagSound.FadeOutTime, tagSound.FadeInTime);
            }
        }
        #endregion

        #region Tick

        void Update()
        {
            // Billboards and engine effects tick only for scene IDs other than 0 and -1.
            if (GameManager.gameManager.RunningScene != 0 && GameManager.gameManager.RunningScene != -1)
            {
                if (GPUBillboardBuffer.Instance != null)
                    GPUBillboardBuffer.Instance.Update();

                EngineEffectsInterface.UpdateLogic();

            }

            // Only without the path-finder thread does this method tick navigation and advance
            // RunningScnFrameNumber.
            if (GameManager.gameManager.bUsePathFinderThread == false)
            {
                Navigation.UpdateTick(Time.deltaTime);
                GameManager.gameManager.RunningScnFrameNumber++;
            }
        }
        /// <summary>
        /// Advances both server clocks locally by the fixed physics step, independent of frame
        /// rate. For example, fixedDeltaTime 0.02 adds 20 ms to TongMgr.Servertime and 0.02 to
        /// ServerTimeStamp on each step.
        /// </summary>
        void FixedUpdate()
        {
            if (GameManager.gameManager != null)
            {
                if (GameManager.gameManager.TongMgr != null)
                {
                    GameManager.gameManager.TongMgr.Servertime = GameManager.gameManager.TongMgr.Servertime.AddMilliseconds(Time.fixedDeltaTime * 1000);
                }

                if (GameTimer.instance != null)
                {
                    GameTimer.instance.ServerTimeStamp = GameTimer.instance.ServerTimeStamp + Time.fixedDeltaTime;
                }
            }
        }
        #endregion

        private void OnDestroy()
        {
            Destroy();
        }

        /// <summary>
        /// Releases the active scene's data and clears the GameManager reference. With the
        /// reference cleared, the static completion path skips camera placement.
        /// </summary>
        private void Destroy()
        {
            if (null != GameManager.gameManager)
            {
                if (GameManager.gameManager.ActiveScene != null)
                {
                    GameManager.gameManager.ActiveScene.RelaseActiveSceneData();
                }

                GameManager.gameManager.SceneLogic = null;
            }
        }

        #region Test
        /// <summary>
        /// Forwards Unity log messages to DebugLogger by type. Exceptions and any type without a
        /// case are dropped.
        /// </summary>
        public void OnLog(string message, string stacktrace, LogType type)
        {
            switch (type)
            {
                case LogType.Exception:
                    {
                        break;
                    }
                case LogType.Log:
                    {
                        DebugLogger.Log(message);
                        break;
                    }
                case LogType.Warning:
                    {
                        DebugLogger.LogWaring(message);
                        break;
                    }
                case LogType.Error:
                    {
                        DebugLogger.LogError(message);
                        break;
                    }
            }
        }

        #endregion


        /// <summary>
        /// Ignored during first game initialisation. Resuming clears local notifications, and
        /// pausing calls the Lua LoadPushNotifications hook and stops the player character's run.
        /// </summary>
        void OnApplicationPause(bool paused)
        {
            if (Games.GlobeDefine.GlobeVar.s_FirstInitGame)
                return;
            if (!paused)
            {
                LocalPushNotification.CleanAllNotification();
            }
            if (paused)
            {
                if (GameManager.gameManager != null && GameManager.gameManager.LuaManager != null)
                {
                    GameManager.gameManager.LuaManager.CallFunction("LoadPushNotifications");
                }
                
                // Unity's implicit bool check skips this when there is no player character or it
                // has been destroyed.
                if (ObjManager.GetInstance().PlayerCha)
                {
                    ObjManager.GetInstance().PlayerCha.StopRun();
                }
            }
        }

        public void OnApplicationFocus(bool hasFocus)
        {
            if (!hasFocus && HouGongGaoActivityWatcher.isRealOpen != HouGongGaoOpenState.RealOpen)
            {
            }
        }

        private void NeedUpdateModuleData()
        {
            if (GameManager.gameManager != null && GameManager.gameManager.LuaManager != null)
            {
                GameManager.gameManager.LuaManager.CallFunction("NeedUpdateModuleData");
            }
        }

        /// <summary>
        /// The Lua hook runs first, and the four UIs are then closed directly even when the Lua
        /// manager is missing.
        /// </summary>
        public void NeedCloseModuleUI()
        {
            if (GameManager.gameManager != null && GameManager.gameManager.LuaManager != null)
            {
                GameManager.gameManager.LuaManager.CallFunction("NeedCloseModuleUI");
            }
            UIManager.CloseUI(UIInfo.TargetFrameRoot);
            UIManager.CloseUI(UIInfo.MultiBloodBar);
            UIManager.CloseUI(UIInfo.MissionInfoController);
            UIManager.CloseUI(UIInfo.HouGongGao);
        }
    }
}
