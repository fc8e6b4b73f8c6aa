/*
 * Keeps the client-side state of the scene being played: a cached main camera, the UI root, parent
 * objects for client characters, items and fake models, the tagged scene sound sources, and the
 * moving and selection rings. PreInit runs first. It finds or creates the UI root with a
 * UIManager, and in scenes other than none and login it creates any missing managers and root
 * objects, adjusts the main light and tells ObjManager the scene was entered. Init then adds
 * scene-specific logic objects and collects sound sources. It reads UIManager.Instance() without a
 * null check, so it relies on PreInit having set one up. Update moves the selection ring each
 * frame, and RelaseActiveSceneData drops the references.
 */
using UnityEngine;
using GCGame.Table;
using Games.GlobeDefine;


namespace Games.Scene
{
    public class ActiveScene
    {
        /// <summary>
        /// Filled lazily by MainCamera rather than at construction, so the camera is looked up only
        /// when something first needs it.
        /// </summary>
        Camera m_MainCamera = null;//主相机

        public GameObject ClientChaRoot = null;     // 人类客户端
        public GameObject ClientItemRoot = null;    // 物品客户端
        public GameObject ClientFakeModelRoot = null; // 假模型Root
        /// <summary>
        /// A destroyed camera compares equal to null under Unity's overloaded operator, so after a
        /// scene change the getter fetches Camera.main again instead of returning the stale
        /// reference.
        /// </summary>
        public Camera MainCamera
        {
            get
            {
                if (null == m_MainCamera)
                    m_MainCamera = Camera.main;
                return m_MainCamera;
            }
        }

        // --- UI显示数据 ---
        GameObject m_UIRoot = null;
        public UIRoot UIRootComponent = null;
        /// <summary>
        /// Each read also refreshes UIRootComponent as a side effect, so that field stays null or
        /// stale until this getter has been read after PreInit.
        /// </summary>
        public GameObject UIRoot
        {
            get
            {
                if (null != m_UIRoot)
                    UIRootComponent = m_UIRoot.GetComponent<UIRoot>();
                return m_UIRoot;
            }
        }

        GameObject[] m_SceneAudioSources = null; //场景的全部声源
        public GameObject[] SceneAudioSources
        {
            get { return m_SceneAudioSources; }
            set { m_SceneAudioSources = value; }
        }

        GameObject m_MovingCircle = null; // 移动光环
        GameObject m_SelectCircle = null; // 选中的光环
        private GameObject m_SelectObj = null;
        public GameObject SelectObj
        {
            get { return m_SelectObj; }
            set { m_SelectObj = value; }
        }
		
		TargetFrameLogic m_TargetFrameLogic = null;
        /// <summary>
        /// Created on first read if missing; Init also swaps in a fresh instance on every entry to
        /// a game scene.
        /// </summary>
        public TargetFrameLogic TargetFrameLogic
        {
            get 
            {
                if (m_TargetFrameLogic == null)
                    m_TargetFrameLogic = new TargetFrameLogic();
                return m_TargetFrameLogic; 
            }
        }

        /// <summary>
        /// Does nothing if no ring object has been assigned. Otherwise it shows the ring and moves
        /// it to pos.
        /// </summary>
        public void ActiveMovingCircle(Vector3 pos)	// 显示移动时出现的光环
        {
            if (null == m_MovingCircle) return;
            if (m_MovingCircle.activeSelf == false)
                m_MovingCircle.SetActive(true);

            // Rewinding each child particle system to time 0 makes a reused ring replay its effect
            // from the start at the new position, rather than carrying on mid-animation.
            for (int i = 0; i < m_MovingCircle.transform.childCount; i++) //解决光环无法复用的bug
            {
                GameObject lineObj = m_MovingCircle.transform.GetChild(i).gameObject;
                if (null != lineObj)
                {
                    ParticleSystem eff = lineObj.GetComponent<ParticleSystem>();
                    if (null !=eff)
                    {
                        eff.time = 0;
                    }
                }
            }

            m_MovingCircle.transform.position = pos;
        }

        public void DeactiveMovingCircle()	// 关闭移动时出现的光环
        {
            if (null != m_MovingCircle)
                m_MovingCircle.SetActive(false);
        }

