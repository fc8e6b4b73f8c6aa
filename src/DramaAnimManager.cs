/*
 * Plays two kinds of scripted sequences: camera dramas, where a named Animation clip runs on a
 * dedicated drama camera while the main camera's culling mask is zeroed, and story cutscenes,
 * which are bundle prefabs carrying a CutsceneInit component. A camera drama starts in
 * SetDramaAnimData and ends in OnDramaCameraEnded, which is reached through the clip's animation
 * event, the optional countdown in Update, StopCurAnimition or OnDestroy. A story cutscene starts
 * in StartPlayCutScene, hides UI in SetCutSceneParam, and then either takes a preloaded object or
 * loads the bundle; CanPlayCutScene, polled from Update, starts it once the level-restart flag
 * allows, and CutSceneStopHandler tears it down and reports to the server. isPlayingCutscene and
 * cutSceneType are shared by both paths, and Lua's CutSceneSkipLogic.SetStopPlayingCutscene is
 * called whenever a play ends or fails.
 */
using System;
using UnityEngine;

public class DramaAnimManager : MonoBehaviour
{
	/// <summary>
	/// Static handle assigned in Awake; DramaCameraAnimEnded reaches the manager through it, so the
	/// most recently awakened instance receives those calls.
	/// </summary>
	public static DramaAnimManager Instance;
    /// <summary>
    /// Invoked once when a story cutscene finishes and then set to null, so a listener must
    /// subscribe again for each cutscene.
    /// </summary>
    public Action OnCutSceneEnded;
    /// <summary>
    /// Invoked once when a camera drama ends and then cleared, in the same way as OnCutSceneEnded.
    /// </summary>
    public Action OnSetDramaAnimEnded;
    public Camera DramaCamera = null;
    /// <summary>
    /// Taken from DramaCamera in Awake and stays null if no camera is assigned; Update and
    /// StopCurAnimition test it before touching the clip.
    /// </summary>
    private Animation m_animation = null;

    /// <summary>
    /// Id of the running camera drama; OnDramaCameraEnded sends it to the server when the ending
    /// play is a camera drama.
    /// </summary>
    private int m_iCurDramaAnimID;
    /// <summary>
    /// Optional countdown in seconds for a camera drama; zero means no timer, so only the clip
    /// event ends the drama.
    /// </summary>
    private float m_fAnimTotalTime = 0.0f;
    // 动画通过代码播放
    private UnityEngine.Object m_bundleCutSceneObj;

    /// <summary>
    /// Cached CutsceneInit of the current cutscene; CanPlayCutScene looks it up only while this is
    /// null.
    /// </summary>
    private CutsceneInit cutScnInit = null;
	/// <summary>
	/// Bundle path of the current cutscene, including any profession suffix; CutSceneStopHandler
	/// releases the cached bundle under this same path.
	/// </summary>
	public string cutScenePath = string.Empty;

	/// <summary>
	/// Network mode saved when a cutscene starts; it decides whether scene-change packets are sent
	/// and is written back to GameManager when the cutscene stops.
	/// </summary>
	public GlobalDefine.ClientNetConnectType oldClientNetType = GlobalDefine.ClientNetConnectType.OnLine;
    
	public bool isPlayingCutscene;
	/// <summary>
	/// Story for bundle cutscenes and Camera for camera dramas; OnDramaCameraEnded reads it to
	/// choose which id to report.
	/// </summary>
	public DramaType cutSceneType = DramaType.None;

    public enum DramaType
    {
        None,
        Story,
        Camera
    }

