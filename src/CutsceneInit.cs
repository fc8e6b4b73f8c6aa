/*
 * Prepares a Cutscene for play and switches game state around it. Init must run before Play, Pause
 * or Stop: it finds the Cutscene, resolves a main camera shared statically across instances, binds
 * that camera to the child main camera track group and wires this component's callbacks into the
 * Cutscene. Play starts the cutscene and sets m_StopPlay, which PlayCallBack requires before it
 * hides city layers and turns off scene NPCs, occlusion transparency, audio and camera control.
 * StopCallBack clears the flag, invokes CutSceneDelegateHandler, then restores those settings and
 * the scene's field of view.
 */
using UnityEngine;
using CinemaDirector;

/// <summary>
/// Data holder pairing a time with a Cutscene.CustomAction; a new instance starts at time zero with
/// no callback and triggerAnyway set.
/// </summary>
public class DramaTimeCallBack
{
    public float time;
    public Cutscene.CustomAction callback;
    public bool triggerAnyway;  //在特殊情况下是否强制触发callback

    public DramaTimeCallBack()
    {
        time = 0;
        callback = null;
        triggerAnyway = true;
    }
}

[RequireComponent(typeof(Cutscene))]
public class CutsceneInit : MonoBehaviour
{
    /// <summary>
    /// Used by GetCurrentSceneID only while SceneID is left at -1.
    /// </summary>
    public GlobalDefine.SCENE_DEFINE CurrentScene;
    public int SceneID = -1;


    private Cutscene m_Cutscene;

    /// <summary>
    /// Static, so the camera found by the first Init is reused by every later CutsceneInit until
    /// something assigns MainCamera.
    /// </summary>
    private static Camera m_MainCamera = null;
    private ActorTrackGroup m_MainCameraTrackGroup;

    public bool stopSceneBGM;
    public bool stopSoundEffect;

    private bool m_PreparePlay = false;
    
    /// <summary>
    /// Set by Play and cleared by StopCallBack; PlayCallBack does nothing while it is false.
    /// </summary>
    [HideInInspector]
    public bool m_StopPlay = false;

    bool m_bInitialized = false;

    public Texture AmplifyColorTex;


    public delegate void CutSceneStopDelegate();
    public CutSceneStopDelegate CutSceneDelegateHandler;

    public static Camera MainCamera
    {
        get { return m_MainCamera; }
        set { m_MainCamera = value; }
    }

    public void Init()
    {
        // Repeated calls return here, so callbacks and the track group actor are bound once.
        if (m_bInitialized) { return; }

        m_Cutscene = GetComponent<Cutscene>();
        if (object.ReferenceEquals(m_Cutscene, null))
        {
            gameObject.SetActive(false);
        }

        // Falls back in order: the active scene's camera, Camera.main, then an object named "Main
        // Camera"; each step runs only if the previous one left the camera null.
        if (m_MainCamera == null)
        {
            if (GameManager.gameManager.ActiveScene != null)
            {
                m_MainCamera = GameManager.gameManager.ActiveScene.MainCamera;
            }
            if (m_MainCamera == null)
            {
                m_MainCamera = Camera.main;
            }
            if (m_MainCamera == null)
            {
                GameObject g = GameObject.Find("Main Camera");
                if (g != null)
                {
                    m_MainCamera = g.GetComponent<Camera>();
                }
            }
        }

        //主camera的人
        if (m_Cutscene.transform.FindChild("Main Camera Track Group") != null)
        {
            m_MainCameraTrackGroup = m_Cutscene.transform.FindChild("Main Camera Track Group").GetComponent<ActorTrackGroup>();
        }
        // Points the group's Actor at the shared camera's transform; Update re-applies this if the
        // actor is later cleared.
        if (m_MainCameraTrackGroup != null)
        {
            m_MainCameraTrackGroup.Actor = m_MainCamera.transform;
        }

        // The Cutscene calls these on play, pause, stop and time change; the pause and time change
        // handlers are empty.
        m_Cutscene.playCallBack = PlayCallBack;
        m_Cutscene.pauseCallBack = PauseCallBack;
        m_Cutscene.stopCallBack = StopCallBack;
        m_Cutscene.setTimeCallBack = SetTimeCallBack;

        // Calls the Lua SetNoCameraMove function with true; OnDestroy calls it again with false.
        if (LuaManager.GetInstance())
        {
            LuaManager.GetInstance().BetterCallFunction("StoryDialogLogic.SetNoCameraMove", true);
        }
        SetMapData();

        m_bInitialized = true;
    }

