/*
 * Builds the main HUD as a singleton MonoBehaviour: Awake publishes the instance, and Start runs a
 * coroutine that shows the notice overlays, waits a frame and, unless the running scene is 14,
 * shows the gameplay panels. After another frame it sets common effect visibility from the effect
 * quality setting, then schedules RewardUIOpen after 0.1 seconds and FixBrokenWord after 5
 * seconds. RewardUIOpen shows a HouGongGao panel at most once per instance, and that panel's show
 * callback sets a flag that Update polls, so the sign-in reward check waits until no HouGongGao
 * panel is showing. CheckShowedUICollection re-shows any HUD panel that is missing.
 */
using UnityEngine;
using System.Collections;
using GCGame.Table;
using GCGame;
using System;
using LuaInterface;
using UnityEngine.UI;

public class MainUILogic : MonoBehaviour
{
    /// <summary>
    /// Set once a HouGongGao panel has been requested, so RewardUIOpen shows one no more than once
    /// per instance.
    /// </summary>
    private bool bHasShowHouGongGao = false;
    /// <summary>
    /// Set by the HouGongGao show callback; Update waits until neither HouGongGao panel is showing,
    /// checks the sign-in reward once, then clears it.
    /// </summary>
    private bool NeedTickToCheckShowRewardUI;

    private static MainUILogic m_Instance = null;

    //构造函数
    public MainUILogic()
    {

    }

    //得到主UI入口
    public static MainUILogic Instance()
    {
        return m_Instance;
    }

    //主UI开始事件
    void Awake()
    {
        // Instance() returns null before this Awake runs and after OnDestroy clears it, so callers
        // must handle null.
        m_Instance = this;
    }

    public void Start()
    {
        StartCoroutine(LoadUIPrefab());
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    //初始化加载UI
    public IEnumerator LoadUIPrefab()
    {
        SDKCallback.Instance().GetGoodsList();

        UIManager.ShowUI(UIInfo.BackGround);

        //centerNotice
        UIManager.ShowUI(UIInfo.CentreNotice);

        //sceneNotice
        UIManager.ShowUI(UIInfo.SceneNotice);

        //DJRollNotice
        UIManager.ShowUI(UIInfo.DJRollNotice);

        //castBar
        UIManager.ShowUI(UIInfo.CastBar);

        //playerframeNotice
        UIManager.ShowUI(UIInfo.PlayerFrameNotice);

        //ServerReconnectsLabel
        UIManager.ShowUI(UIInfo.ServerReconnectsLabel);

        // Yields one frame after requesting the overlays, before the scene check and the gameplay
        // panels.
        yield return new WaitForEndOfFrame();

        //if in cg scene return
        if (GameManager.gameManager.RunningScene == 14)
        {
            yield break;
        }

        UIManager.ShowUI(UIInfo.JoyStickRoot);
        UIManager.ShowUI(UIInfo.SkillBarRoot);
        UIManager.ShowUI(UIInfo.PlayerFrameRoot);

        UIManager.ShowUI(UIInfo.GroupInMain);
        UIManager.ShowUI(UIInfo.MiniMap);
        UIManager.ShowUI(UIInfo.DJMenuBar);
        UIManager.ShowUI(UIInfo.FunctionButtonRoot);
        UIManager.ShowUI(UIInfo.ExpRoot);
        UIManager.ShowUI(UIInfo.ChatMainUI);
        UIManager.ShowUI(UIInfo.TargetFrameRoot);

        yield return new WaitForEndOfFrame();

        int nDisable = EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.SceneSmallObjDisable);
        // For example, a value of 1 turns common effects off, while 2 or more turns them on.
        if (nDisable < 2)
        {
            //对非重要的特效开启隐藏
            UIManager.SetCommonEffectState(false);
        }
        else
        {
            UIManager.SetCommonEffectState(true);
        }

        //Small_Icon_IOS_ReplayKit
        if (PlayerPreferenceData.EnableReplayKit && IOSReplayKit.APIAvailable)
        {
            UIManager.ShowUI(UIInfo.ReplayKit);
        }

        // Invoke finds these methods by name, so renaming RewardUIOpen or FixBrokenWord stops the
        // delayed calls.
        Invoke("RewardUIOpen", 0.1f);

        //延迟修复牺牲字符
        Invoke("FixBrokenWord", 5.0f);
    }