	/// <summary>
	/// The drama camera starts hidden, and SetDramaAnimData activates it only while a drama plays.
	/// </summary>
	void Awake()
	{
		Instance = this;

		if (DramaCamera)
		{
			m_animation = this.DramaCamera.GetComponent<Animation>();
			DramaCamera.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Main scene camera, fetched lazily from the active scene; its culling mask is zeroed while a
	/// drama plays.
	/// </summary>
	private Camera mainCamera;

	/// <summary>
	/// Set from the cutscene table's BlackScreenType; SetCutSceneParam reads it for the black
	/// screen at the start, and CutSceneStopHandler reads it for the fade at the end.
	/// </summary>
	private CutSceneBlackScreenType cutSceneBlackScreenType = CutSceneBlackScreenType.BeforeAndAfter;

	/// <summary>
	/// The table value is cast straight to this enum, so 0 means BeforeAndAfter, 1 NoBlackScreen, 2
	/// BeforeCutScene and 3 AfterCutScene.
	/// </summary>
	public enum CutSceneBlackScreenType
	{
		BeforeAndAfter = 0,
		NoBlackScreen,
		BeforeCutScene,
		AfterCutScene
	}

	ClientCha playerCha;
	/// <summary>
	/// Fetched from ObjManager on first use and kept afterwards, so a later change of player object
	/// is not seen once this field is set.
	/// </summary>
	ClientCha PlayerCha
	{
		get 
		{ 
			if(playerCha == null)
			{
				playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;		
				return playerCha;
			}
			else
			{
				return playerCha;
			}
			
		}
	}
	
	

	string secenName;
	/// <summary>
	/// Scene root found by name in SetDramaAnimData; it keeps its old value when the scene table
	/// lookup fails.
	/// </summary>
	GameObject root;
	GameObject modelObj;
	/// <summary>
	/// Main camera culling mask saved before a drama zeroes it; OnDramaCameraEnded writes it back.
	/// </summary>
	int OldCullMask;
	GameObject obj;

    /// <summary>
    /// CanPlayCutScene runs every frame so a loaded cutscene starts as soon as the level-restart
    /// flag becomes true.
    /// </summary>
    void Update()
    {
        CanPlayCutScene();

        if (m_animation && m_animation.clip)
        {
            if (mainCamera == null)
            {
                mainCamera = GameManager.gameManager.ActiveScene.MainCamera;
            }

            // While the drama camera is active, automatic path search is stopped again on every
            // frame.
            if (PlayerCha && DramaCamera.isActiveAndEnabled)
            {
                AutoSearchManager.instance.StopSearch(); 
            }
        }
        // Optional timer: with totalAnimTime 3, the drama stops about 3 seconds after
        // SetDramaAnimData even if the clip is longer.
        if (m_fAnimTotalTime > 0.0f)
        {
            m_fAnimTotalTime -= Time.deltaTime;
            if (m_fAnimTotalTime <= 0.0f)
            {
                m_animation.Stop();
                OnDramaCameraEnded();
            }
        }
    }

    /// <summary>
    /// Turns the main, UI and fake-model cameras back on, then ends any play still marked as
    /// running so its state is restored and the server is told.
    /// </summary>
    void OnDestroy()
    {
        if (MainCameraControl.Instance() != null && MainCameraControl.Instance().mainCamera)
        {
            MainCameraControl.Instance().IsCameraZoomIn = false;
            MainCameraControl.Instance().mainCamera.gameObject.SetActive(true);
        }
        if (UIManager.Instance() != null && UIManager.Instance().UICamera != null && UIManager.Instance().UIMsgCamera != null)
        {
            UIManager.Instance().UICamera.gameObject.SetActive(true);
            UIManager.Instance().UIMsgCamera.gameObject.SetActive(true);
        }
        if (FakeModelObj.GetFakeModelCamera() != null)
        {
            FakeModelObj.GetFakeModelCamera().gameObject.SetActive(true);
        }

        if (isPlayingCutscene == true)
        {
            OnDramaCameraEnded();
        }
    }


    /// <summary>
    /// True for ids 6 through 13 inclusive: 6 and 13 pass, while 5 and 14 do not.
    /// </summary>
    public bool IsDuelSceneAnim(int iAnimID)
    {
        return (iAnimID >= 6) && !(iAnimID > 13);
    }
    /// <summary>
    /// Closes screen UI, looks up the drama row, plays its camera clip on DramaCamera, blanks the
    /// main camera and activates any model named in the row; OnDramaCameraEnded undoes each of
    /// these steps.
    /// </summary>
    public void SetDramaAnimData(int m_DramaAnimID, float totalAnimTime = 0.0f)
    {
        UIManager.Instance().CloseAllScreenUI();
        if (mainCamera == null)
        {
            mainCamera = GameManager.gameManager.ActiveScene.MainCamera;
        }
        // 竞技场动画会出现腰部而后的场景 
        if (IsDuelSceneAnim(m_DramaAnimID) || m_DramaAnimID == 14)
        {
            // For duel ids and id 14, the BackLayer bit is added to the drama camera mask; if
            // BackLayer were layer 9, the mask would gain 1 << 9 = 512.
            int layerBit = LayerMask.NameToLayer("BackLayer");
            layerBit = 1 << layerBit;
            if ((layerBit & DramaCamera.cullingMask) == 0)
            {
                DramaCamera.cullingMask |= layerBit;
            }
        }
        GCGame.Table.Tab_DramaAnimation Table = GCGame.Table.TableManager.GetDramaAnimationByID(m_DramaAnimID, 0);
        // An unknown id returns here after UI is already closed and BackLayer possibly added, but
        // before any playing state is set.
        if (null == Table)
            return;

        UIEventDefaultHandler.IsClickEventGotoWorldObj = false;
        
        // The clip name is the text after the last '/': "a/b/cam01" gives "cam01", while "/cam01",
        // with its slash at index 0, is kept whole.
        int trimSubIndex = Table.CameraAnimation.LastIndexOf("/");
        string trimSubPath = string.Empty;
        if (trimSubIndex > 0)
        {
            trimSubPath = Table.CameraAnimation.Substring(trimSubIndex + 1);
        }
        else
        {
            trimSubPath = Table.CameraAnimation;
        }
        if (trimSubPath == string.Empty)
        {
            return;
        }

        // The playing flags are set before the clip is known to exist, and the null-clip branch
        // below resets them and notifies Lua.
        isPlayingCutscene = true;
        cutSceneType = DramaType.Camera;
        MainCameraControl.Instance().ForceStopBlackScreen();
        MainCameraControl.Instance().ForceStopCameraShake();
        MainCameraControl.Instance().ForceStopMoveCamera();
        DramaCamera.gameObject.SetActive(true);

        // Clips are looked up by name on the drama camera's Animation component, so the table
        // entry must match a clip already attached there.
        m_animation.clip = m_animation.GetClip(trimSubPath);
        m_animation.playAutomatically = true;

        if (m_animation.clip == null)
        {
            isPlayingCutscene = false;

            cutSceneType = DramaType.None;
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("CutSceneSkipLogic.SetStopPlayingCutscene");
            }

            return;
        }

        MainCameraControl.Instance().IsCameraZoomIn = true;
        DramaCamera.gameObject.SetActive(true);

        // The mask is saved and then zeroed so that only the drama camera renders the scene.
        OldCullMask = mainCamera.cullingMask;
        mainCamera.cullingMask = 0;

        // Name boards are either hidden, or moved to the drama camera with BackLayer made visible.
        if (Table.NeedShowNameBoard == (int)GlobalDefine.ShowOrHide.HIDE)
        {
            HeadInfoManager.ShowOrHideNameBoard(false);
        }
        else
        {
            if (HeadInfoManager.Instance != null)
            {
                HeadInfoManager.Instance.ChangeShowModelToDramaAnimation(DramaCamera);
            }
            // 要显示背景层
            int layerBit = LayerMask.NameToLayer("BackLayer");
            layerBit = 1 << layerBit;
            if ((layerBit & DramaCamera.cullingMask) == 0)
            {
                DramaCamera.cullingMask |= layerBit;
            }
        }

        if (FakeModelObj.GetFakeModelCamera() != null)
        {
            FakeModelObj.GetFakeModelCamera().gameObject.SetActive(false);
        }

        // An event at the clip's length calls OnDramaCameraEnded when playback finishes; it is
        // added to the clip only once.
        AnimationEvent animeEvent = new AnimationEvent();
        animeEvent.functionName = "OnDramaCameraEnded";
        animeEvent.time = m_animation.clip.length;
        if (!Array.Exists(m_animation.clip.events, e => e.functionName == "OnDramaCameraEnded"))
            m_animation.clip.AddEvent(animeEvent);

        m_animation.Play(m_animation.clip.name);

        // Duel dramas get no skip screen; other dramas open it with the skip button hidden.
        if (!IsDuelSceneAnim(m_DramaAnimID))
        {
            UIManager.ShowUI(UIInfo.CutSceneSkip, null, null);
            LuaManager.GetInstance().BetterCallFunction("CutSceneSkipLogic.SetSkipBtnShow", false);
        }


        //根据sceneID设置根节点是那个
        GCGame.Table.Tab_SceneInfo sceneInfo = GCGame.Table.TableManager.GetSceneInfoByID(Table.SceneID, 0);
        
        if (sceneInfo != null)
        {
            secenName = sceneInfo.ScnName;
            root = GameObject.Find(secenName);
        }

        // An optional animated model under the scene root is shown and played for the drama and
        // hidden again in OnDramaCameraEnded.
        if (Table.Model1 != string.Empty && root && root.transform.Find(Table.Model1))
        {
            modelObj = root.transform.Find(Table.Model1).gameObject;

            if (modelObj != null)
            {
                modelObj.SetActive(true);
                modelObj.GetComponent<Animation>().Play();
            }
        }

        // The id and timer are stored only after every early return, so a failed call leaves the
        // previous values in place.
        m_iCurDramaAnimID = m_DramaAnimID;
        m_fAnimTotalTime = totalAnimTime;
    }

    public void OnDramaCameraEnded()
    {
        // A camera drama reports its own id; a story cutscene that OnDestroy ends here reports its cutscene id.
        int endedId = cutSceneType == DramaType.Camera ? m_iCurDramaAnimID : m_CutSceneId;
        // Clearing the timer first stops Update from calling this method a second time.
        m_fAnimTotalTime = 0.0f;
        UIEventDefaultHandler.IsClickEventGotoWorldObj = true;
        isPlayingCutscene = false;

        cutSceneType = DramaType.None;
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("CutSceneSkipLogic.SetStopPlayingCutscene");
        }

        // The drama-end listener fires once and is then cleared.
        if (null != OnSetDramaAnimEnded)
        {
            OnSetDramaAnimEnded();
            OnSetDramaAnimEnded = null;
        }
        MainCameraControl.Instance().IsCameraZoomIn = false;
        if (MainCameraControl.Instance().mainCamera != null)
        {
            // The saved mask is written to MainCameraControl's camera, which may be a different
            // object from the cached mainCamera field.
            MainCameraControl.Instance().mainCamera.cullingMask = OldCullMask;
        }
        HeadInfoManager.ShowOrHideNameBoard(true);
        if (HeadInfoManager.Instance != null)
        {
            HeadInfoManager.Instance.ChangeShowModelToNormalState();
        }
        DramaCamera.gameObject.SetActive(false);

        if (FakeModelObj.GetFakeModelCamera() != null)
        {
            FakeModelObj.GetFakeModelCamera().gameObject.SetActive(true);
        }

        if(modelObj)
        {
            modelObj.SetActive(false);
        }


        // BackLayer is removed from the drama camera mask again, whichever branch added it.
        int layerBit = LayerMask.NameToLayer("BackLayer");
        layerBit = 1 << layerBit;
        if ((layerBit & DramaCamera.cullingMask) != 0)
        {
            layerBit = ~layerBit;
            DramaCamera.cullingMask &= layerBit;
        }

        GCGame.Table.Tab_SceneInfo pTable = GCGame.Table.TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);