    //剧情在Play状态时将要被删除时
    void OnDestroy()
    {
        if (LuaManager.GetInstance())
        {
            LuaManager.GetInstance().BetterCallFunction("StoryDialogLogic.SetNoCameraMove", false);
        }
    }

    //每次开始之行剧情前调用一下
    public void PlayCallBack()
    {
        if (!m_StopPlay)
        {
            return;
        }

        // Each mask edit flips one layer bit: for a layer index of 9, 1 << 9 is 512, so &= ~512
        // hides that layer and |= 512 shows it. StopCallBack reverses all three of these edits.
        m_MainCamera.cullingMask &= ~(1 << LayerMask.NameToLayer("CityCha"));
        m_MainCamera.cullingMask &= ~(1 << LayerMask.NameToLayer("BackLayer"));
        m_MainCamera.cullingMask |= 1 << LayerMask.NameToLayer("DramaActor");

        Light _L = EngineEffectsInterface.m_SceneMainLight;
        if (_L != null)
        {
            // The scene main light also gets the DramaActor bit, so drama actors are lit.
            _L.cullingMask |= (1 << LayerMask.NameToLayer("DramaActor"));
        }

        //关停Net相关的功能
        GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.Client_Local;

        //屏蔽随机场景的NPC
        if (GameManager.gameManager.SceneNpcRoot != null)
        {
            GameManager.gameManager.SceneNpcRoot.SetActive(false);
        }

        //关停遮挡透明
        OccTransparent occ = m_MainCamera.GetComponent<OccTransparent>();
        if (!object.ReferenceEquals(occ, null))
        {
            occ.enabled = false;
        }


        // Audio is muted only when the inspector flags ask for it, but StopCallBack restores both
        // from player preferences either way.
        if (stopSceneBGM == true)
        {
            GameManager.gameManager.SoundManager.EnableBGM = false;
        }
        if (stopSoundEffect == true && SceneSoundsMng.Instance() != null)
        {
            SceneSoundsMng.Instance().EnablePlaySounds = false;
        }

        // 锁住照相机控制
        if (MainCameraControl.Instance() != null)
        {
            // isPlayingCutscene is raised only when a MainCameraControl exists; StopCallBack
            // lowers it under the same check.
            DramaAnimManager.Instance.isPlayingCutscene = true;
            MainCameraControl.Instance().SetCameraTransformFree();
        }

        // All current sound effects stop even when stopSoundEffect is false.
        GameManager.gameManager.SoundManager.StopAllSoundEffect();

        int cutSceneID = DramaAnimManager.Instance.GetCutSceneID();
        // A missing table row shows the skip UI; a found row shows it only when ShowSkipUI is 1,
        // so 0 or any other value leaves it hidden. Whenever it is shown, the Lua skip button is
        // set to false.
        GCGame.Table.Tab_CutScenePath info = GCGame.Table.TableManager.GetCutScenePathByID(cutSceneID, 0);

        if (info != null)
        {
            if (info.ShowSkipUI == 1)
            {
                UIManager.ShowUI(UIInfo.CutSceneSkip);
                if (LuaManager.GetInstance())
                    LuaManager.GetInstance().BetterCallFunction("CutSceneSkipLogic.SetSkipBtnShow", false);
            }
        }
        else
        {
            UIManager.ShowUI(UIInfo.CutSceneSkip);
            if (LuaManager.GetInstance())
                LuaManager.GetInstance().BetterCallFunction("CutSceneSkipLogic.SetSkipBtnShow", false);
        }
    }

    private void PauseCallBack()
    {
    }

    private void SetTimeCallBack(float rate)
    {
    }