        /// <summary>
        /// A null obj returns early and keeps the earlier selection. While
        /// ShowMainPlayerServerTrace is true the call is ignored entirely.
        /// </summary>
        public void ActiveSelectCircle(GameObject obj) // 显示选中对象
        {
            // 开启可以查看自己的服务端怪物
            if (GameManager.gameManager.ShowMainPlayerServerTrace==true) return;


            if (null == m_SelectCircle || null == obj) return;
            m_SelectCircle.SetActive(true);
            m_SelectObj = obj;
            m_SelectCircle.transform.position = obj.transform.position;
        }

        /// <summary>
        /// Under the server-trace flag the selection is not cleared, so m_SelectObj can outlive
        /// this call.
        /// </summary>
        public void DeactiveSelectCircle() // 关闭选中对象			
        {
            // 开启可以查看自己的服务端怪物
            if (GameManager.gameManager.ShowMainPlayerServerTrace==true) return;


            if (null != m_SelectCircle) m_SelectCircle.SetActive(false);
            m_SelectObj = null;
        }

        /// <summary>
        /// Called from Update every frame, so the ring follows a moving target. Only position is
        /// copied, not rotation or scale.
        /// </summary>
        void UpdateSelectCircle()
        {
            // 开启可以查看自己的服务端怪物
            if (GameManager.gameManager.ShowMainPlayerServerTrace==true) return;

            if (null != m_SelectObj && null != m_SelectCircle)
                m_SelectCircle.transform.position = m_SelectObj.transform.position;
        }


        /// <summary>
        /// The UI root is found in this order: the UIManager instance, an object named "UI Root",
        /// one named "UI Root(Clone)", and finally a new instance of the prefab loaded from
        /// Resources. In the fallback cases a UIManager component is attached if missing.
        /// </summary>
        public void PreInit()
        {
            if (UIManager.Instance() != null)
                m_UIRoot = UIManager.Instance().gameObject;
            else
            {
                m_UIRoot = GameObject.Find("UI Root");
                if (null == m_UIRoot)
                {
                    m_UIRoot = GameObject.Find("UI Root(Clone)");
                    if (m_UIRoot == null)
                    {
                        m_UIRoot = Resources.Load("Prefab/Logic/UI Root") as GameObject;

                        GameObject uiRoot = GameObject.Instantiate(m_UIRoot, Vector3.zero, Quaternion.identity) as GameObject;
                        
                        if(null == uiRoot.GetComponent<UIManager>())
                            uiRoot.AddComponent<UIManager>();

                        m_UIRoot = uiRoot;
                    }
                    else if (null == m_UIRoot.GetComponent<UIManager>())
                    {
                        m_UIRoot.AddComponent<UIManager>();
                    }
                }
                else
                {
                    if (null == m_UIRoot.GetComponent<UIManager>())
                        m_UIRoot.AddComponent<UIManager>();
                }
            }

            // Everything below is skipped for the none and login scenes, which need no gameplay
            // managers or roots.
            if (GameManager.gameManager.RunningScene != (int)(GlobalDefine.SCENE_DEFINE.SCENE_NONE) &&
                GameManager.gameManager.RunningScene != (int)(GlobalDefine.SCENE_DEFINE.SCENE_LOGIN))
            {
                // The guard on an existing instance keeps a second DramaAnimRoot from being
                // spawned on re-entry. The same pattern applies to HeadInfoManager below.
                if (DramaAnimManager.Instance == null)
                {
                    GameObject o = ResourceManager.InstantiateResource("Prefab/Logic/DramaAnimRoot",
                        "DramaAnimRoot", null) as GameObject;
                    o.transform.localPosition = Vector3.zero;
                    o.transform.localScale = Vector3.one;
                }

                if (null == HeadInfoManager.Instance)
                {
                    GameObject headInfoRoot =
                     ResourceManager.LoadResource("Prefab/HeadInfo/HeadInfoRoot", null) as GameObject;
                    GameObject obj = GameObject.Instantiate(headInfoRoot, Vector3.zero, Quaternion.identity) as GameObject;
                    obj.name = "HeadInfoManager";
                    obj.transform.parent = GameManager.gameManager.transform;
                }

                // Each root is created only while its field is null. The character root is also
                // handed to ObjManager so spawned characters get a parent.
                if (ClientChaRoot == null)
                {
                    ClientChaRoot = new GameObject("ClientChaRoot");
                    ClientChaRoot.transform.localPosition = Vector3.zero;
                    ClientChaRoot.transform.localRotation = Quaternion.identity;
                    ClientChaRoot.transform.localScale = Vector3.one;
                    //通知ObjManager把父节点挂在ClientChaRoot上,让人物和怪物Tab显示好看点
                    Singleton<ObjManager>.Instance.ClientChaRoot = ClientChaRoot.transform;
                }
                if (ClientItemRoot == null)
                {
                    ClientItemRoot = new GameObject("ClientItemRoot");
                    ClientItemRoot.transform.localPosition = Vector3.zero;
                    ClientItemRoot.transform.localRotation = Quaternion.identity;
                    ClientItemRoot.transform.localScale = Vector3.one;
                }
                if ( ClientFakeModelRoot == null )
                {
                    ClientFakeModelRoot = new GameObject( "ClientFakeModelRoot" );
                    ClientFakeModelRoot.transform.localPosition = Vector3.zero;
                    ClientFakeModelRoot.transform.localRotation = Quaternion.identity;
                    ClientFakeModelRoot.transform.localScale = Vector3.one;
                    // Only the fake-model root survives scene loads. The character and item roots
                    // are destroyed with the scene, then compare equal to null, so the next
                    // PreInit rebuilds them.
                    GameObject.DontDestroyOnLoad( ClientFakeModelRoot );
                }



                //不让灯光作用于假模型
                GameObject light = GameObject.Find( "mainlight" );
                Light lightC = null;
                if( light != null )
                {
                    lightC = light.GetComponent<Light>();
                }
                if( lightC != null )
                {
                    // The layer index is turned into a single-bit mask, and the AND with its
                    // complement clears just that bit. For example, layer 9 gives 512, so every
                    // other layer the light already lit stays lit.
                    int fakeModelIdx = 1 << LayerMask.NameToLayer( "FakeModel" );
                    lightC.cullingMask &= ~fakeModelIdx;
                }

                if (MainCamera != null && MainCamera.GetComponent<OccTransparent>() == null)
                    MainCamera.gameObject.AddComponent<OccTransparent>();

                // Re-applies the stored HideSceneEffect preference so the new scene's effects
                // match the player's setting.
                ConfigGameSetting.OnPlayerPreferenceDataChange("HideSceneEffect");

                // Runs last, after the character root has been handed to ObjManager.
                Singleton<ObjManager>.GetInstance().OnEnterScene();
            }
        }