        // The server gets a finish report with the ended id only while a player object exists.
        if (Singleton<ObjManager>.Instance.PlayerCha)
        {
			CG_CutSceneSkipOrFinish msg = (CG_CutSceneSkipOrFinish)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CUTSCENESKIPORFINISH);
			msg.SetIsSkipOrFinish( 1 );
			msg.SetCutSceneId(endedId);
			msg.SendPacket();
        }

        UIManager.CloseUI(UIInfo.CutSceneSkip);
    }
	/// <summary>
	/// Acts only when a clip is assigned; clearing the timer before ending stops Update from ending
	/// the drama again.
	/// </summary>
	public void StopCurAnimition()
	{
		if (m_animation != null && m_animation.clip != null)
		{
			m_fAnimTotalTime = 0.0f;
			m_animation.Stop();
			OnDramaCameraEnded();
		}
	}

    // ------------------------------------- 剧情动画start -------------------------------------------

    public void StartPlayCutScene( int cutSceneId, int nMissionID = -1 )
	{
		// Both ids are kept for CutSceneStopHandler, which reports the cutscene id and sends a
		// mission update when MissionID is not -1.
		m_CutSceneId = cutSceneId;
		MissionID = nMissionID;
        UIManager.Instance().CloseAllScreenUI();

		StartPlayCutSceneImp( cutSceneId ,null);
    }

	/// <summary>
	/// -1 means no mission finish is sent when the cutscene ends.
	/// </summary>
	int MissionID = -1;
	/// <summary>
	/// -1 means no story cutscene; it is reset to -1 once the cutscene has fully ended.
	/// </summary>
	int m_CutSceneId = -1;
	public int GetCutSceneID()
    {
		return m_CutSceneId;
    }

    /// <summary>
    /// Does not touch m_CutSceneId or MissionID, so reports at the end use whatever values were
    /// stored before.
    /// </summary>
    public void StartPlayCutSceneWithTimeCallBack(int cutSceneId, DramaTimeCallBack callback)
    {
        StartPlayCutSceneImp(cutSceneId, callback);
    }

    /// <summary>
    /// Resolves the cutscene path, hides UI, may request a scene change, and then starts or queues
    /// the bundle load; the cutscene itself is started later by CanPlayCutScene.
    /// </summary>
    private void StartPlayCutSceneImp(int cutSceneId, DramaTimeCallBack callback)
    {

        FadeEffect.StopAllFadingEffect();
        ClientCI pClientCI = ClientCI.GetClientCI();
        if (pClientCI == null)
            return;

        GCGame.Table.Tab_SceneInfo pChangeMapSceneTable = GCGame.Table.TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);

        // 正常的逻辑,如果不是验证通过应该不会走到这里
        if (pChangeMapSceneTable == null)
            return;

        GCGame.Table.Tab_CutScenePath pTable = GCGame.Table.TableManager.GetCutScenePathByID(cutSceneId, 0);

        cutScenePath = pTable.Path;

        cutSceneBlackScreenType = (DramaAnimManager.CutSceneBlackScreenType)(pTable.BlackScreenType);

        // Runs before loading, so UI is hidden and any pre-cutscene black screen is shown while
        // the bundle loads.
        SetCutSceneParam();
            

        // For cutscene type 1 the player's profession name, in lower case, is appended to the path
        // with no separator.
        if (pTable.CutSceneType == 1)       //职业剧情
        {
            LoginData.PlayerRoleData player = GameManager.gameManager.PlayerDataPool.currentRoleData;
            
            GlobalDefine.Profession prodID = GCGame.Utils.GetProfessionID(player.ModelVisualID);

            cutScenePath += prodID.ToString().ToLower();
        }
		oldClientNetType = GameManager.gameManager.ClientNetType;
        // The flag defaults to true; online with a player in a scene whose ScnNum is at most 1, it
        // is cleared and a scene change is sent, so CanPlayCutScene waits until the flag is set
        // true again.
        GameManager.gameManager.m_isLevelRestartOk = true;
        if ((bool)Singleton<ObjManager>.Instance.PlayerCha && (pChangeMapSceneTable.ScnNum <= 1 && oldClientNetType != GlobalDefine.ClientNetConnectType.OffLine))
        {
            GameManager.gameManager.m_isLevelRestartOk = false;
			// 发送切换合法场景包
			ClientNetMng.GetInstance().clientCI.SendChangeScene( CG_ChangeScene.TYPE.ChangSceneOrLine, pTable.SceneID, 0, -1 );
        }

        // A preloaded object is used directly; otherwise the load is queued, and the callback is
        // passed through as param1 to LoadFinishedHandler.
        m_bundleCutSceneObj = BundlePreLoadManager.Instance.GetCutSceneObj(cutSceneId);
        if (m_bundleCutSceneObj == null)
        {
            BundleManager.LoadCutsceneInQueue(cutScenePath, true, LoadFinishedHandler, callback, null);
        }
        else
        {
            SetArriveTimeCallBack(m_bundleCutSceneObj, callback);
        }
    }
   
    private void LoadFinishedHandler(string sceneName, UnityEngine.Object cutSceneObj, object param1, object param2, object param3 = null)
    {
        // A failed load clears the playing state and restores the black screen and hidden UI
        // from SetCutSceneParam.
        if (cutSceneObj == null)
        {
            DisableBlackScreen();
            if (UIManager.Instance() != null)
            {
                UIManager.Instance().HandleLayerFunction(LayerFunctionType.ShowLayer, UIPathData.UIType.TYPE_BASE, UIPathData.UIType.TYPE_TIP,
                    UIPathData.UIType.TYPE_POP, UIPathData.UIType.TYPE_NGUI, UIPathData.UIType.TYPE_MENUPOP, UIPathData.UIType.TYPE_MESSAGE);
                HeadInfoManager.ShowOrHideNameBoard(true);
            }
            isPlayingCutscene = false;
            cutSceneType = DramaType.None;
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("CutSceneSkipLogic.SetStopPlayingCutscene");
            }
        }
        else
        {
            // The loaded asset is instantiated, and the copy becomes the pending object that
            // CanPlayCutScene consumes.
            m_bundleCutSceneObj = Instantiate(cutSceneObj) as GameObject;
            DramaTimeCallBack param = param1 as DramaTimeCallBack;
            if (param != null)
            {
                SetArriveTimeCallBack(m_bundleCutSceneObj, param);
            }

            // Tries to start at once rather than waiting for the next Update.
            CanPlayCutScene();
        }
    }
    /// <summary>
    /// Returns without effect when the object has no CinemaDirector.Cutscene component or when no
    /// callback is given.
    /// </summary>
    private void SetArriveTimeCallBack(UnityEngine.Object bundleCutscene, DramaTimeCallBack callbackParam)
    {
        GameObject cutsceneObj = (GameObject)bundleCutscene;
        if (cutsceneObj == null)
        {
            return;
        }
        CinemaDirector.Cutscene cutsceneDir = cutsceneObj.GetComponent<CinemaDirector.Cutscene>();
        if (cutsceneDir == null || callbackParam == null)
        {
            return;
        }
        cutsceneDir.SetArriveTimeCallBack(callbackParam.time, callbackParam.callback, callbackParam.triggerAnyway);
    }
    /// <summary>
    /// Consumes the pending object once: both it and the level-restart flag are cleared, so the
    /// cutscene plays only once and a later load has to set the flag again.
    /// </summary>
    private void CanPlayCutScene()
    {
        if (m_bundleCutSceneObj == null || !GameManager.gameManager.m_isLevelRestartOk)
        {
            return;
        }
        obj = (GameObject)m_bundleCutSceneObj;
        if (this.cutScnInit == null)
        {
            cutScnInit = obj.GetComponent<CutsceneInit>();
        }

        if (this.cutScnInit == null)
        {
            return;
        }

        cutScnInit.enabled = true;
        cutScnInit.Init();

        m_bundleCutSceneObj = null;

        GameManager.gameManager.m_isLevelRestartOk = false;

        obj.SetActive(true);

        cutScnInit.enabled = true;
        // The stop handler is subscribed here and unsubscribed in CutSceneStopHandler before the
        // object is destroyed.
        cutScnInit.CutSceneDelegateHandler += CutSceneStopHandler;
        
        obj.transform.parent = this.gameObject.transform;
        obj.transform.localScale = Vector3.one;
        obj.name = "cutScnInit";
        cutScnInit.Play();
    }

    public void StopCurCutScene()
    {
        if (this.cutScnInit != null)
        {    
            this.cutScnInit.Stop();
        }
    }

    /// <summary>
    /// Runs when the cutscene stops: it sends the mission and finish packets, may change scene,
    /// destroys the cutscene object, and either starts the closing fade or clears the playing state
    /// directly.
    /// </summary>
    public void CutSceneStopHandler()
    {
		int finishedCutSceneId = m_CutSceneId;
		// Cutscene id 15 additionally raises a behaviour event through the SDK callback.
		if(m_CutSceneId == 15)
		{
			SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.FinishWadangCutScene);
		}

        GCGame.Table.Tab_SceneInfo pTable = GCGame.Table.TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
         if (Singleton<ObjManager>.Instance.PlayerCha)
        {
            if (MissionID != -1)
            {
				// The mission finish is sent once, and MissionID is then reset so that a later
				// cutscene does not send it again.
				CG_Misssion_Update msg = (CG_Misssion_Update)PacketDistributed.CreatePacket( MessageID.PACKET_CG_MISSSION_UPDATE );
				msg.MissionID = (uint)MissionID;
				msg.WID = -1;
                msg.Type = (uint)MissionWorkType.MissionWorkAction_Finish;
				msg.SendPacket();

                MissionID = -1;
            }

			CG_CutSceneSkipOrFinish msgCutsceneFinish = (CG_CutSceneSkipOrFinish)PacketDistributed.CreatePacket( MessageID.PACKET_CG_CUTSCENESKIPORFINISH );
			msgCutsceneFinish.SetIsSkipOrFinish( 1 );
			msgCutsceneFinish.SetCutSceneId( m_CutSceneId );
			msgCutsceneFinish.SendPacket();

            // Online in a random-instance scene, an exit request is sent; otherwise scene id 14
            // triggers the newbie guide.
            if (pTable.ScnType == (int)SceneType.SCENE_TYPE_RAND_FUBEN && oldClientNetType != GlobalDefine.ClientNetConnectType.OffLine)
            {
                // 发送切换合法场景包
                ClientNetMng.GetInstance().clientCI.SendChangeScene(CG_ChangeScene.TYPE.ExitFB, 2, 0);
            }
            //完成第一次加点剧情动画后显示加点界面
            else if (pTable.Id == 14)
            {
                Singleton<NewBieGuideManager>.Instance.OnCutSceneFinish_Trigger();
            }
        }

        GameManager.gameManager.ClientNetType = oldClientNetType;

        if (cutScnInit != null)
        {
            cutScnInit.CutSceneDelegateHandler -= CutSceneStopHandler;
            Destroy(cutScnInit.gameObject);
        }
        if (OnCutSceneEnded != null)
        {
            OnCutSceneEnded();
            OnCutSceneEnded = null;
        }

		// With a fade after the cutscene, OnFinishCutscene clears the state when the fade stops;
		// otherwise the state is cleared here.
		if (cutSceneBlackScreenType == CutSceneBlackScreenType.AfterCutScene || cutSceneBlackScreenType == CutSceneBlackScreenType.BeforeAndAfter)
		{
			StartBlackScreenFade(true);
		}
		else
		{
			isPlayingCutscene = false;

			cutSceneType = DramaType.None;
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("CutSceneSkipLogic.SetStopPlayingCutscene");
            }

            m_CutSceneId = -1;
		}


        if (UIManager.Instance() != null)
        {
			UIManager.CloseUI( UIInfo.CutSceneSkip );
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.ShowLayer, UIPathData.UIType.TYPE_BASE, UIPathData.UIType.TYPE_TIP,
                UIPathData.UIType.TYPE_POP, UIPathData.UIType.TYPE_NGUI, UIPathData.UIType.TYPE_MENUPOP, UIPathData.UIType.TYPE_MESSAGE);
            HeadInfoManager.ShowOrHideNameBoard(true);
        }
        BundleManager.ReleaseCachedBundle(cutScenePath);

        // The id saved at entry is passed, since m_CutSceneId may already be -1 by this point.
        LuaManager.GetInstance().CallFunction("ClientCI.CutSceneFinish", finishedCutSceneId);
    }

	FadeScreenEffect fadeEffect;
	/// <summary>
	/// Creates a GameObject named "fade" with a FadeScreenEffect on first access and reuses it
	/// afterwards.
	/// </summary>
	public FadeScreenEffect FadeEffect
	{
		get
		{
			if (fadeEffect == null)
			{
				GameObject obj = new GameObject("fade");
				fadeEffect = obj.AddComponent<FadeScreenEffect>();
			}
			return fadeEffect;
		}
	}

	public void EnableBlackScreen(bool hideUI)
	{
		FadeEffect.EnableBlackScreenEffect(hideUI);
	}

	public void DisableBlackScreen()
	{
		FadeEffect.DisableBlackScreenEffect();
	}

	/// <summary>
	/// OnFinishCutscene unsubscribes itself, so each call finishes exactly one fade.
	/// </summary>
	public void StartBlackScreenFade(bool hideUI)
	{
        EnableBlackScreen(hideUI);
		FadeEffect.fadeEffectStopHandler += OnFinishCutscene;
		FadeEffect.StartBlackScreenFade(1.0f);
	}

	/// <summary>
	/// Marks a story cutscene as playing, shows the black screen for BeforeAndAfter or
	/// BeforeCutScene, hides the UI layers and name boards, and stops camera effects.
	/// </summary>
	public void SetCutSceneParam()
	{
		isPlayingCutscene = true;
		cutSceneType = DramaType.Story;

        if (cutSceneBlackScreenType == CutSceneBlackScreenType.BeforeAndAfter || cutSceneBlackScreenType == CutSceneBlackScreenType.BeforeCutScene)
        {
            EnableBlackScreen(false);
        }
        

		if (UIManager.Instance() != null)
		{
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, UIPathData.UIType.TYPE_BASE, UIPathData.UIType.TYPE_TIP,
              UIPathData.UIType.TYPE_POP, UIPathData.UIType.TYPE_NGUI, UIPathData.UIType.TYPE_MENUPOP, UIPathData.UIType.TYPE_MESSAGE);
            UIManager.Instance().HandleLayerFunction(LayerFunctionType.CloseAllUI, UIPathData.UIType.TYPE_TIP, UIPathData.UIType.TYPE_POP,
                UIPathData.UIType.TYPE_NGUI, UIPathData.UIType.TYPE_MENUPOP);
			HeadInfoManager.ShowOrHideNameBoard(false);

			if (FakeModelObj.GetFakeModelCamera() != null)
			{
				FakeModelObj.GetFakeModelCamera().gameObject.SetActive(false);
			}
		}
		
        MainCameraControl.Instance().ForceStopBlackScreen();
        MainCameraControl.Instance().ForceStopCameraShake();
        MainCameraControl.Instance().ForceStopMoveCamera();
	}

	/// <summary>
	/// Final cleanup after the closing fade: clears the playing state, tells Lua and resets the
	/// cutscene id.
	/// </summary>
	public void OnFinishCutscene()
	{
		isPlayingCutscene = false;
		cutSceneType = DramaType.None;
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("CutSceneSkipLogic.SetStopPlayingCutscene");
        }
		m_CutSceneId = -1;
		FadeEffect.fadeEffectStopHandler -= OnFinishCutscene;
	}
}


/// <summary>
/// Receives the clip's OnDramaCameraEnded animation event when placed on the object that plays the
/// clip, ignores the int argument and forwards the call to the manager instance.
/// </summary>
public class DramaCameraAnimEnded : MonoBehaviour
{
    public void OnDramaCameraEnded(int arg)
    {
        DramaAnimManager.Instance.OnDramaCameraEnded();
    }
}