    public void Update()
    {
        if(NeedTickToCheckShowRewardUI)
        {
            // Returning early keeps the flag set, so the check repeats each frame until UIManager
            // exists and no HouGongGao panel is showing.
            if (UIManager.Instance() == null) return;
            if (UIManager.Instance().IsUIShow(UIInfo.HouGongGao)) return;
            if (UIManager.Instance().IsUIShow(UIInfo.HouGongGaoPC)) return;

			if (FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Reward) && !Utils.IsTodaySigned())
			{
                UIManager.ShowUI(UIInfo.RewardUIRoot);   //弹签到界面
			}

            // Cleared after one check whether or not the reward panel opened.
            NeedTickToCheckShowRewardUI = false;
        }
    }

    public void RewardUIOpen()
    {
        // Runs on every call, before the HouGongGao decision.
        LuaManager.GetInstance().BetterCallFunction("MissionManager.SetMissionLoginState", true);

        //check hougonggao
        //等ui先弹出来再弹公告
        if (!UIManager.Instance().IsHideLayer(UIPathData.UIType.TYPE_POP) && UtilsForLua.CheckCanShowHouGongGao() && !bHasShowHouGongGao)
        {
            bHasShowHouGongGao = true;
            // Stores today's date in short form in player preferences.
            PlayerPreferenceData.ShowHouGongGaoOnceTime = DateTime.Now.ToShortDateString();
            if (UtilsForLua.IsWindowsPlatform())
            {
                // The reward check is not run here; the callback hands it to Update.
                UIManager.ShowUI(UIInfo.HouGongGaoPC, (success, param) => { NeedTickToCheckShowRewardUI = true; });
            }
            else
            {
                UIManager.ShowUI(UIInfo.HouGongGao, (success, param) => { NeedTickToCheckShowRewardUI = true; });
            }
        }
        else
        {
			if (FunctionOpenManager.Instance.IsFunctionOpen(GlobalDefine.FunctionType.Reward) && !Utils.IsTodaySigned())
			{
                UIManager.ShowUI(UIInfo.RewardUIRoot);   //弹签到界面
			}
        }
    }

	public void CheckShowedUICollection()
	{
        // Nothing is restored in scene 14, when the scene has no info row, or in a duel scene.
        if(GameManager.gameManager.RunningScene == 14)
        {
            return;
        }
        Tab_SceneInfo info = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
		if (info == null)
		{
			return;
		}

		if (SceneMng.IsDuelScn(info))
		{
			return;
		}

		if (!UIManager.Instance().IsUIShow(UIInfo.JoyStickRoot))
		{
			UIManager.ShowUI(UIInfo.JoyStickRoot);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.SkillBarRoot))
		{
			UIManager.ShowUI(UIInfo.SkillBarRoot);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.PlayerFrameRoot))
		{
			UIManager.ShowUI(UIInfo.PlayerFrameRoot);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.MiniMap))
		{
			UIManager.ShowUI(UIInfo.MiniMap);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.DJMenuBar))
		{
			UIManager.ShowUI(UIInfo.DJMenuBar);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.ExpRoot))
		{
			UIManager.ShowUI(UIInfo.ExpRoot);
		}
		if (!UIManager.Instance().IsUIShow(UIInfo.MiniReqMainUI))
		{
		}
		// The group, function button and chat panels are restored only while ChatInfoRoot is
		// hidden.
		if (!UIManager.Instance().IsUIShow(UIInfo.ChatInfoRoot))
		{
			//GroupInMain
			if (!UIManager.Instance().IsUIShow(UIInfo.GroupInMain))
			{
				UIManager.ShowUI(UIInfo.GroupInMain);
			}
			//FunctionButtonRoot
			if (!UIManager.Instance().IsUIShow(UIInfo.FunctionButtonRoot))
			{
				UIManager.ShowUI(UIInfo.FunctionButtonRoot);
			}
			//ChatMainUI
			if (!UIManager.Instance().IsUIShow(UIInfo.ChatMainUI))
			{
                UIManager.ShowUI(UIInfo.ChatMainUI);
			}
		}
	}

    public void FixBrokenWord()
    {
        // Called from the 5-second Invoke in LoadUIPrefab.
        Utils.Text.FixBrokenWord();
    }
}