        /// <summary>
        /// Always returns true. Game scenes get their logic objects here, while the login scene
        /// only notifies ObjManager, because PreInit skipped that call for login.
        /// </summary>
        public bool Init()
        {
            if (GameManager.gameManager.RunningScene != (int)(GlobalDefine.SCENE_DEFINE.SCENE_NONE) &&
                      GameManager.gameManager.RunningScene != (int)(GlobalDefine.SCENE_DEFINE.SCENE_LOGIN))
            {
                //根据场景的不同，初始化相应的场景
                InitScene();

				// The previous TargetFrameLogic is dropped, so per-scene state in it does not
				// carry over.
				m_TargetFrameLogic = new TargetFrameLogic();
            }
            else if (GameManager.gameManager.RunningScene == (int)(GlobalDefine.SCENE_DEFINE.SCENE_LOGIN))
            {
                Singleton<ObjManager>.GetInstance().OnEnterScene();
            }


            //获取到场景的全部声源
            m_SceneAudioSources = GameObject.FindGameObjectsWithTag("SceneSoundEffect");
            // FindGameObjectsWithTag returns only active objects. They are switched off when
            // SystemSoundEffect is 0 and otherwise left as found.
            for (int i = 0; i < m_SceneAudioSources.Length; ++i)
            {
                if (null != m_SceneAudioSources[i] && PlayerPreferenceData.SystemSoundEffect == 0)
                {
                    m_SceneAudioSources[i].SetActive(false);
                }
            }
			
			GlobeVariable.ClientNPCObjID = 0x10001;//每次进地图,要置一次objectkey为0x10001

            // Both UI cameras are switched back on if inactive. UIMsgCamera is optional and gets a
            // null check, but UICamera does not.
            if (!UIManager.Instance().UICamera.gameObject.activeSelf)
                UIManager.Instance().UICamera.gameObject.SetActive(true);

            if (UIManager.Instance().UIMsgCamera && !UIManager.Instance().UIMsgCamera.gameObject.activeSelf)
                UIManager.Instance().UIMsgCamera.gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// Only three scene ids get a new root GameObject with logic components. Each call creates
        /// another such object, since nothing checks for an existing one.
        /// </summary>
        void InitScene()
        {
            switch ((GlobalDefine.SCENE_DEFINE)GameManager.gameManager.RunningScene)
            {
                ///<summary>
                /// 新手场景
                ///</summary>
                case GlobalDefine.SCENE_DEFINE.SCENE_NEWGUIDE:
                    {
                        GameObject newBieCopySceneLogic = new GameObject("NewBieCopySceneLogic");
                        newBieCopySceneLogic.AddComponent<NewbieLogicScripts.NewbieLogic>();
                        newBieCopySceneLogic.AddComponent<NewBieCopySceneLogic>();
                    }
                    break;

                ///<summary>
                /// 主要营地
                ///</summary>
                case GlobalDefine.SCENE_DEFINE.SCENE_ZHUYAOYINGDI:
                    {
                        GameObject ZhuYaoYingDiLogic = new GameObject("ZhuYaoYingDiLogic");
                        ZhuYaoYingDiLogic.AddComponent<ZhuYaoYingDiLogic>();
                    }
                    break;
                /// <summary>
                /// 刺杀狼王——剧情玩法
                /// </summary>
                case GlobalDefine.SCENE_DEFINE.SCENE_CISHALANGWANGPLOT:
                    {
                        GameObject CSLWPlotGameObj = new GameObject("CSLWCopySceneLogic");
                        FBCSLWAnimationTrigger FBCSLWA = CSLWPlotGameObj.AddComponent<FBCSLWAnimationTrigger>() as FBCSLWAnimationTrigger;
                        FBCSLWA.Set(5f, new Vector3(31f, 43f, -13f));
                    }break;
#region 特殊情况不进行场景逻辑的初始化
                //西塘
                case GlobalDefine.SCENE_DEFINE.SCENE_XITANG:
                //城镇
                case GlobalDefine.SCENE_DEFINE.SCENE_ZHUCHENG:
                //监狱
                case GlobalDefine.SCENE_DEFINE.SCENE_JIANYU:
                //白狼窟
                case GlobalDefine.SCENE_DEFINE.SCENE_BAILANGKU:
                //loading场景
                case GlobalDefine.SCENE_DEFINE.SCENE_LOADINGSCENE:
                //登陆场景
                case GlobalDefine.SCENE_DEFINE.SCENE_LOGIN:
                //妖族场景
                case GlobalDefine.SCENE_DEFINE.SCENE_YAOZU:
                //人族场景
                case GlobalDefine.SCENE_DEFINE.SCENE_RENZU:
                //红叶寨场景
                case GlobalDefine.SCENE_DEFINE.SCENE_HONGYEZHAI:
                //挖梯场景
                case GlobalDefine.SCENE_DEFINE.SCENE_WADANG:
                #endregion
                // The listed scenes and any id not named fall through to this empty branch, so
                // they get no scene logic object.
                default:
                    break;
            }
        }

        public void Update()
        {
            UpdateSelectCircle();
        }

        /// <summary>
        /// Only references are cleared; no GameObject is destroyed. The camera cache, selection
        /// target and client root fields are kept as they are.
        /// </summary>
        public void RelaseActiveSceneData()
        {
            m_UIRoot = null;
            m_MovingCircle = null;
            m_SelectCircle = null;
            m_SceneAudioSources = null;
            m_TargetFrameLogic = null;
        }

        /// <summary>
        /// A missing table row counts as not a copy scene. Otherwise any ScnType above 0 returns
        /// true, for example 2 gives true and 0 gives false.
        /// </summary>
        public bool IsCopyScene()
        {
            Tab_SceneInfo copyinfo = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
            if (null != copyinfo && copyinfo.ScnType > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 对场景对进行音频操作
        /// </summary>
        /// <param name="bIsActive">true为开启，false为关闭</param>
        public void SetSceneSoundEffect(bool bIsActive)
        {
            // Needs m_SceneAudioSources filled by Init and not cleared by RelaseActiveSceneData,
            // because the array itself is not null-checked.
            for (int i = 0; i < m_SceneAudioSources.Length; ++i)
            {
                if (null != m_SceneAudioSources[i])
                {
                    m_SceneAudioSources[i].SetActive(bIsActive);
                }
            }
        }
    }//ActiveScene
}