    private void StopCallBack()
    {
        // Cleared first so a later PlayCallBack without a new Play does nothing.
        m_StopPlay = false;

        // The handler runs before any of the scene state below is restored.
        if (CutSceneDelegateHandler != null)
        {
            CutSceneDelegateHandler();
        }

        m_MainCamera.cullingMask |= 1 << LayerMask.NameToLayer("CityCha");
        m_MainCamera.cullingMask |= 1 << LayerMask.NameToLayer("BackLayer");
        m_MainCamera.cullingMask &= ~(1 << LayerMask.NameToLayer("DramaActor"));

        // The FOV from the scene table row for GetCurrentSceneID replaces the cutscene's; with no
        // row the camera keeps its current FOV.
        GCGame.Table.Tab_SceneInfo _SceneInfo = GCGame.Table.TableManager.GetSceneInfoByID(GetCurrentSceneID(), 0);
        if (_SceneInfo != null)
        {
            m_MainCamera.fieldOfView = _SceneInfo.FOV;
        }

        OccTransparent occ = m_MainCamera.GetComponent<OccTransparent>();
        if (!object.ReferenceEquals(occ, null))
        {
            occ.enabled = true;
        }

        m_MainCamera.gameObject.SetActive(true);

        //开启网络相关的操作
        GameManager.gameManager.ValidClientNetType();

        //恢复随机场景创建的NPC
        if (GameManager.gameManager.SceneNpcRoot != null)
        {
            GameManager.gameManager.SceneNpcRoot.SetActive(true);
        }

        // 开启照相机控制
        if (MainCameraControl.Instance() != null)
        {
            DramaAnimManager.Instance.isPlayingCutscene = false;
            MainCameraControl.Instance().InvalidMainCameraParam();

            MainCameraControl.Instance().ForceCameraToLookAtTarget();
        }

        // Stops the story dialog through Lua, passing the Lua table as argument, when a LuaManager
        // exists, and through the C# StoryDialogLogic otherwise.
        if (LuaManager.GetInstance())
        {
            LuaInterface.LuaTable stroyDialogTable = LuaManager.GetInstance().GetLuaTable("StoryDialogLogic");
            LuaManager.GetInstance().CallFunction("StoryDialogLogic.StopStory",stroyDialogTable);
        }
        else
        {
            StoryDialogLogic.StopStory();
        }

        //获取CHANGE MODEL的摄像机 若存在则启动

        if (FakeModelObj.GetFakeModelCamera() != null)
        {
            FakeModelObj.GetFakeModelCamera().gameObject.SetActive(true);
        }

        // Sound is restored from PlayerPreferenceData rather than from its state before play, so a
        // player who muted audio stays muted.
        GameManager.gameManager.SoundManager.EnableBGM = !PlayerPreferenceData.CloseBGMSound;
        if (SceneSoundsMng.Instance() != null)
        {
            SceneSoundsMng.Instance().EnablePlaySounds = !PlayerPreferenceData.CloseEffectSound;
        }
    }

    void Update()
    {

        // Re-binds the shared camera on any frame where the track group's actor is null.
        if (m_MainCameraTrackGroup != null && m_MainCameraTrackGroup.Actor == null)
        {
            m_MainCameraTrackGroup.Actor = m_MainCamera.transform;
        }
    }

    /// <summary>
    /// m_StopPlay is set only after m_Cutscene.Play returns.
    /// </summary>
    public void Play()
    {
        m_Cutscene.Play();
        m_StopPlay = true;
    }
    public void Pause()
    {
        m_Cutscene.Pause();
    }

    public void Stop()
    {
        m_Cutscene.Stop();
    }


    /// <summary>
    /// SceneID overrides CurrentScene unless it is -1: SceneID 5 yields 5, while -1 yields
    /// CurrentScene's integer value.
    /// </summary>
    private int GetCurrentSceneID()
    {
        return (int)(SceneID == -1 ? CurrentScene : (GlobalDefine.SCENE_DEFINE)SceneID);
    }

    public void SetMapData()
    {

    }
}
